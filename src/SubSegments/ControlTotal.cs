/*
 * Models a composite with two mandatory string elements followed by one optional string element,
 * all kept as text rather than numbers.
 */
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments
{
    public class ControlTotal : SubSegmentBase
    {
        [Mandatory]
        [Order(1)]
        public string F6069 { get; set; }
        [Mandatory]
        [Order(2)]
        public string F6066 { get; set; }
        [Optional]
        [Order(3)]
        public string F6411 { get; set; }
    }
}
