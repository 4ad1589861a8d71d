/*
 * Converts between the text of one segment and a segment object by reflection. ParseSegment splits
 * the text into elements, finds the class from the tag in the assembly of the document's type, and
 * Fill assigns the elements to the properties ranked by Order. Convert turns each element into the
 * property's type, recursing into Fill on the component separator for a composite or letting a
 * manual composite parse itself. EncodeSegment goes the other way through Encode, which mirrors
 * Convert case by case.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Think.Edifact.Parser.Mapper;

namespace Think.Edifact.Parser
{
    /// <summary>
    /// Reads one segment's text into its class and writes it back, with the separators of the
    /// document as they are at call time.
    /// </summary>
    public class SegmentParser
    {
        private readonly IParserLogger? _logger;
        private readonly IRawDocument _document;

        /// <summary>
        /// The logger may be null; conversion errors and unknown tags are then dropped without
        /// trace.
        /// </summary>
        public SegmentParser(IParserLogger? logger, IRawDocument document)
        {
            _logger = logger;
            _document = document;
        }

        /// <summary>
        /// The tag names the class "Segments.TAG" beside the document's own type. Empty text or an
        /// unknown tag gives null.
        /// </summary>
        public ISegment ParseSegment(string text)
        {
            if (string.IsNullOrEmpty(text))
                return null;

            // Release characters are kept in every element and never removed by this class, so a
            // composite split later still honours them and a value such as "O?'Neill" stays
            // escaped in its property; "MOA+157:1234.50:EUR" gives "MOA" and "157:1234.50:EUR".
            var elements = text.Tokenize(_document.DataSeparator, _document.ReleaseIndicator);
            var documentType = _document.GetType();
            // For a document type in namespace N, tag "BGM" looks up N.Segments.BGM in that type's
            // own assembly; the name must match exactly, case included.
            var type = documentType.Assembly.GetType($"{documentType.Namespace}.Segments.{elements[0]}");
            // A class found under that name that does not implement ISegment is treated like an
            // unknown tag.
            if (type == null || !typeof(ISegment).IsAssignableFrom(type))
            {
                _logger?.Log($"Unknown segment {elements[0]}.");
                return null;
            }

            // The segment class needs a public parameterless constructor.
            var segment = (ISegment)Activator.CreateInstance(type)!;
            // The tag is skipped, so the first element after it goes to the property of lowest
            // Order.
            Fill(segment, elements.Skip(1).ToArray());
            return segment;
        }

        public string EncodeSegment(ISegment segment)
        {
            // A null property becomes an empty element, so later elements keep their positions, as
            // in "TSR+++3".
            var values = OrderedProperties(segment.GetType()).Select(x => Encode(x.Get(segment))).ToList();
            // Only trailing empty elements are dropped; empty ones between filled ones are still
            // written, so "BGM+610::9" keeps its empty middle.
            while (values.Count > 0 && values[^1].Length == 0)
                values.RemoveAt(values.Count - 1);

            // The class name is written as the tag, the reverse of the lookup in ParseSegment.
            var sb = new StringBuilder(segment.GetType().Name);
            foreach (var value in values)
                sb.Append(_document.DataSeparator).Append(value);
            // Only the terminator is appended; no line break is written here.
            return sb.Append(_document.SegmentTerminator).ToString();
        }

        // The rank counts, not the number: the n-th element goes to the n-th property.
        private static List<PropertyMapper> OrderedProperties(Type type)
        {
            return Cache.GetMapper(type).Properties.Values
                .Where(x => !x.Ignore && x.Order >= 0)
                .OrderBy(x => x.Order)
                .ToList();
        }

        private void Fill(object target, string[] values)
        {
            var properties = OrderedProperties(target.GetType());
            // Elements beyond the last property are dropped without a log entry, and properties
            // beyond the last element keep their defaults.
            for (var i = 0; i < Math.Min(values.Length, properties.Count); i++)
            {
                // An empty element leaves the property at its default, as the empty middle of
                // "610::9" keeps F1131 null.
                if (values[i].Length == 0)
                    continue;
                try
                {
                    // A composite with a bad component is still assigned: the inner Fill logs that
                    // component and leaves it at its default, so "157:12x:EUR" sets F5025 and
                    // F6345 and leaves F5004 at 0.
                    properties[i].Set(target, Convert(properties[i].Type, values[i]));
                }
                catch (Exception e) when (e is FormatException or OverflowException)
                {
                    // Only format and overflow errors are logged and skipped, and the remaining
                    // elements are still read; any other exception, such as one thrown by a
                    // composite's own Parse, leaves the whole parse.
                    _logger?.Log($"{target.GetType().Name}: '{values[i]}' is no {properties[i].Type.Name} ({e.Message})");
                }
            }
        }

        private object Convert(Type type, string value)
        {
            // A new composite is made for each element; a manual one takes the raw text, any other
            // is split on the component separator, escapes kept, and filled by rank.
            if (typeof(ISubSegment).IsAssignableFrom(type))
            {
                var subSegment = (ISubSegment)Activator.CreateInstance(type)!;
                if (subSegment.IsManual)
                    subSegment.Parse(_document, value);
                else
                    Fill(subSegment, value.Tokenize(_document.DataElementSeparator, _document.ReleaseIndicator));
                return subSegment;
            }

            // A nullable type converts as its underlying type; an empty value never gets here,
            // since Fill skips it.
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type.IsEnum)
            {
                // Codes are member names; a number is no code.
                if (!Enum.GetNames(type).Contains(value))
                    throw new FormatException($"{value} is no member of {type.Name}.");
                // GetNames holds only declared names and Contains compares exactly, so only an
                // exact, case-sensitive name reaches Enum.Parse; "XX" for a contact function is
                // logged instead.
                return Enum.Parse(type, value);
            }

            // Only a leading sign and the document's decimal separator are allowed, no spaces or
            // group separators: with "," as separator "1234,50" gives 1234.50, and "12x" throws
            // FormatException, which Fill logs.
            if (type == typeof(decimal))
                return decimal.Parse(value, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, DecimalFormat());

            // Strings, integers and other convertible types use ChangeType with the invariant
            // culture; a string comes back unchanged.
            return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        private string Encode(object? value)
        {
            // Null gives an empty element, a composite writes itself, a decimal keeps its scale,
            // so 99.90m is written as "99.90", and an enum's ToString gives its member name, which
            // Convert reads back.
            return value switch
            {
                null => string.Empty,
                ISubSegment subSegment => subSegment.ToString(_document),
                decimal number => number.ToString(DecimalFormat()),
                _ => value.ToString() ?? string.Empty
            };
        }

        private NumberFormatInfo DecimalFormat()
        {
            // A new format per call picks up a changed DecimalPointSeparator at once; all other
            // number settings are the culture-independent defaults of a new NumberFormatInfo.
            return new NumberFormatInfo { NumberDecimalSeparator = _document.DecimalPointSeparator };
        }
    }
}
