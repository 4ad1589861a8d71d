/*
 * Holds a mandatory string, a Depending string, and a NotUsed string, in Order sequence.
 */
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments;
public class HazardCode : SubSegmentBase
{
	[Mandatory, Order(1)]
	public string F8351 { get; set; }
	[Depending, Order(2)]
	public string F8078 { get; set; }
	[NotUsed, Order(3)]
	public string F8092 { get; set; }
}
