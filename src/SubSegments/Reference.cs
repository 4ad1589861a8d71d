using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments
{
    /// <summary>
    /// R\{BN\CG\CU\AAM\AAO\AAS\AAU\SRN\ZAD\ZXX\AG\DQ\ON}
    /// </summary>
    public class Reference : SubSegmentBase
    {
        /// <summary>
        /// Written as the member name, such as "BN", because SubSegmentBase writes non-decimal
        /// values with ToString(). Renaming a member changes the output.
        /// </summary>
        public enum ReferenceType
        {
            /// <summary>
            /// Booking reference number
            /// </summary>
            BN = 0,

            /// <summary>
            /// Project number
            /// </summary>
            CG,

            /// <summary>
            /// Customer reference number
            /// </summary>
            CU,

            /// <summary>
            /// Master air waybill number
            /// </summary>
            AAM,

            /// <summary>
            /// House air waybill number
            /// </summary>
            AAO,

            /// <summary>
            /// Sea waybill number
            /// </summary>
            AAS,

            /// <summary>
            /// Booking reference number
            /// </summary>
            AAU,

            /// <summary>
            /// Shipper's reference number
            /// </summary>
            SRN,

            /// <summary>
            /// Waybill number
            /// </summary>
            ZAD,

            /// <summary>
            /// Forwarders reference number
            /// </summary>
            ZXX,

            /// <summary>
            /// Master bill of ladding number
            /// </summary>
            AG,

            /// <summary>
            /// House bill of lading number
            /// </summary>
            DQ,

            /// <summary>
            /// Booking agency order number
            /// </summary>
            ON,
        }

        /// <summary>
        /// Mandatory qualifier; its enum name becomes the first field.
        /// </summary>
        [Mandatory]
        [Order(1)]
        public ReferenceType F1153 { get; set; }
        /// <summary>
        /// Needed depending on the qualifier.
        /// </summary>
        [Depending]
        [Order(2)]
        public string F1154 { get; set; }

        [Optional]
        [Order(3)]
        public string F1156 { get; set; }

        /// <summary>
        /// Not used, but its Order still reserves a position, so later fields keep their place.
        /// </summary>
        [NotUsed]
        [Order(4)]
        public string F1056 { get; set; }

        [NotUsed]
        [Order(5)]
        public string F1060 { get; set; }
    }
}
