/*
 * Describes a conformity standard by its text. It can be switched to a generic entry whose
 * description is the shared text "altro...".
 */
using Praticus.Archivi.Common;
using Praticus.DAL;

namespace Praticus.Common.Elettrico
{
    public class NormaConformita
    {
        static string descrizioneForGenerica = "altro...";

        string descrizione = string.Empty;

        bool isGenerica = false;

        public NormaConformita()
        {

        }

        public string Descrizione
        {
            get { return descrizione; }
            set { descrizione = value; }
        }

        public bool IsGenerica
        {
            get { return isGenerica; }
        }

        /// <summary>
        /// The switch goes one way only: no member clears isGenerica. The description is
        /// overwritten with the generic text.
        /// </summary>
        public void SetGenerica()
        {
            isGenerica = true;
            descrizione = NormaConformita.GetDescrizioneForGenerica();
        }

        public static string GetDescrizioneForGenerica()
        {
            return NormaConformita.descrizioneForGenerica;
        }
    }
}
