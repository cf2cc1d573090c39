using System;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using LicenseServer;

namespace Licensing
{
    /// <summary>
    /// The licence of one product on this device, kept with the vendor's licence service
    /// (stubs/LicenseServer): registers the device for a user, activates the licence and verifies it.
    /// A refused request leaves the licence not valid and shows the service's message.
    /// </summary>
    public class LicenseManager
    {
        public enum SoftwareProduct { Flash50, Dico, ProgEx }

        // Invalid comes first, so a licence never verified is not valid.
        public enum LicenseStatus { Invalid, Valid, ToleranceWindow, GracePeriod }

        public LicenseManager(SoftwareProduct software)
        {
            Software = software;
            DispositivoNome = Environment.MachineName;
            using (var sha = SHA256.Create())
                DispositivoID = BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(DispositivoNome))).Replace("-", "").Substring(0, 32);
        }

        public SoftwareProduct Software { get; }
        public string DispositivoID { get; }
        public string DispositivoNome { get; }
        public LicenseStatus Status { get; private set; }
        public string User { get; private set; }
        public DateTime DataScadenza { get; private set; }
        public int ElapsedDaysUltimaVerifica { get; private set; }
        public int DaysBeforeStop { get; private set; }

        /// <summary>Registers the device for the user; null (after the service's message) when refused.</summary>
        public async Task<LicenseInfo> RequestLicenseAsync(string dispositivoId, string dispositivoNome, string user, string password)
        {
            var reply = await LicenseService.RequestLicenseAsync(dispositivoId, dispositivoNome, user, password);
            if (!reply.Granted)
            {
                MessageDialogs.ShowError(reply.Message);
                return null;
            }
            return new LicenseInfo { Key = reply.Key, ActivationDate = DateTime.Today, ExpiryDate = reply.ExpiryDate };
        }

        /// <summary>Activates the licence key; Stato is StatoAttivo only when the service grants it.</summary>
        internal async Task<Licensing.LicenseStatus> ActivateAsync(string user, string key, DateTime expiryDate)
        {
            var reply = await LicenseService.ActivateAsync(user, key, expiryDate);
            if (!reply.Granted)
            {
                MessageDialogs.ShowError(reply.Message);
                return new Licensing.LicenseStatus { Stato = Licensing.LicenseStatus.StatoErrore, Errore = reply.Message };
            }
            User = user;
            DataScadenza = expiryDate;
            Status = LicenseStatus.Valid;
            return new Licensing.LicenseStatus { Stato = Licensing.LicenseStatus.StatoAttivo, Scadenza = expiryDate };
        }

        /// <summary>Asks the service whether the licence is still valid and sets Status; shows its message when asked.</summary>
        public async Task VerifyAsync(bool showErrors)
        {
            var reply = await LicenseService.VerifyAsync(DispositivoID, User);
            Status = reply.Granted ? LicenseStatus.Valid : LicenseStatus.Invalid;
            if (!reply.Granted && showErrors)
                MessageDialogs.ShowError(reply.Message);
        }
    }
}
