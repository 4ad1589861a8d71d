using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;
using Think.Edifact.D10B.Segments.SubSegments;

namespace Think.Edifact.D10B.Segments
{
    // --------------------------------
    // CNT - Control total
    // --------------------------------
    // Function:  To provide control total.

    public class CNT : ISegment
    {
        /// <summary>
        /// The only element. The segment carries a single control total composite.
        /// </summary>
        [Depending]
        [Order(1)]
        public ControlTotal C270 { get; set; }
    }
}
