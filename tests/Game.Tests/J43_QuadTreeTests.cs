/*
 * Tests QuadTree and AABB, and the QTDemo component that fills a quad tree and colours overlapping
 * elements. Box wraps an AABB so that plain objects meet IAABB. The first test inserts boxes in
 * two quadrants plus one that crosses the centre, then retrieves, removes and clears them. The
 * second test checks edge cases of AABB. The third test seeds Random, reads QTDemo's private tree
 * by reflection, compares each element's colour with a brute-force overlap check, and drives the
 * two GUI buttons.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class J43_QuadTreeTests
{
    class Box : IAABB
    {
        public AABB box;
        public AABB aabb { get { return box; } }
        /// <summary>
        /// Set(x, y, r) is used for a box of half-size r around (x, y); the four-argument
        /// constructor takes x min, x max, y min, y max.
        /// </summary>
        public Box(float x, float y, float r) { box = new AABB(); box.Set(x, y, r); }
    }

    [Fact]
    public void J43_Insert_Retrieve_Remove()
    {
        var tree = new QuadTree<Box>(null, new AABB(-100, 100, -100, 100), 3);
        var ne = new Box(50, 50, 1);
        var sw = new Box(-50, -50, 1);
        // straddle spans x -2..2 across the centre, so no quadrant holds it whole and it stays in
        // the root's objectList. ne and sw each fit inside a quadrant, which is why child nodes
        // exist.
        var straddle = new Box(0, 10, 2);
        tree.Insert(ne); tree.Insert(sw); tree.Insert(straddle);

        Assert.Contains(straddle, tree.objectList);
        Assert.NotNull(tree.children[0]);

        var found = new List<Box>();
        // A query in the north-east quadrant also returns straddle, because objects kept at a node
        // come back for any query that reaches that node.
        tree.Retrieve(found, new AABB(40, 60, 40, 60));
        Assert.Contains(ne, found);
        Assert.DoesNotContain(sw, found);
        Assert.Contains(straddle, found);

        Assert.True(tree.Remove(sw));
        // Removing an item a second time returns false.
        Assert.False(tree.Remove(sw));
        found.Clear();
        tree.Retrieve(found, new AABB(-60, -40, -60, -40));
        Assert.DoesNotContain(sw, found);

        tree.Clear();
        found.Clear();
        tree.Retrieve(found, new AABB(-100, 100, -100, 100));
        Assert.Empty(found);
    }

    [Fact]
    public void J43_AABB_EdgesContainAndIntersect()
    {
        var a = new AABB(0, 10, 0, 10);
        // Contains is strict: a box that touches the edge at x 0 is not contained. Intersect
        // includes edges: sharing x 10 counts as a hit, while a gap of 0.5 does not.
        Assert.False(a.Contains(new AABB(0, 5, 1, 5)));
        Assert.True(a.Contains(new AABB(1, 5, 1, 5)));
        Assert.True(a.Intersect(new AABB(10, 12, 0, 1)));
        Assert.False(a.Intersect(new AABB(10.5f, 12, 0, 1)));
    }

    [Fact]
    public void J43_QTDemo_PaintsOverlapsRed_ButtonsAddAndClear()
    {
        FrameDriver.Reset();
        // The fixed seed makes the random layout, and with it the red count, the same on every
        // run.
        UnityEngine.Random.InitState(43);
        var model = new GameObject("box");
        model.AddComponent<QTElement>();
        model.AddComponent<MeshRenderer>().sharedMaterial = new Material((Shader)null);
        // The model is kept inactive so it only acts as a template. The host stays inactive until
        // qtElementModel is assigned, so its start-up already sees the model.
        model.SetActive(false);
        var host = new GameObject("demo");
        host.SetActive(false);
        QTDemo demo = host.AddComponent<QTDemo>();
        demo.qtElementModel = model;
        host.SetActive(true);
        var tree = (QuadTree<QTElement>)typeof(QTDemo).GetField("_qt", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(demo);
        System.Func<List<QTElement>> all = () =>
        {
            var l = new List<QTElement>();
            tree.Retrieve(l, new AABB(QTDemo.X_MIN, QTDemo.X_MAX, QTDemo.Y_MIN, QTDemo.Y_MAX));
            return l;
        };

        // Five short steps are played before the tree is read; the demo is expected to hold 100
        // distinct elements by then.
        for (int i = 0; i < 5; i++) FrameDriver.Step(0.02f);
        List<QTElement> boxes = all();
        Assert.Equal(100, boxes.Distinct().Count());
        int red = 0;
        foreach (QTElement e in boxes)
        {
            // Overlap is recomputed by brute force against every other box, independently of the
            // tree.
            bool overlaps = boxes.Any(o => o != e && o.aabb.Intersect(e.aabb));
            Color c = e.GetComponent<MeshRenderer>().material.color;
            Assert.Equal(overlaps ? Color.red : Color.white, c);
            red += overlaps ? 1 : 0;
        }
        // The range 1..99 makes sure both colours appear.
        Assert.InRange(red, 1, 99);

        // Two frames pass after each click before the count is checked. The tree and the host's
        // children must both reach 110, and after Clear both must be empty.
        GUILayout.Click("AddElement10");
        FrameDriver.Step(0.02f);
        FrameDriver.Step(0.02f);
        Assert.Equal(110, all().Count);
        Assert.Equal(110, host.transform.childCount);

        GUILayout.Click("Clear");
        FrameDriver.Step(0.02f);
        FrameDriver.Step(0.02f);
        Assert.Empty(all());
        Assert.Equal(0, host.transform.childCount);
    }
}
