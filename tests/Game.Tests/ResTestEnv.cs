/*
 * Gives each resource test its own temp folder with StreamingAssets and data subfolders, points
 * the Application paths at them and rebuilds the UB and GI managers. It then clears the loader's
 * web base so that only local sources are used until Serve is called. Serve starts an HttpListener
 * on a free port, with a background thread that answers requests from a folder, and points
 * webPathBase at it. Dispose closes the listener, resets frames and deletes the folder.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using UnityEngine;
using Xunit;

/// <summary>Resource tests' setup: temp StreamingAssets/data folders, fresh managers (GResMgr, no web
/// source unless Serve), frames, a local web server.</summary>
sealed class ResTestEnv : IDisposable
{
    public readonly string root, local, data;
    HttpListener m_http;
    public string webUrl;

    public ResTestEnv()
    {
        root = Path.Combine(Path.GetTempPath(), "res_" + Guid.NewGuid().ToString("N"));
        local = Path.Combine(root, "StreamingAssets");
        data = Path.Combine(root, "data");
        Directory.CreateDirectory(local); Directory.CreateDirectory(data);
        FrameDriver.Reset();
        Application.dataPath = root; Application.streamingAssetsPath = local; Application.persistentDataPath = data;
        UB.ubUtil = null; UB.evtMgr = null; UB.resMgr = null; UB.inputMgr = null; UB.objPool = null;
        GI.InstMgrs(); GI.Init();
        UB.timerMgr.StartUpdate();
        // GResMgr.Init has set the data and StreamingAssets paths; only the web base is cleared
        // here.
        UB.resMgr.loadCtrl.webPathBase = null; // GResMgr.Init set the data and StreamingAssets folders
    }

    public static void Write(string dir, string rel, string text) { Write(dir, rel, Encoding.UTF8.GetBytes(text)); }
    public static void Write(string dir, string rel, byte[] bytes)
    {
        string p = Path.Combine(dir, rel);
        Directory.CreateDirectory(Path.GetDirectoryName(p));
        File.WriteAllBytes(p, bytes);
    }

    /// <summary>Plays frames until done() (real time passes for file tasks and web requests).</summary>
    public static void Frames(Func<bool> done, int maxFrames = 500)
    {
        // The sleep lets file tasks and web requests make progress in real time; after maxFrames
        // the assert reports the failure.
        for (int i = 0; i < maxFrames && !done(); i++) { FrameDriver.Step(0.02f); Thread.Sleep(2); }
        Assert.True(done(), "not done after " + maxFrames + " frames");
    }

    /// <summary>Serves dir over http://127.0.0.1:port/ and points the web source at it.</summary>
    public void Serve(string dir)
    {
        // The first port is random, from 18700 to 19199; each port whose Start fails is closed and
        // the next one tried.
        for (int port = 18700 + new System.Random().Next(500); m_http == null; port++)
        {
            var l = new HttpListener(); l.Prefixes.Add("http://127.0.0.1:" + port + "/");
            try { l.Start(); m_http = l; webUrl = "http://127.0.0.1:" + port + "/"; } catch (HttpListenerException) { l.Close(); }
        }
        var http = m_http;
        new Thread(() =>
        {
            while (http.IsListening)
            {
                HttpListenerContext c;
                // GetContext throws once Dispose closes the listener, which ends the thread.
                try { c = http.GetContext(); } catch { return; }
                // The request path, unescaped and without its leading slash, is taken relative to
                // dir; a missing file gets a 404.
                string p = Path.Combine(dir, Uri.UnescapeDataString(c.Request.Url.AbsolutePath.TrimStart('/')));
                if (File.Exists(p)) { var bs = File.ReadAllBytes(p); c.Response.OutputStream.Write(bs, 0, bs.Length); }
                else { c.Response.StatusCode = 404; }
                c.Response.Close();
            }
        }) { IsBackground = true }.Start();
        UB.resMgr.loadCtrl.webPathBase = webUrl;
    }

    public void Dispose()
    {
        if (m_http != null) { m_http.Close(); }
        FrameDriver.Reset();
        // A failure to delete the folder is ignored.
        try { Directory.Delete(root, true); } catch { }
    }
}
