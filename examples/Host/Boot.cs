using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Game.Util;
using UnityBase.Util;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Rendering.PostProcessing;
using UnityEngine.UI;

/// <summary>
/// What Unity and the editor do before GameInit runs: player settings, the boot scene's objects,
/// the loading panel asset and the packed StreamingAssets. Tests use it too.
/// </summary>
public static class Boot
{
    public static readonly string[] LuaFolders = { "ToLua", "lua1", "lua2" };
    static float s_GameStartTime = -1;
    static readonly HashSet<string> s_Said = new HashSet<string>();
    // Each packed folder ("lua/lua1") and the key of its first file, to see when it is preloaded.
    static readonly Dictionary<string, string> s_FirstFiles = new Dictionary<string, string>();

    /// <summary>The folder above `from` that holds data/lua, or null.</summary>
    public static string FindRepo(string from)
    {
        for (var d = new DirectoryInfo(from); d != null; d = d.Parent)
        {
            if (Directory.Exists(Path.Combine(d.FullName, "data", "lua")))
                return d.FullName;
        }
        return null;
    }

    /// <summary>A mobile-like player (not Android/iOS) with its folders under runDir.</summary>
    public static void SetUp(string runDir)
    {
        runDir = Path.GetFullPath(runDir).Replace('\\', '/').TrimEnd('/');
        Application.isMobilePlatform = true;
        Application.platform = RuntimePlatform.LinuxPlayer;
        Application.isEditor = false;
        Application.isPlaying = true;
        Application.dataPath = runDir + "/Data";
        Application.streamingAssetsPath = runDir + "/Data/StreamingAssets";
        Application.persistentDataPath = runDir + "/persistent";
        Directory.CreateDirectory(Application.streamingAssetsPath);
        Directory.CreateDirectory(Application.persistentDataPath);
        // The device: an activity whose sensor service has no accelerometer, which
        // GameQualitySetting takes for a simulator.
        var activity = new AndroidJavaObject("android.app.Activity");
        activity.answers["getSystemService"] = new AndroidJavaObject("android.hardware.SensorManager");
        new AndroidJavaClass("com.unity3d.player.UnityPlayer").SetStatic("currentActivity", activity);
        NameLayers();
        s_GameStartTime = -1;
        s_Said.Clear();
    }

    /// <summary>The project's layer names (GameLayer), as Unity's tag manager holds them.</summary>
    public static void NameLayers()
    {
        foreach (GameLayer layer in Enum.GetValues(typeof(GameLayer)))
            LayerMask.SetLayerName((int)layer, layer.ToString());
    }

    /// <summary>
    /// The editor's packing step: copies dataDir/StreamingAssets, packs each plain Lua folder
    /// dataDir/lua/&lt;folder&gt; into lua/&lt;folder&gt;.bytes and writes files.txt (path|md5|size).
    /// </summary>
    public static void Pack(string dataDir, string streamingDir)
    {
        string shipped = Path.Combine(dataDir, "StreamingAssets");
        foreach (string f in Directory.GetFiles(shipped, "*", SearchOption.AllDirectories))
        {
            string to = Path.Combine(streamingDir, Path.GetRelativePath(shipped, f));
            Directory.CreateDirectory(Path.GetDirectoryName(to));
            File.Copy(f, to, true);
        }
        Directory.CreateDirectory(Path.Combine(streamingDir, "lua"));
        foreach (string folder in LuaFolders)
        {
            string dir = Path.Combine(dataDir, "lua", folder);
            string[] files = Directory.GetFiles(dir, "*", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.Ordinal).ToArray();
            s_FirstFiles["lua/" + folder] = "lua/" + EntryName(dir, folder, files[0]);
            File.WriteAllBytes(Path.Combine(streamingDir, "lua", folder + ".bytes"), PackLuaFolder(dir, folder, files));
        }
        var lines = new StringBuilder();
        foreach (string f in Directory.GetFiles(streamingDir, "*", SearchOption.AllDirectories)
            .Select(f => Path.GetRelativePath(streamingDir, f).Replace('\\', '/'))
            .Where(f => f != "files.txt").OrderBy(f => f, StringComparer.Ordinal))
        {
            byte[] bs = File.ReadAllBytes(Path.Combine(streamingDir, f));
            lines.Append(f).Append('|').Append(Convert.ToHexString(MD5.HashData(bs)).ToLowerInvariant())
                .Append('|').Append(bs.Length).Append('\n');
        }
        File.WriteAllText(Path.Combine(streamingDir, "files.txt"), lines.ToString());
    }

