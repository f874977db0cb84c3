// Stand-in for UnityEngine.WWW: a GET of the url (http(s) or file://) started at construction,
// over the UnityWebRequest stand-in; a coroutine yielding it waits until it is done.
using System;
using UnityEngine.Networking;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, IDisposable
    {
        readonly UnityWebRequest m_Request;

        public WWW(string url)
        {
            this.url = url;
            m_Request = UnityWebRequest.Get(url);
            m_Request.SendWebRequest();
        }

        public string url { get; private set; }
        public bool isDone { get { return m_Request.isDone; } }
        public float progress { get { return m_Request.downloadProgress; } }
        public string error { get { return m_Request.error; } }
        public byte[] bytes { get { return m_Request.downloadHandler.data ?? new byte[0]; } }
        public string text { get { return m_Request.downloadHandler.text ?? ""; } }

        public override bool keepWaiting { get { return !isDone; } }

        public void Dispose()
        {
            m_Request.Dispose();
        }
    }
}
