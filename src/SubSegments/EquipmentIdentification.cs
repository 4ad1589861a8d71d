/*
 * Holds four mandatory string fields at Order positions 1 to 4, with no defaults.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments;
public class EquipmentIdentification : SubSegmentBase
{
	[Mandatory, Order(1)]
	public string F8260 { get; set; }
	[Mandatory, Order(2)]
	public string F1131 { get; set; }
	[Mandatory, Order(3)]
	public string F3055 { get; set; }
	[Mandatory, Order(4)]
	public string F3207 { get; set; }
}
