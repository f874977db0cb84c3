namespace SevenZip {

    using System.IO;

    /// <summary>
    /// Provides methods writing coder properties data.
    /// </summary>
    public interface IWriteCoderProperties {
        /// <summary>
        /// Writes coder properties.
        /// </summary>
        /// <param name="outStream">A System.IO.Stream variable to write properties.</param>
        void WriteCoderProperties(Stream outStream);
    }
}
