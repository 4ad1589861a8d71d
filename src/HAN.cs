/*
 * Declares the HAN segment with two Optional composite elements: handling instructions at Order 1
 * and hazardous material at Order 2. It has no logic of its own.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;
using Think.Edifact.D10B.Segments.SubSegments;

namespace Think.Edifact.D10B.Segments
{
    // --------------------------------
    // HAN - Handling instructions
    // --------------------------------
    // Function:  To specify types of handling.

    public class HAN : ISegment
    {
        [Optional]
        [Order(1)]
        public HandlingInstructions C524 { get; set; }

        [Optional]
        [Order(2)]
        public HazardousMaterial C218 { get; set; }
    }
}
