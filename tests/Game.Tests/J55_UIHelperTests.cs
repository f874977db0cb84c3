/*
 * Tests helpers: the RectTransform SetSize and GetSize extensions under stretched anchors,
 * MyUnity's walk over a whole tree with FindChild and SetLayer, and the conversion of screen and
 * world points to positions on the boot canvas.
 */
using UnityEngine;
using Xunit;

public class J55_UIHelperTests
{
    [Fact]
    public void J55_SetSize_ConvertsWidthThroughStretchedAnchors()
    {
        FrameDriver.Reset();
        var parent = new GameObject("parent").AddComponent<RectTransform>();
        parent.sizeDelta = new Vector2(800, 400);
        var child = new GameObject("child").AddComponent<RectTransform>();
        child.SetParent(parent, false);
        child.anchorMin = new Vector2(0.2f, 0.5f);
        child.anchorMax = new Vector2(0.8f, 0.5f);

        child.SetSize(300, 50);
        // The anchors span 0.6 of the 800 wide parent, which is 480, so a width of 300 needs
        // sizeDelta 300 - 480 = -180. The y anchors are equal, so sizeDelta.y is the height
        // itself.
        Assert.Equal(-180f, child.sizeDelta.x, 3);
        Assert.Equal(50f, child.sizeDelta.y);
        Assert.Equal(300f, child.GetSize().x, 3);

        // Stretched anchors without a parent: logged, size left alone.
        child.SetParent(null, false);
        child.SetSize(10, 10);
        Assert.Equal(50f, child.sizeDelta.y);
    }

    [Fact]
    public void J55_FindChildAndSetLayerWalkTheWholeTree()
    {
        FrameDriver.Reset();
        var root = MyUnity.CreateNewObject("root");
        var a = MyUnity.CreateNewObject("a", root.transform);
        var deep = MyUnity.CreateNewObject("target", MyUnity.CreateNewObject("b", a.transform).transform);
        var hidden = MyUnity.CreateNewObject("hidden", root.transform);
        hidden.SetActive(false);
        var late = MyUnity.CreateNewObject("target", hidden.transform);

        // Two objects are named target; the one under a, created before the hidden branch, is
        // returned.
        Assert.Same(deep.transform, MyUnity.FindChild(root, "target"));
        MyUnity.SetLayer(root, "UI");
        Assert.Equal(5, deep.layer);
        // The object under the inactive branch is also moved to the UI layer, 5.
        Assert.Equal(5, late.layer);
        // The GameObject overload ignores an empty name.
        MyUnity.SetLayer(root, "");
        Assert.Equal(5, late.layer);
    }

    [Fact]
    public void J55_ScreenAndWorldToUIPos_OnTheBootCanvas()
    {
        FrameDriver.Reset();
        Screen.width = 1080;
        Screen.height = 1920;
        Boot.BuildScene();
        // The UI camera shows the canvas 1:1 with the screen, origin at its centre.
        SceneTestEnv.Near(new Vector2(300, -500), MyUnity.ScreenToUIPos(new Vector3(840, 460, 0)), 1e-3f);
        var panel = new GameObject("panel").AddComponent<RectTransform>();
        panel.SetParent(UIRoot.Instance.transform, false);
        panel.anchoredPosition = new Vector2(300, -500);
        Assert.True(MyUnity.CheckPosInRect(panel, new Vector3(840, 460, 0)));

        Camera cam = Camera.main;
        cam.orthographic = true;
        // An orthographic size of 9.6 shows 19.2 units over 1920 pixels; the z of 5 does not shift
        // an orthographic projection.
        cam.orthographicSize = 9.6f;
        cam.transform.position = new Vector3(0, 0, -10);
        // 100 px per unit on the main camera.
        SceneTestEnv.Near(new Vector2(200, -100), MyUnity.WorldToUIPos(new Vector3(2, -1, 5)), 1e-3f);
    }
}
