using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;
using Think.Edifact.D10B.Segments.SubSegments;

namespace Think.Edifact.D10B.Segments
{
    // --------------------------------
    // EQN - Number of units
    // --------------------------------
    // Function:  To specify a number of equipment units for which a rate applies (for reports of equipment related charges).

    public class EQN : ISegment
    {
        /// <summary>
        /// The only element; it holds the unit count for the rate.
        /// </summary>
        [Mandatory]
        [Order(1)]
        public NumberOfUnitDetails C523 { get; set; }
    }
}
