/*
 * Checks the UBUtil helpers: client/server angle conversion, distance from the main camera,
 * lookups of children by name, GetAddComponent, Clone, values stored in PlayerPrefs, colour
 * parsing and formatting, and calls made from Lua. Most tests build their own UBUtil. The
 * hierarchy test boots the managers and uses UB.ubUtil, and the Lua test passes that same instance
 * to a script. Near compares floats within 0.001, so rounding in the angle and distance maths does
 * not fail the asserts.
 */
using System;
using System.IO;
using UnityBase.Util;
using UnityEngine;
using Xunit;

public class J20_UBUtilTests
{
    static void Near(float expected, float actual)
    {
        Assert.True(Math.Abs(expected - actual) < 1e-3f, "expected " + expected + ", got " + actual);
    }

    [Fact]
    public void J20_Angles_ClientServer_And_VectorHelpers()
    {
        var u = new UBUtil();
        // Forward to right is 90 and forward to left is 270. The same direction gives 360, not 0,
        // so results fall in (0, 360].
        Near(90, u.CalAngleY(Vector3.forward, Vector3.right));
        Near(270, u.CalAngleY(Vector3.forward, new Vector3(-1, 0, 0)));
        Near(360, u.CalAngleY(Vector3.forward, Vector3.forward));
        // Besides returning 270, CalAngleYRight leaves the (0,0,1) vector it used in the public
        // tv3 field.
        Near(270, u.CalAngleYRight(0, 1));
        Assert.Equal(new Vector3(0, 0, 1), u.tv3);
        // Angle2Client adds 90 and Angle2Server subtracts it, so 0 maps to 90 one way and to 270
        // the other.
        Near(90, u.Angle2Client(0));
        Near(270, u.Angle2Server(0));
        foreach (float a in new[] { 10f, 100f, 200f, 300f })
        {
            // The expected value wraps past 360. For a = 300, 390 > 360 gives 30, and converting
            // back to server gives 300 again.
            Near(a + 90 > 360 ? a - 270 : a + 90, u.Angle2Client(a));
            Near(a, u.Angle2Server(u.Angle2Client(a)));
        }

        FrameDriver.Reset();
        var cam = new GameObject("cam");
        cam.tag = "MainCamera";
        cam.AddComponent<Camera>();
        cam.transform.position = new Vector3(1, 2, 3);
        // The camera is at (1,2,3) and the point at (1,2,-2), so the distance is 5 along z alone.
        Near(5, u.GetSimpleDistanceFromMainCamera(new Vector3(1, 2, -2)));
    }

    [Fact]
    public void J20_FindChild_AddComponent_Clone()
    {
        // Boot brings up the managers, so UB.ubUtil exists.
        J21_EventTests.Boot();
        var u = UB.ubUtil;
        var root = new GameObject("root");
        var a = new GameObject("a");
        a.transform.SetParent(root.transform);
        var deepX = new GameObject("x");
        deepX.transform.SetParent(a.transform);
        var c = new GameObject("c");
        c.transform.SetParent(deepX.transform);
        var x = new GameObject("x");
        x.transform.SetParent(root.transform);
        c.AddComponent<Camera>();

        // The tree is root→a→x→c plus root→x. The lookup is expected to return the x directly
        // under root, not the one nested under a.
        Assert.Same(x.transform, u.FindTfChild(root.transform, "x"));
        Assert.Same(c, u.FindGoChild(root, "c"));
        // With false as the third argument the nested c is not found, and a null root gives null.
        Assert.Null(u.FindGoChild(root, "c", false));
        Assert.Null(u.FindGoChild(null, "c"));
        // An empty name finds nothing, and a child without the component (a) also gives null.
        Assert.Null(u.FindChild<Camera>(root.transform, ""));
        Assert.Same(c.GetComponent<Camera>(), u.FindChild<Camera>(root, "c"));
        Assert.Null(u.FindChild<Camera>(root, "a"));
        // FindInParents checks the starting transform itself first. From deepX it climbs until it
        // reaches root's camera.
        Assert.Same(c.GetComponent<Camera>(), u.FindInParents<Camera>(c.transform));
        Camera rootCam = root.AddComponent<Camera>();
        Assert.Same(rootCam, u.FindInParents<Camera>(deepX.transform));

        // The second call returns the existing renderer, the Type overload agrees, and only one
        // MeshRenderer ends up on a.
        Component added = u.GetAddComponent<MeshRenderer>(a.transform);
        Assert.Same(added, u.GetAddComponent<MeshRenderer>(a.transform));
        Assert.Same(added, u.GetAddComponent(a.transform, typeof(MeshRenderer)));
        Assert.Single(a.GetComponents<MeshRenderer>());

        c.transform.localScale = new Vector3(3, 3, 3);
        c.transform.localPosition = new Vector3(5, 0, 0);
        c.transform.localRotation = Quaternion.Euler(0, 30, 0);
        var parent = new GameObject("parent");
        parent.transform.position = new Vector3(0, 10, 0);
        // Clone copies the named child under the new parent. Local scale and position are reset,
        // so the copy sits at the parent's (0,10,0), but its 30° local rotation and its Camera are
        // kept.
        GameObject copy = u.Clone(root, parent.transform, "c");
        Assert.NotSame(c, copy);
        Assert.Same(parent.transform, copy.transform.parent);
        Assert.Equal(Vector3.one, copy.transform.localScale);
        Assert.Equal(new Vector3(0, 10, 0), copy.transform.position);
        Near(30, copy.transform.localEulerAngles.y);
        Assert.NotNull(copy.GetComponent<Camera>());
        // A name with no match gives null rather than a copy.
        Assert.Null(u.Clone(root, parent.transform, "missing"));
    }

