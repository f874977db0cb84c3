/*
 * Hit tests for custom UI graphics. UIPolygon takes hits only inside its PolygonCollider2D.
 * UICircleImage's mesh size follows vertexFill, and it takes hits inside the ellipse fitted to its
 * rect. UICollider draws no mesh but still takes raycasts over its rect. Two tests go through
 * Boot.BuildScene's EventSystem with a mouse position; the others call IsRaycastLocationValid
 * directly with no camera.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class J51_UIHitAreaTests
{
    [Fact]
    public void J51_UIPolygon_UnderTheBootUIRoot_HitsInsideTheColliderOnly()
    {
        FrameDriver.Reset();
        Screen.width = 100;
        Screen.height = 100;
        Boot.BuildScene();  // its EventSystem and the UIRoot canvas's raycaster
        var poly = new GameObject("poly").AddComponent<UIPolygon>();
        poly.transform.SetParent(UIRoot.Instance.transform, false);
        // A triangle around the canvas origin with its apex at y 10.
        poly.GetComponent<PolygonCollider2D>().points = new[] { new Vector2(-10, -10), new Vector2(10, -10), new Vector2(0, 10) };

        // The UI camera shows the canvas one unit a pixel; the screen centre is the canvas origin.
        Input.SetMousePosition(new Vector3(50, 50, 0));
        Assert.True(EventSystem.current.IsPointerOverGameObject());
        Input.SetMousePosition(new Vector3(58, 58, 0));
        // (58, 58) is (8, 8) from the centre; at y 8 the triangle's right edge is at x = 10 - (8 +
        // 10) / 2 = 1, so x 8 is outside.
        Assert.False(EventSystem.current.IsPointerOverGameObject());
        Input.SetMousePosition(new Vector3(50, 65, 0));
        // (0, 15) lies above the apex at y 10.
        Assert.False(EventSystem.current.IsPointerOverGameObject());

        // On an overlay canvas the raycaster passes no camera: screen points are canvas points.
        poly.transform.SetParent(null, false);
        poly.transform.position = new Vector3(50, 50, 0);
        Assert.True(poly.IsRaycastLocationValid(new Vector2(50, 50), null));
        Assert.False(poly.IsRaycastLocationValid(new Vector2(58, 58), null));
    }

    [Fact]
    public void J51_UICircleImage_VertexCountAndEllipticHitTest()
    {
        FrameDriver.Reset();
        var circle = new GameObject("circle").AddComponent<UICircleImage>();
        // 48 indices make 16 triangles; at half fill, 21 indices make 7.
        Assert.Equal(17, circle.canvasRenderer.vertices.Count);
        Assert.Equal(48, circle.canvasRenderer.indices.Count);
        circle.vertexFill = 0.5f;
        Assert.Equal(9, circle.canvasRenderer.vertices.Count);
        Assert.Equal(21, circle.canvasRenderer.indices.Count);  // no closing triangle over the gap

        circle.rectTransform.sizeDelta = new Vector2(200, 100);
        circle.transform.position = new Vector3(100, 100, 0);
        // The ellipse has semi-axes 100 and 50 about (100, 100). (90/100)² = 0.81 and (45/50)² =
        // 0.81 are inside; (60/50)² = 1.44 and 0.7225 + 0.64 = 1.36 are outside.
        Assert.True(circle.IsRaycastLocationValid(new Vector2(190, 100), null));
        Assert.True(circle.IsRaycastLocationValid(new Vector2(100, 145), null));
        Assert.False(circle.IsRaycastLocationValid(new Vector2(100, 160), null));
        Assert.False(circle.IsRaycastLocationValid(new Vector2(185, 140), null));
        // With the pivot at a corner the ellipse stays on the rect.
        circle.rectTransform.pivot = Vector2.zero;
        // With the pivot at the corner, the rect spans (100, 100) to (300, 200) and the centre
        // moves to (200, 150); the corner itself lies off the ellipse.
        Assert.True(circle.IsRaycastLocationValid(new Vector2(290, 150), null));
        Assert.False(circle.IsRaycastLocationValid(new Vector2(100, 100), null));
    }

    [Fact]
    public void J51_UICollider_EmptyMeshButHitAnywhereInItsRect()
    {
        FrameDriver.Reset();
        Screen.width = 800;
        Screen.height = 600;
        Boot.BuildScene();
        var area = new GameObject("area").AddComponent<UICollider>();
        area.transform.SetParent(UIRoot.Instance.normalRoot.transform, false);

        Assert.Empty(area.canvasRenderer.vertices);
        Assert.Equal(0f, area.color.a);
        // On the 800x600 screen the centre is (400, 300), so this point is (40, 40) from the
        // area's origin and the next one is (60, 0).
        Input.SetMousePosition(new Vector3(440, 340, 0));
        Assert.True(EventSystem.current.IsPointerOverGameObject());
        Input.SetMousePosition(new Vector3(460, 300, 0));
        Assert.False(EventSystem.current.IsPointerOverGameObject());
        // With raycastTarget off, even the centre gets no hit.
        area.raycastTarget = false;
        Input.SetMousePosition(new Vector3(400, 300, 0));
        Assert.False(EventSystem.current.IsPointerOverGameObject());
    }
}
