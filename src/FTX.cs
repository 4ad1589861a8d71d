using System.Xml.Serialization;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;
using Think.Edifact.D10B.Segments.SubSegments;

namespace Think.Edifact.D10B.Segments
{
    // --------------------------------
    // FTX - Free text
    // --------------------------------
    // Function: To provide free form or coded text information.

    public class FTX : ISegment
    {
        // BLR - Bill of Lading remarks
        // CLR - Consolidator remarks
        // HAN - Handling instruction
        // PAY - Payment remarks
        // SIC - Shipper's instruction
        // SPH - Square or circle shuttle pallet handling
        // ZCF - ASC X12 EDI usage
        // AAA - ASC X12 EDI usage
        // AAC - ASC X12 EDI usage
        // AAD - ASC X12 EDI usage
        // ZMP - ASC X12 EDI usage

        public enum TextSubjectQualifier
        {
            BLR,
            CLR,
            HAN,
            PAY,
            SIC,
            SPH,
            ZCF,
            AAA,
            AAC,
            AAD,
            ZMP
        }

        /// <summary>
        /// Defaults to ZCF. GID.CreateLineSegments overrides it with AAA for goods descriptions.
        /// </summary>
        [Mandatory]
        [Order(1)]
        public TextSubjectQualifier F4451 { get; set; } = TextSubjectQualifier.ZCF;

        [NotUsed]
        [Order(2)]
        public string F4453 { get; set; }

        /// <summary>
        /// Depending: the reference may be needed only for some subject qualifiers.
        /// </summary>
        [Depending]
        [Order(3)]
        public TextReference C107 { get; set; }

        /// <summary>
        /// The actual text. The builder only creates FTX when there is non-empty text.
        /// </summary>
        [Required]
        [Order(4)]
        public TextLiteral C108 { get; set; }

        [NotUsed]
        [Order(5)]
        public string F3453 { get; set; }
    }
}
