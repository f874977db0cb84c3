/*
 * Tests the scene object registry GI.soMgr on a freshly booted scene. It covers lookup by id and
 * by render object, and rect and circle queries that see moves a frame later. It also covers
 * removal that recycles objects into the free pool, update callbacks run by priority, and the pool
 * of scene GameObjects kept by url.
 */
using System.Collections.Generic;
using SceneBase.SceneObjects;
using UnityEngine;
using Xunit;

public class J33_SceneObjectMgrTests
{
    [Fact]
    public void J33_Registry_LookupQueryRemoveAndReuse()
    {
        SceneTestEnv.Boot();
        var mgr = GI.soMgr;
        var a = SceneTestEnv.Add<SceneObject>(1, new Vector3(5, 0, 5));
        var b = SceneTestEnv.Add<SceneObject>(2, new Vector3(-50, 0, -50));
        a.radius = b.radius = 0.5f;
        SceneTestEnv.Frames(1);

        Assert.Same(a, mgr.GetObj(1));
        Assert.Same(b, mgr.GetObj(b.renderObject));
        Assert.Equal(2, mgr.objCount);
        Assert.Equal(new long[] { 1 }, mgr.GetObjsInRect(1, 10, 1, 10));
        // For the next query the centre is 1.8 off b on each axis, inside the circle's box, but
        // about 2.55 away, more than 2 even less b's 0.5 radius.
        Assert.Equal(new long[] { 2 }, mgr.GetObjsInCircle(-50, -50, 2));

        // Only what lies in the shape: b is in the circle's box but not in the circle, and a on the
        // world's centre line is held by the tree's root but outside the rect.
        Assert.Empty(mgr.GetObjsInCircle(-48.2f, -48.2f, 2));
        a.SetPosXZ(0, 5);
        SceneTestEnv.Frames(1);
        Assert.Empty(mgr.GetObjsInRect(1, 10, 1, 10));

        // Moved objects are found at their new place after the late rebuild.
        a.SetPosXZ(-60, -60);
        SceneTestEnv.Frames(1);
        // Sorted because the order of the query's result is not part of what is checked.
        Assert.Equal(new long[] { 1, 2 }, Sorted(mgr.GetObjsInRect(-70, -40, -70, -40)));
        var near = new List<SceneObject>();
        mgr.GetPossibleColSo(b, near);
        Assert.Contains(a, near);

        // Removal recycles: the next free object is the same instance with a new render object.
        GameObject oldRender = a.renderObject;
        // Removal shows at once in lookups and queries; the old render object is gone only after
        // the next frame.
        mgr.RemoveObjFromList(1);
        Assert.Null(mgr.GetObj(1));
        Assert.Equal(new long[] { 2 }, mgr.GetObjsInRect(-70, -40, -70, -40));
        SceneTestEnv.Frames(1);
        // Compared with == null: a destroyed Unity object equals null though the reference is
        // still held.
        Assert.True(oldRender == null);
        var again = mgr.GetFreeObj<SceneObject>();
        Assert.Same(a, again);
        Assert.True(again.renderObject != null);
        // Id 0 after recycling, which AddObjToList rejects, as the next test shows.
        Assert.Equal(0, again.id);
    }

    [Fact]
    public void J33_AddObjToList_RejectsIdNotPositive()
    {
        SceneTestEnv.Boot();
        var so = GI.soMgr.GetFreeObj<SceneObject>();
        GI.soMgr.AddObjToList(so);
        Assert.Equal(0, GI.soMgr.objCount);
    }

    [Fact]
    public void J33_RegisterUpdate_RunsByPriorityUntilUnregistered()
    {
        SceneTestEnv.Boot();
        var got = new List<string>();
        UnityBase.Timer.OnTimerEvent second = (t, p) => got.Add("second");
        UnityBase.Timer.OnTimerEvent first = (t, p) => got.Add("first");
        UnityBase.Timer.OnTimerEvent late = (t, p) => got.Add("late");
        GI.soMgr.RegisterLateUpdate(1, late);
        // Lower priority values run first.
        GI.soMgr.RegisterUpdate(1, second, 5);
        GI.soMgr.RegisterUpdate(1, first, 1);
        SceneTestEnv.Frames(1);
        Assert.Equal(new[] { "first", "second", "late" }, got);

        got.Clear();
        // Unregistering needs only the delegate, not the first argument given when registering.
        GI.soMgr.UnRegisterUpdate(first);
        GI.soMgr.UnRegisterLateUpdate(late);
        SceneTestEnv.Frames(1);
        Assert.Equal(new[] { "second" }, got);
    }

    [Fact]
    public void J33_SceneGoPool_ReusesRecycledAndSkipsDestroyed()
    {
        SceneTestEnv.Boot();
        var mgr = GI.soMgr;
        var g1 = new GameObject("g1");
        var g2 = new GameObject("g2");
        mgr.RecycleSceneGo("fx", g1);
        mgr.RecycleSceneGo("fx", g2);
        Assert.False(g1.activeSelf);
        Assert.Equal("GoPool", g1.transform.parent.name);

        // The pool then yields g1 once and afterwards nothing, so the destroyed g2 is never handed
        // out.
        Object.DestroyImmediate(g2);
        Assert.Same(g1, mgr.GetSceneGo("fx"));
        Assert.True(g1.activeSelf);
        Assert.Null(mgr.GetSceneGo("fx"));
        Assert.Null(mgr.GetSceneGo("other"));

        mgr.RecycleSceneGo("fx", g1);
        // Pooled objects are destroyed by the next frame and the pool is left empty.
        mgr.DestroyAllSceneGo();
        SceneTestEnv.Frames(1);
        Assert.True(g1 == null);
        Assert.Null(mgr.GetSceneGo("fx"));
    }

    static long[] Sorted(long[] ids)
    {
        // Sorts in place and returns the same array, ready for Assert.Equal.
        System.Array.Sort(ids);
        return ids;
    }
}
