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
        Assert.Equal("SingletonOf" + typeof(Single), first.gameObject.name);
        Assert.Same(first, Single.GetInstance());

        // After quit the getter looks up the live instance again instead of making another.
        FrameDriver.SendApplicationQuit();
        Assert.Same(first, Single.instance);

        // A destroyed instance reads as null, so the getter makes a new one.
        Object.Destroy(first.gameObject);
        FrameDriver.Step(0.1f);
        Assert.True(first == null);
        var second = Single.instance;
        Assert.NotSame(first, second);
        Assert.True(second != null);
    }

    [Fact]
    public void J29_FpsCompute_AveragesOverTheInterval_AndCallsBack()
    {
        FrameDriver.Reset();
        int reported = -1;
        Common.FpsCompute.AddFpsChanged(fps => reported = fps);
        var fps = new GameObject("fps").AddComponent<Common.FpsCompute>();

        FrameDriver.Run(0.6f, 0.0625f);
        Assert.Equal(16, fps.CurFPS);
        Assert.Equal(16, reported);
        Common.FpsCompute.RemoveFpsChanged(null);
    }
}
