/*
 * Tests the GPU-baked animation player against one fake config of twelve frames at 4 fps. The
 * tests cover frame stepping and clip switching on a vertex-animation scene object with its event
 * 1003, texture sharing with reference counts per raw data asset, root motion and the non-loop
 * hold, the fallback loop over the config length, editor test buttons, and crowd placement in box
 * and ring shapes. Each test boots fresh managers and builds players with the Config and Player
 * helpers. It then advances one baked frame per FrameDriver.Step(dt) and reads the frame index
 * back from the renderer's property block.
 */
using System.Collections.Generic;
using Game.Scene.Ani;
using UnityEngine;
using UnityEngine.Rendering;
using Xunit;
using VertexAniObject = Game.Scene.VertexAni.AnimationObject;

public class J42_GpuAnimationTests
{
    /// <summary>
    /// Equals 1 / Config().fps, so the sequences asserted below show exactly one frame index per
    /// step.
    /// </summary>
    const float dt = 0.25f; // one baked frame at 4 fps

    /// <summary>4 fps, 12 frames (idle 0-3, run 4-11), two bones; frame i moves the root 0.5 forward, its root bone sits at z = i.</summary>
    static GPUAnimationConfig Config(bool loop = true, bool rootMotion = false)
    {
        var c = ScriptableObject.CreateInstance<GPUAnimationConfig>();
        // A 3 s length at 4 fps gives 12 frames, which matches the frames array built below.
        c.fps = 4; c.length = 3; c.isLoop = loop; c.rootMotionEnabled = rootMotion;
        // Root bone index 1 selects the second matrix of each frame, the one translated to z = i,
        // which the root-motion test inverts.
        c.textureWidth = 8; c.textureHeight = 4; c.bones = new GPUAnimationBone[2]; c.rootBoneIndex = 1;
        c.frames = new GPUAnimationFrame[12];
        for (int i = 0; i < 12; i++)
            c.frames[i] = new GPUAnimationFrame
            {
                matrices = new[] { Matrix4x4.identity, Matrix4x4.TRS(new Vector3(0, 0, i), Quaternion.identity, Vector3.one) },
                rootMotionDeltaPositionQ = Quaternion.identity, rootMotionDeltaPositionL = 0.5f, rootMotionDeltaRotation = Quaternion.identity,
            };
        return c;
    }

    static GPUAnimationCustomPlayer Player(GameObject go, GPUAnimationConfig cfg, TextAsset raw)
    {
        go.AddComponent<MeshRenderer>().sharedMaterial = new Material(Shader.Find("GPUAnimation"));
        var p = go.AddComponent<GPUAnimationCustomPlayer>();
        p.gpuAnimationConfig = cfg;
        p.textureRawData = raw;
        // Clip ranges are inclusive frame indices into the config; run is seen visiting every
        // index from 4 through 11.
        p.clips = new List<GPUAnimationClip>
        {
            new GPUAnimationClip { name = "idle", startFrameIndex = 0, endFrameIndex = 3 },
            new GPUAnimationClip { name = "run", startFrameIndex = 4, endFrameIndex = 11 },
        };
        return p;
    }

    /// <summary>
    /// Per-renderer values such as the frame index and the root-motion matrix are read from the
    /// property block. The texture size, the texture and the keywords are read from sharedMaterial
    /// instead.
    /// </summary>
    static MaterialPropertyBlock Block(GameObject go)
    {
        var b = new MaterialPropertyBlock();
        go.GetComponent<MeshRenderer>().GetPropertyBlock(b);
        return b;
    }

    static float FrameIndex(GameObject go) => Block(go).GetFloat(Shader.PropertyToID("_GPUAnimation_FrameIndex"));

    [Fact]
    public void J42_VertexAniObject_PlaysClipFramesAndRaises1003OnWrap()
    {
        SceneTestEnv.Boot();
        var ao = SceneTestEnv.Add<VertexAniObject>(1, Vector3.zero);
        ao.Init();
        var wraps = new List<string>();
        // The handler records "previous>current" clip names, so a first play with no previous clip
        // shows as ">run".
        ao.evtCtrl.On(1003, (v, p) => { var d = (GpuAniEventData)v; wraps.Add(d.preAnimName + ">" + d.nowAnimName); });
        var body = new GameObject("crowd");
        var mesh = new GameObject("mesh");
        mesh.transform.SetParent(body.transform);
        var player = Player(mesh, Config(), new TextAsset(new byte[8 * 4 * 8]));
        // The body is placed in the scene GameObject pool under the URL, so SetModelUrl attaches
        // it from there. The player on the child mesh is then linked to the object both ways.
        GI.soMgr.RecycleSceneGo("Model/gpu.prefab", body);
        ao.SetModelUrl("Model/gpu.prefab");
        Assert.Same(player, ao.animComp);
        Assert.Same(ao, player.animObject);

        // Played as soon as the body is attached, before the player's Start.
        ao.PlayLoopAnimation("run");
        Assert.Equal("run", ao.animName);
        var seen = new List<float>();
        for (int i = 0; i < 10; i++) { FrameDriver.Step(dt); seen.Add(FrameIndex(mesh)); }
        // Run has eight frames, so steps 1-8 show 4..11 and step 9 comes back to 4.
        Assert.Equal(new float[] { 4, 5, 6, 7, 8, 9, 10, 11, 4, 5 }, seen);
        // Looping back from 11 to 4 adds no entry; only the start of run was reported.
        Assert.Equal(new[] { ">run" }, wraps);
        // The x and y components are the config's texture width 8 and height 4.
        Assert.Equal(new Vector4(8, 4, 6, 0), mesh.GetComponent<MeshRenderer>().sharedMaterial.GetVector(Shader.PropertyToID("_GPUAnimation_TextureSize_NumPixelsPerFrame")));
        // ROOTON stays off because the default Config leaves rootMotionEnabled false.
        Assert.False(mesh.GetComponent<MeshRenderer>().sharedMaterial.IsKeywordEnabled("ROOTON"));

        // A new clip restarts at its first frame; stepping below the last frame reports the change.
        ao.PlayAnimation("idle", WrapMode.Loop);
        FrameDriver.Step(dt);
        Assert.Equal(0f, FrameIndex(mesh));
        Assert.Equal(new[] { ">run", "run>idle" }, wraps);
        // An unknown clip name leaves the current clip playing.
        ao.PlayAnimation("swim");
        Assert.Equal("idle", player.animName);
    }

