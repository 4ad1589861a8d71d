using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments
{
    /// <summary>
    /// Grouping of information about the flashpoint of a hazardous or potentially hazardous shipment.
    /// </summary>
    public class DangerousGoodsShipmentFlashpoint : SubSegmentBase
    {
        /// <summary>
        /// A number that represents the measure of the temperature, in degrees specified in the Flashpoint temperature measurement code C402.6345
        /// </summary>
        [Required]
        [Order(1)]
        public decimal? F7106 { get; set; }

        /// <summary>
        /// Code specifying unit of measurement for flash point temperature.
        /// 
        /// Code: CEL       Addition of number:     Generic type    Celsius (degrees)
        /// </summary>
        [Required]
        [Order(2)    ]
        public string F6411 { get; set; }
    }
}
