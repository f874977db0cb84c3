/*
 * Tests UI3DShow. CreateCamera makes a ModelCamera that renders into a texture of the given size,
 * shown by the RawImage and culled to the named layer. A drag turns the bound model about y until
 * EnableDrag(false) stops it. Destroying the object removes the camera and returns its texture to
 * the temporary pool.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class J52_UI3DShowTests
{
    [Fact]
    public void J52_CameraTextureShownDragRotatesDestroyReleases()
    {
        FrameDriver.Reset();
        var go = new GameObject("show");
        var raw = go.AddComponent<RawImage>();
        var show = go.AddComponent<UI3DShow>();
        show.CreateCamera(new Vector3(0, 1, -5), Vector3.zero, 256, 128, "UI", 2);
        var cam = GameObject.Find("ModelCamera").GetComponent<Camera>();
        Assert.Same(cam.targetTexture, raw.texture);
        Assert.Equal(256, cam.targetTexture.width);
        // The UI layer is 5, so the mask holds only bit 5.
        Assert.Equal(1 << 5, cam.cullingMask);

        var model = new GameObject("model");
        show.BindGameObject(model);
        FrameDriver.Step(0.016f);
        var drag = new PointerEventData(null) { position = new Vector2(100, 50) };
        show.OnBeginDrag(drag);
        drag.position = new Vector2(120, 80);
        show.OnDrag(drag);
        // 20 px to the right at speed 10 over a 0.016 s frame turns the model 3.2 degrees left.
        Assert.Equal(360f - 3.2f, model.transform.eulerAngles.y, 2);
        show.EnableDrag(false);
        drag.position = new Vector2(200, 80);
        show.OnDrag(drag);
        Assert.Equal(360f - 3.2f, model.transform.eulerAngles.y, 2);

        var texture = cam.targetTexture;
        Object.Destroy(go);
        // Two frames give the destroy time to run.
        FrameDriver.Run(0.032f, 0.016f);
        Assert.True(cam == null);
        // The released texture goes back to the pool and is handed out again.
        Assert.Same(texture, RenderTexture.GetTemporary(256, 128, 8));
    }
}
