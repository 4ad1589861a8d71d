using Think.Edifact.D10B.Segments.SubSegments;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments
{
    /// <summary>
    /// PCI segment carrying a shipping data qualifier and the marking type; elements 2 and 3 stay
    /// empty.
    /// </summary>
    public class PCI : ISegment
    {
        /// <summary>
        /// This is the shipping data identifier qualifier that indicates the specific type of information
        /// about the shipment to follow in the shipping data C212.
        /// Code: 34E     Addition of number:        Generic type   Type/use ID
        /// </summary>
        [Required]
        [Order(1)]
        public string F4233 { get; set; }

        /// <summary>
        /// Not used, but kept so the marking type keeps position 4.
        /// </summary>
        [NotUsed]
        [Order(2)]
        public MarksAndLabels C210 { get; set; }

        [NotUsed]
        [Order(3)]
        public string F8169 { get; set; }

        /// <summary>
        /// This is the container that will hold the marking that must be applied on a specific object.
        /// Marking (mark or plate) is made by a removable plate or sign holder that holds
        /// up to 30 dangerous goods marks, in 2 rows under each other of 15 dangerous goods marks, that are label-size based.
        /// </summary>
        [Mandatory]
        [Order(4)]
        public TypeOfMarking C827 { get; set; }
    }


}
