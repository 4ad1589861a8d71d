/*
 * Tunnel restriction composite of three mandatory strings, F8461, F1131 and F3055, written in that
 * order by SubSegmentBase.ToString.
 */
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments
{
    public class TunnelRestriction : SubSegmentBase
    {
        [Mandatory]
        [Order(1)]
        public string F8461 { get; set; }

        [Mandatory]
        [Order(2)]
        public string F1131 { get; set; }

        [Mandatory]
        [Order(3)]
        public string F3055 { get; set; }
    }
}
