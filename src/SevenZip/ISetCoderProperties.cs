namespace SevenZip {
    /// <summary>
    /// Provides methods for setting encoder's properties.
    /// </summary>
    public interface ISetCoderProperties {
        /// <summary>
        /// Sets encoder's properties.
        /// </summary>
        /// <param name="propIDs">Property identifiers.</param>
        /// <param name="properties">Property values.</param>
        void SetCoderProperties(CoderPropID[] propIDs, object[] properties);
    }
}
