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
    /// A mobile-like player whose data folder is Root/persistent, the loading panel, and the
    /// update-server stand-in over Root/server on a free loopback port (WebUrl and partresourcesUrl).
    /// </summary>
    internal sealed class Env : IDisposable
    {
        public readonly string Root = Path.Combine(Path.GetTempPath(), "j03_" + Guid.NewGuid().ToString("N"));
        public string Data => Root + "/persistent/";
        public string Served => Root + "/server/";
        readonly StringWriter log = new StringWriter();
        readonly TextWriter Log;
        readonly UpdateServer server;

        public Env()
        {
            Log = TextWriter.Synchronized(log);
            Directory.CreateDirectory(Data + "lua");
            Directory.CreateDirectory(Served);
            Application.isMobilePlatform = true;
            Application.isEditor = false;
            Application.platform = RuntimePlatform.LinuxPlayer;
            Application.dataPath = Root + "/Data";
            Application.persistentDataPath = Root + "/persistent";
            J07_LoomTests.FreshLoom();
            var root = new GameObject("UIRoot");
            root.AddComponent<Canvas>();
            root.AddComponent<UIRoot>().tipsRoot = new GameObject("tipsRoot");
            var panel = new GameObject("PrgPanel");
            new GameObject("lblPrg", typeof(Text)).transform.SetParent(panel.transform, false);
            new GameObject("lblMsg", typeof(Text)).transform.SetParent(panel.transform, false);
            new GameObject("imgPrg", typeof(Image)).transform.SetParent(panel.transform, false);
            Resources.Register("Loading/PrgPanel", panel);
            int port = FreePort();
            server = new UpdateServer(Served, port, Log);
            GameConst.WebUrl = GameConst.partresourcesUrl = "http://127.0.0.1:" + port + "/";
            GameConst.PartPackageIsDone = GameConst.PartPackageNetError = false;
        }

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
                list += path + "|" + Convert.ToHexString(MD5.HashData(File.ReadAllBytes(dir + path))).ToLowerInvariant() + "|" + text.Length + "\n";
            }
            File.WriteAllText(dir + "files.txt", list);
        }

        public GameInit Start() => new GameObject("GameInit").AddComponent<GameInit>();

        public void PlayUntil(Func<bool> done)
        {
            for (int i = 0; i < 600 && !done(); i++) { Thread.Sleep(10); FrameDriver.Step(0.05f); }
            Assert.True(done());
        }

        /// <summary>The requests the server got, "GET /path?query range".</summary>
        public string[] Requests()
        {
            lock (Log) return log.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
        }

        public void Dispose()
        {
            server.Dispose();
            FrameDriver.Reset();
            Directory.Delete(Root, true);
        }
    }

    static string Text(string file) => File.ReadAllText(file);

    [Fact]
    public void J03_Hot_Update_Downloads_Changed_And_New_Files_Then_Finds_No_Update()
    {
        using var env = new Env();
        Env.Files(env.Data, ("lua/a.lua", "old a"), ("lua/same.lua", "same"));
        Env.Files(env.Served, ("lua/a.lua", "new a"), ("lua/same.lua", "same"), ("lua/b.lua", "new b"));
        PlayerPrefs.SetInt("PartPackage", 1);
        GameInit gi = env.Start();
        env.PlayUntil(() => gi.GetComponent<GameStart>() != null);
        Assert.Equal("new a", Text(env.Data + "lua/a.lua"));
        Assert.Equal("new b", Text(env.Data + "lua/b.lua"));
        Assert.Equal(Text(env.Served + "files.txt"), Text(env.Data + "files.txt"));
        string[] got = env.Requests().Select(r => r.Substring(0, r.IndexOf('?'))).ToArray();
        Assert.Equal(new[] { "GET /files.txt", "GET /lua/a.lua", "GET /lua/b.lua" }, got.OrderBy(r => r));

        // Same files.txt on both sides: nothing is fetched but the list, a local change stays.
        File.WriteAllText(env.Data + "lua/b.lua", "local b");
        gi = env.Start();
        env.PlayUntil(() => gi.GetComponent<GameStart>() != null);
        Assert.Single(env.Requests().Skip(got.Length), r => r.StartsWith("GET /files.txt?v="));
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
        Assert.Equal(GameInit.m_UpdateFailTxt, GameObject.Find("lblMsg").GetComponent<Text>().text);
        Assert.Equal("old a", Text(env.Data + "lua/a.lua"));
    }
}
