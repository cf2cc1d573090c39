/*
 * A named RTF block that keeps its content in a StringBuilder and its child blocks in a list.
 * CaricaLista scans the content for an opening ";* " marker, a name ended by ";/>", and content
 * ended by ";/<" plus that name. It moves each such span into a child RTFBlocco and rebuilds the
 * content from the text between spans, optionally leaving a placeholder. GerarchiaBlocchi then
 * walks the children recursively to describe the nesting as text.
 */
using Solrozo.Stampa.Common;
using System.Text;

namespace Solrozo.Stampa.RTF
{
    public class RTFBlocco
    {
        /// <summary>
        /// Longest name accepted between the name start and ";/&gt;"; a longer candidate is skipped
        /// and scanning resumes at the name start.
        /// </summary>
        private const int LENGTH_VAR_MAX = 50;
        
        /// <summary>
        /// When true, CaricaLista writes a ";* name;/&gt;" placeholder where each removed block
        /// was; when false, the block's text disappears from this content.
        /// </summary>
        private bool _InserisciVariabileInSostituzioneBlocco = false;
        public bool InserisciVariabileInSostituzioneBlocco
        {
            get { return _InserisciVariabileInSostituzioneBlocco; }
            set { _InserisciVariabileInSostituzioneBlocco = value; }
        }

        private string _NomeBlocco = string.Empty;
        /// <summary>
        /// The getter upper-cases, so setting "def" reads back "DEF"; GerarchiaBlocchi's leaf case
        /// uses the raw field instead.
        /// </summary>
        public string NomeBlocco
        {
            get { return _NomeBlocco.ToUpper(); }
            set { _NomeBlocco = value; }
        }

        private StringBuilder _ContenutoRTF = new StringBuilder();

        public StringBuilder ContenutoRTF
        {
            get { return _ContenutoRTF; }
            set { _ContenutoRTF = value; }
        }

        ListaBlocchi _ListaBlocchi = new ListaBlocchi();
        public ListaBlocchi ListaBlocchi
        {
            get { return _ListaBlocchi; }
            set { _ListaBlocchi = value; }
        }

        private void CaricaLista()
        {
            // Clearing first makes the list reflect only the current scan.
            _ListaBlocchi.Clear();
            StringBuilder sb = new StringBuilder();
            int off_start = 0;
            int off_end = 0;
            // off_start is the resume position. A failed opening or closing search sets it to -1
            // and ends the loop, while a missing or too long name leaves it at begin_name so the
            // search goes on.
            while (off_start >= 0 && off_start < _ContenutoRTF.Length - 1)
            {
                int start = _ContenutoRTF.IndexOf(";* ", off_start);
                off_start = start;
                if (start >= 0)
                {
                    // The name is read from 11 characters after the position of ";* ".
                    int begin_name = start + 11;
                    off_start = begin_name;
                    int end_name = _ContenutoRTF.IndexOf(";/>", begin_name);
                    if (end_name >= 0 && end_name - begin_name <= LENGTH_VAR_MAX)
                    {
                        off_start = end_name;
                        int length_name = end_name - begin_name;
                        string name = _ContenutoRTF.ToString(begin_name, length_name);
                        // Content starts right after the ";/>" terminator.
                        int begin_other_content = begin_name + length_name + ";/>".Length;
                        // The closing marker uses the exact name, e.g. "def" gives ";/<def";
                        // IndexOf compares characters directly, so case must match.
                        string end_name_find = string.Format(";/<{0}", name); //;/<def
                        int end_other_content = _ContenutoRTF.IndexOf(end_name_find, begin_other_content);
                        off_start = end_other_content;
                        if (end_other_content >= 0)
                        {
                            off_start = end_other_content + end_name_find.Length;
                            int length_other_content = end_other_content - begin_other_content;
                            RTFBlocco block = new RTFBlocco() { NomeBlocco = name, ContenutoRTF = new StringBuilder(_ContenutoRTF.ToString(begin_other_content, length_other_content)) };
                            _ListaBlocchi.Add(block);
                            // Copies the parent text between the end of the previous block
                            // (off_end) and this block's opening marker.
                            for (int i = off_end; i < start; i++)
                            {
                                sb.Append(_ContenutoRTF[i]);
                            }
                            if (_InserisciVariabileInSostituzioneBlocco)
                            {
                                // The placeholder uses the extracted block's name.
                                sb.Append(";* " + name + ";/>");
                            }
                            // Parent text from here on is not yet copied into sb.
                            off_end = end_other_content + end_name_find.Length;
                        }
                    }
                }
            }
            //Aggiungo la rimanenza
            if (_ListaBlocchi.Count > 0)
            {
                // Copies every character that remains after the last block.
                if (off_end < _ContenutoRTF.Length)
                {
                    for (int i = off_end; i < _ContenutoRTF.Length; i++)
                    {
                        sb.Append(_ContenutoRTF[i]);
                    }
                }
                // Content is replaced only when at least one block was found; otherwise it stays
                // untouched.
                _ContenutoRTF = new StringBuilder(sb.ToString());
            }
            sb.Length = 0;
            sb = null;
        }

        public string GerarchiaBlocchi()
        {
            string sw = string.Empty;
            if (_ListaBlocchi.Count > 0)
            {
                // Per child: its upper-case name, the Contiene text, " [", and the child's own
                // result. For child "b" without children this gives "B" + Contiene + " [" + "b" +
                // ContieneNessunBlocco.
                foreach (RTFBlocco rtfb in _ListaBlocchi)
                {
                    sw = sw + rtfb.NomeBlocco + Language.Stringhe.Contiene;
                    sw = sw + " [" + rtfb.GerarchiaBlocchi();
                }
            }
            else
            {
                sw = sw + _NomeBlocco + Language.Stringhe.ContieneNessunBlocco;
            }
            return sw;
        }
    }
}
