using System;
using System.Linq;
using System.Text;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments
{
    /// <summary>
    /// Free text spread over a fixed number of fields (_segments), each no longer than _length
    /// characters.
    /// </summary>
    public class TextSegmentBase : SubSegmentBase
    {
        private int _segments = 5;
		private int _length = 60;
		public TextSegmentBase(int segments, int length) 
		{ 
			_segments = segments; 
			_length = length; 
		}

        [Ignore]
        public override bool IsManual => true;

        /// <summary>
        /// Free Text
        /// </summary>
        [Mandatory]
        [Order(1)]
        public string Value { get; set; }

        /// <summary>
        /// Each field becomes one line of Value. Fields past _segments are dropped, and trailing
        /// newline characters are trimmed.
        /// </summary>
        public override void Parse(IRawDocument document, string str) 
        {
            var segments = str.Tokenize(document.DataElementSeparator);
            var sb = new StringBuilder();
            for (var i = 0; i < Math.Min(_segments, segments.Length); i++)
            {
                sb.AppendLine(segments[i]);
            }
            this.Value = sb.ToString().TrimEnd(Environment.NewLine.ToCharArray());
        }
        /// <summary>
        /// Each line of Value starts a new field, and a line longer than _length is cut into
        /// chunks. With length 35, an 80-character line gives fields of 35, 35 and 10 characters.
        /// </summary>
        public override string ToString(IRawDocument document) 
        {
				int ctr = 0; StringBuilder final = new StringBuilder(); 
				// Null text produces an empty element rather than throwing.
				if (Value == null) return string.Empty; 
				foreach (var line in this.Value.Split('\n')) {
					// Handles both "\r\n" and "\n" line endings.
					string remaining = line.TrimEnd('\r');
					// ctr counts the fields begun; lines past the last field are dropped.
					if (ctr >= _segments) break;
					do { if (ctr>0) final.Append(document.DataElementSeparator); ctr+=1; if (remaining.Length > _length) { final.Append(remaining.Substring(0, _length)); remaining = remaining.Substring(_length); } else { final.Append(remaining); break;} } while ((remaining.Length > 0) && (ctr < _segments));
					}
					return final.ToString(); }
	
	}
}
