namespace Praticus.Global
{
    /// <summary>
    /// Percorsi dei modelli RTF elettrici, come PathManagerTermoIdraulico per quelli termoidraulici.
    /// </summary>
    public class PathManagerElettrico
    {
        /// <summary>
        /// Percorso del modello della dichiarazione di conformità del quadro
        /// </summary>
        public static string FilePathElettricoModelloConformitaQuadro
        {
            get { return System.IO.Path.Combine(PathManagerZendaro.FolderModelliRTFElettrico, Resources.FileZendaro.File_Elettrico_Conformita_Quadro); }
        }

        /// <summary>
        /// Percorso del modello delle prestazioni CEI 64-8 V3
        /// </summary>
        public static string FilePathElettricoModelloPrestazioneV3
        {
            get { return System.IO.Path.Combine(PathManagerZendaro.FolderModelliRTFElettrico, Resources.FileZendaro.File_Elettrico_Modello_PrestazioneV3); }
        }

        /// <summary>
        /// Percorso del modello della trasmissione INAIL
        /// </summary>
        public static string FilePathElettricoModelloTrasmissioneINAIL462
        {
            get { return System.IO.Path.Combine(PathManagerZendaro.FolderModelliRTFElettrico, Resources.FileZendaro.File_Elettrico_Modello_TrasmissioneINAIL_4462); }
        }
    }
}
