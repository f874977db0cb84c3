// Stand-in for the LZMA SDK's LZMA encoder and decoder: the SDK's calls, with the coding itself
// done by SharpCompress.
using System;
using System.IO;
using SC = SharpCompress.Compressors.LZMA;

namespace SevenZip.Compression.LZMA {
	public class Encoder : ISetCoderProperties, IWriteCoderProperties {
		// SharpCompress encodes with lc=3, lp=0, pb=2, which the first property byte holds as
		// (pb * 5 + lp) * 9 + lc.
		const byte kLcLpPb = (2 * 5 + 0) * 9 + 3;
		int dictionarySize = 1 << 20;
		int numFastBytes = 32;
		bool endMarker;

		public void SetCoderProperties(CoderPropID[] propIDs, object[] properties) {
			for(int i = 0; i < propIDs.Length; i++) {
				switch(propIDs[i]) {
					case CoderPropID.DictionarySize: dictionarySize = (int)properties[i]; break;
					case CoderPropID.NumFastBytes: numFastBytes = (int)properties[i]; break;
					case CoderPropID.EndMarker: endMarker = (bool)properties[i]; break;
					default: throw new InvalidParamException();
				}
			}
		}

		// Writes the 5 LZMA property bytes: lc/lp/pb, then the dictionary size, low byte first.
		public void WriteCoderProperties(Stream outStream) {
			outStream.WriteByte(kLcLpPb);
			for(int i = 0; i < 4; i++)
				outStream.WriteByte((byte)(dictionarySize >> (8 * i)));
		}

		// Encodes inSize bytes of inStream (all of it when inSize < 0) into outStream; outSize is
		// not used.
		public void Code(Stream inStream, Stream outStream, long inSize, long outSize, ICodeProgress progress) {
			long outStart = outStream.CanSeek ? outStream.Position : 0;
			var props = new SC.LzmaEncoderProperties(endMarker, dictionarySize, numFastBytes);
			using(var lzma = new SC.LzmaStream(props, false, outStream)) {
				byte[] buffer = new byte[1 << 16];
				long done = 0;
				while(inSize < 0 || done < inSize) {
					int want = inSize < 0 ? buffer.Length : (int)Math.Min(buffer.Length, inSize - done);
					int n = inStream.Read(buffer, 0, want);
					if(n <= 0)
						break;
					lzma.Write(buffer, 0, n);
					done += n;
					if(progress != null)
						progress.SetProgress(done, outStream.CanSeek ? outStream.Position - outStart : -1);
				}
			}
		}
	}

	public class Decoder : ISetDecoderProperties {
		readonly SC.Decoder decoder = new SC.Decoder();

		public void SetDecoderProperties(byte[] properties) {
			decoder.SetDecoderProperties(properties);
		}

		// Decodes until outSize bytes are out, or until the end marker when outSize is -1.
		public void Code(Stream inStream, Stream outStream, long inSize, long outSize, ICodeProgress progress) {
			// SharpCompress decodes one symbol before it checks the size, which fails on the empty
			// stream an empty input gives; nothing is to come out then anyway.
			if(outSize == 0)
				return;
			decoder.Code(inStream, outStream, inSize, outSize,
				progress == null ? null : new Progress { target = progress });
		}

		class Progress : SC.ICodeProgress {
			public ICodeProgress target;
			public void SetProgress(long inSize, long outSize) { target.SetProgress(inSize, outSize); }
		}
	}
}
