/*
 * Handles party name text that carries one extra element after its five name fields.
 * TextSegmentBase parses and writes the name part, and this class then reads and writes F3045 by
 * position as the sixth field.
 */
using System;
using System.Linq;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments
{
    public class PartyName : TextSegmentBase
    {
        /// <summary>
        /// The name takes five fields of at most 35 characters each, so F3045 sits at token index
        /// 5.
        /// </summary>
        public PartyName() : base(5, 35) { }

        [Ignore]
        public override bool IsManual => true;

        [NotUsed]
        [Order(6)]
        public string F3045 { get; set; }

        public override void Parse(IRawDocument document, string str)
        {
            base.Parse(document, str);
            // The string is tokenized again because base.Parse keeps only the first five fields;
            // index 5 holds F3045.
            var segments = str.Tokenize(document.DataElementSeparator);
            if (segments.Length > 5)
                this.F3045 = segments[5];
        }

        public override string ToString(IRawDocument document)
        {
            var str = base.ToString(document);
            // Without F3045 the base text is returned unchanged, so no padding fields are written.
            if (string.IsNullOrEmpty(this.F3045)) return str;
            var segments = str.Tokenize(document.DataElementSeparator).ToList();
            while (segments.Count < 5) segments.Add(string.Empty);
            segments.Add(this.F3045);
            return string.Join(document.DataElementSeparator.ToString(), segments);
        }
    }
}
