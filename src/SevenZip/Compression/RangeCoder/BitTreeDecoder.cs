/*
 * Decodes fixed-width symbols bit by bit through a binary tree of adaptive bit models read from a
 * range decoder. Node m has children 2m and 2m+1, starting at node 1, so index 0 of the model
 * array is never used.
 */
namespace SevenZip.Compression.RangeCoder {
	struct BitTreeDecoder {
		BitDecoder[] Models;
		int NumBitLevels;

		public BitTreeDecoder(int numBitLevels) {
			NumBitLevels = numBitLevels;
			Models = new BitDecoder[1 << numBitLevels];
		}

		public void Init() {
			for(uint i = 1; i < (1<<NumBitLevels); i++)
				Models[i].Init();
		}

		public uint Decode(SevenZip.Compression.RangeCoder.Decoder rangeDecoder) {
			uint m = 1;
			for(int bitIndex = NumBitLevels; bitIndex > 0; bitIndex--)
				m = (m << 1) + Models[m].Decode(rangeDecoder);
			// After NumBitLevels steps m holds a leading 1 above the symbol bits. For 3 levels,
			// bits 1,0,1 give m = 1→3→6→13, and 13 − 8 = 5.
			return m - ((uint)1 << NumBitLevels);
		}

		public uint ReverseDecode(SevenZip.Compression.RangeCoder.Decoder rangeDecoder) {
			uint m = 1;
			uint symbol = 0;
			for(int bitIndex = 0; bitIndex < NumBitLevels; bitIndex++) {
				uint bit = Models[m].Decode(rangeDecoder);
				m <<= 1;
				m += bit;
				// Bits arrive least significant first, so the first decoded bit becomes bit 0,
				// while the tree path still follows the order of decoding.
				symbol |= (bit << bitIndex);
			}
			return symbol;
		}

		/// <summary>
		/// Does the same reverse decode over a tree placed in a shared model array at offset
		/// startIndex, so node m is Models[startIndex + m].
		/// </summary>
		public static uint ReverseDecode(BitDecoder[] Models, uint startIndex,
				SevenZip.Compression.RangeCoder.Decoder rangeDecoder, int NumBitLevels) {
			uint m = 1;
			uint symbol = 0;
			for(int bitIndex = 0; bitIndex < NumBitLevels; bitIndex++) {
				uint bit = Models[startIndex + m].Decode(rangeDecoder);
				m <<= 1;
				m += bit;
				symbol |= (bit << bitIndex);
			}
			return symbol;
		}
	}
}
