using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments
{
    /// <summary>
    /// Code identifying a charge category.
    /// </summary>
    public class ChargeCategory : SubSegmentBase
    {
        /// <summary>
        /// This is the code identifying a charge category.
        /// </summary>
        [Mandatory]
        [Order(1)]
        public string F5237 { get; set; }
        /// <summary>
        /// Code Maintenance Agency - General Determine the reference code list being used for from where the code was sourced.
        /// </summary>
        [NotUsed]
        [Order(2)]
        public string F1131 { get; set; }
        /// <summary>
        /// Code Maintenance Agency Transport - Identification of the agency responsible for a specific list of codes where that agency is not the owner of the list.
        /// </summary>
        [NotUsed]
        [Order(3)]
        public string F3055 { get; set; }
    }
}
