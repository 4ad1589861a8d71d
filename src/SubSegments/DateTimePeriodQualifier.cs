/*
 * Reads and writes a date/time composite made of a qualifier code, a date or date range, and a
 * format code. Parse splits the text on the document's data element separator. It takes the
 * qualifier from element 0 and the format from element 2, then reads element 1 with the pattern
 * that format selects. ToString writes the three elements back in the same order. Parse sets F2379
 * before it reads element 1, so the format decides how the date text is read.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

using System.Globalization;

namespace Think.Edifact.D10B.Segments.SubSegments;

public class DateTimePeriodQualifier : SubSegmentBase
{
    public enum DateType
    {
        DeliveryDateFixed = 2,
        DeliveryDateLatest = 63,
        DeliveryDateEarliest = 64,
        TransportMeansArrivalDateTimeEstimated = 132,
        TransportMeansDepartureDateTimeEstimated = 133,
        OrderDate = 137,
        TransportMeansDepartureDateTimeScheduled = 189,
        TransportMeansArrivalDateTimeScheduled = 232,
        CollectionDateTimeEarliest = 234,
    }

    public enum DataFormat
    {
        CCYYMMDD = 102,
        CCYYMMDDHHMM = 203,
        CCYYMMDDHHMM_CCYYMMDDHHMM = 719,
    }

    [Mandatory]
    public DateType F2005 { get; set; } = DateType.OrderDate;
    [Mandatory]
    public DataFormat F2379 { get; set; } = DataFormat.CCYYMMDD;
    [Mandatory]
    public DateTime F2380 { get; set; }
    [Depending]
    public DateTime F2380_2 { get; set; }

    [Ignore]
    public override bool IsManual => true;

    public override void Parse(IRawDocument document, string str)
    {
        var elements = str.Tokenize(document.DataElementSeparator);
        // With fewer than two elements there is no date to read, so every property keeps its
        // current value.
        if (elements.Length <= 1)
            return;

        if (int.TryParse(elements[0], out var qualifier))
        {
            this.F2005 = (DateType)qualifier;
        }

        // The format element is optional. If it is absent or not numeric, F2379 keeps its current
        // value, which is CCYYMMDD by default.
        if (elements.Length > 2 && int.TryParse(elements[2], out var format))
        {
            this.F2379 = (DataFormat)format;
        }

        if (this.F2379 == DataFormat.CCYYMMDDHHMM_CCYYMMDDHHMM)
        {
            // Format 719 holds a start stamp and an end stamp joined by '-'. Any split that does
            // not give exactly two parts throws.
            var dates = elements[1].Split('-');
            if (dates.Length != 2)
                throw new InvalidDocumentException("Wrong date format.");

            // If a half fails to parse, its property is left unchanged and no exception is thrown.
            if (DateTime.TryParseExact(dates[0], "yyyyMMddHHmm", null, DateTimeStyles.None, out var date))
            {
                this.F2380 = date;
            }

            if (DateTime.TryParseExact(dates[1], "yyyyMMddHHmm", null, DateTimeStyles.None, out var date2))
            {
                this.F2380_2 = date2;
            }
            return;
        }
        else if (DateTime.TryParseExact(elements[1], this.F2379 == DataFormat.CCYYMMDDHHMM ? "yyyyMMddHHmm" : "yyyyMMdd", null, DateTimeStyles.None, out var date2))
        {
            this.F2380 = date2;
        }
    }

    public override string ToString(IRawDocument document)
    {
        if (this.F2379 == DataFormat.CCYYMMDDHHMM_CCYYMMDDHHMM)
        {
            return string.Format("{0}{1}{2}-{3}{4}{5}",
                   (int)this.F2005, document.DataElementSeparator, this.F2380.ToString("yyyyMMddHHmm"),
                   this.F2380_2.ToString("yyyyMMddHHmm"), document.DataElementSeparator, (int)this.F2379);
        }

        // With ':' as the separator, qualifier 137 and format 102, this gives 137:yyyyMMdd:102.
        // The format element is written here even when Parse found none.
        return string.Format("{0}{1}{2}{3}{4}",
                (int)this.F2005, document.DataElementSeparator, this.F2380.ToString(this.F2379 == DataFormat.CCYYMMDDHHMM ? "yyyyMMddHHmm" : "yyyyMMdd"), document.DataElementSeparator, (int)this.F2379);
    }
}
