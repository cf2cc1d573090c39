// Part of the stand-in for the TE Edit Control's Tern control: paragraph spacing and borders. The
// RichTextBox drops \sb, \sa, \sl and \brdr on a round trip, so the control keeps them itself, one
// entry per paragraph (text line): read from the RTF it loads, moved along when lines are added or
// removed, and written back after each \pard / \par of the RTF it gives out. Border colours and
// widths other than single, thick and double are not kept.
using System;
using System.Collections.Generic;
using System.Text;

namespace SubSystems.TE
{
    public partial class Tern
    {
        /// <summary>Paragraph border flags: sides, between paragraphs, double and thick lines.</summary>
        public const int BorderTop = 16, BorderBottom = 32, BorderLeft = 64, BorderRight = 128,
            BorderDouble = 256, BorderThick = 512, BorderBetween = 65536;

        struct ParaFormat { public int Before, After, Line, Border; public bool Multiple; }

        List<ParaFormat> paragraphs = new List<ParaFormat> { new ParaFormat() };

        /// <summary>Space before and after (twips) and line spacing (RTF \sl: 0 single, negative
        /// exact, with multiple in 240ths of a line) of the selected paragraphs.</summary>
        public bool TerSetParaSpacing(int spaceBefore, int spaceAfter, int lineSpacing, bool multiple, bool repaint)
        {
            return SetParagraphs(p => { p.Before = spaceBefore; p.After = spaceAfter; p.Line = lineSpacing; p.Multiple = multiple; return p; });
        }

        /// <summary>Spacing of the paragraph at the caret.</summary>
        public bool TerGetParaSpacing(out int spaceBefore, out int spaceAfter, out int lineSpacing, out bool multiple)
        {
            var p = paragraphs[Math.Min(LineOf(box.SelectionStart), paragraphs.Count - 1)];
            spaceBefore = p.Before; spaceAfter = p.After; lineSpacing = p.Line; multiple = p.Multiple;
            return true;
        }

        /// <summary>Border flags (Border*) of the selected paragraphs; 0 removes the border.</summary>
        public bool TerSetParaBorder(int flags, bool repaint) => SetParagraphs(p => { p.Border = flags; return p; });

        public int TerGetParaBorder() => paragraphs[Math.Min(LineOf(box.SelectionStart), paragraphs.Count - 1)].Border;

        bool SetParagraphs(Func<ParaFormat, ParaFormat> change)
        {
            if (box.ReadOnly) return false;
            rtfLoaded = null;
            int last = Math.Min(LineOf(box.SelectionStart + box.SelectionLength), paragraphs.Count - 1);
            for (int i = LineOf(box.SelectionStart); i <= last; i++) paragraphs[i] = change(paragraphs[i]);
            box.Modified = true;
            return true;
        }

        int LineOf(int pos)
        {
            string text = box.Text;
            int line = 0;
            for (int i = 0; i < Math.Min(pos, text.Length); i++) if (text[i] == '\n') line++;
            return line;
        }

        /// <summary>Lines typed or deleted at the caret move the entries after it; a new line
        /// takes the format of the one it was split from.</summary>
        void KeepParagraphs()
        {
            int d = LineOf(int.MaxValue) + 1 - paragraphs.Count, caret = LineOf(box.SelectionStart);
            if (d > 0)
            {
                int from = Math.Max(0, Math.Min(caret - d, paragraphs.Count - 1));
                for (int i = 0; i < d; i++) paragraphs.Insert(from + 1, paragraphs[from]);
            }
            else if (d < 0)
            {
                int from = Math.Min(caret + 1, paragraphs.Count + d);
                paragraphs.RemoveRange(from, -d);
            }
        }

        void ReadParagraphs(string data)
        {
            var read = new List<ParaFormat>();
            var p = new ParaFormat();
            if (data.TrimStart().StartsWith("{\\rtf", StringComparison.Ordinal))
                Scan(data, (word, value, start, end) =>
                {
                    switch (word)
                    {
                        case "pard": p = new ParaFormat(); break;
                        case "par": case "line": read.Add(p); break;
                        case "sb": p.Before = value ?? 0; break;
                        case "sa": p.After = value ?? 0; break;
                        case "sl": p.Line = value ?? 0; break;
                        case "slmult": p.Multiple = value == 1; break;
                        case "brdrt": p.Border |= BorderTop; break;
                        case "brdrb": p.Border |= BorderBottom; break;
                        case "brdrl": p.Border |= BorderLeft; break;
                        case "brdrr": p.Border |= BorderRight; break;
                        case "box": p.Border |= BorderTop | BorderBottom | BorderLeft | BorderRight; break;
                        case "brdrbtw": p.Border |= BorderBetween; break;
                        case "brdrdb": p.Border |= BorderDouble; break;
                        case "brdrth": p.Border |= BorderThick; break;
                    }
                });
            read.Add(p);
            int count = LineOf(int.MaxValue) + 1;
            while (read.Count < count) read.Add(new ParaFormat());
            paragraphs = read.GetRange(0, count);
        }

