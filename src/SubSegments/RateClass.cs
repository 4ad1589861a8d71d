/*
 * Rate class composite of ten string elements, written in Order 1 to 10 by
 * SubSegmentBase.ToString. Only F5243 is mandatory, and F1131, F3055 and F5275 repeat in groups
 * numbered by suffix.
 */
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments
{
    public class RateClass : SubSegmentBase
    {
        [Mandatory]
        [Order(1)]
        public string F5243 { get; set; }

        [Optional]
        [Order(2)]
        public string F1131_1 { get; set; }

        [Optional]
        [Order(3)]
        public string F3055_1 { get; set; }

        [Optional]
        [Order(4)]
        public string F5242 { get; set; }

        [Optional]
        [Order(5)]
        public string F5275_1 { get; set; }

        /// <summary>
        /// The second group starts at Order 6. Null fields before it still emit separators, so each
        /// value keeps its position.
        /// </summary>
        [Optional]
        [Order(6)]
        public string F1131_2 { get; set; }

        [Optional]
        [Order(7)]
        public string F3055_2 { get; set; }

        [Optional]
        [Order(8)]
        public string F5275_2 { get; set; }

        [Optional]
        [Order(9)]
        public string F1131_3 { get; set; }

        [Optional]
        [Order(10)]
        public string F3055_3 { get; set; }

    }
}
