using System;
using System.IO;
using SceneBase.SceneObjects;
using UnityEngine;

/// <summary>Scene tests' setup: fresh frame driver and GI managers, frames, scene objects with a body.</summary>
static class SceneTestEnv
{
    public const float dt = 0.1f;

    /// <summary>Fresh managers (the project's layers named, as the host does), timers running, two frames played.</summary>
    public static void Boot()
    {
        FrameDriver.Reset();
        global::Boot.NameLayers();
        UB.ubUtil = null; UB.evtMgr = null; UB.resMgr = null; UB.inputMgr = null; UB.objPool = null; GI.soMgr = null;
        GI.InstMgrs();
        GI.Init();
        UB.timerMgr.StartUpdate();
        GI.soMgr.OnSceneLoaded(-100, 100, -100, 100);
        Frames(2);
    }

    /// <summary>Boot with a fresh StreamingAssets folder as the resource loader's local source; returns its path.</summary>
    public static string BootWithLocalFolder()
    {
        string root = Path.Combine(Path.GetTempPath(), "scene_" + Guid.NewGuid().ToString("N"));
        string local = Path.Combine(root, "StreamingAssets"), data = Path.Combine(root, "data");
        Directory.CreateDirectory(local);
        Directory.CreateDirectory(data);
        Application.dataPath = root; Application.streamingAssetsPath = local; Application.persistentDataPath = data;
        Boot();
        var ctrl = UB.resMgr.loadCtrl;
        ctrl.localPathBase = local; ctrl.dataPathBase = data; ctrl.dataPathLoadPre = "file://";
        return local;
    }

    /// <summary>Plays frames until done() (real time passes for file tasks).</summary>
    public static void FramesUntil(Func<bool> done, int maxFrames = 300)
    {
        for (int i = 0; i < maxFrames && !done(); i++) { FrameDriver.Step(dt); System.Threading.Thread.Sleep(2); }
        Xunit.Assert.True(done(), "not done after " + maxFrames + " frames");
    }

    public static void Frames(int n)
    {
        for (int i = 0; i < n; i++) FrameDriver.Step(dt);
    }

    public static void Near(Vector3 expected, Vector3 actual, float tolerance = 1e-4f)
    {
        Xunit.Assert.True((expected - actual).magnitude <= tolerance, "expected " + expected + ", got " + actual);
    }

    /// <summary>A pooled scene object of type T with an id, at pos, in the manager's list.</summary>
    public static T Add<T>(long id, Vector3 pos) where T : SceneObject, new()
    {
        T so = GI.soMgr.GetFreeObj<T>();
        so.id = id;
        so.position = pos;
        GI.soMgr.AddObjToList(so);
        return so;
    }

    /// <summary>A model body with a capsule, attached through the scene GameObject pool (SetModelUrl's cached path).</summary>
    public static GameObject AttachBody(ModelObject mo, string url, float radius = 0.4f, float height = 1.8f)
    {
        var body = new GameObject("body_" + url);
        var cap = body.AddComponent<CapsuleCollider>();
        cap.radius = radius; cap.height = height; cap.center = new Vector3(0, height / 2, 0);
        GI.soMgr.RecycleSceneGo(url, body);
        mo.SetModelUrl(url);
        return body;
    }
}
