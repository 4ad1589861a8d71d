using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments
{
    /// <summary>
    /// Classification of the goods reflecting their shippable form assigned for purposes of facilitating 
    /// transport as a distinctive unit. Commodity code assigned by the Commodity Data Committee 
    /// with a description of the commodity code.
    /// </summary>
    public class CommodityDetail : SubSegmentBase
    {
        /// <summary>
        /// Classification of the goods reflecting their shippable form assigned for purposes of facilitating 
        /// transport as a distinctive unit.
        /// </summary>
        [Mandatory]
        [Order(1)]
        public string F7357 { get; set; }

        /// <summary>
        /// Code Maintenance Agency - General Determine the reference code list being used for from where the code was sourced.
        /// Code: 3  Addition of number:   Maintenance agency qualifier for the registered agent responsible for standard EDI messages
        /// </summary>
        [Optional]
        [Order(2)]
        public string F1131 { get; set; }

        /// <summary>
        /// Code Maintenance Agency Transport - Identification of the agency responsible for a specific list of codes where that agency is not the owner of the list.
        /// Code: 53   Addition of number:   Commodity Data Committee
        /// </summary>
        [Optional]
        [Order(3)]
        public string F3055 { get; set; }
    }
}
