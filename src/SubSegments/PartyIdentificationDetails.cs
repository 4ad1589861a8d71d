/*
 * Holds a mandatory string, a NotUsed string and an optional string, at Order positions 1 to 3.
 */
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments;
public class PartyIdentificationDetails : SubSegmentBase
{
    [Mandatory, Order(1)]
    public string F3039 { get; set; }
    [NotUsed, Order(2)]
    public string F1131 { get; set; }
    [Optional, Order(3)]
    public string F3055 { get; set; }
}
