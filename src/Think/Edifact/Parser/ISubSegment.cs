namespace Think.Edifact.Parser
{
    /// <summary>
    /// A composite element. When IsManual is set it reads and writes its own text; otherwise its
    /// properties are filled by SegmentParser, one component each.
    /// </summary>
    public interface ISubSegment
    {
        bool IsManual { get; }

        void Parse(IRawDocument document, string str);

        string ToString(IRawDocument document);
    }
}
