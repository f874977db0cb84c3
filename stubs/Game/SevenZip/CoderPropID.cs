// Stand-in for the LZMA SDK's SevenZip.CoderPropID: names the encoder settings LZMA.Encoder takes.
namespace SevenZip {
	public enum CoderPropID {
		DictionarySize,
		NumFastBytes,
		EndMarker
	}
}
