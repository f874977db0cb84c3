/*
 * Exercises HttpUtils against a local HttpListener on a free loopback port. The constructor starts
 * the listener and a background Serve loop. Each test then creates an HttpUtils component and
 * steps frames through FrameDriver until the callback fills a result or ten seconds pass. Serve
 * echoes the method, path, content type, X-Token header and body, so assertions can see what
 * HttpUtils put on the wire. Dispose closes the listener, which makes the pending GetContextAsync
 * throw and ends Serve.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Net;
using UnityEngine;
using Xunit;

public class J19_HttpUtilsTests : IDisposable
{
    readonly HttpListener listener = new HttpListener();
    readonly string baseUrl;

    public J19_HttpUtilsTests()
    {
        // HttpListener prefixes must end with a slash, so the base URL ends with "/" and request
        // paths are appended without one.
        baseUrl = "http://127.0.0.1:" + FreePort() + "/";
        listener.Prefixes.Add(baseUrl);
        listener.Start();
        // Serve runs on a pool thread and is not awaited; it keeps answering until the listener
        // stops listening.
        Task.Run(Serve);
        FrameDriver.Reset();
    }

    public void Dispose() { listener.Close(); }

    /// <summary>
    /// Binding port 0 makes the OS pick an unused loopback port; the listener is stopped at once,
    /// so the port is free again. The error test reuses this to get a port nobody listens on.
    /// </summary>
    static int FreePort()
    {
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return port;
    }

    // Answers "METHOD path|content-type|X-Token|body"; /missing answers 404 "nope"; /bin echoes the body reversed.
    async Task Serve()
    {
        while (listener.IsListening)
        {
            HttpListenerContext ctx;
            // Once Dispose closes the listener, GetContextAsync throws; returning here ends the
            // loop.
            try { ctx = await listener.GetContextAsync(); } catch { return; }
            byte[] body;
            // The whole request body is read before the answer is chosen, so /bin can reverse it
            // and the echo can include it.
            using (var ms = new MemoryStream()) { ctx.Request.InputStream.CopyTo(ms); body = ms.ToArray(); }
            byte[] answer;
            // The 404 still carries the body "nope", which lets the test check that HttpUtils
            // hands back the text on an HTTP error.
            if (ctx.Request.Url.AbsolutePath == "/missing") { ctx.Response.StatusCode = 404; answer = Encoding.UTF8.GetBytes("nope"); }
            else if (ctx.Request.Url.AbsolutePath == "/bin") { Array.Reverse(body); answer = body; }
            else answer = Encoding.UTF8.GetBytes(ctx.Request.HttpMethod + " " + ctx.Request.Url.PathAndQuery + "|" + ctx.Request.ContentType +
                                                 "|" + ctx.Request.Headers["X-Token"] + "|" + Encoding.UTF8.GetString(body));
            ctx.Response.OutputStream.Write(answer, 0, answer.Length);
            // Closing the response sends it and ends the exchange; without it the client would
            // wait for more data.
            ctx.Response.Close();
        }
    }

    static HttpUtils MakeUtils()
    {
        // Adding the component is expected to set the static Instance, which the assert checks
        // before it is returned.
        new GameObject("http").AddComponent<HttpUtils>();
        Assert.NotNull(HttpUtils.Instance);
        return HttpUtils.Instance;
    }

    static string Wait(Action<HttpUtils.HttpTextCallback> send)
    {
        string got = null;
        // The callback joins both flags and the text, so booleans appear as "False" or "True", for
        // example "False,True,nope".
        send((netErr, httpErr, text) => got = netErr + "," + httpErr + "," + text);
        var clock = Stopwatch.StartNew();
        // Each pass steps a 0.02 s frame and sleeps 5 ms, giving the request time to finish so
        // HttpUtils can deliver the callback on a frame. A timeout leaves null, which fails the
        // equality assert.
        while (got == null && clock.Elapsed.TotalSeconds < 10)
        {
            FrameDriver.Step(0.02f);
            System.Threading.Thread.Sleep(5);
        }
        return got;
    }

    [Fact]
    public void J19_Get_PostForm_PostJson_PostHeader_PostBinary()
    {
        HttpUtils http = MakeUtils();
        // A GET has no content type, token or body, so the last three fields are empty: "GET
        // /a?x=1|||".
        Assert.Equal("False,False,GET /a?x=1|||", Wait(cb => http.Get(baseUrl + "a?x=1", 5, cb)));
        // The form array is flat name/value pairs; "a b" is URL-encoded as "a%20b".
        Assert.Equal("False,False,POST /f|application/x-www-form-urlencoded||name=a%20b&lv=3",
            Wait(cb => http.Post(baseUrl + "f", 5, new[] { "name", "a b", "lv", "3" }, cb)));
        Assert.Equal("False,False,POST /j|application/json||{\"k\":1}", Wait(cb => http.PostJson(baseUrl + "j", 5, "{\"k\":1}", cb)));
        // The header array has an odd count; the trailing "odd" has no value, and only X-Token
        // reaches the server while the request still succeeds.
        Assert.Equal("False,False,POST /h|application/json|t0k|{}",
            Wait(cb => http.PostHeader(baseUrl + "h", 5, "{}", new[] { "X-Token", "t0k", "odd" }, cb)));

        byte[] got = null;
        http.PostBinary(baseUrl + "bin", 5, new byte[] { 1, 2, 3 }, new[] { "X-Token", "b" }, "application/octet-stream",
            (netErr, httpErr, data) => got = data);
        var clock = Stopwatch.StartNew();
        while (got == null && clock.Elapsed.TotalSeconds < 10) { FrameDriver.Step(0.02f); System.Threading.Thread.Sleep(5); }
        // The /bin route reverses the body, so {1,2,3} comes back as {3,2,1}.
        Assert.Equal(new byte[] { 3, 2, 1 }, got);
    }

    [Fact]
    public void J19_HttpError_KeepsBody_NetworkError_Flagged_BadInput_NoCallback()
    {
        HttpUtils http = MakeUtils();
        // A 404 sets the HTTP error flag but not the network flag, and the body text is kept.
        Assert.Equal("False,True,nope", Wait(cb => http.Get(baseUrl + "missing", 5, cb)));
        // No listener is on a fresh FreePort port, so the connection fails and the network flag is
        // set.
        string refused = Wait(cb => http.Get("http://127.0.0.1:" + FreePort() + "/", 5, cb));
        Assert.StartsWith("True,False,", refused);

        bool called = false;
        // An odd-length form array and an empty URL are both refused without a callback, even
        // after 0.2 s of frames.
        http.Post(baseUrl + "f", 5, new[] { "odd" }, (a, b, c) => called = true);
        http.Get("", 5, (a, b, c) => called = true);
        FrameDriver.Run(0.2f, 0.02f);
        Assert.False(called);
    }
}
