/*
 * Transport identification composite of five NotUsed string elements. The inherited serializer
 * writes them by Order, leaves empty fields for nulls in between and trims trailing ones, so an
 * all-null instance gives an empty string.
 */
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments
{
    public class TransportIdentification : SubSegmentBase
    {
        [NotUsed]
        [Order(1)]
        public string F8213 { get; set; }

        [NotUsed]
        [Order(2)]
        public string F1131 { get; set; }

        [NotUsed]
        [Order(3)]
        public string F3055 { get; set; }

        [NotUsed]
        [Order(4)]
        public string F8212 { get; set; }

        [NotUsed]
        [Order(5)]
        public string F8453 { get; set; }
    }
}
