using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;
using Think.Edifact.D10B.Segments.SubSegments;

namespace Think.Edifact.D10B.Segments
{
    // --------------------------------
    // DIM - Dimensions
    // --------------------------------
    // Function:  To specify the dimensions of an item/cargo.

    public class DIM : ISegment
    {
        /// <summary>
        /// Kept as a string. GID.CreateLineSegments always writes "1" here.
        /// </summary>
        [Mandatory]
        [Order(1)]
        public string F6145 { get; set; }

        [Mandatory]
        [Order(2)]
        public Dimensions C211 { get; set; }
    }
}
