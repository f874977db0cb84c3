using System;
using System.IO;
using System.Linq;
using System.Text;
using SevenZip.Buffer;
using UnityBase.Util;
using Xunit;

public class J14_LzmaTests
{
    // "The quick brown fox" made by Python's lzma module, FORMAT_ALONE: 5 property bytes, length -1
    // (unknown, so the stream ends with an end marker), then the LZMA stream. No two-byte sequence
    // repeats in the text, so the stream is literals only, then the end marker.
    static readonly byte[] PythonBlob = {
        0x5D, 0x00, 0x00, 0x80, 0x00, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x00, 0x2A,
        0x1A, 0x08, 0xA2, 0x03, 0x25, 0x66, 0xF1, 0x4B, 0x78, 0xC5, 0xA2, 0x05, 0xFF, 0x2E, 0xE6,
        0xD9, 0xD2, 0x20, 0x1A, 0xC4, 0x9C, 0xEB, 0x7F, 0xFF, 0xF5, 0xC5, 0xC0, 0x00 };

    [Fact]
    public void J14_CompressBytes_Then_Decompress_Gives_Input_Back()
    {
        var rnd = new Random(14);
        var big = new byte[1 << 20];
        for (int i = 0; i < big.Length; i++) big[i] = (byte)(i % 251 < 200 ? i % 13 : rnd.Next(256));
        var c = new Compresser();
        foreach (var input in new[] { new byte[0], Encoding.UTF8.GetBytes("small text, small text"), big })
        {
            byte[] packed = c.CompressBytes(input);
            Assert.Equal(0x5D, packed[0]);
            Assert.Equal(input.LongLength, BitConverter.ToInt64(packed, 5));
            Assert.Equal(input, c.Decompress(packed));
        }
    }

    [Fact]
    public void J14_Decompress_Blob_Made_Outside()
    {
        Assert.Equal("The quick brown fox", Encoding.UTF8.GetString(new Compresser().Decompress(PythonBlob)));
    }

    [Fact]
    public void J14_InBuffer_OutBuffer_Through_Stream_Count_Processed_Bytes()
    {
        var ms = new MemoryStream();
        var ob = new OutBuffer(4);
        ob.SetStream(ms);
        ob.Init();
        for (byte i = 1; i <= 10; i++) ob.WriteByte(i);
        Assert.Equal(10UL, ob.GetProcessedSize());
        Assert.Equal(8, ms.Length);
        ob.FlushData();
        Assert.Equal(Enumerable.Range(1, 10).Select(i => (byte)i).ToArray(), ms.ToArray());

        ms.Position = 0;
        var ib = new InBuffer(4);
        ib.Init(ms);
        for (byte i = 1; i <= 9; i++) Assert.Equal(i, ib.ReadByte());
        Assert.Equal(9UL, ib.GetProcessedSize());
        Assert.True(ib.ReadByte(0));
        Assert.False(ib.ReadByte(0));
        Assert.Equal(10UL, ib.GetProcessedSize());
    }

    // Decodes the Python blob's literals by hand with the range decoder and BitTreeDecoder
    // (internal, hence reflection): per byte an is-match bit (model per pos & 3) of 0, then an
    // 8-bit tree chosen by the top 3 bits of the byte before (lc=3), up to the end marker's 1.
    [Fact]
    public void J14_BitTreeDecoder_Decodes_Literals_Of_Real_Stream()
    {
        var asm = typeof(Compresser).Assembly;
        Func<string, Type> T = n => asm.GetType("SevenZip.Compression.RangeCoder." + n);
        Func<object, string, object[], object> call = (o, m, a) => o.GetType().GetMethod(m).Invoke(o, a);
        object rc = Activator.CreateInstance(T("Decoder"));
        call(rc, "Init", new object[] { new MemoryStream(PythonBlob, 13, PythonBlob.Length - 13) });
        var isMatch = new object[4];
        var trees = new object[8];
        for (int i = 0; i < 4; i++) call(isMatch[i] = Activator.CreateInstance(T("BitDecoder")), "Init", new object[0]);
        for (int i = 0; i < 8; i++) call(trees[i] = Activator.CreateInstance(T("BitTreeDecoder"), 8), "Init", new object[0]);
        var text = new StringBuilder();
        uint prev = 0;
        while ((uint)call(isMatch[text.Length & 3], "Decode", new[] { rc }) == 0)
            text.Append((char)(prev = (uint)call(trees[prev >> 5], "Decode", new[] { rc })));
        Assert.Equal("The quick brown fox", text.ToString());
    }
}
