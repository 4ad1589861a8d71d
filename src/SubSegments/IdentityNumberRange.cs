/*
 * A text sub-segment that passes 2 and 35 to TextSegmentBase and reports IsManual as true.
 */
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments;

public class IdentityNumberRange : TextSegmentBase
{
	public IdentityNumberRange() : base(2, 35) { }

	[Ignore]
	public override bool IsManual => true;
}
