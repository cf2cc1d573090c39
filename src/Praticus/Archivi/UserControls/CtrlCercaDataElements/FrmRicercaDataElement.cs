// The dialog that holds a search of archive
// elements, on FrmBaseDialogCtrl; OK validates the search control and closes.
using System.Windows.Forms;
using App.Forms;

namespace Praticus.Archivi.UserControls.CtrlCercaDataElements
{
    /// <summary>What the search dialog is opened for.</summary>
    public enum FormCercaDataElementTipo { Creazione }

    public sealed class FrmRicercaDataElement : System.IDisposable
    {
        private readonly FrmBaseDialogCtrl frm = new FrmBaseDialogCtrl(FrmBaseDialogCtrl.ButtonsMode.OkCancel);

        public FrmRicercaDataElement(FormCercaDataElementTipo tipo) { }

        public bool ShowIcon { get { return frm.ShowIcon; } set { frm.ShowIcon = value; } }

        /// <summary>Null leaves Enter to the search boxes, which start the search.</summary>
        public IButtonControl AcceptButton { get { return frm.AcceptButton; } set { frm.AcceptButton = value; } }

        public void SetData(DataEditorControl ctrl, string titolo, FormBorderStyle borderStyle, bool insertButtons)
        {
            frm.AttachCtrl(ctrl, titolo, borderStyle, insertButtons);
        }

        public DialogResult ShowDialog() { return frm.ShowDialog(); }

        public void Dispose() { frm.Dispose(); }
    }
}
