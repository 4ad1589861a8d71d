/*
 * The class itself is marked Mandatory. F0007 starts as "14" unless it is set; the other fields
 * start null.
 */
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments;

[Mandatory]
public class GLN : SubSegmentBase
{
	[Mandatory, Order(1)]
	public string F0004 { get; set; }
	[Optional, Order(2)]
	public string F0007 { get; set; } = "14";
	[NotUsed, Order(3)]
	public string F0008 { get; set; }
	[Depending, Order(4)]
	public string F0042 { get; set; }
}
