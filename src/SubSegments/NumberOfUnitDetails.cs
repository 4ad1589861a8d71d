/*
 * Holds a required decimal at Order 1, followed by one NotUsed string.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments;
public class NumberOfUnitDetails : SubSegmentBase
{
	[Required, Order(1)]
	public decimal F6350 { get; set; }
	[NotUsed, Order(2)]
	public string F6353 { get; set; }
}
