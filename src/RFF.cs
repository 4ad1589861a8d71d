/*
 * Models the RFF segment, which holds a single mandatory Reference composite, C506.
 */
using Think.Edifact.D10B.Segments.SubSegments;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments
{
    public class RFF : ISegment
    {
        [Mandatory]
        [Order(0)]
        public Reference C506 { get; set; }
    }
}
