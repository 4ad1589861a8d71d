using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments
{
    /// <summary>
    /// Country subdivision details; all four parts are mandatory whenever the composite is present.
    /// </summary>
    public class CountrySubdivisionDetails : SubSegmentBase
    {
        /// <summary>
        /// This is the code identifying target destination country.
        /// </summary>
        [Mandatory]
        [Order(1)]
        public string F3229 { get; set; }

        /// <summary>
        /// This is the code Maintenance Agency.
        /// </summary>
        [Mandatory]
        [Order(2)]
        public string F1131 { get; set; }

        /// <summary>
        /// This is the code maintenance agency transport.
        /// </summary>
        [Mandatory]
        [Order(3)]
        public string F3055 { get; set; }

        /// <summary>
        /// This is code identifying a country sub-entity.
        /// </summary>
        [Mandatory]
        [Order(4)]
        public string F3228 { get; set; }

    }
}
