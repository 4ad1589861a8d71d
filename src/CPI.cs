using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;
using Think.Edifact.D10B.Segments.SubSegments;

namespace Think.Edifact.D10B.Segments
{
    //  --------------------------------
    //  CPI - Charge payment instructions
    //  --------------------------------
    // Function: To specify charge category and method of Payment

    public class CPI : ISegment
    {
        /// <summary>
        /// Category and payment method are both mandatory and fixed at positions 1 and 2.
        /// </summary>
        [Mandatory]
        [Order(1)]
        public ChargeCategory C229 { get; set; }

        [Mandatory]
        [Order(2)]
        public MethodOfPayment C231 { get; set; }

        /// <summary>
        /// Optional trailing element. It may be absent in parsed input.
        /// </summary>
        [Optional]
        [Order(3)]
        public string F4237 { get; set; }
    }
}
