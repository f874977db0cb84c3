using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;
using UnityEngine.UI;
using Xunit;

public class J01_StartTests : IDisposable
{
    readonly string run = Path.Combine(Path.GetTempPath(), "j01_" + Guid.NewGuid().ToString("N"));

    public void Dispose()
    {
        FrameDriver.Reset();
        FreshManagers();
        try { Directory.Delete(run, true); } catch (IOException) { }
    }

    GameInit BootGame(Action beforeStart = null) { return BootGame(run, beforeStart); }

    /// <summary>The host's boot on a temp run folder, with no update server.</summary>
    internal static GameInit BootGame(string run, Action beforeStart = null)
    {
        J07_LoomTests.FreshLoom();
        FreshManagers();
        GameConst.WebUrl = GameConst.partresourcesUrl = "http://127.0.0.1:9/";
        Boot.SetUp(run);
        Boot.BuildScene();
        beforeStart?.Invoke();
        return Boot.StartGame().GetComponent<GameInit>();
    }

    /// <summary>As in a fresh process: the next GI.InstMgrs makes new managers and a new Lua state.</summary>
    internal static void FreshManagers()
    {
        UB.ubUtil = null; UB.evtMgr = null; UB.resMgr = null; UB.inputMgr = null; UB.objPool = null; GI.soMgr = null; GI.luaMgr = null;
    }

    /// <summary>The host's boot with data/ packed, played until the game has started.</summary>
    internal static void BootStarted(string run)
    {
        BootGame(run, () => Boot.Pack(Path.Combine(Boot.FindRepo(AppContext.BaseDirectory), "data"), Application.streamingAssetsPath));
        Play(Boot.Started);
    }

    static void Play(Func<bool> until, float seconds = 20)
    {
        for (float t = 0; t < seconds && !until(); t += 1 / 30f)
        {
            FrameDriver.Step(1 / 30f);
            Thread.Sleep(1);
        }
        Assert.True(until());
    }

    [Fact]
    public void J01_Boot_Runs_Until_LuaInit_And_The_Quality_Step()
    {
        BootStarted(run);
        GI.luaMgr.lua.DoString("assert(LuaInitDone, 'LuaInit did not run')");
        // The device stand-in has no accelerometer: a simulator gets High, post-processing on.
        Assert.Equal(1, QualitySettings.GetQualityLevel());
        Assert.True(Camera.main.GetComponent<PostProcessVolume>().enabled);

        var events = new List<string>();
        foreach (int id in new[] { 4, 5, 6 }) GI.evtMgr.On(id, (v, _) => events.Add(id + ":" + v));
        FrameDriver.SendApplicationFocus(false);
        FrameDriver.SendApplicationPause(true);
        FrameDriver.SendApplicationQuit();
        Assert.Equal(new[] { "5:False", "4:True", "6:" }, events);
    }

    /// <summary>The progress label of the loading panel, keeping every text it is given.</summary>
    class RecText : Text
    {
        public static readonly List<string> Seen = new List<string>();
        public override string text { get => base.text; set { lock (Seen) Seen.Add(value); base.text = value; } }
    }

    void BootRecording()
    {
        var go = Resources.Load<GameObject>("Loading/PrgPanel").transform.Find("lblMsg").gameObject;
        UnityEngine.Object.DestroyImmediate(go.GetComponent<Text>());
        go.AddComponent<RecText>();
        RecText.Seen.Clear();
    }

    [Fact]
    public void J02_First_Start_Extracts_StreamingAssets_FilesTxt_Last()
    {
        var log = new StringWriter();
        TextWriter stdout = Console.Out;
        Console.SetOut(log);
        try
        {
            J07_LoomTests.FreshLoom();
            Boot.SetUp(run);
            string[] files = { "lua/a.bytes", "lua/b.bytes", "cfg/c.txt" };
            foreach (string f in files.Append("files.txt"))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(Application.streamingAssetsPath, f)));
                File.WriteAllText(Path.Combine(Application.streamingAssetsPath, f), f);
            }
            BootGame(BootRecording);
            string data = GameInit.m_DataPath;
            Play(() => RecText.Seen.Contains(GameInit.m_UpdateFailTxt));

            foreach (string f in files.Append("files.txt")) Assert.Equal(f, File.ReadAllText(data + f));
            var written = log.ToString().Split('\n').Where(l => l.StartsWith("正在解包文件:>")).ToList();
            Assert.Equal(4, written.Count);
            Assert.Equal("正在解包文件:>" + data + "files.txt", written[3]);
            // One message per extracted file, each with its own count (files.txt is counted, not shown), then done,
            // then the failed update.
            Assert.Equal(3, RecText.Seen.Where(m => m.StartsWith("正在解压游戏资源(") && m.Contains("/4)")).Distinct().Count());
            Assert.Equal(new[] { "", GameInit.m_UpdateFailTxt }, RecText.Seen.Skip(RecText.Seen.Count - 2));

            // A second start finds the data folder filled and goes straight to the update check.
            BootGame(BootRecording);
            Play(() => RecText.Seen.Contains(GameInit.m_UpdateFailTxt));
            Assert.DoesNotContain(RecText.Seen, m => m.StartsWith("正在解压"));
        }
        finally { Console.SetOut(stdout); }
    }
}
