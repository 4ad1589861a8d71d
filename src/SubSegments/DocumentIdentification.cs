/*
 * Holds a required string at Order 1, followed by two Depending strings at positions 2 and 3.
 */
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments;
public class DocumentIdentification : SubSegmentBase
{
	[Required, Order(1)]
	public string F1004 { get; set; }
	[Depending, Order(2)]
	public string F1056 { get; set; }
	[Depending, Order(3)]
	public string F1060 { get; set; }
}
