/*
 * Declares the DOC segment with five nullable elements at Orders 1 to 5. The first two are
 * composite elements tagged Required; the last three are one string and two ints tagged Mandatory.
 */
using System.Xml.Serialization;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;
using Think.Edifact.D10B.Segments.SubSegments;

namespace Think.Edifact.D10B.Segments
{
    // --------------------------------
    // DOC - Document/message details
    // --------------------------------
    // Function:  To identify the documentation of a message using document/message number, version, and revision.
    public class DOC : ISegment
    {
        [Required]
        [Order(1)]
        public DocumentName? C002
        {
            get;
            set;
        }

        [Required]
        [Order(2)]
        public DocumentMessageDetails? C503
        {
            get;
            set;
        }


        [Mandatory]
        [Order(3)]
        public string? F3153
        {
            get;
            set;
        }

        /// <summary>
        /// Both counts are int?, so leaving them unset keeps null instead of 0.
        /// </summary>
        [Mandatory]
        [Order(4)]
        public int? F1220
        {
            get;
            set;
        }

        [Mandatory]
        [Order(5)]
        public int? F1218
        {
            get;
            set;
        }
    }
}
