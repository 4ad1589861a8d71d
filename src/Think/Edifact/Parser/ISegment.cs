namespace Think.Edifact.Parser
{
    /// <summary>
    /// Marker of a segment class. SegmentParser finds it by its tag and fills its properties in
    /// Order.
    /// </summary>
    public interface ISegment
    {
    }
}
