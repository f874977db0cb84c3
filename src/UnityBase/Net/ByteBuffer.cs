/*
 * Growable byte buffer with separate read and write cursors for packing and unpacking binary data,
 * plus a static pool of spare instances kept sorted by capacity. Writes append at the write cursor
 * and grow the backing array through FixSizeAndReset when needed. Reads advance the read cursor
 * and decode numbers with BitConverter in the machine's native byte order, since Flip passes
 * arrays through unchanged. Strings go through a reusable 1024-byte scratch buffer, either
 * zero-terminated or padded to a fixed width. Get and Recover share one lock; the instance methods
 * take none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityBase.ObjPool;

namespace UnityBase.Net
{
    public class ByteBuffer : IRecyclable, ICloneable
    {
        /// <summary>
        /// Readable data lies between _readIndex and _writeIndex. _capacity is set to _buf.Length
        /// by the constructors, by Clear and when the array grows.
        /// </summary>
        private byte[] _buf;
        private int _readIndex;
        private int _writeIndex;
        /// <summary>
        /// Saved cursor positions that ResetReadIndex and ResetWriteIndex jump back to; both start
        /// at 0.
        /// </summary>
        private int _markReadIndex;
        private int _markWirteIndex;
        private int _capacity;
        /// <summary>
        /// Spare instances kept in ascending capacity order by BinaryInsert so that BinaryFind can
        /// search them; touched only under pool_locker.
        /// </summary>
        private static List<ByteBuffer> pool = new List<ByteBuffer>(poolMaxCount);

        /// <summary>
        /// 字符串长度 最长1024
        /// </summary>
        private const int STRING_LENGTH = 1024;
        /// <summary>
        /// Scratch arrays for string encoding and decoding, created lazily at STRING_LENGTH and
        /// released by GiveUp.
        /// </summary>
        private byte[] tmpBuffer;
        private char[] tmpChars;

        /// <summary>
        /// 初始化字节缓存对象
        /// </summary>
        /// <param name="capacity">缓存容量</param>
        private ByteBuffer(int capacity)
        {
            _buf = new byte[capacity];
            _capacity = capacity;
            _readIndex = 0;
            _writeIndex = 0;
        }

        /// <summary>
        /// 初始化字节缓存对象
        /// </summary>
        private ByteBuffer(byte[] bytes)
        {
            // Copies the input so the buffer owns its bytes; the write cursor sits at the end,
            // which makes the whole copy readable.
            _buf = new byte[bytes.Length];
            Array.ConstrainedCopy(bytes, 0, _buf, 0, _buf.Length);
            _capacity = _buf.Length;
            _readIndex = 0;
            _writeIndex = bytes.Length;
        }

        /// <summary>
        /// 初始化字节缓存对象
        /// </summary>
        public ByteBuffer() : this(16)
        {
        }

        /// <summary>
        /// Once the pool holds more than this many instances, Recover discards the one with the
        /// smallest capacity.
        /// </summary>
        private static int poolMaxCount = 256;

        /// <summary>
        /// 从池获取一个
        /// </summary>
        /// <param name="len"></param>
        /// <returns></returns>
        public static ByteBuffer Get(int len = 16)
        {
            lock (pool_locker)
            {
                // Rounds the request up with FixLength so that it matches the sizes pooled buffers
                // tend to have; for example, 10 becomes 16.
                len = FixLength(len);

                ByteBuffer b = null;
                if (pool.Count == 0)
                {
                    // With an empty pool, a fresh buffer is allocated at the rounded size.
                    b = new ByteBuffer(len);
                }
                else
                {
                    // Takes an exact capacity match if one exists, otherwise the first larger
                    // buffer, and past the end falls back to the largest. For example, capacities
                    // [8, 32] and len 16 give index 1, the 32-byte buffer, while [8] with len 64
                    // gives 1, clamped to 0. The result can therefore be smaller than requested,
                    // and later writes grow it.
                    int i = BinaryFind(len);
                    if (i >= pool.Count)
                        i = pool.Count - 1;
                    b = pool[i];
                    pool.RemoveAt(i);
                }
                return b;
            }
        }

        /// <summary>
        /// 回收到池
        /// </summary>
        /// <param name="b"></param>
        public static void Recover(ByteBuffer b)
        {
            lock (pool_locker)
            {
                // Skips null and instances already given up, whose _buf is null, so a discarded
                // buffer never re-enters the pool.
                if (b == null || b._buf == null)
                    return;
                // Zeroes the contents and cursors before storing, so the next Get receives an
                // empty buffer.
                b.ResetData();
                BinaryInsert(b);
                // Over the limit, the smallest buffer at index 0 is dropped and its arrays
                // released, which keeps the larger ones.
                if (pool.Count > poolMaxCount)
                {
                    ByteBuffer deb = pool[0];
                    pool.RemoveAt(0);
                    deb.GiveUp();
                }
            }
        }

        /// <summary>
        /// Shared by Get and Recover to guard the pool list.
        /// </summary>
        private static System.Object pool_locker = new System.Object();

        /// <summary>
        /// 二分插入到池里 同步调用
        /// </summary>
        /// <param name="b"></param>
        private static int BinaryInsert(ByteBuffer b)
        {
            // Upper-bound binary search: an equal capacity goes after the existing ones, so the
            // list stays sorted. For example, [8, 16, 16] plus a new 16 inserts at index 3.
            int left = 0;
            int right = pool.Count - 1;
            while (left <= right)
            {
                int m = (left + right) >> 1;
                if (b._capacity < pool[m]._capacity)
                    right = m - 1;
                else
                    left = m + 1;
            }
            pool.Insert(left, b);
            return left;
        }

        /// <summary>
        /// 二分查找计算所需容量缓存对象的下标 如果有相同则返回其中一个
        /// </summary>
        /// <param name="len">所需字节缓存的长度</param>
        /// <returns>返回计算出的下标</returns>
        private static int BinaryFind(int len)
        {
            int left = 0;
            int right = pool.Count - 1;
            while (left <= right)
            {
                int m = (left + right) >> 1;
                if (pool[m]._capacity == len)
                    return m;

                if (len < pool[m]._capacity)
                    right = m - 1;
                else
                    left = m + 1;
            }
            return left;
        }

        /// <summary>
        ///计算出修正后的长度
        /// 如果len是4则进一步修正长度为8 如果是 12则进一步变为16 目的是为了查找使用
        /// </summary>
        /// <param name="len">需要字节缓存的长度</param>
        /// <returns>计算出的修正容量</returns>
        private static int FixLength(int len)
        {
            // Returns the first value in 2, 8, 16, 32, … that is at least len; 4 is skipped
            // because the first step shifts 2 left by 2. Any len of 2 or less returns 2.
            int j = 2;
            int r = 2;
            while (r < len)
            {
                r = 2 << j;
                j++;
            }
            return r;
        }

        /// <summary>
        /// Identity pass-through, so bytes keep BitConverter's native order on both write and read.
        /// </summary>
        private byte[] Flip(byte[] bytes)
        {
            return bytes;
        }

        /// <summary>
        /// 判断是否需要设置新缓存 只会在放入数据时调用均为调用到读取数据方法
        /// </summary>
        /// <param name="curLen">当前缓存长度</param>
        /// <param name="futureLen">需要写入的数据长度</param>
        private void FixSizeAndReset(int curLen, int futureLen)
        {
            // Grows only when the write would pass the end. The new size is twice the rounded
            // current length, or twice the rounded target if that is still too small. For example,
            // a 16-byte array needing 20 grows to 32, and one needing 40 grows to 128. Existing
            // bytes are copied over.
            if (futureLen > curLen)
            {
                int len = FixLength(curLen) << 1;
                if (futureLen > len)
                    len = FixLength(futureLen) << 1;
                byte[] buff = new byte[len];
                Array.ConstrainedCopy(_buf, 0, buff, 0, curLen);
                _buf = buff;
                _capacity = buff.Length;
            }
        }

        /// <summary>
        /// 可读字节数
        /// </summary>
        /// <returns></returns>
        public int ReadableBytes()
        {
            return _writeIndex - _readIndex;
        }

        /// <summary>
        /// 是否可读取指定长度字节
        /// </summary>
        /// <param name="len"></param>
        /// <returns>是否超出可读字节</returns>
        public bool CanRead(int len = 1)
        {
            return ReadableBytes() >= len;
        }

        /// <summary>
        /// 切割出已经指针下标的字节 写指针为止 与builder类似
        /// </summary>
        /// <returns>返回新的字节数组</returns>
        public byte[] ToArray()
        {
            // Copies from index 0, not from the read cursor, so bytes already read are included;
            // the result is _writeIndex bytes long.
            byte[] b = new byte[_writeIndex];
            Array.ConstrainedCopy(_buf, 0, b, 0, b.Length);
            return b;
        }

        /// <summary>
        /// 丢弃已经读取的字节 释放内存
        /// </summary>
        public void DiscardReadBytes()
        {
            // Moves the tail after the read cursor to the start of a new, smaller array and shifts
            // the cursors back by the old read position; a read mark that would go negative is
            // clamped to 0, and an out-of-range write mark falls back to the write cursor. For
            // example, read 10 and write 30 on a 64-byte array give a 54-byte array with read 0
            // and write 20.
            if (_readIndex <= 0)
                return;
            int len_ = _buf.Length - _readIndex;
            byte[] b_ = new byte[len_];
            Array.ConstrainedCopy(_buf, _readIndex, b_, 0, len_);
            _buf = b_;
            _writeIndex -= _readIndex;

            _markReadIndex -= _readIndex;
            if (_markReadIndex < 0)
                _markReadIndex = 0;

            _markWirteIndex -= _readIndex;
            if (_markWirteIndex < 0 || _markWirteIndex < _readIndex || _markWirteIndex < _markReadIndex)
            {
                _markWirteIndex = _writeIndex;
            }
            _readIndex = 0;
        }

        /// <summary>
        /// 返回 获取读取字节长度的游标
        /// </summary>
        public int readIndex
        {
            get { return _readIndex; }
        }

        /// <summary>
        /// 返回 获取写入字节长度的游标
        /// </summary>
        public int writeIndex
        {
            get { return _writeIndex; }
        }

        /// <summary>
        /// 标记读取游标位置
        /// </summary>
        public void MarkReadIndex()
        {
            _markReadIndex = _readIndex;
        }

        /// <summary>
        /// 重置读取游标位置
        /// </summary>
        public void ResetReadIndex()
        {
            _readIndex = _markReadIndex;
        }

        /// <summary>
        /// 标记写入游标位置
        /// </summary>
        public void MarkWriteIndex()
        {
            _markWirteIndex = _writeIndex;
        }

        /// <summary>
        /// 重置写入游标位置
        /// </summary>
        public void ResetWriteIndex()
        {
            _writeIndex = _markWirteIndex;
        }

        /// <summary>
        /// 返回 字节缓存容量
        /// </summary>
        public int capacity
        {
            get { return _capacity; }
        }

        /// <summary>
        /// 复制一个新的ByteBuffer对象 （使用读开始，写结束）
        /// </summary>
        public ByteBuffer Copy()
        {
            // Copies only the unread bytes into a new, unpooled buffer. When nothing is readable,
            // or the buffer was given up, it returns an empty 16-byte buffer.
            if (_buf == null)
            {
                return new ByteBuffer(16);
            }
            if (_readIndex < _writeIndex)
            {
                byte[] buff = new byte[_writeIndex - _readIndex];
                Array.ConstrainedCopy(_buf, _readIndex, buff, 0, buff.Length);
                return new ByteBuffer(buff);
            }
            return new ByteBuffer(16);
        }

        /// <summary>
        /// 复制一个新的ByteBuffer对象
        /// </summary>
        public Object Clone()
        {
            return Copy();
        }

        private void Clear()
        {
            // Zeroes the bytes but keeps the array, so a pooled buffer keeps its capacity.
            Array.Clear(_buf, 0, _buf.Length);
            _readIndex = 0;
            _writeIndex = 0;
            _markReadIndex = 0;
            _markWirteIndex = 0;
            _capacity = _buf.Length;
        }

        public void ResetData()
        {
            Clear();
        }

        /// <summary>
        /// 当只是设计为了池类使用 否则不能用于回收
        /// </summary>
        public void GiveUp()
        {
            // Releases every array and zeroes the cursors; after this the instance is not for
            // reading or writing, and Recover ignores it.
            _readIndex = 0;
            _writeIndex = 0;
            _markReadIndex = 0;
            _markWirteIndex = 0;
            _capacity = 0;
            _buf = null;
            tmpBuffer = null;
            tmpChars = null;
        }

        /// <summary>
        /// 回收到池
        /// </summary>
        public void Recover()
        {
            Recover(this);
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="b"></param>
        public void WriteByte(byte b)
        {
            int future = _writeIndex + 1;
            int curLen = _buf.Length;
            FixSizeAndReset(curLen, future);
            _buf[_writeIndex] = b;
            _writeIndex = future;
        }

        public void WriteBytes(byte[] bytes, int startIndex, int length)
        {
            // length acts as an end index into bytes, not as a count: WriteBytes(b, 2, 6) copies
            // b[2] to b[5], which is 4 bytes. An empty or reversed range writes nothing.
            int len = length - startIndex;
            if (len <= 0)
            {
                return;
            }

            int future = len + _writeIndex;
            int curLen = _buf.Length;
            FixSizeAndReset(curLen, future);

            int j = _writeIndex;
            for (int i = startIndex; j < future; ++j, ++i)
            {
                _buf[j] = bytes[i];
            }
            _writeIndex = future;
        }

        public void WriteBytes(byte[] bytes, int length)
        {
            WriteBytes(bytes, 0, length);
        }

        public void WriteBytes(byte[] bytes)
        {
            WriteBytes(bytes, bytes.Length);
        }

        /// <summary>
        /// 写入一个ByteBuffer的可读数据
        /// </summary>
        /// <param name="buffer"></param>
        public void WriteBuffer(ByteBuffer buffer)
        {
            if (buffer == null || buffer.ReadableBytes() <= 0)
            {
                return;
            }

            // Passes the source's read and write cursors as start and end over its full ToArray
            // copy, so exactly its unread bytes are appended; the source's cursors do not move.
            WriteBytes(buffer.ToArray(), buffer.readIndex, buffer.writeIndex);
        }

        public ByteBuffer WriteInt8(sbyte v)
        {
            WriteByte((byte)v);
            return this;
        }

        public ByteBuffer WriteUInt8(byte v)
        {
            WriteByte(v);
            return this;
        }

        public ByteBuffer WriteInt16(short v)
        {
            // BitConverter sizes: 2 bytes here and for char, 4 for 32-bit values and float, 8 for
            // 64-bit values and double, and 1 for bool.
            WriteBytes(Flip(BitConverter.GetBytes(v)));
            return this;
        }

        public ByteBuffer WriteUInt16(ushort v)
        {
            WriteBytes(Flip(BitConverter.GetBytes(v)));
            return this;
        }

        public ByteBuffer WriteInt32(int v)
        {
            WriteBytes(Flip(BitConverter.GetBytes(v)));
            return this;
        }

        public ByteBuffer WriteUInt32(uint v)
        {
            WriteBytes(Flip(BitConverter.GetBytes(v)));
            return this;
        }

        public ByteBuffer WriteInt64(long v)
        {
            WriteBytes(Flip(BitConverter.GetBytes(v)));
            return this;
        }

        public ByteBuffer WriteUInt64(ulong v)
        {
            WriteBytes(Flip(BitConverter.GetBytes(v)));
            return this;
        }

        public ByteBuffer WriteFloat(float v)
        {
            WriteBytes(Flip(BitConverter.GetBytes(v)));
            return this;
        }

        public ByteBuffer WriteDouble(double v)
        {
            WriteBytes(Flip(BitConverter.GetBytes(v)));
            return this;
        }

        public ByteBuffer WriteBool(bool v)
        {
            WriteBytes(Flip(BitConverter.GetBytes(v)));
            return this;
        }

        public ByteBuffer WriteChar(char v)
        {
            WriteBytes(Flip(BitConverter.GetBytes(v)));
            return this;
        }

        /// <summary>
        /// 写入一个UTF编码字符串 长度不超过1024
        /// </summary>
        /// <param name="str">字符串</param>
        public ByteBuffer WriteUTF8String(string str)
        {
            if (tmpBuffer == null)
            {
                tmpBuffer = new byte[STRING_LENGTH];
            }

            var cs = str.ToArray();

            // Encodes into the scratch buffer and then appends a zero terminator, which
            // ReadUTF8String stops at; "ab" writes 3 bytes. An encoding longer than 1024 bytes
            // makes the encoder throw.
            int len = Encoding.UTF8.GetEncoder().GetBytes(cs, 0, str.Length, tmpBuffer, 0, false);

            WriteBytes(tmpBuffer, 0, len);
            byte a = 0;
            WriteByte(a);
            return this;
        }

        public ByteBuffer WriteFixedUTF8String(string str, int len)
        {
            if (tmpBuffer == null)
            {
                tmpBuffer = new byte[STRING_LENGTH];
            }
            else
            {
                // Zeroing first makes the space after the text zero bytes, so "ab" with len 8
                // writes 2 text bytes and 6 zeros. A longer encoding is cut to its first len
                // bytes, and no separate terminator is added.
                Array.Clear(tmpBuffer, 0, tmpBuffer.Length);
            }

            var cs = str.ToArray();

            Encoding.UTF8.GetEncoder().GetBytes(cs, 0, str.Length, tmpBuffer, 0, false);

            WriteBytes(tmpBuffer, 0, len);
            return this;
        }

        /// <summary>
        /// 获取字节数组指定长度 start +  len 不能超出可写长度
        /// </summary>
        /// <param name="index"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public byte[] GetBytes(int index, int len)
        {
            // Copies from any offset of the backing array without moving either cursor; the Get*
            // accessors use it to peek at fixed positions.
            byte[] b = new byte[len];
            Array.ConstrainedCopy(_buf, index, b, 0, len);
            return Flip(b);
        }

        public byte GetByte(int index)
        {
            return _buf[index];
        }

        private byte[] Read(int len)
        {
            // Advances the read cursor by len after copying, so each typed Read consumes exactly
            // its size.
            byte[] arry = GetBytes(_readIndex, len);
            _readIndex += len;
            return arry;
        }

        public byte ReadByte()
        {
            // Checks only the array bounds, not the write cursor; use CanRead first to stay within
            // written data.
            byte a = _buf[_readIndex];
            _readIndex += 1;
            return a;
        }

        public void ReadBytes(byte[] desBytes, int index, int len)
        {
            // Fills desBytes from index up to index + len - 1, advancing the read cursor by len.
            int end = index + len;
            for (int i = index; i < end; ++i)
            {
                desBytes[i] = ReadByte();
            }
        }

        public void ReadBytes(ByteBuffer desBuffer, int len)
        {
            // Moves len bytes into desBuffer, advancing this buffer's read cursor and that
            // buffer's write cursor together.
            for (int i = 0; i < len; ++i)
            {
                desBuffer.WriteByte(ReadByte());
            }
        }

        public sbyte ReadInt8()
        {
            return (sbyte)ReadByte();
        }

        public byte ReadUInt8()
        {
            return ReadByte();
        }

        public short ReadInt16()
        {
            return BitConverter.ToInt16(Read(2), 0);
        }

        public ushort ReadUInt16()
        {
            return BitConverter.ToUInt16(Read(2), 0);
        }

        public int ReadInt32()
        {
            return BitConverter.ToInt32(Read(4), 0);
        }

        public uint ReadUInt32()
        {
            return BitConverter.ToUInt32(Read(4), 0);
        }

        public long ReadInt64()
        {
            return BitConverter.ToInt64(Read(8), 0);
        }

        public ulong ReadUInt64()
        {
            return BitConverter.ToUInt64(Read(8), 0);
        }

        public float ReadFloat()
        {
            return BitConverter.ToSingle(Read(4), 0);
        }

        public double ReadDouble()
        {
            return BitConverter.ToDouble(Read(8), 0);
        }

        public bool ReadBool()
        {
            return BitConverter.ToBoolean(Read(1), 0);
        }

        public char ReadChar()
        {
            return BitConverter.ToChar(Read(2), 0);
        }

        /// <summary>
        /// 读取UTF编码字符串
        /// </summary>
        public string ReadUTF8String()
        {
            if (tmpChars == null)
            {
                tmpChars = new char[STRING_LENGTH];
            }

            if (tmpBuffer == null)
            {
                tmpBuffer = new byte[STRING_LENGTH];
            }

            tmpBuffer[0] = 0;

            int i = 0;
            var maxData = STRING_LENGTH;

            // Consumes bytes up to and including the zero terminator, which is not decoded. If no
            // zero appears within 1024 bytes, all 1024 are consumed and decoded.
            for (int j = 0; j < STRING_LENGTH; j++)
            {
                tmpBuffer[j] = ReadByte();
                if (tmpBuffer[j] == 0)
                {
                    maxData = j;
                    break;
                }
            }

            // A new decoder on each call, so no partial character carries over between strings.
            i = Encoding.UTF8.GetDecoder().GetChars(tmpBuffer, 0, maxData, tmpChars, 0);

            return new string(tmpChars, 0, i);
        }

        public string ReadFixedUTF8String(int len)
        {
            if (tmpChars == null)
            {
                tmpChars = new char[STRING_LENGTH];
            }

            if (tmpBuffer == null)
            {
                tmpBuffer = new byte[STRING_LENGTH];
            }

            // Always consumes len bytes whatever the text length, keeping the cursor aligned after
            // a fixed-width field; decoding then stops at the first zero, so an 8-byte field
            // holding "ab" yields "ab".
            ReadBytes(tmpBuffer, 0, len);

            int i = 0;

            int maxData = len;
            for (int j = 0; j < len; j++)
            {
                if (tmpBuffer[j] == 0)
                {
                    maxData = j;
                    break;
                }
            }

            i = Encoding.UTF8.GetDecoder().GetChars(tmpBuffer, 0, maxData, tmpChars, 0);

            return new string(tmpChars, 0, i);
        }

        public byte GetUInt8(int index)
        {
            return GetByte(index);
        }

        public short GetInt16(int index)
        {
            // These Get variants read at absolute offsets and leave both cursors unchanged.
            return BitConverter.ToInt16(GetBytes(index, 2), 0);
        }

        public int GetInt32(int index)
        {
            return BitConverter.ToInt32(GetBytes(index, 4), 0);
        }

        public long GetInt64(int index)
        {
            return BitConverter.ToInt64(GetBytes(index, 8), 0);
        }

        public float GetFloat(int index)
        {
            return BitConverter.ToSingle(GetBytes(index, 4), 0);
        }

        public double GetDouble(int index)
        {
            return BitConverter.ToDouble(GetBytes(index, 8), 0);
        }

        public bool GetBool(int index)
        {
            return BitConverter.ToBoolean(GetBytes(index, 1), 0);
        }

        public char GetChar(int index)
        {
            return BitConverter.ToChar(GetBytes(index, 2), 0);
        }
    }
}
