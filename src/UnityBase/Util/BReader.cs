/*
 * Reads length-prefixed strings. ReadStr takes a one-byte length (0 to 255) and ReadStr16 a
 * little-endian Int16 length, and both decode UTF-8 whatever encoding the reader was built with.
 */
using System.IO;
using System.Text;

namespace UnityBase.Util {
	public class BReader : BinaryReader {
		public BReader(Stream input, Encoding encoding) : base(input, encoding) {}

		public virtual string ReadStrByLen(int len){
			return ReadStrByBytes(ReadBytes(len));
		}

		public virtual string ReadStrByBytes(byte[] bytes){
			return Encoding.UTF8.GetString(bytes);
		}

		public virtual string ReadStr() {
			return ReadStrByLen(ReadByte());
		}

		public virtual string ReadStr16() {
			return ReadStrByLen(ReadInt16());
		}
	}
}
