// Joins: the names 011's print code uses for 002's composer types and 004's editors.
global using PrintingTableBase = Solrozo.Stampa.RTF.Table.PrintingTableBase;
global using CtrlTextEditor = DocumentEditor.CtrlTextEditor;
global using ProgressForm = App.Forms.ProgressForm;

namespace Praticus.RTF
{
    /// <summary>The progress calls of the print screens and ProgressManager, on 012's ProgressForm.</summary>
    public static class FrmProgressJoins
    {
        public static void ShowProgressPdf(this App.Forms.ProgressForm form, string messaggio, int percentuale) => form.SetProgress(messaggio, percentuale);
        public static void UpdateState(this App.Forms.ProgressForm form, string messaggio, int percentuale) => form.SetProgress(messaggio, percentuale);
        public static void UpdateState(this App.Forms.ProgressForm form, string messaggio) => form.SetProgress(messaggio);
        public static void UpdateState(this App.Forms.ProgressForm form, int percentuale) => form.SetProgress(percentuale);
    }
}
