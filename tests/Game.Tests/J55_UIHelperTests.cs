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

        Assert.Same(deep.transform, MyUnity.FindChild(root, "target"));
        MyUnity.SetLayer(root, "UI");
        Assert.Equal(5, deep.layer);
        Assert.Equal(5, late.layer);
        // The GameObject overload ignores an empty name.
        MyUnity.SetLayer(root, "");
        Assert.Equal(5, late.layer);
    }

    [Fact]
    public void J55_WorldToUIPos_ThroughMainCameraAndRootCanvas()
    {
        J54_ScreenFitTests.MakeRoot(1080, 1920);
        var cam = new GameObject("main").AddComponent<Camera>();
        cam.tag = "MainCamera";
        cam.orthographic = true;
        cam.orthographicSize = 9.6f;
        cam.transform.position = new Vector3(0, 0, -10);
        // 100 px per unit, canvas 1:1 with the screen, origin at its centre.
        Assert.True(MyUnity.WorldToUIPos(new Vector3(2, -1, 5)) == new Vector2(200, -100));
    }
}
