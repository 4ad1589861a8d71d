/*
 * Value range composite with a unit qualifier enum, a required decimal and three NotUsed nullable
 * decimals. The enum is written by member name and the decimals with the document's decimal
 * separator.
 */
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments
{
    public class ValueRange : SubSegmentBase
    {
        public enum MeasureUnitQualifier
        {
            KGM,
            MTQ,
            MTR,
            PLL,
            CLL,
        }

        [Mandatory]
        [Order(1)]
        public MeasureUnitQualifier F6411 { get; set; }

        /// <summary>
        /// F6314 is non-nullable, so it is always written. A new instance has F6411 at its default
        /// KGM and F6314 at 0, and with ':' as separator it serializes to "KGM:0".
        /// </summary>
        [Required]
        [Order(2)]
        public decimal F6314 { get; set; }

        [NotUsed]
        [Order(3)]
        public decimal? F6162 { get; set; }

        [NotUsed]
        [Order(4)]
        public decimal? F6152 { get; set; }

        [NotUsed]
        [Order(5)]
        public decimal? F6432 { get; set; }
    }
}
