/*
 * Tests ByteBuffer: pooled creation with capacity rounded up, chained writes and reads of each
 * type that grow the buffer, pool reuse after Recover and exclusion after GiveUp, and copying,
 * buffer-to-buffer writes and DiscardReadBytes.
 */
using UnityBase.Net;
using Xunit;

public class J16_ByteBufferTests
{
    [Fact]
    public void J16_WriteRead_Ints_Floats_Strings_Growing()
    {
        ByteBuffer b = ByteBuffer.Get(3);
        // The request of 3 gives capacity 8, and 3000 below gives 4096.
        Assert.Equal(8, b.capacity);
        b.WriteInt32(-7).WriteFloat(1.25f).WriteDouble(-2.5).WriteInt64(1L << 40).WriteInt16(-3)
         .WriteUInt16(65000).WriteBool(true).WriteChar('Z').WriteUTF8String("你好 hi").WriteFixedUTF8String("ab", 4)
         .WriteUInt8(200);
        // The writes take more than 8 bytes, so the capacity must have grown.
        Assert.True(b.capacity >= b.writeIndex);

        Assert.Equal(-7, b.ReadInt32());
        Assert.Equal(1.25f, b.ReadFloat());
        Assert.Equal(-2.5, b.ReadDouble());
        Assert.Equal(1L << 40, b.ReadInt64());
        Assert.Equal(-3, b.ReadInt16());
        Assert.Equal(65000, b.ReadUInt16());
        Assert.True(b.ReadBool());
        Assert.Equal('Z', b.ReadChar());
        Assert.Equal("你好 hi", b.ReadUTF8String());
        // The fixed string takes 4 bytes; the padding after "ab" is dropped on read.
        Assert.Equal("ab", b.ReadFixedUTF8String(4));
        Assert.Equal(200, b.ReadUInt8());
        Assert.False(b.CanRead());
        // GetInt32 reads at an absolute index without moving the read index.
        Assert.Equal(-7, b.GetInt32(0));
    }

    [Fact]
    public void J16_Pool_Reuses_Cleared_Instance()
    {
        ByteBuffer b = ByteBuffer.Get(3000);
        Assert.Equal(4096, b.capacity);
        b.WriteInt32(5);
        b.Recover();
        ByteBuffer again = ByteBuffer.Get(4096);
        // Recover returns b to the pool cleared, so Get with the same capacity hands back the same
        // instance with writeIndex 0 and zeroed bytes.
        Assert.Same(b, again);
        Assert.Equal(0, again.writeIndex);
        Assert.Equal(0, again.GetInt32(0));

        again.GiveUp();
        ByteBuffer.Recover(again);
        // After GiveUp, Recover does not pool the instance.
        Assert.NotSame(again, ByteBuffer.Get(4096));
    }

    [Fact]
    public void J16_Copy_WriteBuffer_TakeUnread_WriteBytes_TakesEndIndex_Discard_KeepsUnread()
    {
        ByteBuffer b = ByteBuffer.Get(16);
        // Offset 1 and end 4 copy indexes 1 to 3, giving 2, 3, 4, so the last argument is an end
        // index, not a count.
        b.WriteBytes(new byte[] { 1, 2, 3, 4, 5 }, 1, 4);
        Assert.Equal(new byte[] { 2, 3, 4 }, b.ToArray());
        b.ReadByte();
        // Copy and WriteBuffer take only the unread bytes, here after one ReadByte.
        Assert.Equal(new byte[] { 3, 4 }, b.Copy().ToArray());
        ByteBuffer w = ByteBuffer.Get(16);
        w.WriteBuffer(b);
        Assert.Equal(new byte[] { 3, 4 }, w.ToArray());
        // DiscardReadBytes moves the unread bytes to the front and sets readIndex to 0.
        b.DiscardReadBytes();
        Assert.Equal(0, b.readIndex);
        Assert.Equal(new byte[] { 3, 4 }, b.ToArray());
    }
}
