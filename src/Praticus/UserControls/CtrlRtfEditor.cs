using Praticus.Common;
using Praticus.Common.DataElements;

namespace Praticus.UserControls
{
    /// <summary>
    /// The read-only preview of a rich-text input (InputRTF), and the plain editor the PDF dossier
    /// uses to lay out files before saving them as PDF; built on 004's document editor.
    /// </summary>
    public class CtrlRtfEditor : DocumentEditor.DocumentEditorBase
    {
        private InputRTF input;

        public CtrlRtfEditor()
        {
            ShowToolbar = false;
        }

        public override string Text { get => TestoCorrente; set => TestoCorrente = value ?? string.Empty; }

        public void SetData(InputRTF input)
        {
            this.input = input;
            LoadAnteprima();
        }

        public Input GetData() => input;

        /// <summary>Reloads the preview from the input's text; with no value the preview is empty.</summary>
        public void LoadAnteprima()
        {
            Text = (input?.GetDataElement() as DatoStringa)?.Valore;
        }

        public bool SaveAsPdf(string fileName) => SalvaPdf(fileName);
    }
}
