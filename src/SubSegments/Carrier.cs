using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments
{
    /// <summary>
    /// Carrier composite. Only the carrier code F3127 is used; the rest only keep their positions.
    /// </summary>
    public class Carrier : SubSegmentBase
    {
        /// <summary>
        /// This is an identification of the carrier code assigned by SCAC.
        /// Code: OPT     Addition of number:        SCAC    Standard Carrier Alpha Code
        /// </summary>
        [Optional]
        [Order(1)]
        public string F3127 { get; set; }
        [NotUsed]
        [Order(2)]
        public string F1131 { get; set; }
        [NotUsed]
        [Order(3)]
        public string F3055 { get; set; }
        [NotUsed]
        [Order(4)]
        public string F3128 { get; set; }
    }
}
