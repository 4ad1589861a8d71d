using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments
{
    /// <summary>
    /// UNT message trailer: the segment count and the message reference.
    /// </summary>
    public class UNT : ISegment
    {
        /// <summary>
        /// Control count of number of segments in a message.
        /// n..6   *req
        /// </summary>
        [Required]
        [Order(1)]
        public decimal F6350 { get; set; }

        /// <summary>
        /// Unique message reference assigned by the sender.
        /// an..14   **req
        /// </summary>
        [Required]
        [Order(2)]
        public string F0062 { get; set; }
    }
}
