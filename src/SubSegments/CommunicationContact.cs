using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments
{
    /// <summary>
    /// Communication number plus its channel qualifier; the number comes first in the element
    /// order.
    /// </summary>
    public class CommunicationContact : SubSegmentBase
    {
        /// <summary>
        /// Communication number of a department or employee. Full number as dialled including international, national and area codes
        /// an..512  **req
        /// </summary>
        [Required]
        [Order(1)]
        public string F3148 { get; set; }

        /// <summary>
        /// The ...Qualifier, i.e. further specifies the nature of the ...Number, e.g. 'TE' telephone number, 'FX' the fax number, 'EM' the email address etc. 
        /// an..3   **req
        /// </summary>
        [Required]
        [Order(2)]
        public CommunicationChannelQualifier F3155 { get; set; }

        /// <summary>
        /// The enum names are written as the qualifier codes, so renaming a member changes the code
        /// that is sent.
        /// </summary>
        public enum CommunicationChannelQualifier
        {
            TE,
            EM,
            AL,
        }
    }
}
