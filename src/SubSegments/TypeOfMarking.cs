/*
 * Type of marking composite with three NotUsed strings. Unset ones become empty fields, and the
 * base serializer trims trailing empties.
 */
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments
{
    public class TypeOfMarking : SubSegmentBase
    {
        [NotUsed]
        [Order(1)]
        public string F7511 { get; set; }

        [NotUsed]
        [Order(2)]
        public string F1131 { get; set; }

        [NotUsed]
        [Order(3)]
        public string F3055 { get; set; }
    }
}
