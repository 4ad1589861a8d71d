/*
 * Seal issuer composite of four mandatory strings, F9303, F1131, F3055 and F9302, which
 * SubSegmentBase.ToString writes in that order.
 */
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments
{
    public class SealIssuer : SubSegmentBase
    {
        [Mandatory]
        [Order(1)]
        public string F9303 { get; set; }

        [Mandatory]
        [Order(2)]
        public string F1131 { get; set; }

        [Mandatory]
        [Order(3)]
        public string F3055 { get; set; }

        [Mandatory]
        [Order(4)]
        public string F9302 { get; set; }
    }
}
