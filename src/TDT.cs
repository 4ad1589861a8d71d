/*
 * Models the TDT segment. Its two strings, optional transport mode and mandatory transport means
 * come first.
 */
using Think.Edifact.D10B.Segments.SubSegments;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments
{
    public class TDT : ISegment
    {
        [Mandatory]
        [Order(1)]
        public string F8051 { get; set; }

        [Optional]
        [Order(2)]
        public string F8028 { get; set; }

        [Optional]
        [Order(3)]
        public TransportMode C220 { get; set; }

        /// <summary>
        /// C001 is mandatory even though C220 before it is optional.
        /// </summary>
        [Mandatory]
        [Order(4)]
        public TransportMeans C001 { get; set; }

        /// <summary>
        /// From here through order 9, every element is tagged NotUsed, but each still has a public
        /// setter.
        /// </summary>
        [NotUsed]
        [Order(5)]
        public Carrier C040 { get; set; }
        [NotUsed]
        [Order(6)]
        public string F8101 { get; set; }
        [NotUsed]
        [Order(7)]
        public ExcessTransportationInformation C401 { get; set; }
        [NotUsed]
        [Order(8)]
        public TransportIdentification C222 { get; set; }
        [NotUsed]
        [Order(9)]
        public string F8281 { get; set; }

    }
}
