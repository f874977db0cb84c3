using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class J54_ScreenFitTests
{
    // A "UIRoot" whose scaler has a 1080x1920 reference and height match: canvas, the project's
    // UIRoot and ResolutionTool.
    internal static UIRoot MakeRoot(int width, int height)
    {
        FrameDriver.Reset();
        Screen.width = width;
        Screen.height = height;
        var go = new GameObject("UIRoot");
        go.AddComponent<Canvas>();
        var scaler = go.AddComponent<CanvasScaler>();
        scaler.uiScaleMode = CanvasScaler.ScaleMode.ScaleWithScreenSize;
        scaler.referenceResolution = new Vector2(1080, 1920);
        scaler.matchWidthOrHeight = 1;
        var root = go.AddComponent<UIRoot>();
        go.AddComponent<ResolutionTool>();
        FrameDriver.Step(0.02f);
        return root;
    }

    static Vector2 FullScreenSize(int width, int height)
    {
        var root = MakeRoot(width, height);
        root.canvasScaler.referenceResolution = new Vector2(1024, 2048);
        var bg = new GameObject("bg");
        bg.AddComponent<RawImage>();
        bg.transform.SetParent(root.transform, false);
        bg.AddComponent<FullScreenImage>();
        FrameDriver.Step(0.02f);
        return ((RectTransform)bg.transform).sizeDelta;
    }

    [Fact]
    public void J54_FullScreenImage_SizesForWideAndTallScreens_AndOnResize()
    {
        Assert.Equal(new Vector2(1024, 2048), FullScreenSize(1080, 1920));
        // Taller than the design: height follows the screen, width keeps the image's ratio.
        Assert.Equal(new Vector2(1280, 2560), FullScreenSize(1000, 2500));
        // A running image follows the screen's change (ResolutionTool.ResizeCallback).
        Screen.width = 720;
        Screen.height = 1600;
        FrameDriver.Step(0.02f);
        Assert.Equal(new Vector2(1138, 2276), ((RectTransform)Object.FindObjectOfType<FullScreenImage>().transform).sizeDelta);
    }

    [Fact]
    public void J54_UIRoot_InstanceScreenAdaptAndWidthMatch()
    {
        var root = MakeRoot(540, 1200);
        Assert.Same(root, UIRoot.Instance);
        Assert.Equal(0f, root.canvasScaler.matchWidthOrHeight);
        // Width match: 540 px wide shows the 1080 reference width, so the canvas is 1080x2400.
        Assert.Equal(new Vector2(1080, 2400), root.rectTransform().sizeDelta);

        // The host's boot scene: its layer roots stretch over the canvas, so ScreenAdapt insets them.
        FrameDriver.Reset();
        Screen.width = 1280;
        Screen.height = 720;
        Boot.BuildScene();
        var pop = (RectTransform)UIRoot.Instance.popRoot.transform;
        Assert.Equal(new Vector2(1280, 720), pop.rect.size);
        UIRoot.Instance.ScreenAdapt(new Vector4(80, 0, 80, 40));
        Assert.Equal(new Vector2(1120, 680), pop.rect.size);
        Assert.Equal(new Vector2(80, 40), pop.offsetMin);
        Assert.Equal(new Vector2(-80, 0), pop.offsetMax);
        Assert.Equal(new Vector2(0, 20), pop.anchoredPosition);
    }

    [Fact]
    public void J54_UIMouseDragController_MovesObjectToTheMouse()
    {
        SceneTestEnv.Boot();  // the managers: GI.inputMgr hears the left button's release
        Screen.width = 1080;
        Screen.height = 1920;
        Boot.BuildScene();
        var drag = new UIMouseDragController();
        drag.Init();
        var item = new GameObject("item").AddComponent<RectTransform>();
        item.SetParent(UIRoot.Instance.normalRoot.transform, false);
        Input.SetMousePosition(new Vector3(600, 1000, 0));
        drag.SetData(item.gameObject);
        Assert.Equal("DragPanel", item.parent.name);
        SceneTestEnv.Near(new Vector3(60, 40, 0), item.localPosition, 1e-3f);
        Input.SetMousePosition(new Vector3(500, 900, 0));
        drag.Update();
        SceneTestEnv.Near(new Vector3(-40, -60, 0), item.localPosition, 1e-3f);
        Vector3 released = item.position;
        // Releasing the left button ends the drag: the item goes back under its parent, where it
        // was released.
        Input.SetMouseButton(0, true);
        FrameDriver.Step(0.02f);
        Input.SetMouseButton(0, false);
        FrameDriver.Step(0.02f);
        Assert.Same(UIRoot.Instance.normalRoot.transform, item.parent);
        Input.SetMousePosition(new Vector3(700, 1100, 0));
        drag.Update();
        SceneTestEnv.Near(released, item.position, 1e-3f);
        drag.Release();
        FrameDriver.Step(0.02f);
        Assert.False(item == null);
    }
}