    [Fact]
    public void J42_Texture_SharedPerRawDataWithReferenceCount()
    {
        SceneTestEnv.Boot();
        var raw = new TextAsset(new byte[8 * 4 * 8]);
        GameObject a = new GameObject("a"), b = new GameObject("b"), c = new GameObject("c");
        // Players a and b share one raw data asset, while c gets its own, so two textures are
        // expected.
        GPUAnimationCustomPlayer pa = Player(a, Config(), raw), pb = Player(b, Config(), raw), pc = Player(c, Config(), new TextAsset(new byte[256]));
        // One step lets the players start and build their textures.
        FrameDriver.Step(dt);
        Assert.Same(pa.texture, pb.texture);
        Assert.NotSame(pa.texture, pc.texture);
        // The count is 2 because two players hold the same raw data.
        Assert.Equal(2, GPUAnimationCustomPlayer.m_TextureCounterDic[raw]);
        // Point filtering keeps the baked matrices from being interpolated between texels.
        Assert.Equal(FilterMode.Point, pa.texture.filterMode);
        Assert.Same(pa.texture, a.GetComponent<MeshRenderer>().sharedMaterial.GetTexture(Shader.PropertyToID("_GPUAnimation_TextureMatrix")));

        Texture2D tex = pa.texture;
        Object.Destroy(a);
        FrameDriver.Step(dt);
        // Destroying one of two users drops the count to 1 and leaves the texture alive.
        Assert.Equal(1, GPUAnimationCustomPlayer.m_TextureCounterDic[raw]);
        Assert.False(tex == null);
        Object.Destroy(b);
        FrameDriver.Step(dt);
        FrameDriver.Step(dt); // the texture's Destroy, asked in OnDestroy, runs at the end of the next frame
        // Once the last user is gone, the entry is removed from the dictionary and the texture
        // itself is destroyed.
        Assert.False(GPUAnimationCustomPlayer.m_TextureDic.ContainsKey(raw));
        Assert.True(tex == null);
    }

    [Fact]
    public void J42_RootMotion_MovesOncePerNewFrameAndNonLoopStops()
    {
        SceneTestEnv.Boot();
        var go = new GameObject("walker");
        var player = Player(go, Config(loop: false, rootMotion: true), new TextAsset(new byte[256]));
        // Three steps show frames 0, 1 and 2, as the no-clip test confirms. Each new frame moves
        // the object 0.5, giving z = 1.5. The root bone of frame 2 sits at z = 2, so the inverse
        // root matrix maps the origin to z = -2.
        for (int i = 0; i < 3; i++) FrameDriver.Step(dt);
        Assert.True(go.GetComponent<MeshRenderer>().sharedMaterial.IsKeywordEnabled("ROOTON"));
        SceneTestEnv.Near(new Vector3(0, 0, 1.5f), go.transform.position);
        Matrix4x4 inv = Block(go).GetMatrix(Shader.PropertyToID("_GPUAnimation_RootMotion"));
        SceneTestEnv.Near(new Vector3(0, 0, -2), inv.MultiplyPoint(Vector3.zero));

        // Not looping: run (frames 4-11, 2 s of the 3 s config) holds its own last frame, and the position stays.
        player.PlayAnimation("run");
        // Twenty steps are 5 s, well past run's eight frames.
        for (int i = 0; i < 20; i++) FrameDriver.Step(dt);
        float frame = FrameIndex(go);
        Assert.Equal(11f, frame);
        Vector3 pos = go.transform.position;
        // Five more steps change neither the frame nor the position, so root motion only applies
        // when a new frame is reached.
        for (int i = 0; i < 5; i++) FrameDriver.Step(dt);
        Assert.Equal(frame, FrameIndex(go));
        Assert.Equal(pos, go.transform.position);
    }

