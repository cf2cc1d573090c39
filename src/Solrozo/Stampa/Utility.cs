/*
 * Strips every "(@...@)" span from a string with a regular expression.
 */
using System.Text.RegularExpressions;

namespace Solrozo.Stampa
{


    public class Utility
    {

        public Utility()
        {
        }
 
        public static void ShowTicksDebug(string message)
        {


        }

        /// <summary>
        /// Rimuovo tutte le variabili vuote
        /// </summary>
        public static string RimuoviVariabiliEmpty(string source)
        {
            // The lazy ".*?" stops at the first "@)", so "(@a@) x (@b@)" becomes " x "; "." skips
            // newlines, so a span crossing lines remains.
            string pattern = "\\(@.*?@\\)";
            string replacement = "";
            Regex rgx = new Regex(pattern);
            return rgx.Replace(source, replacement);
        }

    }
}
