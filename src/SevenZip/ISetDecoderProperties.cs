namespace SevenZip {
    /// <summary>
    /// Provides methods for setting decoder's properties.
    /// </summary>
    public interface ISetDecoderProperties {
        /// <summary>
        /// Sets decoder's properties.
        /// </summary>
        /// <param name="properties">Decoder's propeties.</param>
        void SetDecoderProperties(byte[] properties);
    }
}
