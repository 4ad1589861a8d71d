/*
 * Holds a unit qualifier whose only member is MTR, followed by three required decimal values at
 * Order positions 2 to 4.
 */
using Think.Edifact.Parser.Attributes;
namespace Think.Edifact.D10B.Segments.SubSegments;

public class Dimensions : SubSegmentBase
{
	public enum MeasureUnitQualifier
	{
		MTR
    }
	[Mandatory, Order(1)]
	public MeasureUnitQualifier F6411 { get; set; }
	[Required, Order(2)]
	public decimal F6168 { get; set; }
	[Required, Order(3)]
	public decimal F6140 { get; set; }
	[Required, Order(4)]
	public decimal F6008 { get; set; }
}
