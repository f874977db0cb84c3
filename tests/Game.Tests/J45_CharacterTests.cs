/*
 * Tests the third-person hero and the parts around it: PersonController with TPCamera, the
 * ETCJoystick drag path, FightAnimator's choice of run clip and its enemy lock, LookAt IK, and
 * MonsterManager spawning from a pool. Hero resets frames and Resources, registers the camera
 * state list, adds flat ground and plays one frame, so the controller and camera are set up before
 * any test input. Frames steps a fixed dt, and most expected distances are dt multiples. Set
 * writes non-public fields by reflection, and MonsterPrefab builds an inactive GPU-animated
 * monster that MonsterManager loads by path.
 */
using System.Collections.Generic;
using System.Reflection;
using RENNOTIA;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class J45_CharacterTests
{
    /// <summary>
    /// 0.1 s per frame, so 10 frames make one second and 5 frames make half a second.
    /// </summary>
    const float dt = 0.1f;

    static void Frames(int n)
    {
        for (int i = 0; i < n; i++) FrameDriver.Step(dt);
    }

    static void Near(Vector3 expected, Vector3 actual)
    {
        // Vectors count as equal when their distance is below 1e-3, and the message shows both
        // values.
        Assert.True((expected - actual).magnitude < 1e-3f, "expected " + expected + ", got " + actual);
    }

    /// <summary>The hero standing on the ground at the origin, a camera state (distance 4) in Resources, one frame played.</summary>
    static PersonController Hero()
    {
        FrameDriver.Reset();
        // Resources is cleared before registering, so state from an earlier test cannot leak in.
        Resources.Clear();
        var states = ScriptableObject.CreateInstance<TPCameraListData>();
        states.tpCameraStates.Add(new TPCameraState("default") { defaultDistance = 4 });
        Resources.Register("TPCameraListData", states);
        // Ground with zero height, 100 wide, centred on the origin; the hero's y is expected to
        // stay 0 on it.
        new GameObject("ground").AddComponent<BoxCollider>().size = new Vector3(100, 0, 100);
        var hero = new GameObject("hero");
        var pc = hero.AddComponent<PersonController>();
        // The capsule centre is raised by 1, so the capsule stands on the ground instead of being
        // centred in it.
        pc.GetComponent<CharacterController>().center = new Vector3(0, 1, 0);
        hero.AddComponent<FightAnimator>();
        Frames(1);
        return pc;
    }

    static string Played(PersonController pc, int layer)
    {
        return pc.GetComponent<Animator>().GetPlayedState(layer);
    }

    [Fact]
    public void J45_PersonController_AxisRunsForwardIdlesOnReleaseMouseTurnsCameraDeathStops()
    {
        var pc = Hero();
        Transform cam = Camera.main.transform;
        // TPCamera.Instance must be the component on the main camera.
        Assert.Same(TPCamera.Instance, cam.GetComponent<TPCamera>());
        // TPCamera follows the pivot (1 above the hero) at the state's distance.
        Near(new Vector3(0, 1, -4), cam.position);
        Assert.Equal("idle", Played(pc, 1));

        Input.SetButton("Vertical", true);
        Input.SetAxis("Vertical", 1);
        Frames(10);
        // speed 2 * 0.3 per second; gravity stops on the ground.
        Near(new Vector3(0, 0, 0.6f), pc.transform.position);
        Assert.Equal("run", Played(pc, 1));
        // The camera moves with the hero: -4 + 0.6 = -3.4 on Z.
        Near(new Vector3(0, 1, -3.4f), cam.position);

        Input.SetButton("Vertical", false);
        Frames(1);
        Assert.Equal("idle", Played(pc, 1));
        // On release, both animator layers return to idle.
        Assert.Equal("idle", Played(pc, 0));

        // Mouse X with a button held turns the camera (3 degrees per unit); forward follows it.
        Input.SetMouseButton(0, true);
        Input.SetAxis("Mouse X", 1);
        // 30 frames at axis 1 give 30 * 3 = 90 degrees, so the turn is counted per frame and not
        // scaled by dt.
        Frames(30);
        Input.SetMouseButton(0, false);
        Frames(1);
        Assert.Equal(90f, cam.eulerAngles.y, 2);
        Input.SetButton("Vertical", true);
        Frames(10);
        // Forward now points along +x, so another 0.6 moves the hero from (0, 0, 0.6) to (0.6, 0,
        // 0.6), and it faces 90 degrees.
        Near(new Vector3(0.6f, 0, 0.6f), pc.transform.position);
        Assert.Equal(90f, pc.transform.eulerAngles.y, 2);

        pc.Death();
        Frames(5);
        // Vertical is still held, yet the hero does not move after Death.
        Near(new Vector3(0.6f, 0, 0.6f), pc.transform.position);
        Assert.Equal("death", Played(pc, 0));
        Assert.Equal("death", Played(pc, 1));
    }

    [Fact]
    public void J45_JoystickDrag_AxesFollowEventsFireAndMoveTheHero()
    {
        var pc = Hero();
        var joyGo = new GameObject("joystick", typeof(RectTransform));
        var rt = (RectTransform)joyGo.transform;
        rt.sizeDelta = new Vector2(200, 200);
        // A 200-wide stick centred at (150, 150) has a radius of 100.
        rt.anchoredPosition = new Vector2(150, 150);
        var thumb = (RectTransform)new GameObject("thumb", typeof(RectTransform)).transform;
        thumb.SetParent(rt, false);
        var joy = joyGo.AddComponent<ETCJoystick>();
        joy.thumb = thumb;
        // Routes the controller's private joystick field to this stick.
        Set(pc, "joystick", joy);
        string log = "";
        joy.onTouchStart.AddListener(() => log += "touch ");
        joy.onMoveStart.AddListener(() => { log += "start "; pc.MoveStart(); });
        joy.onMove.AddListener(v => pc.MoveIng());
        joy.OnDownRight.AddListener(() => log += "right ");
        joy.onMoveEnd.AddListener(() => { log += "end "; pc.MoveStop(); });
        joy.onTouchUp.AddListener(() => log += "up ");
        Frames(1);

        var e = new PointerEventData(null) { pointerId = 3, position = new Vector2(150, 150) };
        joy.OnPointerDown(e);
        // A centred stick neither turns nor moves the hero.
        pc.MoveIng();
        Near(Vector3.zero, pc.transform.position);
        Assert.Equal(0f, pc.transform.eulerAngles.y);
        joy.OnBeginDrag(e);
        // A drag past the radius (half the width, 100) is held at the rim.
        e.position = new Vector2(450, 150);
        joy.OnDrag(e);
        // The drag offset of 300 on x is clamped to the radius of 100, which gives axis 1 and a
        // thumb at (100, 0).
        Assert.Equal(1f, joy.axisX.axisValue, 4);
        Assert.Equal(0f, joy.axisY.axisValue, 4);
        Assert.Equal(new Vector2(100, 0), thumb.anchoredPosition);
        Assert.True(joy.isOnDrag);
        Frames(5);
        // Across 5 frames, each event fires once.
        Assert.Equal("touch start right ", log);
        // MoveIng each frame faces the stick's direction and moves by speed * 2 per second.
        Near(new Vector3(2f, 0, 0), pc.transform.position);
        Assert.Equal(90f, pc.transform.eulerAngles.y, 2);
        Assert.Equal("run", Played(pc, 1));

        // A drag within the radius gives a fraction; another pointer is ignored.
        e.position = new Vector2(150, 100);
        joy.OnDrag(e);
        // Pointer 4 did not start the drag; if it counted, x would read 1.
        joy.OnDrag(new PointerEventData(null) { pointerId = 4, position = new Vector2(250, 150) });
        Assert.Equal(0f, joy.axisX.axisValue, 4);
        Assert.Equal(-0.5f, joy.axisY.axisValue, 4);

        // Pointer up fires onMoveEnd and then onTouchUp, resets the axes and the thumb, and the
        // hero returns to idle.
        joy.OnPointerUp(e);
        Assert.Equal("touch start right end up ", log);
        Assert.Equal(0f, joy.axisY.axisValue);
        Assert.Equal(Vector2.zero, thumb.anchoredPosition);
        Assert.Equal("idle", Played(pc, 1));
        var at = pc.transform.position;
        Frames(3);
        Near(at, pc.transform.position);

        // Once dead, a drag no longer moves the hero.
        pc.Death();
        // After Death, the stick still takes events, but the hero stays where it was.
        joy.OnPointerDown(e);
        joy.OnDrag(e);
        Frames(3);
        Near(at, pc.transform.position);
    }

    [Fact]
    public void J45_FightAnimator_PicksRunDirectionFromAngleToRoleFacing()
    {
        FrameDriver.Reset();
        // Makes sure UB.ubUtil is a GUtil before FightAnimator runs, replacing it only when it is
        // null or another type.
        if (!(UB.ubUtil is Game.Util.GUtil)) UB.ubUtil = new Game.Util.GUtil();
        // The MainCamera tag lets Camera.main find this camera.
        var cam = new GameObject("Main Camera") { tag = "MainCamera" };
        cam.AddComponent<Camera>();
        var hero = new GameObject("hero", typeof(Animator));
        var fa = hero.AddComponent<FightAnimator>();
        var role = new GameObject("role").transform;
        // A null enemy means no lock.
        fa.SetRoleInfo(role, null);
        Frames(1);
        Animator anim = hero.GetComponent<Animator>();

        // (stick x, stick y, role yaw) -> clip: the gap is the stick's yaw less the role's, wrapped to 0..360.
        var cases = new (float x, float y, float yaw, string clip)[]
        {
            (0, 1, 0, "run"), (1, 0, 0, "run_right"), (0, -1, 0, "run_back"), (-1, 0, 0, "run_left"),
            (0, 1, 44, "run"), (0, 1, 46, "run_left"), (0, 1, 300, "run_right"), (0, 0, 0, "idle"),
        };
        // With yaw 44 the gap is -44 -> 316 and gives run, while 46 gives 314 and run_left. With
        // yaw 300 the gap is -300 -> 60 and gives run_right.
        foreach (var c in cases)
        {
            role.eulerAngles = new Vector3(0, c.yaw, 0);
            // Clears the last chosen name, so each case picks and plays its clip afresh.
            fa.ClearAnimName();
            fa.CalcCurAnim(c.x, c.y);
            Assert.True(c.clip == anim.GetPlayedState(1), c + " gave " + anim.GetPlayedState(1));
        }
    }

    [Fact]
    public void J45_FightAnimator_LockedEnemyTurnsTheShortWayAndLeftRunIsOffset()
    {
        FrameDriver.Reset();
        if (!(UB.ubUtil is Game.Util.GUtil)) UB.ubUtil = new Game.Util.GUtil();
        new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>();
        var fa = new GameObject("hero", typeof(Animator)).AddComponent<FightAnimator>();
        var role = new GameObject("role").transform;
        var enemy = new GameObject("enemy").transform;
        // The enemy stands 5 units away at yaw 10.
        enemy.position = Quaternion.Euler(0, 10, 0) * Vector3.forward * 5;
        role.eulerAngles = new Vector3(0, 350, 0);
        fa.SetRoleInfo(role, enemy);
        // From 350 toward 10 goes +20 (not -340), times deltaTime * 10 per frame.
        FrameDriver.Step(0.05f);
        // 20 * 0.05 * 10 = 10, which turns 350 to 360; the expression folds 360 to 0.
        Assert.Equal(0f, (role.eulerAngles.y + 180) % 360 - 180, 3);
        // Running left (stick at 270 to the facing) adds 17.9 to the gap.
        fa.CalcCurAnim(-1, 0);
        FrameDriver.Step(0.1f);
        // The gap to the enemy is 10 + 17.9 = 27.9, and a 0.1 s step at rate 10 covers it all,
        // from 0 to 27.9.
        Assert.Equal(27.9f, role.eulerAngles.y, 3);
    }

    [Fact]
    public void J45_LookAt_IKLooksTwoUnitsTowardTheHeadRaisedOne()
    {
        FrameDriver.Reset();
        var body = new GameObject("body");
        body.transform.position = new Vector3(1, 0, 1);
        var look = body.AddComponent<LookAt>();
        Animator anim = body.GetComponent<Animator>();
        Frames(1);
        // With no head set, the look-at weight stays 0.
        Assert.Equal(0f, anim.lookAtWeight);

        var head = new GameObject("head").transform;
        head.position = new Vector3(4, 2, 5);
        look.SetHead(head);
        Frames(1);
        Assert.Equal(1f, anim.lookAtWeight);
        // (2.2, 1, 2.6) is the body at (1, 0, 1) moved 2 units along the flat direction (3, 4)/5
        // toward the head, at a height of 1.
        Near(new Vector3(2.2f, 1, 2.6f), anim.lookAtPosition);
    }

    static void Set(object o, string field, object value)
    {
        // Looks only on the exact runtime type, using non-public instance fields.
        o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(o, value);
    }

    /// <summary>An inactive monster prefab: a child mesh with the GPU player (clips idle, run, skill) and GPUAnimation.</summary>
    static GameObject MonsterPrefab()
    {
        var cfg = ScriptableObject.CreateInstance<GPUAnimationConfig>();
        // 12 frames = fps 4 * length 3. The three clips cover frames 0-3, 4-7 and 8-11.
        cfg.fps = 4; cfg.length = 3; cfg.isLoop = true; cfg.textureWidth = 8; cfg.textureHeight = 4;
        cfg.bones = new GPUAnimationBone[1];
        cfg.frames = new GPUAnimationFrame[12];
        for (int i = 0; i < 12; i++) cfg.frames[i] = new GPUAnimationFrame { matrices = new[] { Matrix4x4.identity } };
        var prefab = new GameObject("monster");
        // Inactive, so the prefab's components do not run; only the pooled copies are switched on.
        prefab.SetActive(false);
        var mesh = new GameObject("mesh");
        mesh.transform.SetParent(prefab.transform, false);
        mesh.AddComponent<MeshRenderer>().sharedMaterial = new Material(Shader.Find("GPUAnimation"));
        var player = mesh.AddComponent<GPUAnimationCustomPlayer>();
        player.gpuAnimationConfig = cfg;
        player.textureRawData = new TextAsset(new byte[256]);
        player.clips = new List<GPUAnimationClip>
        {
            new GPUAnimationClip { name = "idle", startFrameIndex = 0, endFrameIndex = 3 },
            new GPUAnimationClip { name = "run", startFrameIndex = 4, endFrameIndex = 7 },
            new GPUAnimationClip { name = "skill", startFrameIndex = 8, endFrameIndex = 11 },
        };
        mesh.AddComponent<GPUAnimation>();
        return prefab;
    }

    [Fact]
    public void J45_MonsterManager_SpawnsFromPoolWalksToHeroAndAttacksInRange()
    {
        var pc = Hero();
        Resources.Register("Monster/m0", MonsterPrefab());
        var point = new GameObject("point0");
        point.transform.position = new Vector3(8, 0, 0);
        var mm = new GameObject("monsters").AddComponent<MonsterManager>();
        Set(mm, "points", new[] { point });
        Set(mm, "paths", new[] { "Monster/m0" });
        Set(mm, "target", pc.transform);
        Set(mm, "speed", 2f);
        // One frame lets the manager spawn its monster at point0.
        Frames(1);

        // The spawned monster is parented under its spawn point.
        Transform monster = point.transform.GetChild(0);
        var po = monster.GetComponent<PoolObject>();
        Assert.Equal("Monster/m0", po.poolName);
        Assert.False(po.isPooled);
        Assert.True(monster.gameObject.activeSelf);
        // The other 19 of the pool of 20 wait, inactive, under the pool manager.
        Assert.Equal(19, ResourceManager.Instance.transform.childCount);
        Assert.False(ResourceManager.Instance.transform.GetChild(0).gameObject.activeSelf);

        // Each frame it moves toward the hero by speed in FixedUpdate (fixed step) and LateUpdate, on the ground.
        float d0 = Vector3.Distance(monster.position, pc.transform.position);
        Frames(5);
        // Each frame moves speed * (0.02 fixed step + 0.1), so 5 frames at speed 2 cover 1.2.
        Assert.Equal(d0 - 5 * 2 * (0.02f + dt), Vector3.Distance(monster.position, pc.transform.position), 3);
        Assert.Equal(0f, monster.position.y);
        var player = monster.GetComponentInChildren<GPUAnimationCustomPlayer>();
        // No clip is set while the monster walks.
        Assert.Null(player.animName);

        // In range it switches to its skill and the hero dies.
        for (int i = 0; i < 60 && Vector3.Distance(monster.position, pc.transform.position) >= 1f; i++) Frames(1);
        Frames(2);
        Assert.Equal("skill", player.animName);
        // Switched again every step, the clip still plays on (frames 8-11 at 4 fps).
        Frames(4);
        var block = new MaterialPropertyBlock();
        player.GetComponent<MeshRenderer>().GetPropertyBlock(block);
        // Four frames of 0.1 s at 4 fps advance about 1.6 clip frames, so the index stays in 9..11
        // instead of falling back to 8 each time the clip is set again.
        Assert.InRange(block.GetFloat(Shader.PropertyToID("_GPUAnimation_FrameIndex")), 9f, 11f);
        Assert.Equal("death", Played(pc, 0));
        Assert.True(Vector3.Distance(monster.position, pc.transform.position) < 1f);
    }
}
