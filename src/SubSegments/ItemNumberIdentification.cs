/*
 * Holds four mandatory string fields at Order positions 1 to 4, with no default values.
 */
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments;
public class ItemNumberIdentification : SubSegmentBase
{
	[Mandatory, Order(1)]
	public string F7140 { get; set; }
	[Mandatory, Order(2)]
	public string F7143 { get; set; }
	[Mandatory, Order(3)]
	public string F1131 { get; set; }
	[Mandatory, Order(4)]
	public string F3055 { get; set; }
}
