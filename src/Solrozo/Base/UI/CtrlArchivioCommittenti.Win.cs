// The dialog and message boxes of the clients archive (CtrlArchivioCommittenti.cs), on FrmBase
// and MessageDialogs.
using System;
using System.Windows.Forms;
using App.Forms;
using DevExpress.XtraEditors;

namespace Solrozo.Base.UI
{
    /// <summary>Hosts a data editor; OK validates and commits it.</summary>
    public sealed class WinGeneral : IDisposable
    {
        public enum Operazione { Nuovo }

        private readonly Praticus.Forms.FrmBase frm = new Praticus.Forms.FrmBase();

        public WinGeneral(Operazione operazione) { }

        public void AddControl(Control ctrl, string titolo, FormBorderStyle borderStyle)
        {
            frm.AddControl(ctrl, null, borderStyle);
            if (titolo != null) frm.Text = titolo;
        }

        public DialogResult ShowDialog() { return frm.ShowDialog(); }

        public void Dispose() { frm.Dispose(); }
    }

    public static class MessageWin
    {
        /// <summary>Asks a yes/no question.</summary>
        public static DialogResult Show(string messaggio)
        {
            return XtraMessageBox.Show(messaggio, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static void ShowInfo(string messaggio) { MessageDialogs.ShowInfo(messaggio); }

        /// <summary>Tells that an export is done.</summary>
        public static void ShowMessageExport(string messaggio) { MessageDialogs.ShowInfo(messaggio); }
    }
}
