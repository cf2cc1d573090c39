// Joins: the global names the print code uses for the report composer's table, the text editor and the progress form.
global using PrintingTableBase = Solrozo.Stampa.RTF.Table.PrintingTableBase;
global using CtrlTextEditor = DocumentEditor.CtrlTextEditor;
global using ProgressForm = App.Forms.ProgressForm;

namespace Praticus.RTF
{
    /// <summary>The progress calls of the print screens and ProgressManager, on App.Forms.ProgressForm.</summary>
    public static class FrmProgressJoins
    {
        public static void ShowProgressPdf(this App.Forms.ProgressForm form, string messaggio, int percentuale) => form.SetProgress(messaggio, percentuale);
        public static void UpdateState(this App.Forms.ProgressForm form, string messaggio, int percentuale) => form.SetProgress(messaggio, percentuale);
        public static void UpdateState(this App.Forms.ProgressForm form, string messaggio) => form.SetProgress(messaggio);
        public static void UpdateState(this App.Forms.ProgressForm form, int percentuale) => form.SetProgress(percentuale);
    }
}
