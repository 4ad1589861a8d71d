/*
 * Default serializer for composite data elements. It reads the type's mapped properties in Order
 * and joins their values with the document's data element separator. Parse does nothing here, so
 * subclasses that must read input override it, as the text-based ones do.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;
using Think.Edifact.Parser.Mapper;

namespace Think.Edifact.D10B.Segments.SubSegments
{
    public class SubSegmentBase : ISubSegment
    {
        [Ignore]
        public virtual bool IsManual => false;
        public virtual void Parse(IRawDocument document, string str) { }
        public virtual string ToString(IRawDocument document)
        {
            var sb = new StringBuilder();
            var first = true;
            // Properties flagged Ignore or with a negative Order are left out, and the rest are
            // written by ascending Order. Gaps in the Order numbers therefore do not create empty
            // fields.
            foreach (var map in Cache.GetMapper(GetType()).Properties.Where(x => !x.Value.Ignore && x.Value.Order >= 0).OrderBy(x => x.Value.Order))
            {
                var prop = map.Value;
                if (prop.Ignore) continue;
                // A separator goes before every property except the first, even when its value is
                // null. A missing middle value thus leaves an empty field and later positions stay
                // fixed.
                if (!first)
                    sb.Append(document.DataElementSeparator);
                first = false;
                var value = prop.Get(this);
                if (value != null)
                {
                    // Nested composites serialize themselves through their own ToString override.
                    if (prop.Type.GetInterfaces().Contains(typeof(ISubSegment)))
                    {
                        sb.Append(((ISubSegment)value).ToString(document));
                    }
                    else if (value is decimal)
                    {
                        // Decimals use the document's decimal point separator instead of the
                        // current culture, so 1.5 with "," gives "1,5".
                        var nfi = new NumberFormatInfo();
                        nfi.NumberDecimalSeparator = document.DecimalPointSeparator;
                        sb.Append(((decimal)value).ToString(nfi));
                    }
                    else		
                    {
                        // Other values, enums included, go through ToString, so an enum writes its
                        // member name, such as KGM.
                        sb.Append(value.ToString());
                    }
                }
            }
            // Removes trailing empty fields, so "A:B::" becomes "A:B".
            return sb.ToString().TrimEnd(document.DataElementSeparator);
        }
    }
}
