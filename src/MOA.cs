using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;
using Think.Edifact.D10B.Segments.SubSegments;

// MOA (C516) - Monetary Amount
// Function: To indicate a monetary amount. Used as a container for nested information (i.e. like an XML wrapping segment)

namespace Think.Edifact.D10B.Segments
{
    public class MOA : ISegment
    {
            /// <summary>
            /// Order starts at 0 here, unlike the other segments, which start at 1.
            /// </summary>
            [Mandatory]
            [Order(0)]
            public MonetaryAmount C516 { get; set; }
    }
}
