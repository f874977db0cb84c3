/*
 * Covers components that react to what is near them: a bullet collider reporting nearby monsters
 * and players, and an arrow guide pointing to off-screen targets from the screen edge. It also
 * covers a material stack placed around a model's own materials, and area triggers raising enter,
 * exit and interactive events for the main role through GI.evtMgr. Each test boots a fresh scene
 * with SceneTestEnv.Boot and runs frames so the components act.
 */
using System.Collections.Generic;
using Game.Comp;
using SceneBase.SceneObjects;
using UnityCommon;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class J39_ColliderTriggerTests
{
    [Fact]
    public void J39_BulletCollider_ReportsPlayersAndMonstersItTouches()
    {
        SceneTestEnv.Boot();
        var bullet = SceneTestEnv.Add<SceneObject>(10, Vector3.zero);
        var monster = SceneTestEnv.Add<SceneObject>(11, new Vector3(1, 5, 0));
        monster.soType = SceneObjectType.Monster;
        var player = SceneTestEnv.Add<SceneObject>(12, new Vector3(3, 0, 0));
        player.soType = SceneObjectType.Player;
        var fx = SceneTestEnv.Add<SceneObject>(13, new Vector3(0.5f, 0, 0));
        fx.soType = (int)SoType.Effect;
        // Hits are measured on the ground plane. The monster at (1, 5, 0) is 1 away, under 0.5 +
        // 0.6 = 1.1, even though it is 5 higher. The player at 3 is too far, and the effect object
        // is not reported.
        monster.radius = player.radius = fx.radius = 0.6f;
        var hits = new List<string>();
        bullet.AddComponent<BulletColliderComp>("col").Init(ids => hits.Add(string.Join(",", ids)), 0.5f);
        SceneTestEnv.Frames(1);
        Assert.Equal(new[] { "11" }, hits);

        // Offset is in the bullet's own space: turned to face +x, 2 ahead reaches the player too.
        hits.Clear();
        bullet.eulerAnglesY = 90;
        bullet.GetComponent<BulletColliderComp>("col").Init(ids => hits.Add(string.Join(",", ids)), 0.5f, new Vector3(0, 0, 2));
        SceneTestEnv.Frames(1);
        // Turned to +x, the local offset (0, 0, 2) becomes world (2, 0, 0), which is 1 from both
        // the monster and the player, under 1.1.
        Assert.Equal(new[] { "11,12" }, SortIds(hits));
    }

    [Fact]
    public void J39_ArrowGuide_HidesOnScreenPointsOffScreen()
    {
        SceneTestEnv.Boot();
        Screen.width = 1280; Screen.height = 720;
        var cam = new GameObject("cam") { tag = "MainCamera" };
        cam.AddComponent<Camera>();
        var ui = new GameObject("UIRoot");
        ui.AddComponent<RectTransform>().sizeDelta = new Vector2(1280, 720);
        ui.AddComponent<CanvasScaler>().referenceResolution = new Vector2(1280, 720);
        ui.AddComponent<UIRoot>();

        var arrow = new GameObject("arrow");
        arrow.AddComponent<RectTransform>().sizeDelta = new Vector2(40, 40);
        var turn = new GameObject("turn").transform;
        var target = new GameObject("target").transform;
        target.position = new Vector3(0, 0, 10);
        var so = SceneTestEnv.Add<SceneObject>(1, Vector3.zero);
        var guide = so.AddComponent<ArrowGuideComp>("guide");
        guide.SetArrows(arrow.transform, turn);
        guide.SetGuide(target);
        arrow.SetActive(true);
        SceneTestEnv.Frames(1);
        // A target straight ahead at z 10 is on screen, so the arrow is hidden even though it was
        // set active.
        Assert.False(arrow.activeSelf);

        target.position = new Vector3(100, 0, 10);
        SceneTestEnv.Frames(1);
        Assert.True(arrow.activeSelf);
        Assert.Equal(0f, turn.localEulerAngles.z, 2);
        // Off to the right, the arrow sits at the right edge with no turn: half the 1280 width
        // less 40 * 1.5 / 0.5625 ≈ 106.67, so x ≈ 533.33.
        Assert.Equal(640 - 40 * 1.5f / 0.5625f, arrow.transform.localPosition.x, 2);
        Assert.Equal(0f, arrow.transform.localPosition.y, 2);

        target.position = new Vector3(0, 100, 10);
        SceneTestEnv.Frames(1);
        // A target above points the arrow up, with turn 90.
        Assert.Equal(90f, turn.localEulerAngles.z, 2);

        // Behind the camera and to the left: the arrow points left, on the left edge.
        target.position = new Vector3(-5, 0, -10);
        SceneTestEnv.Frames(1);
        Assert.Equal(180f, turn.localEulerAngles.z, 2);
        // This mirrors the right-edge position.
        Assert.Equal(-(640 - 40 * 1.5f / 0.5625f), arrow.transform.localPosition.x, 2);
    }

    [Fact]
    public void J39_ModelMat_OrdersFrontOriginalBackAndRemoves()
    {
        SceneTestEnv.Boot();
        var mo = SceneTestEnv.Add<ModelObject>(2, Vector3.zero);
        var mat = mo.AddComponent<ModelMatComp>("mat");
        var body = new GameObject("body");
        var r = body.AddComponent<MeshRenderer>();
        var m1 = new Material((Shader)null) { name = "m1" };
        r.sharedMaterial = m1;
        GI.soMgr.RecycleSceneGo("b", body);
        // SetModelUrl takes the body pooled under key "b" at once, and the material component
        // collects its renderers.
        mo.SetModelUrl("b");
        Assert.Equal(new Renderer[] { r }, mat.renderers);
        // The kept original is an instance copy of m1, named "m1 (Instance)".
        Material own = mat.originMats[r][0];
        Assert.Equal("m1 (Instance)", own.name);

        var front = new Material((Shader)null);
        var back = new Material((Shader)null);
        // An empty key is refused with null.
        Assert.Null(mat.AddMat(r, "", front));
        mat.AddMat(r, "front", front, true);
        mat.AddMat(r, "back", back);
        // Added materials are not applied until the next frame.
        Assert.Equal(new[] { own }, r.sharedMaterials);
        SceneTestEnv.Frames(1);
        // Materials flagged front go before the model's own material, and the others go after it.
        Assert.Equal(new[] { front, own, back }, r.sharedMaterials);

        mat.RemoveMat(r, "front");
        SceneTestEnv.Frames(1);
        Assert.Equal(new[] { own, back }, r.sharedMaterials);

        mo.RemoveComponent("mat");
        // Removing the component empties its store of original materials.
        Assert.Empty(mat.originMats);
    }

    [Fact]
    public void J39_AreaTriggers_RaiseEnterExitInteractive()
    {
        SceneTestEnv.Boot();
        var got = new List<string>();
        foreach (int id in new[] { EventCenter.EventType.OnGenMonterTriggerEnter, EventCenter.EventType.OnGenMonterTriggerExit, EventCenter.EventType.OnGenMonterTriggerInteractive,
            EventCenter.EventType.OnChapterTaskTriggerEnter, EventCenter.EventType.OnChapterTaskTriggerExit, EventCenter.EventType.OnChapterTaskTriggerInteractive })
        {
            int e = id;
            // Each handler records "event:value", the event number with the trigger id it carries.
            GI.evtMgr.On(e, (v, p) => got.Add(e + ":" + v));
        }
        var role = SceneTestEnv.Add<SceneObject>(1, Vector3.zero);
        role.AddUComp(typeof(CharacterController));
        // The CharacterController and the mainRole setting make this object the one the triggers
        // react to.
        GI.soMgr.mainRole = role;
        var gen = new GameObject("gen").AddComponent<GenMonsterTriggerComp>();
        gen.Init(7, 0.5f, new Vector3(10, 0, 0), 2, 2);
        var task = new GameObject("task").AddComponent<TaskChapterTriggerComp>();
        task.Init(8, 5f, new Vector3(0, 0, 10), 1.5f);
        // Another collider in the area is ignored.
        var other = new GameObject("other");
        other.AddComponent<SphereCollider>();
        other.AddComponent<Rigidbody>();
        other.transform.position = new Vector3(10, 0, 0);
        SceneTestEnv.Frames(1);
        Assert.Empty(got);

        role.position = new Vector3(10.8f, 0, 0.5f);
        SceneTestEnv.Frames(1);
        // Entering the monster area raises event 2004 with trigger id 7 after one frame. Six
        // frames later 2006 follows, and by then the trigger object is destroyed, which Unity's ==
        // null reports.
        Assert.Equal(new[] { "2004:7" }, got);
        SceneTestEnv.Frames(6);
        Assert.Equal(new[] { "2004:7", "2006:7" }, got);
        Assert.True(gen == null);

        got.Clear();
        role.position = new Vector3(0, 0, 8.2f);
        SceneTestEnv.Frames(1);
        role.position = new Vector3(0, 0, 7f);
        SceneTestEnv.Frames(1);
        // Moving to z 8.2 and then to z 7 near the task trigger gives 2001 and then 2002, both
        // with id 8.
        Assert.Equal(new[] { "2001:8", "2002:8" }, got);
    }

    static List<string> SortIds(List<string> l)
    {
        // Sorts the ids inside each joined string, so "12,11" compares as "11,12".
        return l.ConvertAll(s => { var a = s.Split(','); System.Array.Sort(a); return string.Join(",", a); });
    }
}