    /// <summary>
    /// One merged file as FolderCtrl reads it: LZMA (Compresser) over entries of BinaryWriter
    /// string name, one byte, Int32 length, bytes. Names are "&lt;folder&gt;/&lt;relative path&gt;",
    /// so the keys come out as "lua/&lt;folder&gt;/&lt;file&gt;".
    /// </summary>
    static byte[] PackLuaFolder(string folderDir, string folderName, string[] files)
    {
        var ms = new MemoryStream();
        using (var w = new BinaryWriter(ms, Encoding.UTF8, true))
        {
            foreach (string f in files)
            {
                byte[] bs = File.ReadAllBytes(f);
                w.Write(EntryName(folderDir, folderName, f));
                w.Write((byte)0);
                w.Write(bs.Length);
                w.Write(bs);
            }
        }
        return new Compresser().CompressBytes(ms.ToArray());
    }

    /// <summary>The packed name of file f: "&lt;folder&gt;/&lt;relative path&gt;".</summary>
    static string EntryName(string folderDir, string folderName, string f)
    {
        return folderName + "/" + Path.GetRelativePath(folderDir, f).Replace('\\', '/');
    }

    /// <summary>
    /// The boot scene: main camera with post-processing, the orthographic UI camera with
    /// Performance, the UIRoot with its canvas on the UI camera, its raycaster and its four layer
    /// roots stretched over it, the EventSystem, and the "Loading/PrgPanel" asset.
    /// </summary>
    public static void BuildScene()
    {
        var main = new GameObject("Main Camera") { tag = "MainCamera" };
        main.AddComponent<Camera>();
        main.AddComponent<PostProcessVolume>();
        main.AddComponent<PostProcessLayer>();

        var uiCam = new GameObject("UICamera") { tag = "UICamera" };
        Camera uiCamera = uiCam.AddComponent<Camera>();
        uiCamera.orthographic = true;
        uiCamera.orthographicSize = Screen.height / 2f;
        uiCam.AddComponent<Performance>();

        var root = new GameObject("UIRoot");
        Canvas canvas = root.AddComponent<Canvas>();
        canvas.worldCamera = uiCamera;
        canvas.renderMode = RenderMode.ScreenSpaceCamera;
        root.AddComponent<CanvasScaler>();
        root.AddComponent<GraphicRaycaster>();
        var uiRoot = root.AddComponent<UIRoot>();
        uiRoot.lowRoot = UILayer(root, "lowRoot");
        uiRoot.normalRoot = UILayer(root, "normalRoot");
        uiRoot.popRoot = UILayer(root, "popRoot");
        uiRoot.tipsRoot = UILayer(root, "tipsRoot");
        new GameObject("EventSystem").AddComponent<EventSystem>();

        // The asset is inactive so that GameObject.Find sees only the instance PrgCtrl makes.
        var panel = new GameObject("PrgPanel");
        panel.SetActive(false);
        foreach (string n in new[] { "lblPrg", "lblMsg" })
        {
            var label = new GameObject(n);
            label.transform.SetParent(panel.transform, false);
            label.AddComponent<Text>();
        }
        var img = new GameObject("imgPrg");
        img.transform.SetParent(panel.transform, false);
        img.AddComponent<Image>();
        Resources.Register("Loading/PrgPanel", panel);
    }

    static GameObject UILayer(GameObject root, string name)
    {
        var layer = new GameObject(name);
        var rt = layer.AddComponent<RectTransform>();
        rt.SetParent(root.transform, false);
        rt.anchorMin = Vector2.zero;
        rt.anchorMax = Vector2.one;
        rt.offsetMin = rt.offsetMax = Vector2.zero;
        return layer;
    }

    /// <summary>What the boot scene's own object does: carries GameInit.</summary>
    public static GameObject StartGame()
    {
        var go = new GameObject("GameInit");
        go.AddComponent<GameInit>();
        return go;
    }

    /// <summary>
    /// Says each step of the boot once, as it shows: GameStart and its managers, each Lua folder
    /// preloaded, the quality level after GameStart's 2 s. True once all of them have happened
    /// (LuaInit runs right after the last preload).
    /// </summary>
    public static bool Started()
    {
        if (s_GameStartTime < 0)
        {
            if (UnityEngine.Object.FindObjectOfType(typeof(GameStart)) == null) return false;
            s_GameStartTime = Time.time;
            Say("GameStart added; managers " + string.Join(", ", new object[] { GI.resMgr, GI.evtMgr, GI.timerMgr, GI.inputMgr, GI.soMgr, GI.luaMgr }
                .Select(m => m == null ? "null" : m.GetType().Name)));
        }
        bool loaded = true;
        foreach (var folder in s_FirstFiles)
        {
            if (GI.resMgr.GetFileBytes(folder.Value) != null) Say("preloaded " + folder.Key);
            else loaded = false;
        }
        if (!loaded || Time.time - s_GameStartTime < 2.1f) return false;
        Say("quality level " + QualitySettings.GetQualityLevel() + ", post-processing "
            + (Camera.main.GetComponent<PostProcessVolume>().enabled ? "on" : "off") + "; login step done (isSDK " + GameConst.isSDK + ")");
        return true;
    }

    static void Say(string what)
    {
        if (s_Said.Add(what)) Console.WriteLine("Host: " + what);
    }
}
