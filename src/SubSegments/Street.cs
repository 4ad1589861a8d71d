/*
 * Street text of up to four fields of 35 characters each, split and joined by TextSegmentBase.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments
{
    public class Street : TextSegmentBase
    {
        public Street() : base(4, 35) { }

        [Ignore]
        public override bool IsManual => true;
    }
}
