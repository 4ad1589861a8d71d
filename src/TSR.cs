using Think.Edifact.D10B.Segments.SubSegments;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;


namespace Think.Edifact.D10B.Segments
{
    /// <summary>
    /// TSR segment: service requirements, transport priority and nature of cargo.
    /// </summary>
    public class TSR : ISegment
    {
        [NotUsed]
        [Order(1)]
        public ContractAndCarriageCondition C536 { get; set; }

        [Depending]
        [Order(2)]
        public ServiceRequirement C233 { get; set; }

        /// <summary>
        /// This is the requested level of, or constraints on, the transport priority for the transport of a commercial consignment.
        /// </summary>
        [Required]
        [Order(3)]
        public TransportPriority C537 { get; set; }

        /// <summary>
        /// This is the condition of a vehicle or container..
        /// </summary>
        [Depending]
        [Order(4)]
        public NatureOfCargo C703 { get; set; }
    }
}
