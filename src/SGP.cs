using Think.Edifact.D10B.Segments.SubSegments;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments
{
    /// <summary>
    /// SGP segment: equipment identification and packed quantity.
    /// </summary>
    public class SGP : ISegment
    {
        /// <summary>
        /// An equipment type code, an optional equipment description, the reporting agency with the container number, and a check digit.
        /// 7048   UNCTAD container type code and reporting agency code, n..17  *20266
        /// type code according to UNCTAD 20266
        /// </summary>
        [Mandatory]
        [Order(1)]
        public EquipmentIdentification C237 { get; set; }

        /// <summary>
        /// A numeric representation of the packed quantity of goods in one container, roll or slot (pallet or channel), according to the unit given in QTY1.3. This element is the total weight of the goods in the container, including the container, but excluding any tare of internal loading device.
        /// type null
        /// </summary>
        [Mandatory]
        [Order(2)]
        public decimal? F7224 { get; set; }
    }
}
