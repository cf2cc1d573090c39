// The dialog and message boxes of the firms archive (CtrlArchivioImprese.cs), on FrmBase and
// MessageDialogs.
using System;
using System.Windows.Forms;
using App.Forms;
using DevExpress.XtraEditors;

namespace Praticus.UserControls
{
    /// <summary>Hosts a data editor; OK validates and commits it.</summary>
    public sealed class FrmContenitore : IDisposable
    {
        public enum TipoFinestra { Dialogo }

        private readonly Praticus.Forms.FrmBase frm = new Praticus.Forms.FrmBase();

        public FrmContenitore(TipoFinestra tipo) { }

        public string Text { get { return frm.Text; } set { frm.Text = value; } }

        public void AddControl(Control ctrl, string titolo, FormBorderStyle borderStyle, bool insertButtons)
        {
            frm.AddControl(ctrl, null, borderStyle);
            if (titolo != null) frm.Text = titolo;
        }

        public DialogResult ShowDialog() { return frm.ShowDialog(); }

        public void Dispose() { frm.Dispose(); }
    }

    public static class MB
    {
        /// <summary>Asks a yes/no question.</summary>
        public static DialogResult ShowMessageBox(string messaggio, bool topMost)
        {
            return XtraMessageBox.Show(messaggio, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static void ShowInfoBox(string messaggio, bool topMost) { MessageDialogs.ShowInfo(messaggio, topMost); }
    }
}
