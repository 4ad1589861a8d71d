/*
 * A text sub-segment that passes 5 and 35 to TextSegmentBase and reports IsManual as true.
 */
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments;

public class NameAndAddress : TextSegmentBase
{
	public NameAndAddress() : base(5, 35) { }

	[Ignore]
	public override bool IsManual => true;
}
