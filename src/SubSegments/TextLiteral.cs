/*
 * Free text of up to five fields, each at most 512 characters, handled by TextSegmentBase.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments
{
    public class TextLiteral : TextSegmentBase
    {
        public TextLiteral() : base(5, 512) { }

        [Ignore]
        public override bool IsManual => true;
    }
}
