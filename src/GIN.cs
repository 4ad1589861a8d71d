using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;
using Think.Edifact.D10B.Segments.SubSegments;

namespace Think.Edifact.D10B.Segments
{
    // --------------------------------
    // GIN - Goods identity number
    // --------------------------------
    // Function:  To indicate the package and/or serial numbering of goods.

    public class GIN : ISegment
    {
        // AW - Container intake number
        // BN - Buyer's number (first number if more than one)
        public enum IdentityNumberQualifier
        {
            AW,
            BN
        }

        [Mandatory]
        [Order(1)]
        public IdentityNumberQualifier F7405 { get; set; }

        /// <summary>
        /// The first identity range is mandatory. Ranges 2 to 5 allow up to five numbers per GIN.
        /// </summary>
        [Mandatory]
        [Order(2)]
        public IdentityNumberRange C208_1 { get; set; }

        [Optional]
        [Order(3)]
        public IdentityNumberRange C208_2 { get; set; }

        [Optional]
        [Order(4)]
        public IdentityNumberRange C208_3 { get; set; }

        [Optional]
        [Order(5)]
        public IdentityNumberRange C208_4 { get; set; }

        [Optional]
        [Order(6)]
        public IdentityNumberRange C208_5 { get; set; }
    }
}
