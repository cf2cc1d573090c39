// The MDI window of an open manufacturer archive, opened by FrmMain.
using System.Windows.Forms;
using Praticus.Archivi.Common;

namespace Praticus.Forms
{
    public class FrmDocArchivio : DevExpress.XtraEditors.XtraForm
    {
        public enum TipiDocumento { ARCHIVIO_PRODUTTORE, ARCHIVIO_UTENTE }

        public FrmDocArchivio(ArchivioProduttore documento, TipiDocumento tipoDocumento)
        {
            Documento = documento;
        }

        /// <summary>The archive shown in this window.</summary>
        public ArchivioProduttore Documento { get; }

        /// <summary>Fills the window with the archive's search control and titles it.</summary>
        public void SetCtrl(Control ctrl, string titolo)
        {
            ctrl.Dock = DockStyle.Fill;
            Controls.Add(ctrl);
            Text = titolo;
        }
    }
}
