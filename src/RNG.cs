/*
 * Models the RNG segment as a mandatory string followed by a mandatory Range composite.
 */
using Think.Edifact.D10B.Segments.SubSegments;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;
using Range = Think.Edifact.D10B.Segments.SubSegments.Range;

namespace Think.Edifact.D10B.Segments
{
    public class RNG : ISegment
    {
        [Mandatory]
        [Order(1)]
        public string F6167 { get; set; }
        /// <summary>
        /// The using alias makes Range mean the SubSegments type here.
        /// </summary>
        [Mandatory]
        [Order(2)]
        public Range C280 { get; set; }
    }
}
