/*
 * Tests HttpRequest's resumable download against a minimal HttpListener server on a free loopback
 * port. Server answers each path with the bytes its content function returns, gives 404 when that
 * is null, and skips the bytes a "Range: bytes=N-" header asks to skip. Download starts a request
 * with done, progress and error callbacks, then blocks up to 10 s until done or error fires and
 * returns what each callback delivered.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

public class J05_HttpRequestTests
{
    /// <summary>Serves one byte array on a free loopback port, honouring "Range: bytes=N-".</summary>
    internal sealed class Server : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        public readonly string Url;
        public string LastRange;

        /// <summary>
        /// Same free-port probe as the update tests; the listener then serves on a background task
        /// until Dispose closes it.
        /// </summary>
        public Server(Func<string, byte[]> content)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            Task.Run(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    // GetContext throws once the listener is closed, which ends the loop.
                    try { ctx = listener.GetContext(); } catch { return; }
                    byte[] body = content(ctx.Request.Url.AbsolutePath.TrimStart('/'));
                    LastRange = ctx.Request.Headers["Range"];
                    if (body == null) { ctx.Response.StatusCode = 404; ctx.Response.Close(); continue; }
                    // Only the "bytes=N-" form is read: "bytes=3000-" loses its first six
                    // characters and the trailing dash, giving 3000.
                    int from = LastRange == null ? 0 : int.Parse(LastRange.Substring(6).TrimEnd('-'));
                    // The status is 206 for a nonzero start and the default 200 otherwise; the
                    // body is the array from that offset on.
                    if (from > 0) ctx.Response.StatusCode = 206;
                    ctx.Response.Close(body.Skip(from).ToArray(), false);
                }
            });
        }

        public void Dispose() => listener.Close();
    }

    /// <summary>
    /// 10000 bytes, each i*7 truncated to a byte, e.g. index 37 gives 259, which wraps to 3, so a
    /// wrong resume offset shows up as different content.
    /// </summary>
    static readonly byte[] Body = Enumerable.Range(0, 10000).Select(i => (byte)(i * 7)).ToArray();

    static (NotiData done, long reported, Exception error) Download(string url, string file)
    {
        var finished = new ManualResetEventSlim();
        // The callbacks fill these locals; reported is summed with Interlocked since the progress
        // callback may run on another thread.
        NotiData done = null; long reported = 0; Exception error = null;
        var note = new NotiData("f.bin", "param");
        new HttpRequest(url, file, note, d => { done = d; finished.Set(); },
            (d, n) => Interlocked.Add(ref reported, n), e => { error = e; finished.Set(); }).StartDownloadAsyn();
        // Fails the test if neither the done nor the error callback fires within 10 s.
        Assert.True(finished.Wait(10000));
        return (done, reported, error);
    }

    [Fact]
    public void J05_Download_Whole_File_Then_Resume_With_Range()
    {
        using var server = new Server(p => p == "f.bin" ? Body : null);
        string file = Path.Combine(Path.GetTempPath(), "j05_" + Guid.NewGuid().ToString("N"));
        try
        {
            var r = Download(server.Url + "f.bin", file);
            Assert.Null(r.error);
            Assert.Equal("f.bin", r.done.mName);
            Assert.Equal(Body.Length, r.reported);
            // A download into a fresh file sends no Range header.
            Assert.Null(server.LastRange);
            Assert.Equal(Body, File.ReadAllBytes(file));

            // A cut download: the file holds the first 3000 bytes; the rest is asked for with Range.
            File.WriteAllBytes(file, Body.Take(3000).ToArray());
            r = Download(server.Url + "f.bin", file);
            // With 3000 bytes already present, the request starts at 3000 and only the 7000
            // remaining bytes are reported as progress.
            Assert.Equal("bytes=3000-", server.LastRange);
            Assert.Equal(Body.Length - 3000, r.reported);
            Assert.Equal(Body, File.ReadAllBytes(file));
        }
        finally { File.Delete(file); }
    }

    [Fact]
    public void J05_Missing_File_And_Server_Down_Report_Errors()
    {
        string file = Path.Combine(Path.GetTempPath(), "j05_" + Guid.NewGuid().ToString("N"));
        string url;
        using (var server = new Server(p => null))
        {
            var r = Download(server.Url + "nothing", file);
            // A 404 reaches the error callback as a WebException, and done is never called.
            Assert.IsType<WebException>(r.error);
            Assert.Null(r.done);
            url = server.Url;
        }
        // After Dispose nothing listens on that port; this request also fails with a WebException
        // and leaves no file behind.
        Assert.IsType<WebException>(Download(url + "f.bin", file).error);
        Assert.False(File.Exists(file));
    }
}
