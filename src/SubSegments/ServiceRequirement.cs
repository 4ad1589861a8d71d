/*
 * Service requirement composite in which only F7273 is mandatory and the other five elements are
 * NotUsed. When only F7273 is set, trailing separators are trimmed, so it serializes as that
 * single value.
 */
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments
{
    public class ServiceRequirement : SubSegmentBase
    {
        [Mandatory]
        [Order(1)]
        public string F7273 { get; set; }

        [NotUsed]
        [Order(2)]
        public string F1131 { get; set; }

        [NotUsed]
        [Order(3)]
        public string F3055 { get; set; }

        [NotUsed]
        [Order(4)]
        public string F72732 { get; set; }

        [NotUsed]
        [Order(5)]
        public string F11312 { get; set; }

        [NotUsed]
        [Order(6)]
        public string F30552 { get; set; }
    }
}
