using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Threading;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class J03_HotUpdateTests
{
    /// <summary>
    /// The host's player and boot scene on Root (data folder Root/persistent) and the update-server
    /// stand-in over Root/server on a free loopback port (WebUrl and partresourcesUrl).
    /// </summary>
    internal sealed class Env : IDisposable
    {
        /// <summary>
        /// A new folder for each Env under the temp path, so two Envs never share data or served
        /// files.
        /// </summary>
        public readonly string Root = Path.Combine(Path.GetTempPath(), "j03_" + Guid.NewGuid().ToString("N"));
        public string Data => Root + "/persistent/";
        public string Served => Root + "/server/";
        readonly StringWriter log = new StringWriter();
        readonly TextWriter Log;
        readonly UpdateServer server;

        public Env()
        {
            // Only the synchronized wrapper goes to the server, whose handler threads write to it;
            // the raw StringWriter underneath is read back in Requests.
            Log = TextWriter.Synchronized(log);
            // Loom and managers are reset before Boot.SetUp, so the next start makes new managers
            // and a new Lua state, as in a fresh process.
            J07_LoomTests.FreshLoom();
            J01_StartTests.FreshManagers();
            Boot.SetUp(Root);
            Boot.BuildScene();
            // The data folder gets its lua subfolder up front; Files also creates any folder a
            // listed path needs.
            Directory.CreateDirectory(Data + "lua");
            Directory.CreateDirectory(Served);
            int port = FreePort();
            server = new UpdateServer(Served, port, Log);
            GameConst.WebUrl = GameConst.partresourcesUrl = "http://127.0.0.1:" + port + "/";
            // These flags are static and outlive a test, so each Env clears them.
            GameConst.PartPackageIsDone = GameConst.PartPackageNetError = false;
        }

        /// <summary>
        /// Binds port 0 so the OS picks an unused loopback port, reads that number and releases the
        /// port for the caller to bind.
        /// </summary>
        public static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>Writes the files under dir and dir/files.txt listing them (path|md5|size).</summary>
        public static void Files(string dir, params (string path, string text)[] files)
        {
            string list = "";
            foreach (var (path, text) in files)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(dir + path));
                File.WriteAllText(dir + path, text);
                // Each line is path|lowercase MD5 hex of the written bytes|size, where size is
                // text.Length; for the ASCII texts used here that is the byte count, e.g. "old a"
                // gives 5.
                list += path + "|" + Convert.ToHexString(MD5.HashData(File.ReadAllBytes(dir + path))).ToLowerInvariant() + "|" + text.Length + "\n";
            }
            File.WriteAllText(dir + "files.txt", list);
        }

        public GameInit Start() => Boot.StartGame().GetComponent<GameInit>();

        public void PlayUntil(Func<bool> done)
        {
            // At most 600 steps of 0.05 s, that is 30 s of game time, with 10 ms of real sleep
            // each; the assert fails if done is still false.
            for (int i = 0; i < 600 && !done(); i++) { Thread.Sleep(10); FrameDriver.Step(0.05f); }
            Assert.True(done());
        }

        /// <summary>The requests the server got, "GET /path?query range".</summary>
        public string[] Requests()
        {
            // Each logged request is one line; RemoveEmptyEntries drops the empty piece after the
            // final newline.
            lock (Log) return log.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
        }

        public void Dispose()
        {
            // The server is closed before the frame driver and managers are reset and the root is
            // deleted; an IOException on delete is ignored.
            server.Dispose();
            FrameDriver.Reset();
            J01_StartTests.FreshManagers();
            try { Directory.Delete(Root, true); } catch (IOException) { }
        }
    }

    static string Text(string file) => File.ReadAllText(file);

    [Fact]
    public void J03_Hot_Update_Downloads_Changed_And_New_Files_Then_Finds_No_Update()
    {
        using var env = new Env();
        Env.Files(env.Data, ("lua/a.lua", "old a"), ("lua/same.lua", "same"));
        Env.Files(env.Served, ("lua/a.lua", "new a"), ("lua/same.lua", "same"), ("lua/b.lua", "new b"));
        // PartPackage 1 is the value J04 expects after a part package has been unzipped.
        PlayerPrefs.SetInt("PartPackage", 1);
        GameInit gi = env.Start();
        // Both a successful and a failed update end with GameStart on the GameInit object, so that
        // is the wait condition.
        env.PlayUntil(() => gi.GetComponent<GameStart>() != null);
        Assert.Equal("new a", Text(env.Data + "lua/a.lua"));
        Assert.Equal("new b", Text(env.Data + "lua/b.lua"));
        Assert.Equal(Text(env.Served + "files.txt"), Text(env.Data + "files.txt"));
        // The update's requests carry "?v=<time>" (GameStart's preloads may ask the server too).
        string[] got = env.Requests().Where(r => r.Contains("?v=")).Select(r => r.Substring(0, r.IndexOf('?'))).ToArray();
        // same.lua is not requested because its MD5 matches on both sides; files.txt is fetched
        // first, then a.lua and b.lua.
        Assert.Equal(new[] { "GET /files.txt", "GET /lua/a.lua", "GET /lua/b.lua" }, got);

        // Same files.txt on both sides: nothing is fetched but the list, a local change stays.
        File.WriteAllText(env.Data + "lua/b.lua", "local b");
        gi = env.Start();
        env.PlayUntil(() => gi.GetComponent<GameStart>() != null);
        // Exactly one more ?v= request, the files.txt list.
        Assert.Equal(got.Length + 1, env.Requests().Count(r => r.Contains("?v=")));
        Assert.StartsWith("GET /files.txt?v=", env.Requests().Last(r => r.Contains("?v=")));
        Assert.Equal("local b", Text(env.Data + "lua/b.lua"));
    }

    [Fact]
    public void J03_Server_Down_Goes_On_To_The_Game()
    {
        using var env = new Env();
        Env.Files(env.Data, ("lua/a.lua", "old a"));
        PlayerPrefs.SetInt("PartPackage", 1);
        GameConst.WebUrl = "http://127.0.0.1:" + Env.FreePort() + "/";
        GameInit gi = env.Start();
        env.PlayUntil(() => gi.GetComponent<GameStart>() != null);
        // The loading panel's label ends on the update-failed text.
        Assert.Equal(GameInit.m_UpdateFailTxt, PrgCtrl.g1stUi.transform.Find("lblMsg").GetComponent<Text>().text);
        Assert.Equal("old a", Text(env.Data + "lua/a.lua"));
    }

    [Fact]
    public void J03_File_Download_Fails_Goes_On_To_The_Game_And_Is_Fetched_Next_Start()
    {
        using var env = new Env();
        Env.Files(env.Data, ("lua/a.lua", "old a"));
        Env.Files(env.Served, ("lua/a.lua", "new a"), ("lua/b.lua", "new b"));
        File.Move(env.Served + "lua/b.lua", env.Root + "/b.lua");  // listed, but not served
        PlayerPrefs.SetInt("PartPackage", 1);
        GameInit gi = env.Start();
        env.PlayUntil(() => gi.GetComponent<GameStart>() != null);
        Assert.Equal(GameInit.m_UpdateFailTxt, PrgCtrl.g1stUi.transform.Find("lblMsg").GetComponent<Text>().text);
        // The missing b.lua does not stop a.lua from being replaced.
        Assert.Equal("new a", Text(env.Data + "lua/a.lua"));

        File.Move(env.Root + "/b.lua", env.Served + "lua/b.lua");
        gi = env.Start();
        env.PlayUntil(() => gi.GetComponent<GameStart>() != null);
        // Once b.lua is served again, the next start fetches it and the local files.txt then
        // matches the server's.
        Assert.Equal("new b", Text(env.Data + "lua/b.lua"));
        Assert.Equal(Text(env.Served + "files.txt"), Text(env.Data + "files.txt"));
    }
}
