/*
 * Holds four optional string fields at Order positions 1 to 4, none with a default.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments;
public class HazardousMaterial : SubSegmentBase
{
	[Optional, Order(1)]
	public string F7419 { get; set; }
	[Optional, Order(2)]
	public string F1131 { get; set; }
	[Optional, Order(3)]
	public string F3055 { get; set; }
	[Optional, Order(4)]
	public string F7418 { get; set; }
}
