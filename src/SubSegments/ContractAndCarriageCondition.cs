using Think.Edifact.Parser.Attributes;


namespace Think.Edifact.D10B.Segments.SubSegments
{
    /// <summary>
    /// Qualifier that identifies the agreement, governmental regulation or service contract
    /// to be executed regarding the ultimate transport of the specified goods.
    /// </summary>
    public class ContractAndCarriageCondition : SubSegmentBase
    {
        /// <summary>
        /// Qualifier that identifies the agreement, governmental regulation or service contract.
        /// </summary>
        [NotUsed]
        [Order(1)]
        public string F4065 { get; set; }
        /// <summary>
        /// Maintenance agency qualifier for the registered agent.Determine the reference code list being used for from where the code was sourced.
        /// </summary>
        [NotUsed]
        [Order(2)]
        public string F1131 { get; set; }
        /// <summary>
        /// Maintenance agency qualifier for the registered agent.Determine the reference code list being used for from where the code was sourced.
        /// </summary>
        [NotUsed]
        [Order(3)]
        public string F3055 { get; set; }
    }
}
