/*
 * Transport means composite in which the optional F8179 comes first. When F8179 is null the output
 * starts with a separator: with ':' as separator, F1131 "X" and F3055 "Y" give ":X:Y".
 */
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments
{
    public class TransportMeans : SubSegmentBase
    {
        /// <summary>
        /// This is meant to be a free text
        /// </summary>
        [Optional]
        [Order(1)]
        public string F8179 { get; set; }

        [Mandatory]
        [Order(2)]
        public string F1131 { get; set; }

        [Mandatory]
        [Order(3)]
        public string F3055 { get; set; }

        [NotUsed]
        [Order(4)]
        public string F8178 { get; set; }
    }
}
