/*
 * Each class here wraps the embedded resource of the same full name, through a private
 * ResourceManager built once when the class is first used and one property per entry. String
 * properties call GetString, and image properties call GetObject and cast to Bitmap. Both run on
 * every access with no culture given, so the value follows the current UI culture, and a key
 * absent from the resource gives null.
 */
using System.Drawing;
using System.Resources;

namespace App.Forms
{
    // Resource classes; their values are in <class>.resx beside this file.

    /// <summary>Titles of the file and folder dialogs of DialogManager.</summary>
    internal static class DialogStrings
    {
        /// <summary>
        /// The base name must equal the embedded resource name. It is a literal, so renaming the
        /// class or its namespace leaves it pointing at the old name, and the first read throws
        /// MissingManifestResourceException.
        /// </summary>
        private static readonly ResourceManager rm = new ResourceManager("App.Forms.DialogStrings", typeof(DialogStrings).Assembly);
        /// <summary>
        /// Each property name is used as the resource key, and keys are compared case-sensitively.
        /// </summary>
        internal static string SalvaConNome => rm.GetString("SalvaConNome");
        internal static string ApriDocumento => rm.GetString("ApriDocumento");
        internal static string SelezionaLaCartellaDiBackup => rm.GetString("SelezionaLaCartellaDiBackup");
    }

    /// <summary>Messages of HardwareInfoControl.</summary>
    internal static class SaveMessageStrings
    {
        /// <summary>
        /// Same pattern as DialogStrings, over App.Forms.SaveMessageStrings.
        /// </summary>
        private static readonly ResourceManager rm = new ResourceManager("App.Forms.SaveMessageStrings", typeof(SaveMessageStrings).Assembly);
        internal static string AggiornamentoDelleInformazioniDelSistema => rm.GetString("AggiornamentoDelleInformazioniDelSistema");
        internal static string InformazioniNonDisponibili => rm.GetString("InformazioniNonDisponibili");
        internal static string SalvaInFormatoRTF => rm.GetString("SalvaInFormatoRTF");
        internal static string OperazioneEseguitaCorrettamenteSalvatoIlDocumentoNelFile0 => rm.GetString("OperazioneEseguitaCorrettamenteSalvatoIlDocumentoNelFile0");
        internal static string ImpossibileSalvareIlFile0 => rm.GetString("ImpossibileSalvareIlFile0");
        /// <summary>
        /// The key keeps the accented È, so the .resx entry must be spelled exactly the same way.
        /// </summary>
        internal static string ImpossibileSalvareIlFile0IlFileÈInUsoDaUnAltraApplicazione => rm.GetString("ImpossibileSalvareIlFile0IlFileÈInUsoDaUnAltraApplicazione");
    }

    /// <summary>Button images of HardwareInfoControl.</summary>
    internal static class ImageResources
    {
        /// <summary>
        /// These entries are read as objects rather than strings: GetObject returns the stored
        /// entry, and the cast throws InvalidCastException if that entry is not a Bitmap.
        /// </summary>
        private static readonly ResourceManager rm = new ResourceManager("App.Forms.ImageResources", typeof(ImageResources).Assembly);
        internal static Bitmap SalvaSmall => (Bitmap)rm.GetObject("SalvaSmall");
        internal static Bitmap StampaSmall => (Bitmap)rm.GetObject("StampaSmall");
    }

    /// <summary>Titles, filters and messages of ExportHelper.</summary>
    internal static class ExportStrings
    {
        /// <summary>
        /// Another string class of the same pattern, over App.Forms.ExportStrings; every property
        /// reads the manager again, so a change of UI culture shows at the next read.
        /// </summary>
        private static readonly ResourceManager rm = new ResourceManager("App.Forms.ExportStrings", typeof(ExportStrings).Assembly);
        internal static string ChartSaveFileFilter => rm.GetString("ChartSaveFileFilter");
        internal static string ChartSaveFileTitle => rm.GetString("ChartSaveFileTitle");
        internal static string ESalvataggioFile => rm.GetString("ESalvataggioFile");
        internal static string EsportaInFormatoXLSXLSXPDFRTFTitle => rm.GetString("EsportaInFormatoXLSXLSXPDFRTFTitle");
        internal static string EsportaInFormatoXLSXLSXTitle => rm.GetString("EsportaInFormatoXLSXLSXTitle");
        internal static string ExportaInFormatoXLSXLSXFilter => rm.GetString("ExportaInFormatoXLSXLSXFilter");
        internal static string ExportaInFormatoXLSXLSXPDFRTFFilter => rm.GetString("ExportaInFormatoXLSXLSXPDFRTFFilter");
        internal static string MessaggioNotExecuteEDU => rm.GetString("MessaggioNotExecuteEDU");
    }

    /// <summary>Messages of the open page of the home screen (CtrlHomeApri).</summary>
    internal static class Messages
    {
        /// <summary>
        /// Same string pattern; the literal base name is the only link between this class and
        /// App.Forms.Messages.
        /// </summary>
        private static readonly ResourceManager rm = new ResourceManager("App.Forms.Messages", typeof(Messages).Assembly);
        internal static string IFileNonTrovato => rm.GetString("IFileNonTrovato");
        internal static string ECaricamentoFile_pErr => rm.GetString("ECaricamentoFile_pErr");
    }

    /// <summary>Images of the open page of the home screen (CtrlHomeApri).</summary>
    internal static class IconResources
    {
        /// <summary>
        /// Images read the same way as ImageResources: GetObject on each access, then a cast to
        /// Bitmap.
        /// </summary>
        private static readonly ResourceManager rm = new ResourceManager("App.Forms.IconResources", typeof(IconResources).Assembly);
        internal static Bitmap Apri => (Bitmap)rm.GetObject("Apri");
        internal static Bitmap Esempi => (Bitmap)rm.GetObject("Esempi");
        internal static Bitmap Recenti => (Bitmap)rm.GetObject("Recenti");
        internal static Bitmap RicercaBrowser => (Bitmap)rm.GetObject("RicercaBrowser");
    }
    /// <summary>Messages of FileVersionChecker.</summary>
    internal static class FileErrorResources
    {
        /// <summary>
        /// Same string pattern over App.Forms.FileErrorResources; a key missing from the resource
        /// gives null rather than an exception.
        /// </summary>
        private static readonly ResourceManager rm = new ResourceManager("App.Forms.FileErrorResources", typeof(FileErrorResources).Assembly);
        internal static string FileInesistente => rm.GetString("FileInesistente");
        internal static string FileInUso => rm.GetString("FileInUso");
        internal static string FileNonCompatibile => rm.GetString("FileNonCompatibile");
        internal static string FileNonDiApplicazione => rm.GetString("FileNonDiApplicazione");
        internal static string ECountryDocNonSupportata => rm.GetString("ECountryDocNonSupportata");
        internal static string FileVersioneAggiornata => rm.GetString("FileVersioneAggiornata");
        internal static string MessaggioNotOPENFileEDU => rm.GetString("MessaggioNotOPENFileEDU");
        internal static string QConversioneFile => rm.GetString("QConversioneFile");
    }
}
