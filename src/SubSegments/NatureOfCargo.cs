/*
 * Declares three string fields, all marked NotUsed, at Order positions 1 to 3.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;
namespace Think.Edifact.D10B.Segments.SubSegments;

public class NatureOfCargo : SubSegmentBase
{
	[NotUsed, Order(1)]
	public string F7085 { get; set; }
	[NotUsed, Order(2)]
	public string F1131 { get; set; }
	[NotUsed, Order(3)]
	public string F3055 { get; set; }
}
