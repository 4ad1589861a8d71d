/*
 * Holds a mandatory string F5025, a required decimal amount and a required string, followed by two
 * NotUsed strings, at Order positions 1 to 5.
 */
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments;
public class MonetaryAmount : SubSegmentBase
{
	public enum MonetaryAmountTypeQualifier
	{
        N_22,
        N_23,
        N_67,
        N_77,
        N_123,
        N_157,
        AAA,
    }
   
    [Mandatory, Order(1)]
	public string F5025 { get; set; }
	[Required, Order(2)]
	public decimal F5004 { get; set; }
	[Required, Order(3)]
	public string F6345 { get; set; }
	[NotUsed, Order(4)]
	public string F6343 { get; set; }
	[NotUsed, Order(5)]
	public string F4405 { get; set; }
}
