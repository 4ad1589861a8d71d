/*
 * Transport priority composite whose F4219 starts as "3". A new instance therefore serializes to
 * "3" without anything being set.
 */
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments
{
    public class TransportPriority : SubSegmentBase
    {
        [NotUsed]
        [Order(1)]
        public string F4219 { get; set; } = "3";

        [NotUsed]
        [Order(2)]
        public string F1131 { get; set; }

        [NotUsed]
        [Order(3)]
        public string F3055 { get; set; }
    }
}
