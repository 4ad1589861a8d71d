using System.Xml.Serialization;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;
using Think.Edifact.D10B.Segments.SubSegments;

namespace Think.Edifact.D10B.Segments
{
    // --------------------------------
    // BGM - Beginning of message
    // --------------------------------
    // Function:  To indicate the type and function of a message and to transmit the identifying number.

    [Mandatory]
    public class BGM : ISegment
    {
        /// <summary>
        /// Nullable even though marked Required, so a parsed message can lack it.
        /// </summary>
        [Required]
        [Order(1)]
        public DocumentName? C002 { get; set; }

        [Required]
        [Order(2)]
        public DocumentIdentification C106 { get; set; }

        /// <summary>
        /// Defaults to code "9" when the caller does not set it.
        /// </summary>
        [Required]
        [Order(3)]
        public string F1225 { get; set; } = "9";

        /// <summary>
        /// Kept so that Order positions stay contiguous; it is not filled.
        /// </summary>
        [NotUsed]
        [Order(4)]
        public string? F4343 { get; set; }
    }
}
