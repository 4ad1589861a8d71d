/*
 * Transfer status composite with two NotUsed elements, serialized by Order through SubSegmentBase.
 */
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments
{
    public class TransferStatus : SubSegmentBase
    {
        [NotUsed]
        [Order(1)]
        public string F0070 { get; set; }

        [NotUsed]
        [Order(2)]
        public string F0073 { get; set; }
    }
}
