/*
 * Text reference composite with F4441 first, then F1131 and F3055. The inherited serializer writes
 * them by Order and trims empty trailing fields.
 */
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments
{
    public class TextReference : SubSegmentBase
    {
        [Depending]
        [Order(1)]
        public string F4441 { get; set; }

        [NotUsed]
        [Order(2)]
        public string F1131 { get; set; }

        [NotUsed]
        [Order(3)]
        public string F3055 { get; set; }
    }
}
