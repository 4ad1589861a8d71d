/*
 * Declares nine string properties, F01 through F09, each marked NotUsed, at Order positions 1
 * through 9. None of them has a default value, so each one starts as null.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments;
public class Dummy : SubSegmentBase
{
	[NotUsed, Order(1)]
	public string F01 { get; set; }
	[NotUsed, Order(2)]
	public string F02 { get; set; }
	[NotUsed, Order(3)]
	public string F03 { get; set; }
	[NotUsed, Order(4)]
	public string F04 { get; set; }
	[NotUsed, Order(5)]
	public string F05 { get; set; }
	[NotUsed, Order(6)]
	public string F06 { get; set; }
	[NotUsed, Order(7)]
	public string F07 { get; set; }
	[NotUsed, Order(8)]
	public string F08 { get; set; }
	[NotUsed, Order(9)]
	public string F09 { get; set; }
}
