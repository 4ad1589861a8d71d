namespace Think.Edifact.Parser
{
    /// <summary>
    /// The service characters a document is read and written with.
    /// </summary>
    public interface IRawDocument
    {
        /// <summary>
        /// Between the components of a composite, ':' by default.
        /// </summary>
        char DataElementSeparator { get; }

        /// <summary>
        /// Between the elements of a segment, '+' by default.
        /// </summary>
        char DataSeparator { get; }

        string DecimalPointSeparator { get; }

        char ReleaseIndicator { get; }

        char SegmentTerminator { get; }
    }
}
