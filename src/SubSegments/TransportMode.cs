/*
 * Transport mode composite. With only F8067 set, trailing trimming makes it serialize to that
 * value alone.
 */
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments
{
    public class TransportMode : SubSegmentBase
    {
        [Optional]
        [Order(1)]
        public string F8067 { get; set; }

        [NotUsed]
        [Order(2)]
        public string F8066 { get; set; }

    }
}
