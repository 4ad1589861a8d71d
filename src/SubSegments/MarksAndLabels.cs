/*
 * A text sub-segment that passes 10 and 35 to TextSegmentBase and reports IsManual as true.
 */
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments;

public class MarksAndLabels : TextSegmentBase
{
    public MarksAndLabels() : base(10, 35) { }

    [Ignore]
    public override bool IsManual => true;
}
