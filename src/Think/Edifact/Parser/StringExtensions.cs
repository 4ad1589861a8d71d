using System.Collections.Generic;
using System.Text;

namespace Think.Edifact.Parser
{
    public static class StringExtensions
    {
        /// <summary>
        /// Splits on the separator, except where the release character escapes it. The text is
        /// kept as written, escapes included, so a part split again later still sees them.
        /// "A?:B:C" gives "A?:B" and "C".
        /// </summary>
        public static string[] Tokenize(this string str, char separator, char release = '?')
        {
            var tokens = new List<string>();
            var sb = new StringBuilder();
            for (var i = 0; i < str.Length; i++)
            {
                if (str[i] == separator)
                {
                    tokens.Add(sb.ToString());
                    sb.Clear();
                    continue;
                }
                sb.Append(str[i]);
                // The released character is taken as it is, even when it is the separator.
                if (str[i] == release && i + 1 < str.Length)
                    sb.Append(str[++i]);
            }
            tokens.Add(sb.ToString());
            return tokens.ToArray();
        }
    }
}
