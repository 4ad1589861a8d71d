/*
 * Terms of delivery composite where F4053 is required and the four later elements are NotUsed.
 * With only F4053 set, trailing trimming leaves just that value in the output.
 */
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments
{
    public class TermsOfDeliveryOrTransport : SubSegmentBase
    {
        [Required]
        [Order(1)]
        public string F4053 { get; set; }

        [NotUsed]
        [Order(2)]
        public string F1131 { get; set; }

        [NotUsed]
        [Order(3)]
        public string F3055 { get; set; }

        [NotUsed]
        [Order(4)]
        public string F4052_1 { get; set; }

        [NotUsed]
        [Order(5)]
        public string F4052_2 { get; set; }
    }
}
