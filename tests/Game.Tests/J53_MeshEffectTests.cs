using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class J53_MeshEffectTests
{
    static Image QuadWith<T>() where T : Component
    {
        FrameDriver.Reset();
        var img = new GameObject("label").AddComponent<Image>();
        img.gameObject.AddComponent<T>();
        return img;
    }

    [Fact]
    public void J53_OneQuadGives6_54_66VerticesOutOfTheEffects()
    {
        Assert.Equal(6, QuadWith<ModifiedShadow>().canvasRenderer.vertices.Count);
        Assert.Equal(54, QuadWith<Outline8>().canvasRenderer.vertices.Count);
        var circle = QuadWith<CircleOutline>();
        Assert.Equal(66, circle.canvasRenderer.vertices.Count);

        // Changing the layout rebuilds the mesh: one circle of 4 samples plus the original.
        circle.GetComponent<CircleOutline>().circleCount = 1;
        Assert.Equal(30, circle.canvasRenderer.vertices.Count);
    }

    [Fact]
    public void J53_Outline8_ShadowBlocksFirstOriginalLast()
    {
        var img = QuadWith<Outline8>();
        var verts = img.canvasRenderer.vertices;
        var rect = img.rectTransform.rect;
        // First pass (x=-1, y=-1) with the default distance (1, -1): moved by (-1, +1), shadow colour.
        Assert.Equal(rect.xMin - 1, verts[0].position.x, 3);
        Assert.Equal(rect.yMin + 1, verts[0].position.y, 3);
        Assert.Equal(128, verts[0].color.a);
        // The untouched original is drawn last, on top.
        Assert.Equal(rect.xMin, verts[48].position.x, 3);
        Assert.Equal(rect.yMin, verts[48].position.y, 3);
        Assert.Equal(255, verts[48].color.a);
    }
}
