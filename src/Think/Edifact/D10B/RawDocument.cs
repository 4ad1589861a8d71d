using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Abstraction;
using Think.Edifact.Parser.Attributes;
using Think.Edifact.D10B.Segments;
using Think.Edifact.D10B.Segments.SubSegments;

namespace Think.Edifact.D10B
{
    // https://www.gefeg.com/jswg/v_2006_3/diverse/edifact_d.10b-tabelle_sparten-3056.pdf
    public class RawDocument : IRawDocument
    {
        /// <summary>
        /// Entry point for parsing. It trims the whole input first so that extra line breaks around
        /// the message do not end up inside the first or last segment.
        /// </summary>
        public static RawDocument LoadFromString(string input, IParserLogger? logger = null)
        {
            //Multiple \n between segments makes problems, so
            input = input.Trim();
            var rawDoc = new RawDocument();
            rawDoc.LoadSegmentsFromString(input, logger);
            return rawDoc;
        }

        /// <summary>
        /// attention, this function is doing no pre or post processing, if you want that use LoadFromString
        /// this can be used to generated the rawdocument and add missing segments based of an agreed upon ruleset
        /// </summary>
        /// <param name="input"></param>
        /// <param name="logger"></param>
        public void LoadSegmentsFromString(string input, IParserLogger? logger = null)
        {
            // Trimmed again because this method can be called on its own. Each piece split on
            // SegmentTerminator is also trimmed, so line breaks between segments are dropped. Set
            // the separator properties before loading, because the parser reads them from this
            // document.
            input = input.Trim();

            SegmentParser parser = new SegmentParser(logger, this);

            Segments = input.Tokenize(SegmentTerminator, ReleaseIndicator)
                .Select(x => parser.ParseSegment(x.Trim()))
                .ToList();
        }

        public override string ToString()
        {
            return ToString(null);
        }

        /// <summary>
        /// Converts the RawDocument to its string representation, applying necessary configurations.
        /// </summary>
        /// <param name="logger">the logger used for this operation</param>
        /// <returns></returns>
        public virtual string ToString(IParserLogger logger)
        {
            StringBuilder sb = new StringBuilder();
            // The parser is given this document, so encoding uses the separator settings as they
            // are at call time, not as they were at load time.
            SegmentParser parser = new SegmentParser(logger, this);

            foreach (ISegment? segment in Segments.Where(x => x != null))
            {
                // Null entries in Segments are skipped instead of being written as empty segments.
                sb.Append(parser.EncodeSegment(segment));
                if (EachSegmentInNewLine) sb.AppendLine();
            }

            // The final Trim removes the line break that EachSegmentInNewLine adds after the last
            // segment.
            return sb.ToString().Trim();
        }

        /// <summary>
        /// Each load replaces the whole list. It is not initialised here, so it must be loaded or
        /// assigned before ToString is called.
        /// </summary>
        public IList<ISegment> Segments { get; set; }

        /// <summary>
        /// Order gives the fixed position of each service setting. These values drive both
        /// splitting and encoding.
        /// </summary>
        [Mandatory]
        [Order(1)]
        public char DataElementSeparator { get; set; } = ':';

        [Mandatory]
        [Order(2)]
        public char DataSeparator { get; set; } = '+';

        [Mandatory]
        [Order(3)]
        public string DecimalPointSeparator { get; set; } = ".";

        [Mandatory]
        [Order(4)]
        public char ReleaseIndicator { get; set; } = '?';

        [Mandatory]
        [Order(5)]
        public char Reserved { get; set; } = ' ';

        [Mandatory]
        [Order(6)]
        public char SegmentTerminator { get; set; } = '\'';

        // non standard settings
        public bool EachSegmentInNewLine { get; set; } = true;
    }
}
