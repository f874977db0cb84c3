// Stand-in for the LZMA SDK's SevenZip.Buffer.InBuffer: reads a stream byte by byte through a
// buffer of the given size and counts the bytes handed out.
using System.IO;

namespace SevenZip.Buffer {
	public class InBuffer {
		byte[] buffer;
		uint pos;
		uint limit;
		ulong processed;
		Stream stream;
		bool streamEnded;

		public InBuffer(uint bufferSize) {
			buffer = new byte[bufferSize];
		}

		public void Init(Stream stream) {
			this.stream = stream;
			processed = 0;
			pos = 0;
			limit = 0;
			streamEnded = false;
		}

		// Refills the buffer from the stream; false once the stream has no more bytes.
		public bool ReadBlock() {
			if(streamEnded)
				return false;
			processed += pos;
			int n = stream.Read(buffer, 0, buffer.Length);
			pos = 0;
			limit = (uint)(n > 0 ? n : 0);
			streamEnded = n <= 0;
			return !streamEnded;
		}

		public void ReleaseStream() {
			stream = null;
		}

		// Past the end of the stream this gives 0xFF.
		public byte ReadByte() {
			if(pos >= limit && !ReadBlock())
				return 0xFF;
			return buffer[pos++];
		}

		// Reads the next byte; false past the end of the stream. The byte is passed by value, so
		// the byte read cannot come back through it.
		public bool ReadByte(byte b) {
			if(pos >= limit && !ReadBlock())
				return false;
			pos++;
			return true;
		}

		public ulong GetProcessedSize() {
			return processed + pos;
		}
	}
}
