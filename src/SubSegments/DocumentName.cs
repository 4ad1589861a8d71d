/*
 * Holds a required string, a NotUsed string, and two optional strings at Order positions 1 to 4.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments;
public class DocumentName : SubSegmentBase
{
	[Required, Order(1)]
	public string F1001 { get; set; }
	[NotUsed, Order(2)]
	public string F1131 { get; set; }
	[Optional, Order(3)]
	public string F3055 { get; set; }
	[Optional, Order(4)]
	public string F1000 { get; set; }
}
