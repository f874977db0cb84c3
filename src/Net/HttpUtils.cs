/*
 * Sends HTTP requests through UnityWebRequest from a MonoBehaviour reached through the static
 * Instance. Get, Post, PostJson and PostHeader build a request and start the InternalSend
 * coroutine, which waits for the request to finish and then passes the network-error flag, the
 * HTTP-error flag and the response text to the callback. PostBinary skips the coroutine and hands
 * the raw response bytes to its callback from the request's completed event. Inputs that fail a
 * method's checks make it return at once, and then no callback is ever called.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;

namespace Net
{
    public class HttpUtils : MonoBehaviour
    {
        /// <summary>
        /// Awake sets this, so it stays null until a component instance has awoken, and the last
        /// instance to awake replaces any earlier one.
        /// </summary>
        public static HttpUtils Instance;

        void Awake()
        {
            Instance = this;
        }

        public delegate void HttpTextCallback(bool isNetworkdError, bool isHttpError, string text);

        public delegate void HttpBufferCallback(bool isNetworkdError, bool isHttpError, byte[] buffer);

        public void Get(string url, int timeout, HttpTextCallback callback)
        {
            // An empty url returns without calling the callback, so a caller waiting on it is
            // never told.
            if (string.IsNullOrEmpty(url))
            {
                return;
            }

            UnityWebRequest webRequest = UnityWebRequest.Get(url);
            webRequest.timeout = timeout;
            StartCoroutine(InternalSend(webRequest, callback));
        }

        public void Post(string url, int timeout, string[] body, HttpTextCallback callback)
        {
            if (string.IsNullOrEmpty(url))
            {
                return;
            }

            // The body is a flat key/value array, so an empty or odd-length one is rejected; for
            // example {"a","1","b","2"} becomes the form a=1, b=2.
            if (body == null || body.Length == 0 || body.Length % 2 != 0)
            {
                return;
            }
            Dictionary<string, string> form = new Dictionary<string, string>();
            for (int i = 0, iMax = body.Length; i < iMax - 1; i += 2)
            {
                // Dictionary.Add throws ArgumentException if the same key appears twice in the
                // body.
                form.Add(body[i], body[i + 1]);
            }
            UnityWebRequest  webRequest = UnityWebRequest.Post(url, form);
            webRequest.timeout = timeout;
            StartCoroutine(InternalSend(webRequest, callback));
        }

        IEnumerator InternalSend(UnityWebRequest webRequest, HttpTextCallback callback)
        {
            // Resumes once the request has finished, whether it succeeded, failed or timed out;
            // timeout is in seconds.
            yield return webRequest.SendWebRequest();
            if (callback != null)
            {
                // The callback is optional here; a null callback just discards the result.
                callback(webRequest.isNetworkError, webRequest.isHttpError, webRequest.downloadHandler.text);
            }
        }

        public void PostJson(string url, int timeout, string jsonStr, HttpTextCallback callback)
        {
            if (string.IsNullOrEmpty(url))
            {
                return;
            }
            // GetBytes throws ArgumentNullException if jsonStr is null.
            byte[] buffer = System.Text.Encoding.UTF8.GetBytes(jsonStr);
            UnityWebRequest webRequest = UnityWebRequest.Post(url, jsonStr);
            // The upload handler is replaced so that the body sent is the raw UTF-8 JSON, labelled
            // by the Content-Type header below.
            webRequest.uploadHandler = new UploadHandlerRaw(buffer);
            webRequest.downloadHandler = new DownloadHandlerBuffer();
            webRequest.SetRequestHeader("Content-Type", "application/json");
            webRequest.timeout = timeout;

            StartCoroutine(InternalSend(webRequest, callback));
        }



        public void PostHeader(string url, int timeout, string jsonStr, string[] header, HttpTextCallback callback)
        {
            if (string.IsNullOrEmpty(url))
            {
                return;
            }

            byte[] buffer = System.Text.Encoding.UTF8.GetBytes(jsonStr);
            UnityWebRequest webRequest = UnityWebRequest.Post(url, jsonStr);
            webRequest.uploadHandler = new UploadHandlerRaw(buffer);
            webRequest.downloadHandler = new DownloadHandlerBuffer();
            webRequest.SetRequestHeader("Content-Type", "application/json");
            // The header array holds name/value pairs; since the loop stops before iLen - 1, a
            // trailing unpaired entry is ignored. A null array throws here.
            int iLen = header.Length;
            for (int i = 0; i < iLen - 1; i += 2)
            {
                webRequest.SetRequestHeader(header[i], header[i + 1]);
            }
            webRequest.timeout = timeout;

            StartCoroutine(InternalSend(webRequest, callback));
        }

        public void PostBinary(string url, int timeout, byte[] raw,string[] header, string contentType, HttpBufferCallback callback)
        {
            if (string.IsNullOrEmpty(url))
            {
                return;
            }

            string httpMethod = "POST";
            UploadHandlerRaw uploadHandlerRaw = new UploadHandlerRaw(raw);
            uploadHandlerRaw.contentType = contentType;
            DownloadHandlerBuffer downloadHandlerBuffer = new DownloadHandlerBuffer();
            // The request is built directly from these handlers, so the body's content type comes
            // from uploadHandlerRaw.contentType.
            UnityWebRequest webRequest = new UnityWebRequest(url, httpMethod, downloadHandlerBuffer, uploadHandlerRaw);
            int iLen = header.Length;
            for (int i = 0; i < iLen - 1; i += 2)
            {
                webRequest.SetRequestHeader(header[i], header[i + 1]);
            }
            webRequest.timeout = timeout;

            // The callback is run from the completed event without a null check, so PostBinary
            // needs a non-null callback.
            webRequest.SendWebRequest().completed += (operation) => {
                callback(webRequest.isNetworkError, webRequest.isHttpError, webRequest.downloadHandler.data);
            };
        }
    }

}
