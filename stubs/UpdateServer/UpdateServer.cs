// Stand-in for the game's update server: serves one folder's files as they are over HTTP on
// 127.0.0.1, honouring "Range: bytes=N-" with 206 and ignoring query strings. Each request is
// logged as "GET /path?query range" to the given writer.
using System;
using System.IO;
using System.Net;
using System.Threading;

public sealed class UpdateServer : IDisposable
{
    readonly HttpListener listener = new HttpListener();
    readonly string root;
    readonly TextWriter log;

    public UpdateServer(string folder, int port, TextWriter log)
    {
        root = Path.TrimEndingDirectorySeparator(Path.GetFullPath(folder));
        this.log = log;
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        new Thread(Serve) { IsBackground = true }.Start();
    }

    void Serve()
    {
        while (listener.IsListening)
        {
            HttpListenerContext ctx;
            try { ctx = listener.GetContext(); } catch { return; }
            ThreadPool.QueueUserWorkItem(_ => Answer(ctx));
        }
    }

    void Answer(HttpListenerContext ctx)
    {
        var res = ctx.Response;
        try
        {
            string path = Path.GetFullPath(Path.Combine(root, Uri.UnescapeDataString(ctx.Request.Url.AbsolutePath).TrimStart('/')));
            log.WriteLine((ctx.Request.HttpMethod + " " + ctx.Request.Url.PathAndQuery + " " + ctx.Request.Headers["Range"]).TrimEnd());
            if (!path.StartsWith(root + Path.DirectorySeparatorChar) || !File.Exists(path))
            {
                res.StatusCode = 404;
                return;
            }
            using var file = File.OpenRead(path);
            long from = 0;
            string range = ctx.Request.Headers["Range"];
            if (range != null && range.StartsWith("bytes=") && range.EndsWith("-") && long.TryParse(range[6..^1], out from) && from > 0)
            {
                if (from >= file.Length) { res.StatusCode = 416; return; }
                res.StatusCode = 206;
                res.AddHeader("Content-Range", "bytes " + from + "-" + (file.Length - 1) + "/" + file.Length);
            }
            else from = 0;
            file.Seek(from, SeekOrigin.Begin);
            res.ContentLength64 = file.Length - from;
            file.CopyTo(res.OutputStream);
        }
        catch (Exception e) { log.WriteLine(e.Message); }
        finally { try { res.Close(); } catch { } }
    }

    public void Dispose() => listener.Close();

    static void Main(string[] args)
    {
        int port = 0;
        if (args.Length < 2 || !Directory.Exists(args[0]) || !int.TryParse(args[1], out port))
        {
            Console.WriteLine("usage: UpdateServer <folder> <port>");
            Environment.Exit(2);
        }
        using var server = new UpdateServer(args[0], port, TextWriter.Synchronized(Console.Out));
        Console.WriteLine("serving " + Path.GetFullPath(args[0]) + " on http://127.0.0.1:" + port + "/");
        Thread.Sleep(Timeout.Infinite);
    }
}
