using System;
using System.Threading.Tasks;
using Licensing;

namespace Solrozo.GestoreLicenze
{
    /// <summary>
    /// The web licence the main window checks at load: active only when the licence service says
    /// the licence of this product on this PC is valid.
    /// </summary>
    public class LicenseWeb
    {
        public enum Stato { NON_ATTIVO, ATTIVO }

        private readonly Func<LicenseManager> manager;

        public LicenseWeb(Func<LicenseManager> manager)
        {
            this.manager = manager;
        }

        public Stato Status { get; private set; }
        public string DescrizioneLicenza { get; private set; } = string.Empty;
        public string LicenzaID { get; private set; } = string.Empty;

        /// <summary>Asks the service again for the licence of the given product and sets Status.</summary>
        public void CheckLicenseWebProduct(DllUpdater.DllUpdaterHelper.SoftwareID software, string nome, string versione)
        {
            LicenseManager lm = manager();
            Task.Run(() => lm.VerifyAsync(false)).GetAwaiter().GetResult();
            bool attiva = (int)lm.Software == (int)software && lm.Status == LicenseManager.LicenseStatus.Valid;
            Status = attiva ? Stato.ATTIVO : Stato.NON_ATTIVO;
            DescrizioneLicenza = attiva ? string.Format("{0} {1} - licenza di {2}, scade il {3:d}", nome, versione, lm.User, lm.DataScadenza) : string.Empty;
            LicenzaID = attiva ? lm.DispositivoID : string.Empty;
        }
    }
}

namespace Solrozo.GestoreLicenze.DllUpdater
{
    public static class DllUpdaterHelper
    {
        /// <summary>The products of the licence service, in the order of LicenseManager.SoftwareProduct.</summary>
        public enum SoftwareID { Flash50, Dico, ProgEx }
    }
}

namespace Solrozo.CEI.Common
{
    public enum Permesso { CREA_FILE_PRATICUS }
}

namespace Solrozo.GestoreLicenze.Common
{
    /// <summary>What the user of this PC may do: every operation needs the active web licence.</summary>
    public static class PermessiUtenteFinaleHelper
    {
        public static bool CheckOperazione(Solrozo.CEI.Common.Permesso permesso)
        {
            return Praticus.Global.Core.LicenseWeb.Status == LicenseWeb.Stato.ATTIVO;
        }
    }
}
