/*
 * Password composite whose password and qualifier are written in that order by the inherited
 * serializer.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments
{
    public class PasswordReference : SubSegmentBase
    {
        [Order(1)]
        public string Password { get; set; }

        [Order(2)]
        public string Qualifier { get; set; }
    }
}
