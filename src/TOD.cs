using Think.Edifact.D10B.Segments.SubSegments;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments
{
    /// <summary>
    /// TOD segment: delivery or transport terms.
    /// </summary>
    public class TOD : ISegment
    {
        /// <summary>
        /// This is the code specifies the agreed trade term conditions, including (possibly) the mode of transport and name of the port, 
        /// which the transporting party and the customs are to use for the assessment of costs and risks.
        /// </summary>
        [Required]
        [Order(1)]
        public string F4055 { get; set; }


        /// <summary>
        /// Not used, but keeps C100 at position 3.
        /// </summary>
        [NotUsed]
        [Order(2)]
        public string F4215 { get; set; }

        /// <summary>
        /// This is the identification of the trade terms between the parties detailing the rights and obligations associated with them.
        /// </summary>
        [Required]
        [Order(3)]
        public TermsOfDeliveryOrTransport C100 { get; set; }
    }

}
