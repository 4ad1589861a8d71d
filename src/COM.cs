using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;
using Think.Edifact.D10B.Segments.SubSegments;

namespace Think.Edifact.D10B.Segments
{
    // --------------------------------
    // COM - Communication contact
    // --------------------------------
    // Function:  To identify a communication number of a department or employee.

    public class COM : ISegment
    {
        /// <summary>
        /// The only element; every COM segment carries exactly one contact composite.
        /// </summary>
        [Mandatory]
        [Order(1)]
        public CommunicationContact C076 { get; set; }
    }
}
