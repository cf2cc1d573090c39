using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Licensing;
using Praticus.Common.Enums;

namespace Praticus.Global
{
    /// <summary>
    /// The program's shared state: who it is (ApplicationInfo), its licence (License, LicenseWeb)
    /// and the messages it shows. Callers reach it as Global.Core.X or through `using static`.
    /// </summary>
    public static partial class Core
    {
        public static readonly InfoApplicazione ApplicationInfo = new InfoApplicazione();
        public static readonly Licenza License = new Licenza();
        public static readonly Solrozo.GestoreLicenze.LicenseWeb LicenseWeb = new Solrozo.GestoreLicenze.LicenseWeb(() => License.Manager);

        /// <summary>The program's identity, on Storage.ApplicationInfo.</summary>
        public sealed class InfoApplicazione : Storage.ApplicationInfo
        {
            public InfoApplicazione()
            {
                ApplicationName = "Praticus";
                ApplicationInternalName = "Praticus";
                FileExtensionSimple = "DiCo";
                FileTypeName = "Documento di DiCo";
            }

            /// <summary>The product the licence service knows this program as.</summary>
            public int ApplicationType => (int)Solrozo.GestoreLicenze.DllUpdater.DllUpdaterHelper.SoftwareID.Dico;

            /// <summary>The default models of the program archive are edited only in the internal version.</summary>
            public bool IsArchivioProgrammaEditabile => IsInternalVersion;

            /// <summary>This is the declaration (and check) program: the licence service knows it as Dico.</summary>
            public bool IsVersioneDichiarazioneVerifica => ApplicationType == (int)Solrozo.GestoreLicenze.DllUpdater.DllUpdaterHelper.SoftwareID.Dico;
        }

        /// <summary>
        /// The licence of this PC, kept by 003's LicenseManager with the licence service. Every
        /// module and the web licence are active only while the service says the licence is valid.
        /// </summary>
        public sealed class Licenza : Storage.LicenseBase
        {
            internal LicenseManager Manager { get; private set; } = new LicenseManager(LicenseManager.SoftwareProduct.Dico);

            private bool IsValida => Manager.Status == LicenseManager.LicenseStatus.Valid;

            public bool IsModuloImpiantoElettricoAttivo => IsValida;
            public bool IsModuloImpiantoTermoidraulicoAttivo => IsValida;
            public bool IsModuloImpiantoAntincendioAttivo => IsValida;

            /// <summary>The module that holds the given kind of installation is active.</summary>
            public bool GetModuloAttivo(TipoCertificazione tipo)
            {
                switch (tipo)
                {
                    case TipoCertificazione.IMPIANTO_ANTINCENDIO:
                    case TipoCertificazione.IMPIANTO_RIVELATORI:
                        return IsModuloImpiantoAntincendioAttivo;
                    case TipoCertificazione.IMPIANTO_TERMOIDRAULICO:
                    case TipoCertificazione.IMPIANTO_IDROSANITARIO:
                    case TipoCertificazione.IMPIANTO_VENTILAZIONE:
                    case TipoCertificazione.IMPIANTO_GAS:
                    case TipoCertificazione.RACCOLTA_R:
                    case TipoCertificazione.IMPIANTO_CLIMATIZZAZIONE:
                        return IsModuloImpiantoTermoidraulicoAttivo;
                    case TipoCertificazione.NON_INDICATO:
                        return IsValida;
                    default:
                        return IsModuloImpiantoElettricoAttivo;
                }
            }

            /// <summary>
            /// Verifies the licence with the service at start: valid shows its details; in the
            /// tolerance window or grace period asks to renew (Cancel stops the program); otherwise
            /// asks to activate it.
            /// </summary>
            public void Start(double versioneBase, string versioneCompleta, string cartellaApplicazione, string versione, string[] args)
            {
                Task.Run(() => Manager.VerifyAsync(false)).GetAwaiter().GetResult();
                switch (Manager.Status)
                {
                    case LicenseManager.LicenseStatus.Valid:
                        new LicenseInfoForm(Manager, versione).Show();
                        break;
                    case LicenseManager.LicenseStatus.ToleranceWindow:
                    case LicenseManager.LicenseStatus.GracePeriod:
                        using (var form = new LicenseRenewalForm(Manager))
                            if (form.ShowDialog() == DialogResult.Cancel)
                                throw new OperationCanceledException(string.Empty);
                        break;
                    default:
                        using (var form = new LicenseActivationForm(Manager))
                            form.ShowDialog();
                        break;
                }
                AggiornaDati();
            }

            /// <summary>Frees the licence of this PC: the device forgets its activation.</summary>
            public override void SpostaLicenza()
            {
                Manager = new LicenseManager(LicenseManager.SoftwareProduct.Dico);
                AggiornaDati();
            }

            /// <summary>Tells that the feature needs the full version (code of the message).</summary>
            public void ShowAcquistaVersioneCompleta(string codice)
            {
                ManageMessage.Warning(string.Format("Funzione disponibile solo con il modulo acquistato e la licenza attiva ({0}).", codice), false);
            }

            private void AggiornaDati()
            {
                LicenseDescriptionValue = IsValida ? "Licenza attiva" : "Licenza non attiva";
                AccountKeyValue = Manager.User ?? string.Empty;
                LicenseExpiryValue = IsValida ? Manager.DataScadenza.ToShortDateString() : string.Empty;
            }
        }

        /// <summary>The program's message boxes; the flag is kept for the callers' signature.</summary>
        public static class ManageMessage
        {
            public static DialogResult Show(string testo, bool html) => DevExpress.XtraEditors.XtraMessageBox.Show(testo, ApplicationInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            public static DialogResult Warning(string testo, bool html) => DevExpress.XtraEditors.XtraMessageBox.Show(testo, ApplicationInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            public static DialogResult Question(string testo, bool html) => DevExpress.XtraEditors.XtraMessageBox.Show(testo, ApplicationInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static class Logging
        {
            public static class LogManager
            {
                public static DialogResult ShowMessage(string testo, bool html) => ManageMessage.Warning(testo, html);
            }
        }
    }
}
