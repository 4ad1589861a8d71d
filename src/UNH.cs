/*
 * Models the UNH message header. The message reference and the MessageIdentifier composite are
 * mandatory, and the header elements from order 4 through 8 are tagged NotUsed.
 */
using Think.Edifact.D10B.Segments.SubSegments;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments
{
    [Mandatory]
    public class UNH : ISegment
    {
        /// <summary>
        /// Unique message reference assigned by the sender.
        /// an..14   **mand
        /// </summary>
        [Mandatory]
        [Order(1)]
        public string F0062 { get; set; }

        /// <summary>
        /// UNT has a property with the same name and description as F0062 above.
        /// </summary>
        [Mandatory]
        [Order(2)]
        public MessageIdentifier S009 { get; set; }

        [NotUsed]
        [Order(4)]
        public string F0068 { get; set; }
        [NotUsed]
        [Order(5)]
        public TransferStatus S010 { get; set; }
        [NotUsed]
        [Order(6)]
        public MessageSubsetIdentification S016 { get; set; }
        [NotUsed]
        [Order(7)]
        public MessageImplementationGuidelineIdentification S017 { get; set; }

        [NotUsed]
        [Order(8)]
        public ScenarioIdentification S018 { get; set; }
    }
}
