/*
 * F6313 is required and of a non-nullable enum type, so it starts as AAB, the member with value 0,
 * until it is set. The three string fields after it are NotUsed.
 */
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments;
public class MeasurementDetails : SubSegmentBase
{
	public enum MeasurementDimension
	{
		AAB,
		ADZ,
        SQ,
        AAF,
        AFN,
    }
	[Required, Order(1)]
	public MeasurementDimension F6313 { get; set; }
	[NotUsed, Order(2)]
	public string F6321 { get; set; }
	[NotUsed, Order(3)]
	public string F6155 { get; set; }
	[NotUsed, Order(4)]
	public string F6154 { get; set; }
}
