/*
 * Holds six mandatory string fields at Order positions 1 through 6. Unlike the IsManual classes,
 * it declares no Parse or ToString of its own.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments;
public class DocumentMessageDetails : SubSegmentBase
{
	[Mandatory, Order(1)]
	public string F1004 { get; set; }
	[Mandatory, Order(2)]
	public string F1373 { get; set; }
	[Mandatory, Order(3)]
	public string F1366 { get; set; }
	[Mandatory, Order(4)]
	public string F3453 { get; set; }
	[Mandatory, Order(5)]
	public string F1056 { get; set; }
	[Mandatory, Order(6)]
	public string F1060 { get; set; }
}
