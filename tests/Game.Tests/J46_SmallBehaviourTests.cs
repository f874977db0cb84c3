/*
 * Tests small per-frame behaviours: AutoRotateComp's spin, LineRenderController's wave between
 * Head and Tail, AQUAS_BubbleMorph's blend-shape cycle, ColorSetter's material copies,
 * SetCameraDepth's depth mode and UIDepth's sorting orders. Each test resets FrameDriver, builds
 * plain GameObjects, steps frames and reads the engine state back. At builds an empty GameObject
 * at a world position.
 */
using UnityEngine;
using Xunit;

public class J46_SmallBehaviourTests
{
    [Fact]
    public void J46_AutoRotateComp_TurnsBySpeedTimesDeltaTime()
    {
        FrameDriver.Reset();
        var parent = new GameObject("tilted");
        parent.transform.rotation = Quaternion.Euler(0, 0, 90);
        var go = new GameObject("spinner");
        go.transform.SetParent(parent.transform, false);
        var comp = go.AddComponent<AutoRotateComp>();
        comp.speed = 90;

        FrameDriver.Step(0.5f);
        // 90 * 0.5 = 45 on local Y, even under a parent tilted on Z.
        Assert.Equal(45f, go.transform.localEulerAngles.y, 3);
        // One more second adds 90, giving 135.
        FrameDriver.Run(1f, 0.25f);
        Assert.Equal(135f, go.transform.localEulerAngles.y, 3);

        // Turning stops while the component is disabled.
        comp.enabled = false;
        FrameDriver.Step(0.5f);
        Assert.Equal(135f, go.transform.localEulerAngles.y, 3);
    }

    static GameObject At(string name, Vector3 pos)
    {
        var go = new GameObject(name);
        go.transform.position = pos;
        return go;
    }

    [Fact]
    public void J46_LineRenderController_DrawsTwoPlusNPointsFromHeadToTail()
    {
        FrameDriver.Reset();
        var line = new GameObject("line").AddComponent<LineRenderController>();
        line.Head = At("head", new Vector3(1, 2, 3));
        line.Tail = At("tail", new Vector3(1, 2, 14));
        line.UpdatePos = true;
        FrameDriver.Step(0.1f);

        // Ctan wave: 0 at the ends, 1 above the line at its middle; 11 units in 11 steps.
        var lr = line.GetComponent<LineRenderer>();
        // 11 units in 11 steps gives 12 points: Head, Tail and 10 points between them.
        Assert.Equal(12, lr.positionCount);
        for (int i = 0; i < 12; i++)
        {
            // cos(pi/2 * (i - 5.5)/5.5) is 0 at i = 0 and at i = 11, and about 0.99 at i = 5 and i
            // = 6.
            float wave = Mathf.Cos(Mathf.PI * 0.5f * (i - 5.5f) / 5.5f);
            Vector3 p = lr.GetPosition(i);
            Assert.Equal(1f, p.x, 4);
            Assert.Equal(2f + wave, p.y, 4);
            // Along this line the wave lifts y only, so x stays at 1 and z steps by 1 per point.
            Assert.Equal(3f + i, p.z, 4);
        }

        // A sloped line still ends on Tail, its wave stays off the straight line.
        line.Tail.transform.position = new Vector3(1, 13, 14);
        FrameDriver.Step(0.1f);
        Assert.Equal(0f, Vector3.Distance(line.Head.transform.position, lr.GetPosition(0)), 4);
        Assert.Equal(0f, Vector3.Distance(line.Tail.transform.position, lr.GetPosition(11)), 4);
        Vector3 mid = (lr.GetPosition(5) + lr.GetPosition(6)) * 0.5f;
        // The straight line's middle is (1, 7.5, 8.5); the wave must keep the curve's middle more
        // than 0.5 from it.
        Assert.True(Vector3.Distance(mid, new Vector3(1, 7.5f, 8.5f)) > 0.5f);

        // Head on Tail: no line.
        line.Tail.transform.position = line.Head.transform.position;
        FrameDriver.Step(0.1f);
        // When the line has zero length, positionCount drops to 0.
        Assert.Equal(0, lr.positionCount);
    }

