using System.IO;
using System.Net;

/// <summary>
/// The state one HttpRequest download carries through its async callbacks.
/// </summary>
public class HttpRequestState
{
    public const int BUFFER_SIZE = 4096;

    public HttpWebRequest mRequest;
    public HttpWebResponse mResponse;
    public Stream mStreamResponse;
    public byte[] mBufferRead = new byte[BUFFER_SIZE];
}
