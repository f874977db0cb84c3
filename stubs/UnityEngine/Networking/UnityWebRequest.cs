// Stand-in for UnityEngine.Networking.UnityWebRequest: a real request over HttpClient (http/https)
// or a file read (file://), run on the thread pool once SendWebRequest is called. A failure to
// connect, a timeout or a missing file sets isNetworkError; a status of 400 or more sets isHttpError
// (the body is still downloaded).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    /// <summary>
    /// Each request runs once on the thread pool: Run picks a file read or Fetch, then Finish or
    /// Fail stores the outcome. m_Done is set last, in the finally block, so isDone turns true only
    /// after the data and error are in place. The flags and counters are volatile or Interlocked
    /// because the frame driver's thread reads them while the pool thread writes them.
    /// </summary>
    public class UnityWebRequest : IDisposable
    {
        static readonly HttpClient s_Client = new HttpClient { Timeout = Timeout.InfiniteTimeSpan };

        readonly Dictionary<string, string> m_Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        readonly CancellationTokenSource m_Cancel = new CancellationTokenSource();
        UnityWebRequestAsyncOperation m_Op;
        volatile bool m_Done;
        volatile string m_Error;
        volatile bool m_NetworkError;
        long m_ResponseCode;
        long m_Downloaded;
        long m_Length = -1;

        public UnityWebRequest(string url, string method, DownloadHandler downloadHandler, UploadHandler uploadHandler)
        {
            this.url = url;
            this.method = method;
            this.downloadHandler = downloadHandler;
            this.uploadHandler = uploadHandler;
        }

        public static UnityWebRequest Get(string uri)
        {
            return new UnityWebRequest(uri, "GET", new DownloadHandlerBuffer(), null);
        }

        // The string is sent as its UTF-8 bytes, as a form body.
        public static UnityWebRequest Post(string uri, string postData)
        {
            // Unity URL-escapes this string before converting it to UTF-8 bytes, but this stub
            // sends it unescaped, so characters such as '&', '=' or spaces reach the server
            // exactly as given.
            UploadHandlerRaw upload = new UploadHandlerRaw(Encoding.UTF8.GetBytes(postData));
            upload.contentType = "application/x-www-form-urlencoded";
            return new UnityWebRequest(uri, "POST", new DownloadHandlerBuffer(), upload);
        }

        // The fields go url-encoded: key=value&key=value.
        public static UnityWebRequest Post(string uri, Dictionary<string, string> formFields)
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, string> pair in formFields)
            {
                if (sb.Length > 0)
                    sb.Append('&');
                sb.Append(Uri.EscapeDataString(pair.Key)).Append('=').Append(Uri.EscapeDataString(pair.Value ?? ""));
            }
            UploadHandlerRaw upload = new UploadHandlerRaw(Encoding.UTF8.GetBytes(sb.ToString()));
            upload.contentType = "application/x-www-form-urlencoded";
            return new UnityWebRequest(uri, "POST", new DownloadHandlerBuffer(), upload);
        }

        public string url { get; set; }
        public string method { get; set; }
        public DownloadHandler downloadHandler { get; set; }
        public UploadHandler uploadHandler { get; set; }

        // Seconds; 0 waits for ever.
        public int timeout { get; set; }

        public bool isDone { get { return m_Done; } }
        public bool isNetworkError { get { return m_Done && m_NetworkError; } }
        public bool isHttpError { get { return m_Done && !m_NetworkError && m_ResponseCode >= 400; } }
        public string error { get { return m_Error; } }
        public ulong downloadedBytes { get { return (ulong)Interlocked.Read(ref m_Downloaded); } }

        public float downloadProgress
        {
            get
            {
                if (m_Done)
                    return 1f;
                long length = Interlocked.Read(ref m_Length);
                return length > 0 ? (float)Interlocked.Read(ref m_Downloaded) / length : 0f;
            }
        }

        public void SetRequestHeader(string name, string value)
        {
            m_Headers[name] = value;
        }

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            if (m_Op != null)
                throw new InvalidOperationException("UnityWebRequest has already been sent");
            m_Op = new UnityWebRequestAsyncOperation(this);
            Task.Run(Run);
            return m_Op;
        }

        public void Dispose()
        {
            if (!m_Done)
                m_Cancel.Cancel();
        }

        async Task Run()
        {
            try
            {
                if (timeout > 0)
                    m_Cancel.CancelAfter(TimeSpan.FromSeconds(timeout));
                Uri uri = new Uri(url);
                if (uri.IsFile)
                    Finish(File.ReadAllBytes(uri.LocalPath));
                else
                    await Fetch(uri);
            }
            catch (OperationCanceledException)
            {
                Fail("Request timeout");
            }
            catch (Exception e)
            {
                Fail(e.Message);
            }
            finally
            {
                m_Done = true;
            }
        }

        async Task Fetch(Uri uri)
        {
            using (HttpRequestMessage msg = new HttpRequestMessage(new HttpMethod(method), uri))
            {
                byte[] body = uploadHandler != null ? uploadHandler.data : null;
                if (body != null)
                {
                    msg.Content = new ByteArrayContent(body);
                    if (!string.IsNullOrEmpty(uploadHandler.contentType))
                        msg.Content.Headers.TryAddWithoutValidation("Content-Type", uploadHandler.contentType);
                }
                foreach (KeyValuePair<string, string> h in m_Headers)
                {
                    if (msg.Content != null && msg.Content.Headers.TryGetValues(h.Key, out _))
                        msg.Content.Headers.Remove(h.Key);
                    if (!msg.Headers.TryAddWithoutValidation(h.Key, h.Value) && msg.Content != null)
                        msg.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
                }
                using (HttpResponseMessage resp = await s_Client.SendAsync(msg, HttpCompletionOption.ResponseHeadersRead, m_Cancel.Token))
                {
                    Interlocked.Exchange(ref m_ResponseCode, (long)resp.StatusCode);
                    Interlocked.Exchange(ref m_Length, resp.Content.Headers.ContentLength ?? -1);
                    MemoryStream all = new MemoryStream();
                    using (Stream s = await resp.Content.ReadAsStreamAsync(m_Cancel.Token))
                    {
                        byte[] chunk = new byte[16384];
                        int n;
                        while ((n = await s.ReadAsync(chunk, 0, chunk.Length, m_Cancel.Token)) > 0)
                        {
                            all.Write(chunk, 0, n);
                            Interlocked.Add(ref m_Downloaded, n);
                        }
                    }
                    if ((int)resp.StatusCode >= 400)
                        m_Error = "HTTP/1.1 " + (int)resp.StatusCode + " " + resp.ReasonPhrase;
                    Finish(all.ToArray());
                }
            }
        }

        void Finish(byte[] data)
        {
            Interlocked.Exchange(ref m_Downloaded, data.Length);
            if (downloadHandler != null)
                downloadHandler.m_Data = data;
        }

        void Fail(string message)
        {
            m_NetworkError = true;
            m_Error = message;
        }
    }
}