    [Fact]
    public void J46_AQUAS_BubbleMorph_WeightsFollowTheFourSegmentsAndWrap()
    {
        FrameDriver.Reset();
        var go = new GameObject("bubble");
        var smr = go.AddComponent<SkinnedMeshRenderer>();
        // Needs only a SkinnedMeshRenderer on the same GameObject; weights 0 and 1 are read back.
        go.AddComponent<AQUAS_BubbleMorph>().tTarget = 2;

        // Each segment lerps over its own quarter cycle, here halfway through each.
        float[][] expected = { new[] { 25f, 25f }, new[] { 75f, 25f }, new[] { 75f, 75f }, new[] { 25f, 75f } };
        // Checks fall at t = 0.5, 1.5, 2.5 and 3.5, the middle of each one-second segment of the
        // four-second cycle, where each lerped weight is 25 or 75.
        FrameDriver.Step(0.5f);
        foreach (float[] w in expected)
        {
            Assert.Equal(w[0], smr.GetBlendShapeWeight(0), 2);
            Assert.Equal(w[1], smr.GetBlendShapeWeight(1), 2);
            FrameDriver.Step(0.5f);
            // The last pass takes one step only, leaving t at 4 for the wrap check.
            if (w != expected[3])
                FrameDriver.Step(0.5f);
        }
        // The frame at t = 4 wrapped without writing; the next one starts over.
        Assert.Equal(75f, smr.GetBlendShapeWeight(1), 2);
        FrameDriver.Step(0.5f);
        // At t = 4.5 the weight is 25 again.
        Assert.Equal(25f, smr.GetBlendShapeWeight(1), 2);
    }

    [Fact]
    public void J46_ColorSetter_TintsEveryChildMaterialCopyAndDestroysCopies()
    {
        FrameDriver.Reset();
        var shared = new Material((Shader)null) { color = Color.white };
        var root = new GameObject("root");
        var renderers = new Renderer[2];
        for (int i = 0; i < 2; i++)
        {
            var child = new GameObject("c" + i);
            child.transform.SetParent(root.transform, false);
            renderers[i] = child.AddComponent<MeshRenderer>();
            renderers[i].sharedMaterial = shared;
        }
        // A renderer without a material sits under the root as well; Get must handle it.
        new GameObject("bare").AddComponent<MeshRenderer>().transform.SetParent(root.transform, false);

        var setter = TELTATRA.MapEditor.ColorSetter.Get(root);
        // Get returns the same setter for the same root.
        Assert.Same(setter, TELTATRA.MapEditor.ColorSetter.Get(root));
        setter.color = Color.red;
        Material copy = renderers[0].sharedMaterial;
        setter.color = Color.green;
        // The first colour replaces the shared material with a copy, and later colours reuse that
        // copy.
        Assert.Same(copy, renderers[0].sharedMaterial);
        foreach (var r in renderers)
            Assert.Equal(Color.green, r.sharedMaterial.color);
        // The original material keeps its white.
        Assert.Equal(Color.white, shared.color);

        Object.Destroy(setter);
        FrameDriver.Step(0.1f);
        // Two frames after the setter is destroyed, the copies are gone while the shared material
        // remains.
        FrameDriver.Step(0.1f);
        Assert.True(copy == null);
        Assert.False(shared == null);
    }

    [Fact]
    public void J46_SetCameraDepth_AddsDepthKeepingOtherModes()
    {
        FrameDriver.Reset();
        var go = new GameObject("cam");
        var cam = go.AddComponent<Camera>();
        cam.depthTextureMode = DepthTextureMode.MotionVectors;
        go.AddComponent<SetCameraDepth>();
        // AddComponent alone adds Depth while keeping MotionVectors, with no frame played.
        Assert.Equal(DepthTextureMode.Depth | DepthTextureMode.MotionVectors, cam.depthTextureMode);
    }

    [Fact]
    public void J46_UIDepth_SetsCanvasOrRendererSortingOrder()
    {
        FrameDriver.Reset();
        var ui = new GameObject("ui");
        ui.AddComponent<RectTransform>();
        // The object with a RectTransform counts as UI and takes its order through a Canvas.
        ui.AddComponent<UIDepth>().order = 7;
        var world = new GameObject("fx");
        var child = new GameObject("child");
        child.transform.SetParent(world.transform, false);
        var r1 = world.AddComponent<MeshRenderer>();
        var r2 = child.AddComponent<MeshRenderer>();
        var depth = world.AddComponent<UIDepth>();
        // With isUI false, the order goes to this renderer and its child's renderer, and no Canvas
        // is added.
        depth.isUI = false;
        depth.order = -3;
        FrameDriver.Step(0.1f);

        Canvas canvas = ui.GetComponent<Canvas>();
        Assert.True(canvas.overrideSorting);
        Assert.Equal(7, canvas.sortingOrder);
        Assert.Equal(-3, r1.sortingOrder);
        Assert.Equal(-3, r2.sortingOrder);
        Assert.Null(world.GetComponent<Canvas>());
    }
}