    [Fact]
    public void J42_NoClipBeforeStart_LoopsOverTheConfigLength()
    {
        // 0.75 s at 4 fps: frames 0-2, then back to 0.
        SceneTestEnv.Boot();
        var cfg = Config();
        cfg.length = 0.75f;
        var go = new GameObject("short");
        // No clip is ever played here, so the player loops over 0.75 × 4 = 3 frames.
        Player(go, cfg, new TextAsset(new byte[256]));
        var seen = new List<float>();
        for (int i = 0; i < 4; i++) { FrameDriver.Step(dt); seen.Add(FrameIndex(go)); }
        Assert.Equal(new float[] { 0, 1, 2, 0 }, seen);
    }

    [Fact]
    public void J42_MapEditorGpuAnim_PlaysRun_TestButtonsPlayClips()
    {
        SceneTestEnv.Boot();
        var go = new GameObject("editor");
        var player = Player(go, Config(), new TextAsset(new byte[256]));
        go.AddComponent<MapEditorGpuAnim>();
        go.AddComponent<GPUAnimationCustomPlayerTest>();
        // After one step, MapEditorGpuAnim has started run, which shows its first frame, 4.
        FrameDriver.Step(dt);
        Assert.Equal("run", player.animName);
        Assert.Equal(4f, FrameIndex(go));

        // A click on the first button (GUI rect 0,0,200,100; mouse y counts from the bottom) plays idle.
        Input.SetMousePosition(new Vector3(100, Screen.height - 50, 0));
        Input.SetMouseButton(0, true);
        FrameDriver.Step(dt);
        // Holding the button down does not switch clips; the switch happens only after the release
        // step.
        Assert.Equal("run", player.animName);
        Input.SetMouseButton(0, false);
        FrameDriver.Step(dt);
        Assert.Equal("idle", player.animName);
    }

    [Fact]
    public void J42_CrowdGenerator_PlacesCopiesInBoxAndRing()
    {
        SceneTestEnv.Boot();
        var prefab = new GameObject("soldier");
        // Only the root renderer gets the GPUAnimation material; the weapon child's renderer is
        // checked for shadows only.
        prefab.AddComponent<MeshRenderer>().sharedMaterial = new Material(Shader.Find("GPUAnimation"));
        new GameObject("weapon").AddComponent<MeshRenderer>().transform.SetParent(prefab.transform);

        var box = new GameObject("box").AddComponent<GPUInstancingCrowdGenerator>();
        box.transform.position = new Vector3(10, 0, 0);
        box.transform.eulerAngles = new Vector3(0, 90, 0);
        box.animatePrefab = prefab; box.generateNum = 20; box.receiveShadow = true;
        // Width 2 and length 4 bound copies to ±1 on local x and ±2 on local z. These are checked
        // in the generator's rotated local space.
        box.generateInCuboidArea = new GPUInstancingCrowdGenerator.RectangleArea { width = 2, length = 4, height = 0 };
        var ring = new GameObject("ring").AddComponent<GPUInstancingCrowdGenerator>();
        ring.transform.position = new Vector3(0, 0, -10);
        ring.transform.eulerAngles = new Vector3(0, 90, 0);
        ring.animatePrefab = prefab; ring.generateNum = 20; ring.castShadow = true;
        ring.crowdShapeType = GPUInstancingCrowdGenerator.CrowdShapeType.Cycle;
        // Copies must land between 3 and 5 units from the ring's centre, on its plane.
        ring.generateCycleArea = new GPUInstancingCrowdGenerator.CycleArea { innerHollowRadius = 3, radius = 5 };
        FrameDriver.Step(dt);

        // Instancing is switched on in the prefab's shared material itself.
        Assert.True(prefab.GetComponent<MeshRenderer>().sharedMaterial.enableInstancing);
        Assert.Equal(20, box.transform.childCount);
        foreach (Transform t in box.transform)
        {
            Vector3 local = box.transform.InverseTransformPoint(t.position);
            // The bounds are the half extents plus a small float tolerance.
            Assert.True(Mathf.Abs(local.x) <= 1.0001f && Mathf.Abs(local.z) <= 2.0001f && Mathf.Abs(local.y) < 1e-4f, "box " + local);
            foreach (Renderer r in t.GetComponentsInChildren<Renderer>())
                Assert.True(r.shadowCastingMode == ShadowCastingMode.Off && r.receiveShadows);
        }
        Assert.Equal(20, ring.transform.childCount);
        foreach (Transform t in ring.transform)
        {
            // The offset is world space, measured from the ring's position, so distances and
            // facing are checked without rotation.
            Vector3 local = t.position - ring.transform.position;
            Assert.True(local.magnitude >= 2.999f && local.magnitude <= 5.001f && Mathf.Abs(local.y) < 1e-4f, "ring " + local);
            SceneTestEnv.Near(-local.normalized, t.forward); // each copy faces the centre
            foreach (Renderer r in t.GetComponentsInChildren<Renderer>())
                Assert.True(r.shadowCastingMode == ShadowCastingMode.On && !r.receiveShadows);
        }
    }
}
