/*
 * Range composite with a mandatory F6411 followed by two optional decimals. The base serializer
 * writes the decimals with the document's decimal separator.
 */
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments
{
    public class Range : SubSegmentBase
    {
        [Mandatory]
        [Order(1)]
        public string F6411 { get; set; }

        [Optional]
        [Order(2)]
        public decimal? F6162 { get; set; }

        [Optional]
        [Order(3)]
        public decimal? F6152 { get; set; }
    }
}
