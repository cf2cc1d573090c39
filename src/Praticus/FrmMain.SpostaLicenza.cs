using DevExpress.XtraEditors;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Praticus
{
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Sposta la licenza su un altro PC. Dopo la conferma il gestore licenze libera la licenza di
        /// questo PC presso il servizio licenze, poi la licenza web è verificata di nuovo come
        /// all'avvio: se non è più attiva qui, il programma si chiude.
        /// </summary>
        private async Task btnSpostaLicenza_ClickAsync(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show(this, ResStringhe.SpostaLicenza, Global.Core.ApplicationInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            tbSpostaLicenza.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Both calls go to the licence service, so they run off the UI thread.
                await Task.Run(() =>
                {
                    Global.Core.License.SpostaLicenza();
                    Global.Core.LicenseWeb.CheckLicenseWebProduct((Solrozo.GestoreLicenze.DllUpdater.DllUpdaterHelper.SoftwareID)Global.Core.ApplicationInfo.ApplicationType,
                        Global.Core.ApplicationInfo.ApplicationName, Global.Core.ApplicationInfo.ApplicationFullVersion);
                });
            }
            finally
            {
                this.Cursor = Cursors.Default;
                tbSpostaLicenza.Enabled = true;
            }

            if (Global.Core.LicenseWeb.Status != Solrozo.GestoreLicenze.LicenseWeb.Stato.ATTIVO)
            {
                XtraMessageBox.Show(this, "La licenza non è più attiva su questo PC: il programma verrà chiuso.", Global.Core.ApplicationInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
        }
    }
}
