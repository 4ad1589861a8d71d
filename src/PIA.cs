/*
 * Models the PIA segment as a mandatory string and a mandatory item number identification,
 * followed by up to four optional ones.
 */
using Think.Edifact.D10B.Segments.SubSegments;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments
{
    public class PIA : ISegment
    {
        [Mandatory]
        [Order(1)]
        public string F4347 { get; set; }
        [Mandatory]
        [Order(2)]
        public ItemNumberIdentification C212_1 { get; set; }
        /// <summary>
        /// C212_2 to C212_5 repeat the type of C212_1 as optional extra slots at orders 3 to 6.
        /// </summary>
        [Optional]
        [Order(3)]
        public ItemNumberIdentification C212_2 { get; set; }
        [Optional]
        [Order(4)]
        public ItemNumberIdentification C212_3 { get; set; }
        [Optional]
        [Order(5)]
        public ItemNumberIdentification C212_4 { get; set; }
        [Optional]
        [Order(6)]
        public ItemNumberIdentification C212_5 { get; set; }
    }
}
