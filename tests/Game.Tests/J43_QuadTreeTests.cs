using System.Collections.Generic;
using Xunit;

public class J43_QuadTreeTests
{
    class Box : IAABB
    {
        public AABB box;
        public AABB aabb { get { return box; } }
        public Box(float x, float y, float r) { box = new AABB(); box.Set(x, y, r); }
    }

    [Fact]
    public void J43_Insert_Retrieve_Remove()
    {
        var tree = new QuadTree<Box>(null, new AABB(-100, 100, -100, 100), 3);
        var ne = new Box(50, 50, 1);
        var sw = new Box(-50, -50, 1);
        var straddle = new Box(0, 10, 2);
        tree.Insert(ne); tree.Insert(sw); tree.Insert(straddle);

        Assert.Contains(straddle, tree.objectList);
        Assert.NotNull(tree.children[0]);

        var found = new List<Box>();
        tree.Retrieve(found, new AABB(40, 60, 40, 60));
        Assert.Contains(ne, found);
        Assert.DoesNotContain(sw, found);
        Assert.Contains(straddle, found);

        Assert.True(tree.Remove(sw));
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
        Assert.Equal(5, a.xCenter);
        Assert.False(a.Contains(new AABB(0, 5, 1, 5)));
        Assert.True(a.Contains(new AABB(1, 5, 1, 5)));
        Assert.True(a.Intersect(new AABB(10, 12, 0, 1)));
        Assert.False(a.Intersect(new AABB(10.5f, 12, 0, 1)));
    }
}
