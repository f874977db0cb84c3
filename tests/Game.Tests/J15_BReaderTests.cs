/*
 * Tests BReader string reads from bytes made with BinaryWriter: a byte-prefixed string, a
 * short-prefixed string and a fixed-length string, followed by an int32.
 */
using System.IO;
using System.Text;
using UnityBase.Util;
using Xunit;

public class J15_BReaderTests
{
    [Fact]
    public void J15_ReadStr_ReadStr16_ReadStrByLen()
    {
        var ms = new MemoryStream();
        var w = new BinaryWriter(ms);
        byte[] a = Encoding.UTF8.GetBytes("英雄");
        w.Write((byte)a.Length); w.Write(a);
        byte[] b = Encoding.UTF8.GetBytes(new string('x', 300));
        // 300 does not fit a one-byte prefix, hence the int16 prefix read back by ReadStr16.
        w.Write((short)b.Length); w.Write(b);
        w.Write(Encoding.UTF8.GetBytes("abc"));
        w.Write(42);

        BReader r = new UBUtil().GetBytesReader(ms.ToArray());
        Assert.Equal("英雄", r.ReadStr());
        Assert.Equal(new string('x', 300), r.ReadStr16());
        Assert.Equal("abc", r.ReadStrByLen(3));
        Assert.Equal(42, r.ReadInt32());
    }

    [Fact]
    public void J15_NegativeLength_Throws()
    {
        BReader r = new UBUtil().GetBytesReader(new byte[] { 0xFF, 0xFF });
        // 0xFF 0xFF read as a signed short is -1, which must throw ArgumentOutOfRangeException.
        Assert.Throws<System.ArgumentOutOfRangeException>(() => r.ReadStr16());
    }
}
