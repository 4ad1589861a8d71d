/*
 * Models the UNB interchange header. The syntax identifier, sender and receiver as GLN composites,
 * the date-time and the control reference are mandatory, and the later elements are optional,
 * depending or unused.
 */
using Think.Edifact.D10B.Segments.SubSegments;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments
{
    [Mandatory]
    public class UNB : ISegment
    {
        [Mandatory]
        [Order(1)]
        public S001_Data S001 { get; set; }
        /// <summary>
        /// S002 and S003 share the GLN type and differ only in position.
        /// </summary>
        [Mandatory]
        [Order(2)]
        public GLN S002 { get; set; }
        [Mandatory]
        [Order(3)]
        public GLN S003 { get; set; }
        [Mandatory]
        [Order(4)]
        public DateTimeSegment S004 { get; set; }

        [Mandatory]
        [Order(5)]
        public string F0020 { get; set; } // InterchangeControlReference

        [NotUsed]
        [Order(6)]
        public PasswordReference S005 { get; set; }
        [Optional]
        [Order(7)]
        public string F0026 { get; set; }
        [NotUsed]
        [Order(8)]
        public string F0029 { get; set; }
        /// <summary>
        /// F0031 and F0035 are nullable ints, so they can stay unset rather than defaulting to
        /// zero.
        /// </summary>
        [NotUsed]
        [Order(9)]
        public int? F0031 { get; set; }
        [Optional]
        [Order(10)]
        public string F0032 { get; set; }
        [Depending]
        [Order(11)]
        public int? F0035 { get; set; }



        /// <summary>
        /// A new S001_Data starts with F0001 "UNOC" and F0002 set to 4, so callers need not set
        /// them. Its last three elements are tagged NotUsed.
        /// </summary>
        [Mandatory]
        public class S001_Data : SubSegmentBase
        {
            [Mandatory]
            [Order(1)]
            public string F0001 { get; set; } = "UNOC";

            [Mandatory]
            [Order(2)]
            public int F0002 { get; set; } = 4;

            [NotUsed]
            [Order(3)]
            public string F0080 { get; set; }
            [NotUsed]
            [Order(4)]
            public string F0133 { get; set; }
            [NotUsed]
            [Order(5)]
            public string F0076 { get; set; }
        }
    }
}
