using System.Xml.Serialization;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;
using Think.Edifact.D10B.Segments.SubSegments;

namespace Think.Edifact.D10B.Segments
{
    // --------------------------------
    // CTA - Contact information
    // --------------------------------
    // Function:  To identify a person or a department to whom communication should be directed.
    public class CTA : ISegment
    {
        // CN - Contact Name
        // CZ - Contact Department
        // IC - Information Contact
        public enum ContactFunction
        {
            CN,
            CZ,
            IC
        }

        /// <summary>
        /// The enum type limits the accepted function codes to CN, CZ and IC. A code outside that
        /// set cannot be represented.
        /// </summary>
        [Required]
        [Order(1)]
        public ContactFunction F3139
        {
            get;
            set;
        }

        /// <summary>
        /// Depending: whether it is present follows from the function code above.
        /// </summary>
        [Depending]
        [Order(2)]
        public DepartmentOrEmployeeDetails C056
        {
            get;
            set;
        }
    }
}
