/*
 * Scenario identification composite with four mandatory string elements. The inherited serializer
 * joins them in Order 1 to 4 and trims empty trailing fields.
 */
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments
{
    public class ScenarioIdentification : SubSegmentBase
    {
        [Mandatory]
        [Order(1)]
        public string F0127 { get; set; }

        [Mandatory]
        [Order(2)]
        public string F0128 { get; set; }

        [Mandatory]
        [Order(3)]
        public string F0130 { get; set; }

        [Mandatory]
        [Order(4)]
        public string F0051 { get; set; }

    }
}
