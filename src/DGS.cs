/*
 * Declares the DGS dangerous-goods segment as a plain property bag with no logic of its own. It
 * has fourteen elements numbered 1 to 14 by Order, each tagged Mandatory, Depending, Optional or
 * NotUsed. A nested enum limits the regulation code to ADR or IMD.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;
using Think.Edifact.D10B.Segments.SubSegments;

namespace Think.Edifact.D10B.Segments
{
    // --------------------------------
    // DGS - Dangerous goods
    // --------------------------------
    // Function:  To identify the transport of dangerous goods.

    public class DGS : ISegment
    {
        // ADR - European agreement concerning the international carriage of dangerous goods by road (ADR)
        // IMD - IMDG Code
        public enum DangerousGoodsRegulations
        {
            ADR,
            IMD
        }

        /// <summary>
        /// F8273 is an enum, so an unset instance carries ADR, the first member, rather than no
        /// value.
        /// </summary>
        [Mandatory]
        [Order(1)]
        public DangerousGoodsRegulations F8273 { get; set; }

        [Depending]
        [Order(2)]
        public HazardCode C205 { get; set; }

        [Depending]
        [Order(3)]
        public UndgInformation C234 { get; set; }

        [Optional]
        [Order(4)]
        public DangerousGoodsShipmentFlashpoint C223 { get; set; }

        /// <summary>
        /// F8339 is a non-nullable int, so an unset value is 0 and never null, unlike the
        /// reference-typed elements around it.
        /// </summary>
        [Depending]
        [Order(5)]
        public int F8339 {  get; set; }

        /// <summary>
        /// Orders 6 through 14 are all marked NotUsed but are still declared, so the Order
        /// numbering runs without gaps up to 14.
        /// </summary>
        [NotUsed]
        [Order(6)]
        public string F8364 { get; set; }

        [NotUsed]
        [Order(7)]
        public string F8410 { get; set; }

        [NotUsed]
        [Order(8)]
        public string F8126 { get; set; }

        [NotUsed]
        [Order(9)]
        public HazardIdentification C235 { get; set; }

        [NotUsed]
        [Order(10)]
        public DangerousGoodsLabel C236 { get; set; }

        [NotUsed]
        [Order(11)]
        public string F8255 { get; set; }

        [NotUsed]
        [Order(12)]
        public string F8325 { get; set; }

        [NotUsed]
        [Order(13)]
        public string F8211 { get; set; }

        [NotUsed]
        [Order(14)]
        public TunnelRestriction C289 { get; set; }

    }
}
