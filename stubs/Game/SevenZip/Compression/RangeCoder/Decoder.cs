// Stand-in for the LZMA SDK's range decoder and bit decoder: decodes the range-coded bits that
// BitTreeDecoder asks for, with an adaptive 11-bit probability per bit model.
using System.IO;

namespace SevenZip.Compression.RangeCoder {
	class Decoder {
		public const uint kTopValue = 1 << 24;
		public uint Range;
		public uint Code;
		public Stream Stream;

		// The stream starts with 5 bytes: a zero byte, then the first 32 bits of the code.
		public void Init(Stream stream) {
			Stream = stream;
			Code = 0;
			Range = 0xFFFFFFFF;
			for(int i = 0; i < 5; i++)
				Code = (Code << 8) | (byte)Stream.ReadByte();
		}
	}

	struct BitDecoder {
		const int kNumBitModelTotalBits = 11;
		const uint kBitModelTotal = 1 << kNumBitModelTotalBits;
		const int kNumMoveBits = 5;
		uint Prob;

		public void Init() { Prob = kBitModelTotal >> 1; }

		public uint Decode(Decoder rangeDecoder) {
			uint bound = (rangeDecoder.Range >> kNumBitModelTotalBits) * Prob;
			uint bit;
			if(rangeDecoder.Code < bound) {
				rangeDecoder.Range = bound;
				Prob += (kBitModelTotal - Prob) >> kNumMoveBits;
				bit = 0;
			} else {
				rangeDecoder.Range -= bound;
				rangeDecoder.Code -= bound;
				Prob -= Prob >> kNumMoveBits;
				bit = 1;
			}
			if(rangeDecoder.Range < Decoder.kTopValue) {
				rangeDecoder.Code = (rangeDecoder.Code << 8) | (byte)rangeDecoder.Stream.ReadByte();
				rangeDecoder.Range <<= 8;
			}
			return bit;
		}
	}
}
