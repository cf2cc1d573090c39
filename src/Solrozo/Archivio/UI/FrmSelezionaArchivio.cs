// The dialog that picks a manufacturer archive, opened by FrmMain.ComandiDocumento.cs, built on
// FrmBaseDialogCtrl: OK validates the archive list control and closes.
using System;
using System.Windows.Forms;
using App.Forms;

namespace Solrozo.Archivio.UI
{
    public sealed class FrmSelezionaArchivio : IDisposable
    {
        private readonly FrmBaseDialogCtrl frm = new FrmBaseDialogCtrl(FrmBaseDialogCtrl.ButtonsMode.OkCancel);

        public FrmSelezionaArchivio(Praticus.Forms.ArchivioHelper.ContestoNormativo contesto) { }

        /// <summary>Text and tooltip of the confirm button.</summary>
        public void SetTesti(string testo, string descrizione) { frm.SetOkButtonText(testo, descrizione); }

        public void SetCtrl(DataEditorControl ctrl, string titolo, FormBorderStyle borderStyle, bool insertButtons)
        {
            frm.AttachCtrl(ctrl, titolo, borderStyle, insertButtons);
        }

        public DialogResult ShowDialog() { return frm.ShowDialog(); }

        public void Dispose() { frm.Dispose(); }
    }
}

namespace Praticus.Forms
{
    public static class ArchivioHelper
    {
        /// <summary>The regulatory context an archive is opened for.</summary>
        public enum ContestoNormativo { Certificazione }
    }
}
