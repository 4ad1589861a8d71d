using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;
using Think.Edifact.D10B.Segments.SubSegments;

namespace Think.Edifact.D10B.Segments
{
    // --------------------------------
    // MEA - Measurements
    // --------------------------------
    // Function:  To specify physical measurements, including dimension tolerances, weights and counts.

    public class MEA : ISegment
    {
        // WT - Weight
        // VOL - Volume
        // LMT - Weight limit
        // CT - Capacity limit
        public enum MeasurementApplicationQualifier
        {
            WT,
            VOL,
            LMT,
            CT
        }

        [Mandatory]
        [Order(1)]
        public MeasurementApplicationQualifier F6311 { get; set; }

        /// <summary>
        /// Required but filled only with the dimension code. In GID weights this is AAB.
        /// </summary>
        [Required]
        [Order(2)]
        public MeasurementDetails C502 {get;set;}

        /// <summary>
        /// Mandatory: holds the unit qualifier and the numeric value.
        /// </summary>
        [Mandatory]
        [Order(3)]
        public ValueRange C174 { get; set; }

        [NotUsed]
        [Order(4)]
        public string F7383 { get; set; }
    }
}
