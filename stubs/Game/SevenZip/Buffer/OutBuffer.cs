// Stand-in for the LZMA SDK's SevenZip.Buffer.OutBuffer: writes bytes to a stream through a
// buffer of the given size and counts the bytes taken in.
using System.IO;

namespace SevenZip.Buffer {
	public class OutBuffer {
		byte[] buffer;
		uint pos;
		ulong processed;
		Stream stream;

		public OutBuffer(uint bufferSize) {
			buffer = new byte[bufferSize];
		}

		public void SetStream(Stream stream) { this.stream = stream; }
		public void FlushStream() { stream.Flush(); }
		public void CloseStream() { stream.Close(); }
		public void ReleaseStream() { stream = null; }

		public void Init() {
			processed = 0;
			pos = 0;
		}

		public void WriteByte(byte b) {
			buffer[pos++] = b;
			if(pos >= buffer.Length)
				FlushData();
		}

		// Writes the buffered bytes to the stream (without flushing the stream itself).
		public void FlushData() {
			if(pos == 0)
				return;
			stream.Write(buffer, 0, (int)pos);
			processed += pos;
			pos = 0;
		}

		public ulong GetProcessedSize() {
			return processed + pos;
		}
	}
}