    [Fact]
    public void J20_PlayerPrefsValues()
    {
        // persistentDataPath points at a new temp folder, so stored values from other runs cannot
        // leak in.
        Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "j20_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Application.persistentDataPath);
        var u = new UBUtil();
        // 1 << 40 does not fit an Int32, so the round trip shows the 64-bit value survives.
        u.SetInt64("big", 1L << 40);
        Assert.Equal(1L << 40, u.GetInt64("big", 0));
        // The default is used only when the key is absent; an empty or non-numeric stored string
        // reads as 0, not 7.
        Assert.Equal(7, u.GetInt64("none", 7));
        u.SetString("empty", "");
        Assert.Equal(0, u.GetInt64("empty", 7));
        u.SetString("junk", "12x");
        Assert.Equal(0, u.GetInt64("junk", 7));

        // GetBool returns the default for a missing key. A stored -3 reads false and a stored 5
        // reads true.
        Assert.True(u.GetBool("flag", true));
        u.SetBool("flag", false);
        Assert.False(u.GetBool("flag", true));
        u.SetInt32("flag", -3);
        Assert.False(u.GetBool("flag", true));
        u.SetInt32("flag", 5);
        Assert.True(u.GetBool("flag", false));
    }

    [Fact]
    public void J20_ColourParseAndFormat()
    {
        var u = new UBUtil();
        var orange = new Color(1, 128 / 255f, 0);
        // A "#" prefix, a "0X" prefix or bare hex all parse to the same colour. The int overload
        // ignores the top byte 0x12 and still gives alpha 1.
        Assert.Equal(orange, u.NewColor("#FF8000"));
        Assert.Equal(orange, u.NewColor("0Xff8000"));
        Assert.Equal(orange, u.NewColor("FF8000"));
        Assert.Equal(orange, u.NewColor(0x12FF8000));
        // An empty string gives white, and bad hex throws FormatException.
        Assert.Equal(Color.white, u.NewColor(""));
        Assert.Throws<FormatException>(() => u.NewColor("#zz"));

        // White packs to all 32 bits set, which is -1 as a signed int.
        Assert.Equal(-1, u.ColorToInt(Color.white));
        // ColorToStr leaves out alpha. With red at 0 and 0.5 rounding to 0x80, the result is
        // "0x80FFFF".
        Assert.Equal("0x80FFFF", u.ColorToStr(new Color(0, 0.5f, 1, 1)));
        // The Color overload writes eight hex digits, RGBA, and the string overload puts its text
        // in unchanged.
        Assert.Equal("<color=#0080FFFF>hi</color>", u.GetColorTextStr(new Color(0, 0.5f, 1, 1), "hi"));
        Assert.Equal("<color=#00FF00>hi</color>", u.GetColorTextStr("00FF00", "hi"));
    }

    [Fact]
    public void J20_ThroughWrap_FromLua()
    {
        var lua = J31_WrapTests.Lua();
        var root = new GameObject("j20root");
        var kid = new GameObject("kid");
        kid.transform.SetParent(root.transform);
        // pcall with a table instead of a string makes the wrapper reject the call; ok comes back
        // false and err names the method.
        lua.DoString("function j20_f(util, go) " +
            "local ok, err = pcall(util.NewColor, util, {}) " +
            "local c = util:NewColor('#FF0000') " +
            "return c.r * 255, util:GetColorTextStr('00FF00', 'x'), util:FindGoChild(go, 'kid'), " +
            "util:Angle2Client(0), UnityBase.Util.UBUtil.New(false).isGameEnv, ok, err end");
        object[] r = lua.GetFunction("j20_f").LazyCall(UB.ubUtil, root);
        // Lua numbers come back as doubles, so red times 255 is rounded before comparing.
        Assert.Equal(255.0, Math.Round((double)r[0], 3));
        Assert.Equal("<color=#00FF00>x</color>", r[1]);
        Assert.Same(kid, r[2]);
        Near(90, Convert.ToSingle(r[3]));
        Assert.Equal(false, r[4]);
        Assert.Equal(false, r[5]);
        Assert.Contains("invalid arguments to method: UnityBase.Util.UBUtil.NewColor", (string)r[6]);
    }
}
