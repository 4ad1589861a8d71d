using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments
{
    // --------------------------------
    // GOR - Government requirements
    // --------------------------------
    // Function:  To identify a requirement for compliance with regulations.

    public class GOR : ISegment
    {
        // ??? - Enquiry
        // ??? - Notify Authorities before Entry
        // No longer used - Transmit client declaration
        [Optional]
        [Order(1)]
        public string F8323 { get; set; }

        // ZZZ - Mutually defined
        [Optional]
        [Order(2)]
        public string C232_1 { get; set; }

        // ZZZ - Mutually defined
        // Country of origin
        [Optional]
        [Order(3)]
        public string C232_2 { get; set; }

        // ZZZ - Mutually defined
        [Optional]
        [Order(4)]
        public string C232_3 { get; set; }

        // ZZZ - Mutually defined
        [Optional]
        [Order(5)]
        public string C232_4 { get; set; }
    }
}
