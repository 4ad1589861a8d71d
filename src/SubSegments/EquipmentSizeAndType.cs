/*
 * Declares four string fields, all marked NotUsed, at Order positions 1 to 4.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments;
public class EquipmentSizeAndType : SubSegmentBase
{
	[NotUsed, Order(1)]
	public string F8155 { get; set; }
	[NotUsed, Order(2)]
	public string F1131 { get; set; }
	[NotUsed, Order(3)]
	public string F3055 { get; set; }
	[NotUsed, Order(4)]
	public string F8154 { get; set; }
}
