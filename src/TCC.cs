using Think.Edifact.D10B.Segments.SubSegments;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;


namespace Think.Edifact.D10B.Segments
{
    /// <summary>
    /// TCC segment: charge, rate or tariff class, commodity and a second rate class, all mandatory.
    /// </summary>
    public class TCC : ISegment
    {
        /// <summary>
        /// Identification of a charge which is subject to an adjustment.
        /// </summary>
        [Mandatory]
        [Order(1)]
        public Charge C200 { get; set; }

        /// <summary>
        /// An officially registered tariff or non-tariff schedule under which a charge or charge rate is established.
        /// </summary>
        [Mandatory]
        [Order(2)]
        public RateClass C203 { get; set; }

        /// <summary>
        /// Classification of the goods reflecting their shippable form assigned for purposes of facilitating transport as a distinctive unit.
        /// </summary>
        [Mandatory]
        [Order(3)]
        public CommodityDetail C528 { get; set; }

        /// <summary>
        /// Rate class relevant to the charge.
        /// </summary>
        [Mandatory]
        [Order(4)]
        public RateClass C554 { get; set; }
    }
}
