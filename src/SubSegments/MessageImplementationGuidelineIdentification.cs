/*
 * Holds a mandatory string at Order 1, followed by three Depending strings at positions 2 to 4,
 * none with defaults.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments;
public class MessageImplementationGuidelineIdentification : SubSegmentBase
{
	[Mandatory, Order(1)]
	public string F0121 { get; set; }
	[Depending, Order(2)]
	public string F0122 { get; set; }
	[Depending, Order(3)]
	public string F0124 { get; set; }
	[Depending, Order(4)]
	public string F0051 { get; set; }
}
