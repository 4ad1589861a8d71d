/*
 * Declares the LOC location segment. It holds a Mandatory string qualifier, a Required location
 * identification and three NotUsed elements at Orders 3 to 5.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;
using Think.Edifact.D10B.Segments.SubSegments;

namespace Think.Edifact.D10B.Segments
{
    // --------------------------------
    // LOC - Location identification
    // --------------------------------
    // Function:  To identify a country or geographical location.

    public class LOC : ISegment
    {
        [Mandatory]
        [Order(1)]
        public string F3227 { get; set; }

        [Required]
        [Order(2)]
        public LocationIdentification C517 { get; set; }

        /// <summary>
        /// C519 and C553 reuse the LocationIdentification type of C517 but are marked NotUsed.
        /// </summary>
        [NotUsed]
        [Order(3)]
        public LocationIdentification C519 { get; set; }

        [NotUsed]
        [Order(4)]
        public LocationIdentification C553 { get; set; }

        [NotUsed]
        [Order(5)]
        public string F5479 { get; set; }
    }
}
