/*
 * Downloads a URL into a file asynchronously, resuming from whatever the file already holds.
 * StartDownloadAsyn opens an existing file at its end and asks for a byte range starting at that
 * length. RespCallback then starts a read chain in which ReadCallBack writes each chunk of up to
 * 4096 bytes and schedules the next read. These steps open, replace or close the shared
 * mFileStream in turn, and results reach the caller through the end, progress and error callbacks
 * given to the constructor.
 */
using System;
using System.Net;
using System.IO;

public class HttpRequest
{
    private string mUri = string.Empty;
    private string mSaveFilePath = string.Empty;
    private const int mBufferSize = 4096;

    private FileStream mFileStream;
    private System.Action<NotiData> mEndFunc;
    private System.Action<NotiData, int> mProcessFunc;
    private System.Action<Exception> mErrorFunc;
    private NotiData mNote;

    /// <summary>
    /// Checked only when a non-empty chunk arrives, so setting it stops the download at the next
    /// chunk.
    /// </summary>
    public bool mAsyncDownloadPause = false;
    public HttpRequest (string uri,string path, NotiData note, System.Action<NotiData> endFunc, System.Action<NotiData,int> proFunc = null , System.Action<Exception> errorFunc = null)
    {
        this.mUri = uri;
        this.mSaveFilePath = path;
        this.mNote = note;

        this.mEndFunc = endFunc;
        this.mProcessFunc = proFunc;
        this.mErrorFunc = errorFunc;
    }

    public void StartDownloadAsyn ()
    {
        try {
            HttpWebRequest req = WebRequest.Create(mUri) as HttpWebRequest;
            if (File.Exists(mSaveFilePath)) {
                // A stream left over from an earlier run is closed before the file is reopened.
                if (null != mFileStream) {
                    mFileStream.Close();
                    mFileStream.Dispose();
                    mFileStream = null;
                }
                mFileStream = new FileStream(mSaveFilePath, System.IO.FileMode.OpenOrCreate, FileAccess.ReadWrite);

                long localLength = mFileStream.Length;

                // The stream is positioned at the end so new bytes append. For example, a
                // 10000-byte partial file requests bytes from offset 10000 on.
                mFileStream.Seek(localLength, System.IO.SeekOrigin.Begin);

                req.AddRange((int)localLength);
            }

            HttpRequestState requestState = new HttpRequestState();
            requestState.mRequest = req;

            req.BeginGetResponse(new AsyncCallback(RespCallback), requestState);
        }
        catch ( System.Exception ex)
        {
            if ( null != mErrorFunc)
            {
                mErrorFunc(ex);
            }
        }
 

    }

    private void RespCallback (IAsyncResult result)
    {
        try {
            HttpRequestState requestState = (HttpRequestState)result.AsyncState;
            HttpWebRequest req = requestState.mRequest;
            requestState.mResponse = (HttpWebResponse)req.EndGetResponse(result);
            // A 200 OK means the server sent the whole body instead of the range, so any partial
            // content is dropped and writing restarts at offset 0.
            if (requestState.mResponse.StatusCode == HttpStatusCode.OK && null != mFileStream) {
                mFileStream.SetLength(0);
                mFileStream.Seek(0, System.IO.SeekOrigin.Begin);
            }

            Stream srespStream = requestState.mResponse.GetResponseStream();
            requestState.mStreamResponse = srespStream;
            srespStream.BeginRead(requestState.mBufferRead, 0, mBufferSize, new AsyncCallback(ReadCallBack), requestState);
        }
        catch (System.Exception ex) {
            if (null != mErrorFunc) {
                mErrorFunc(ex);
            }
        }

    }

    private void ReadCallBack (IAsyncResult result)
    {
        try {
            HttpRequestState rs = (HttpRequestState)result.AsyncState;
            Stream respStream = rs.mStreamResponse;
            int read = respStream.EndRead(result);

            if (read > 0) {
                // The chunk just read is not written, so the file ends at the last flushed chunk,
                // which is where the next range request starts.
                if (mAsyncDownloadPause) {
                    if (null != mFileStream) {
                        
                        mFileStream.Close();
                        mFileStream.Dispose();
                        mFileStream = null;

                    }
                    if (null != rs.mRequest) {
                        rs.mRequest.Abort();
                    }
                    if ( null != rs.mStreamResponse)
                    {
                        rs.mStreamResponse.Close();
                    }
                    
                    return;
                }

                // The stream is opened lazily when no file existed at start, and OpenOrCreate
                // creates the file.
                if (null == mFileStream) {
                    mFileStream = new FileStream(mSaveFilePath, System.IO.FileMode.OpenOrCreate, FileAccess.ReadWrite);
                }
                
                mFileStream.Write(rs.mBufferRead, 0, read);
                // Flushing per chunk keeps the on-disk length equal to what has been received if
                // the transfer stops.
                mFileStream.Flush();

                if (null != mProcessFunc) {
                    // Reports the size of this chunk only, not a running total.
                    mProcessFunc(mNote, read);
                }

                rs.mBufferRead = new byte[mBufferSize];
                respStream.BeginRead(rs.mBufferRead, 0, mBufferSize, new AsyncCallback(ReadCallBack), rs);
            }
            else {

                // A zero-byte read marks the end of the body, and the file is closed before the
                // end callback fires.
                mFileStream.Flush();
                mFileStream.Close();
                mFileStream.Dispose();

                mEndFunc(mNote);

                
            }
        }
        catch (System.Exception ex) {
            if (null != mErrorFunc) {
                mErrorFunc(ex);
            }
        }
    }

    public void ManualFileStreamDispose ()
    {

        mFileStream.Close();
        mFileStream.Dispose();
    }


}
