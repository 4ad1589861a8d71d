/*
 * Holds one mandatory string at Order 1, followed by three NotUsed strings at positions 2 to 4.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments;
public class GovernmentAction : SubSegmentBase
{
	[Mandatory, Order(1)]
	public string F9415 { get; set; }
	[NotUsed, Order(2)]
	public string F9411 { get; set; }
	[NotUsed, Order(3)]
	public string F9417 { get; set; }
	[NotUsed, Order(4)]
	public string F9353 { get; set; }
}
