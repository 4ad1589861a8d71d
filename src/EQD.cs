/*
 * Declares the EQD equipment segment with seven elements at Orders 1 to 7. The type qualifier, the
 * identification and F4233 are in use, while Orders 3 to 6 are marked NotUsed.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;
using Think.Edifact.D10B.Segments.SubSegments;

namespace Think.Edifact.D10B.Segments
{
    // --------------------------------
    // EQD - Equipment detail
    // --------------------------------
    // Function:  To specify equipment by type and/or identification.

    public class EQD : ISegment
    {
        // CN - Container/unit
        // EFP - Equipment/piece
        public enum EquipmentTypeCodeQualifier
        {
            CN,
            EFP
        }

        /// <summary>
        /// An unset F8053 carries CN, the enum's first member.
        /// </summary>
        [Mandatory]
        [Order(1)]
        public EquipmentTypeCodeQualifier F8053 { get; set; }

        [Required]
        [Order(2)]
        public EquipmentIdentification C237 {get; set;}

        [NotUsed]
        [Order(3)]
        public EquipmentSizeAndType C224 { get; set; }

        [NotUsed]
        [Order(4)]
        public string F8077 { get; set; }

        [NotUsed]
        [Order(5)]
        public string F8249 { get; set; }

        [NotUsed]
        [Order(6)]
        public string F8169 { get; set; }

        /// <summary>
        /// F4233 sits at Order 7, after the four NotUsed elements, and is tagged Mandatory.
        /// </summary>
        [Mandatory]
        [Order(7)]
        public string F4233 { get; set; }
    }
}
