/*
 * Exercises SceneObject in three ways. It checks the position, rotation, size, layer and
 * visibility setters. It checks the component lifecycle: add, get, remove, per-frame updates and
 * pooling. It checks that components are removed when an object is recycled through GI.soMgr.
 * Probe logs its callbacks to a static list shared by every test here, so each test clears it
 * before asserting.
 */
using System.Collections.Generic;
using Game.Comp;
using SceneBase.Components;
using SceneBase.SceneObjects;
using UnityEngine;
using Xunit;

public class J34_SceneObjectTests
{
    /// <summary>
    /// Records Added, Removed and Update calls by component name, still calling the base Added and
    /// Removed.
    /// </summary>
    class Probe : FrameComponent
    {
        public static readonly List<string> log = new List<string>();
        public override void Added() { log.Add("added " + compName); base.Added(); }
        public override void Removed() { log.Add("removed " + compName); base.Removed(); }
        public override void Update() { log.Add("update " + compName); }
    }

    class SubProbe : Probe { }

    [Fact]
    public void J34_Facade_TransformSizeLayerVisible()
    {
        SceneTestEnv.Boot();
        var so = SceneTestEnv.Add<SceneObject>(1, Vector3.zero);
        so.SetPos(1, 2, 3);
        so.x = 4;
        Assert.Equal(new Vector3(4, 2, 3), so.position);
        so.eulerAnglesY = 90;
        // Yaw 90 turns forward to +x.
        Assert.Equal(1f, so.forward.x, 4);
        so.SetForward(new Vector3(0, 5, -1));
        // The forward (0, 5, -1) points to -z on the ground plane, which is yaw 180; its y part
        // does not change the yaw.
        Assert.Equal(180f, so.eulerAnglesY, 3);

        so.cfgSize = new Vector3(2, 4, 2);
        so.radius = 0.5f;
        so.scaleXYZ = 1.5f;
        // Each size value is scaled by scaleXYZ: (2, 4, 2) * 1.5 = (3, 6, 3) and radius 0.5 * 1.5
        // = 0.75, and height is realSize.y = 6.
        Assert.Equal(new Vector3(3, 6, 3), so.realSize);
        Assert.Equal(0.75f, so.realRadius, 4);
        Assert.Equal(6f, so.height, 4);

        var child = new GameObject("child");
        so.AddChild(child.transform);
        so.layer = 9;
        // The layer reaches both the render object and the child added before it was set.
        Assert.Equal(9, so.renderObject.layer);
        Assert.Equal(9, child.layer);
        Assert.Same(child.transform, so.FindChildTransform("child"));

        so.visible = false;
        Assert.False(so.renderObject.activeSelf);
        so.visible = true;
        Assert.True(so.renderObject.activeSelf);
    }

    [Fact]
    public void J34_Components_AddGetRemoveWithUpdates()
    {
        SceneTestEnv.Boot();
        Probe.log.Clear();
        var so = SceneTestEnv.Add<SceneObject>(1, Vector3.zero);
        var p = so.AddComponent<Probe>("p");
        // Adding an existing name returns the existing component instead of a new one.
        Assert.Same(p, so.AddComponent<Probe>("p"));
        Assert.Same(p, so.GetComponent<Probe>("p"));
        Assert.Same(so, p.owner);
        so.AddComponent<SubProbe>("s");
        SceneTestEnv.Frames(1);
        // After one frame both components have been added in order and each has had one update.
        Assert.Equal(new[] { "added p", "added s", "update p", "update s" }, Probe.log);

        // Removing by base type removes derived components too; their updates stop.
        Probe.log.Clear();
        so.RemoveComponent<Probe>();
        SceneTestEnv.Frames(1);
        // The log is sorted descending so the check ignores the order of removal.
        Assert.Equal(new[] { "removed s", "removed p" }, Sorted(Probe.log, true));
        Assert.Null(so.GetComponent("p"));
        Assert.Null(p.owner);

        // The recycled component comes back from the pool for the next add.
        Assert.Same(p, so.AddComponent<Probe>("again"));
    }

    [Fact]
    public void J34_RecycledObject_RemovesComponentsThatListenOnItsEvents()
    {
        SceneTestEnv.Boot();
        var mo = SceneTestEnv.Add<ModelObject>(3, Vector3.zero);
        mo.AddComponent<CharacterMoveForwardsComp>("move");
        mo.AddComponent<ModelMatComp>("mat");
        Probe.log.Clear();
        mo.AddComponent<Probe>("p");

        GI.soMgr.RemoveObjFromList(mo);
        // Only the probe's lines appear because the log was cleared after the other two components
        // were added. Recycling removed the probe and, as the null lookup shows, the move
        // component.
        Assert.Equal(new[] { "added p", "removed p" }, Probe.log);
        Assert.Null(mo.GetComponent("move"));

        // Handed out again, its new render object is shown and hiding it works.
        Assert.Same(mo, SceneTestEnv.Add<ModelObject>(4, Vector3.zero));
        mo.visible = false;
        Assert.False(mo.renderObject.activeSelf);
    }

    /// <summary>
    /// Returns a sorted copy, leaving the logged list unchanged.
    /// </summary>
    static List<string> Sorted(List<string> l, bool desc)
    {
        var c = new List<string>(l);
        c.Sort();
        if (desc) c.Reverse();
        return c;
    }
}
