using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments
{
    /// <summary>
    /// Code identifying a charge category.
    /// </summary>
    public class Charge : SubSegmentBase
    {
        /// <summary>
        /// Code specifying disapproval or processing category for an item.
        /// Code: X     Addition of number:   0       Disapproved
        /// Code: 5     Addition of number:   2       Approved with changes
        /// Code: 1     Addition of number:   11      Under consideration
        /// Code: 2     Addition of number:   12      Approved as noted
        /// </summary>
        [Optional]
        [Order(1)]
        public string F8023 { get; set; }
        /// <summary>
        /// Code Maintenance Agency - General - Determine the reference code list being used for from where the code was sourced.
        /// Code: 6   Addition of number:   Maintenance agency qualifier for the
        /// registered agent responsible for standard EDI messages
        /// </summary>
        [Optional]
        [Order(2)]
        public string F1131 { get; set; }
        /// <summary>
        /// Code Maintenance Agency: Transport - Identification of the agency responsible for a specific list of codes where that agency is not the owner of the list.
        /// Code: 87  Addition of number:   United Nations Economic Commission for Europe, Geneva
        /// </summary>
        [Optional]
        [Order(3)]
        public string F3055 { get; set; }
        /// <summary>
        /// Code identifying a charge category.
        /// an3 (based on NOS N5350, e.g. GRP)
        /// </summary>
        [Optional]
        [Order(4)]
        public string F8022 { get; set; }
        /// <summary>
        /// No description here; both elements are optional and follow the charge category code.
        /// </summary>
        [Optional]
        [Order(5)]
        public string F4237 { get; set; }
        [Optional]
        [Order(6)]
        public string F7140 { get; set; }
    }
}