        /// <summary>The RTF with each paragraph's format after its \pard or \par. The RichTextBox
        /// ends every line with \par, the last (empty) one too, which read back would add an empty
        /// line: that last \par is left out.</summary>
        string WriteParagraphs(string rtf)
        {
            bool plain = paragraphs.TrueForAll(p => p.Equals(new ParaFormat()));
            var inserts = new List<KeyValuePair<int, string>>();
            int next = 0, lastPar = -1, lastParEnd = -1;
            Scan(rtf, (word, value, start, end) =>
            {
                if (word == "par") { lastPar = start; lastParEnd = end; }
                if (!plain && ((word == "pard" && next == 0) || word == "par"))
                    inserts.Add(new KeyValuePair<int, string>(end, (word == "par" ? "\\pard" : "") + Format(next < paragraphs.Count ? paragraphs[next++] : new ParaFormat())));
            });
            var sb = new StringBuilder(rtf);
            if (lastPar >= 0) sb.Remove(lastPar, lastParEnd - lastPar);
            for (int i = inserts.Count - 1; i >= 0; i--) if (inserts[i].Key <= lastPar || lastPar < 0) sb.Insert(inserts[i].Key, inserts[i].Value);
            return sb.ToString();
        }

        static string Format(ParaFormat p)
        {
            var sb = new StringBuilder();
            if (p.Before != 0) sb.Append("\\sb").Append(p.Before);
            if (p.After != 0) sb.Append("\\sa").Append(p.After);
            if (p.Line != 0) sb.Append("\\sl").Append(p.Line).Append("\\slmult").Append(p.Multiple ? 1 : 0);
            string line = (p.Border & BorderDouble) != 0 ? "\\brdrdb" : (p.Border & BorderThick) != 0 ? "\\brdrth" : "\\brdrs";
            foreach (var side in new[] { new KeyValuePair<int, string>(BorderTop, "t"), new KeyValuePair<int, string>(BorderBottom, "b"),
                new KeyValuePair<int, string>(BorderLeft, "l"), new KeyValuePair<int, string>(BorderRight, "r"), new KeyValuePair<int, string>(BorderBetween, "btw") })
                if ((p.Border & side.Key) != 0) sb.Append("\\brdr").Append(side.Value).Append(line).Append("\\brdrw10");
            return sb.Length == 0 ? "" : sb.Append(' ').ToString();
        }

        static readonly HashSet<string> Destinations = new HashSet<string> { "fonttbl", "colortbl", "stylesheet", "info", "pict",
            "header", "headerl", "headerr", "headerf", "footer", "footerl", "footerr", "footerf", "listtable", "listoverridetable" };

        /// <summary>Calls word(name, value, start, end) for each control word of the body text
        /// (destination groups skipped); end is past its delimiting space.</summary>
        static void Scan(string rtf, Action<string, int?, int, int> word)
        {
            int depth = 0, skip = 0;
            for (int i = 0; i < rtf.Length; i++)
            {
                char c = rtf[i];
                if (c == '{')
                {
                    depth++;
                    if (skip == 0 && i + 2 < rtf.Length && rtf[i + 1] == '\\' && (rtf[i + 2] == '*' || Destinations.Contains(NameAt(rtf, i + 2)))) skip = depth;
                }
                else if (c == '}') { if (depth == skip) skip = 0; depth--; }
                else if (c == '\\' && i + 1 < rtf.Length && char.IsLetter(rtf[i + 1]))
                {
                    int start = i;
                    string name = NameAt(rtf, i + 1);
                    i += 1 + name.Length;
                    int v = i;
                    if (i < rtf.Length && (rtf[i] == '-' || char.IsDigit(rtf[i]))) for (i++; i < rtf.Length && char.IsDigit(rtf[i]); i++) { }
                    int? value = i > v && int.TryParse(rtf.Substring(v, i - v), out int n) ? n : (int?)null;
                    if (i < rtf.Length && rtf[i] == ' ') i++;
                    if (skip == 0) word(name, value, start, i);
                    i--;
                }
                else if (c == '\\') i++;
            }
        }

        static string NameAt(string rtf, int i)
        {
            int a = i;
            while (i < rtf.Length && char.IsLetter(rtf[i])) i++;
            return rtf.Substring(a, i - a);
        }
    }
}
