using System.Drawing;
using System.Resources;

namespace App.Forms
{
    // Resource classes of 012; their values are in 012_AppForms/res/<class>.resx.

    /// <summary>Titles of the file and folder dialogs of DialogManager.</summary>
    internal static class DialogStrings
    {
        private static readonly ResourceManager rm = new ResourceManager("App.Forms.DialogStrings", typeof(DialogStrings).Assembly);
        internal static string SalvaConNome => rm.GetString("SalvaConNome");
        internal static string ApriDocumento => rm.GetString("ApriDocumento");
        internal static string SelezionaLaCartellaDiBackup => rm.GetString("SelezionaLaCartellaDiBackup");
    }

    /// <summary>Messages of HardwareInfoControl.</summary>
    internal static class SaveMessageStrings
    {
        private static readonly ResourceManager rm = new ResourceManager("App.Forms.SaveMessageStrings", typeof(SaveMessageStrings).Assembly);
        internal static string AggiornamentoDelleInformazioniDelSistema => rm.GetString("AggiornamentoDelleInformazioniDelSistema");
        internal static string InformazioniNonDisponibili => rm.GetString("InformazioniNonDisponibili");
        internal static string SalvaInFormatoRTF => rm.GetString("SalvaInFormatoRTF");
        internal static string OperazioneEseguitaCorrettamenteSalvatoIlDocumentoNelFile0 => rm.GetString("OperazioneEseguitaCorrettamenteSalvatoIlDocumentoNelFile0");
        internal static string ImpossibileSalvareIlFile0 => rm.GetString("ImpossibileSalvareIlFile0");
        internal static string ImpossibileSalvareIlFile0IlFileÈInUsoDaUnAltraApplicazione => rm.GetString("ImpossibileSalvareIlFile0IlFileÈInUsoDaUnAltraApplicazione");
    }

    /// <summary>Button images of HardwareInfoControl.</summary>
    internal static class ImageResources
    {
        private static readonly ResourceManager rm = new ResourceManager("App.Forms.ImageResources", typeof(ImageResources).Assembly);
        internal static Bitmap SalvaSmall => (Bitmap)rm.GetObject("SalvaSmall");
        internal static Bitmap StampaSmall => (Bitmap)rm.GetObject("StampaSmall");
    }
}
