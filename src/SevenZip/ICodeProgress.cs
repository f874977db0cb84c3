namespace SevenZip {
    /// <summary>
    /// An interface to report the completion of a unit of work and 
    /// the total amount of work.
    /// </summary>
    public interface ICodeProgress {
        /// <summary>
        /// Call to update the progress information.
        /// </summary>
        /// <param name="inSize">The total amount of input data processed.</param>
        /// <param name="outSize">The total amount of output data processed.</param>
        void SetProgress(long inSize, long outSize);
    }
}
