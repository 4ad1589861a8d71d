/*
 * Holds one timestamp written as date, then the document's data element separator, then time, so
 * with ':' the pattern is yyyyMMdd:HHmm. Parse and ToString share this pattern. Text that fails to
 * match leaves DateTime unchanged.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

using System.Globalization;

namespace Think.Edifact.D10B.Segments.SubSegments;

public class DateTimeSegment : SubSegmentBase
{
	[Mandatory]
	public DateTime DateTime { get; set; }

	[Ignore]
	public override bool IsManual => true;

    public override void Parse(IRawDocument document, string str)
	{
		if (DateTime.TryParseExact(str, $"yyyyMMdd{document.DataElementSeparator}HHmm", null, DateTimeStyles.None, out var date))
		{
			this.DateTime = date;
		}
	}

    public override string ToString(IRawDocument document)
    {
        return this.DateTime.ToString($"yyyyMMdd{document.DataElementSeparator}HHmm");
    }
}
