/*
 * Optional begin and end of a period, dates and times of day held apart.
 */
using System;

namespace Think.Edifact.Parser.Abstraction
{
    public class DateRange
    {
        public DateTime? BeginDate { get; set; }

        public DateTime? EndDate { get; set; }

        public TimeSpan? BeginTime { get; set; }

        public TimeSpan? EndTime { get; set; }
    }
}
