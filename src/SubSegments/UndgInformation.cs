/*
 * F7124 is a non-nullable decimal, so it is always written, as 0 if unset, using the document's
 * decimal separator.
 */
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments
{
    public class UndgInformation : SubSegmentBase
    {
        [Required]
        [Order(1)]
        public decimal F7124 { get; set; }

        [NotUsed]
        [Order(2)]
        public string F7088 { get; set; }
    }
}
