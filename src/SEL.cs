/*
 * Models the SEL segment, in which all five elements, both the strings and the SealIssuer and
 * IdentityNumberRange composites, are tagged optional.
 */
using Think.Edifact.D10B.Segments.SubSegments;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments
{
    public class SEL : ISegment
    {
        [Optional]
        [Order(1)]
        public string F9308 { get; set; }
        [Optional]
        [Order(2)]
        public SealIssuer C215 { get; set; }
        [Optional]
        [Order(3)]
        public string F4517 { get; set; }
        [Optional]
        [Order(4)]
        public IdentityNumberRange C208 { get; set; }
        [Optional]
        [Order(5)]
        public string F4525 { get; set; }
    }
}
