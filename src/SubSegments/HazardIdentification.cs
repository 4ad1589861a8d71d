/*
 * Declares two string fields, both marked NotUsed, at Order positions 1 and 2.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments;
public class HazardIdentification : SubSegmentBase
{
	[NotUsed, Order(1)]
	public string F8158 { get; set; }
	[NotUsed, Order(2)]
	public string F8186 { get; set; }
}
