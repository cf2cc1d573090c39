// The form bases and the error message call of the symbol library dialogs:
// forms with the style controllers their designers assign.
using App.Forms;
using DevExpress.XtraEditors;

namespace Praticus.EditorArchivioSimboli
{
    public class BaseForm : XtraForm
    {
        protected StyleController styleController = new StyleController();
    }

    public class BaseFormStile : XtraForm
    {
        protected StyleController stileCollegamento = new StyleController(), stileEditor = new StyleController(),
            stileEditorEvidenziato = new StyleController(), stileEditorGrassetto = new StyleController(),
            stileEtichetta = new StyleController(), stileEtichettaAvviso = new StyleController(),
            stileEtichettaCampo = new StyleController(), stileEtichettaGrassetto = new StyleController(),
            stileEtichettaNormale = new StyleController(), stileIntestazione = new StyleController();
    }

    public static class GestoreMessaggi
    {
        public static void ShowMessageError(string messaggio, bool topMost) { MessageDialogs.ShowError(messaggio, topMost); }
    }
}
