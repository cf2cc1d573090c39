/*
 * Extension methods on StringBuilder: a character-by-character substring search that RTFBlocco
 * uses to find block markers, suffix extraction, appending one builder to another, and format
 * helpers that can pass every argument through RTFComposerBase.Bold and end the output with a
 * space or with RTFComposerBase.Enter.
 */
using System.Collections.Generic;
using System.Text;

namespace Solrozo.Stampa.RTF
{
    public static class Helper
    {
        public static int IndexOf(this StringBuilder sb, string value, int startIndex)
        {
            int index;
            int length = value.Length;
            // Last start position where value still fits; e.g. sb "abcabc" and value "ca" give 6 -
            // 2 + 1 = 5, so i runs 0..4 and 2 is returned. value[0] is read, so value must be
            // non-empty; -1 means no match.
            int maxSearchLength = (sb.Length - length) + 1;
            for (int i = startIndex; i < maxSearchLength; ++i)
            {
                if (sb[i] == value[0])
                {
                    index = 1;
                    while ((index < length) && (sb[i + index] == value[index]))
                        ++index;

                    if (index == length)
                        return i;
                }
            }
            return -1;
        }

        public static int IndexOf(this StringBuilder sb, string value)
        {
            return sb.IndexOf(value, 0);
        }

        /// <summary>
        /// Returns the text from startIndex to the end, e.g. "abcdef" with 2 gives "cdef".
        /// </summary>
        public static string ToString(this StringBuilder sb, int startIndex)
        {
            return sb.ToString(startIndex, sb.Length - startIndex);
        }

        public static void AppendAnother(this StringBuilder sb, StringBuilder sb1)
        {
            for (int i = 0; i < sb1.Length; i++)
            {
                sb.Append(sb1[i]);
            }
        }

        /// <summary>
        /// Every argument's ToString() is wrapped by RTFComposerBase.Bold before the placeholders
        /// are filled.
        /// </summary>
        public static void AppendFormatBold(this StringBuilder sb, string stringFormat, params object[] args)
        {
            List<string> bolds = new List<string>();
            foreach (var arg in args)
            {
                bolds.Add(RTFComposerBase.Bold(arg.ToString()));
            }
            sb.AppendFormat(stringFormat, bolds.ToArray());
        }

        public static void AppendSpaceEnd(this StringBuilder sb, string text, params object[] args)
        {
            // Trimming replaces the format's own trailing whitespace with the single space
            // appended below.
            sb.AppendFormat(text.TrimEnd(), args);
            sb.Append(" ");
        }
        public static void AppendBoldSpaceEnd(this StringBuilder sb, string text, params object[] args)
        {
            sb.AppendFormatBold(text.TrimEnd(), args);
            sb.Append(" ");
        }
        public static void AppendEnterEnd(this StringBuilder sb, string text, params object[] args)
        {
            sb.AppendFormat(text, args);
            RTFComposerBase.Enter(sb);
        }

        public static void AppendBoldEnterEnd(this StringBuilder sb, string text, params object[] args)
        {
            sb.AppendFormatBold(text, args);
            RTFComposerBase.Enter(sb);
        }
    }



}
