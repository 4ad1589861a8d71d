/*
 * Uses named properties in place of F-codes: a required Identification, then three NotUsed strings
 * at Order positions 2 to 4.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments;
public class LocationIdentification : SubSegmentBase
{
	[Required, Order(1)]
	public string Identification { get; set; }
	[NotUsed, Order(2)]
	public string CodeListQualifier { get; set; }
	[NotUsed, Order(3)]
	public string CodeListResponsibleAgency { get; set; }
	[NotUsed, Order(4)]
	public string Location { get; set; }
}
