using System;
using System.IO;
using System.Linq;
using System.Text;
using SevenZip.Buffer;
using UnityBase.Util;
using Xunit;

public class J14_LzmaTests
{
    // "Hello from LZMA-alone!" made by Python's lzma module, FORMAT_ALONE: 5 property bytes,
    // length -1 (unknown, so the stream ends with an end marker), then the LZMA stream.
    static readonly byte[] PythonBlob = {
        0x5D, 0x00, 0x00, 0x80, 0x00, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x00, 0x24,
        0x19, 0x49, 0x98, 0x6F, 0x10, 0x15, 0x88, 0x4C, 0x89, 0xFC, 0x99, 0xB4, 0x66, 0xB7, 0x9F,
        0xE5, 0x01, 0xD0, 0xED, 0xC5, 0x4B, 0x9A, 0x78, 0x4A, 0x0F, 0x53, 0xFF, 0xE9, 0xD8, 0xE0,
        0x00 };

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
        Assert.Equal("Hello from LZMA-alone!", Encoding.UTF8.GetString(new Compresser().Decompress(PythonBlob)));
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

    // Decodes the first two literals of the Python blob by hand with the range decoder and
    // BitTreeDecoder (internal, hence reflection): an is-match bit of 0, then an 8-bit tree.
    [Fact]
    public void J14_BitTreeDecoder_Decodes_First_Literals_Of_Real_Stream()
    {
        var asm = typeof(Compresser).Assembly;
        Func<string, Type> T = n => asm.GetType("SevenZip.Compression.RangeCoder." + n);
        Func<object, string, object[], object> call = (o, m, a) => o.GetType().GetMethod(m).Invoke(o, a);
        object rc = Activator.CreateInstance(T("Decoder"));
        call(rc, "Init", new object[] { new MemoryStream(PythonBlob, 13, PythonBlob.Length - 13) });
        var text = new StringBuilder();
        for (int i = 0; i < 2; i++)
        {
            object isMatch = Activator.CreateInstance(T("BitDecoder"));
            call(isMatch, "Init", new object[0]);
            Assert.Equal(0u, call(isMatch, "Decode", new[] { rc }));
            object tree = Activator.CreateInstance(T("BitTreeDecoder"), 8);
            call(tree, "Init", new object[0]);
            text.Append((char)(uint)call(tree, "Decode", new[] { rc }));
        }
        Assert.Equal("He", text.ToString());
    }
}
