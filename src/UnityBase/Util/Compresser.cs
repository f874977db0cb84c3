/*
 * Wraps the LZMA encoder and decoder in byte-array calls that share one layout: the 5 bytes of
 * coder properties, the original length as an 8-byte long in BitConverter order, then the
 * compressed data. Decompress reads that header back, so it expects input in this layout.
 */
using System;
using System.IO;
using SevenZip.Compression.LZMA;

namespace UnityBase.Util {
	public class Compresser {
		public virtual byte[] CompressBytes(byte[] bytes){
			using(MemoryStream inStream = new MemoryStream(bytes)){
				using(MemoryStream outStream = new MemoryStream()){
					var coder = new Encoder();
					coder.WriteCoderProperties(outStream);

					outStream.Write(BitConverter.GetBytes(inStream.Length), 0, 8);
					coder.Code(inStream, outStream, inStream.Length, -1, null);
					outStream.Flush();
					outStream.Close();
					inStream.Close();

					// ToArray still returns the contents after the MemoryStream is closed.
					byte[] newByte = outStream.ToArray();
					return newByte;
				}
			}
		}

		public virtual byte[] Decompress(byte[] bytes){
			using(MemoryStream inStream = new MemoryStream(bytes)){
				using(MemoryStream outStream = new MemoryStream()){
					var decoder = new Decoder();
					byte[] properties = new byte[5];
					inStream.Read(properties, 0, 5);
					byte[] decomSizeBytes = new byte[8];
					inStream.Read(decomSizeBytes, 0, 8);
					long outSize = BitConverter.ToInt64(decomSizeBytes, 0);
					decoder.SetDecoderProperties(properties);

					decoder.Code(inStream, outStream, inStream.Length, outSize, null);
					outStream.Flush();
					outStream.Close();
					inStream.Close();

					byte[] newByte = outStream.ToArray();
					return newByte;
				}
			}
		}
	}
}
