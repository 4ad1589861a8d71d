/*
 * Holds a required decimal count and a required string, two NotUsed strings, and two optional
 * strings at positions 5 and 6.
 */
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments;
public class NumberAndTypeOfPackages : SubSegmentBase
{
	[Required, Order(1)]
	public decimal F7224 { get; set; }
	[Required, Order(2)]
	public string F7065 { get; set; }
	[NotUsed, Order(3)]
	public string F1131 { get; set; }
	[NotUsed, Order(4)]
	public string F3055 { get; set; }
	[Optional, Order(5)]
	public string F7064 { get; set; }
    [Optional, Order(6)]
    public string F7233 { get; set; }
}
