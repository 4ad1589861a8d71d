/*
 * Holds one mandatory string at Order 1, followed by two NotUsed strings.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments;
public class MethodOfPayment : SubSegmentBase
{
	[Mandatory, Order(1)]
	public string F4215 { get; set; }
	[NotUsed, Order(2)]
	public string F1131 { get; set; }
	[NotUsed, Order(3)]
	public string F3055 { get; set; }
}
