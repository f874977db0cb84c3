using System.Globalization;
using Common;
using Game.Util;
using UnityEngine;
using Xunit;

public class J29_CommonTests
{
    public class Single : MonoSingleton<Single>
    {
    }

    [Fact]
    public void J29_MonoSingleton_CreatesOnce_AndResolvesAgainAfterDestroyOrQuit()
    {
        FrameDriver.Reset();
        var first = Single.instance;
        // The instance lives on a GameObject named "SingletonOf" plus the type's full name.
        Assert.Equal("SingletonOf" + typeof(Single), first.gameObject.name);
        Assert.Same(first, Single.GetInstance());

        // After quit the getter looks up the live instance again instead of making another.
        FrameDriver.SendApplicationQuit();
        Assert.Same(first, Single.instance);

        // A destroyed instance reads as null, so the getter makes a new one.
        Object.Destroy(first.gameObject);
        // Destroy takes effect at the end of the frame, so a step is needed before first reads as
        // null.
        FrameDriver.Step(0.1f);
        Assert.True(first == null);
        var second = Single.instance;
        Assert.NotSame(first, second);
        Assert.True(second != null);
    }

    [Fact]
    public void J29_FpsCompute_AveragesOverTheInterval_DebugViewShowsIt()
    {
        FrameDriver.Reset();
        var fps = new GameObject("fps").AddComponent<Common.FpsCompute>();
        fps.gameObject.AddComponent<DebugView>();

        // A 0.0625 s frame time is 1 / 0.0625 = 16 fps, averaged over 0.6 s of frames.
        FrameDriver.Run(0.6f, 0.0625f);
        Assert.Equal(16, fps.CurFPS);
        // FpsCompute draws its own label; DebugView draws the fps its callback was given.
        Assert.Equal(new[] { "fps:16", "fps:16" }, GUI.labels);
        Common.FpsCompute.RemoveFpsChanged(null);
    }
}

public class J29_CoreTests
{
    [Fact]
    public void J29_NumUtil_Formats()
    {
        // The invariant culture fixes ',' as the group separator and '.' as the decimal point.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        NumUtil.strFormatWan = "{0:0}W";
        NumUtil.strFormatWan1 = "{0:0.#}w";
        // 9999.7 prints as "9999", so below ten thousand the value is cut, not rounded.
        Assert.Equal("9999", NumUtil.NumTextFormatWan(9999.7));
        // 25000 is 2.5 ten-thousands, printed with strFormatWan1. 123456789 is 12345.68
        // ten-thousands, printed with strFormatWan and rounded to 12346.
        Assert.Equal("2.5w", NumUtil.NumTextFormatWan(25000));
        Assert.Equal("12346W", NumUtil.NumTextFormatWan(123456789));
        Assert.Equal("1,234,567.89", NumUtil.NumTextFormatFloat(1234567.891));
    }

    [Fact]
    public void J29_MultiKeyDictionary()
    {
        var d = new MultiKeyDictionary<string, int, string>();
        Assert.False(d.ContainsKey("a", 1));
        Assert.Empty(d);
        // Indexing a missing first key creates its inner dictionary, so this works on an empty
        // one.
        d["a"][1] = "x";
        Assert.True(d.ContainsKey("a", 1));
        Assert.False(d.ContainsKey("a", 2));
        Assert.Equal("x", d["a"][1]);
    }
}
