/*
 * Holds the DTM segment, whose only element is the C507 qualifier, and a factory that turns a
 * DateRange into one DTM. The factory builds a two-value range when both dates exist and a single
 * value when only one does; it returns null when the range or both dates are missing.
 */
using System;
using System.Xml.Serialization;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Abstraction;
using Think.Edifact.Parser.Attributes;
using Think.Edifact.D10B.Segments.SubSegments;

namespace Think.Edifact.D10B.Segments
{
    // --------------------------------
    // DTM - Date/time/period
    // --------------------------------
    // Function:  To specify date, and/or time, or period.

    public class DTM : ISegment
    {
        [Mandatory]
        [Order(1)]
        public DateTimePeriodQualifier C507
        {
            get;
            set;
        }

        internal static DTM FromDateRange(DateRange? range, DateTimePeriodQualifier.DateType type)
        {
            // A null range yields null rather than an empty segment, so callers must handle a
            // missing DTM.
            if (range == null)
                return null;

            DateTime? beginDate = range.BeginDate;
            TimeSpan? beginTime = range.BeginTime;

            DateTime? endDate = range.EndDate;
            TimeSpan? endTime = range.EndTime;

            // With both dates present, the range format is used even when neither time is set. A
            // supplied time replaces the time of day on its date: a date at 08:00 with a time of
            // 14:30 gives 14:30.
            if (beginDate.HasValue && endDate.HasValue)
            {
                return new DTM()
                {
                    C507 = new DateTimePeriodQualifier
                    {
                        F2005 = type,
                        F2379 = DateTimePeriodQualifier.DataFormat.CCYYMMDDHHMM_CCYYMMDDHHMM,
                        F2380 = beginTime == null ? beginDate.Value : beginDate.Value.Date.Add(beginTime.Value),
                        F2380_2 = endTime == null ? endDate.Value : endDate.Value.Date.Add(endTime.Value)
                    }
                };
            }

            // Reaching this point with an end date means the begin date was null, so the end date
            // and its time become the single value.
            if (endDate.HasValue)
            {
                beginDate = endDate;
                beginTime = endTime;                
            }

            // A time with no date gives no segment at all; a date with no time is written in
            // date-only format when it falls at midnight.
            if (beginDate == null) return null;
            
            // The midnight test reads only the hour and minute. A date at 00:00:30 with no time
            // still takes CCYYMMDD, while a date at 00:15 takes CCYYMMDDHHMM.
            return new DTM()
            {
                C507 = new DateTimePeriodQualifier
                {
                    F2005 = type,
                    F2379 = beginDate.Value.Hour == 0 && beginDate.Value.Minute == 0 && beginTime == null ? DateTimePeriodQualifier.DataFormat.CCYYMMDD : DateTimePeriodQualifier.DataFormat.CCYYMMDDHHMM,
                    F2380 = beginTime == null ? beginDate.Value : beginDate.Value.Date.Add(beginTime.Value)
                }
            };
        }
    }
}
