// Stand-in for the vendor's licence service (the online server that registers a device for a user,
// activates the licence it hands out and verifies it later). That service can't be had, so this one
// refuses every request: no licence is given, no activation is granted, no verification is valid.
using System;
using System.Threading.Tasks;

namespace LicenseServer
{
    /// <summary>The service's answer: granted or refused, with its message.</summary>
    public sealed class LicenseReply
    {
        public bool Granted { get; private set; }
        public string Message { get; private set; }
        public string Key { get; private set; }
        public DateTime ExpiryDate { get; private set; }

        internal static LicenseReply Refused(string message) => new LicenseReply { Message = message };
    }

    public static class LicenseService
    {
        public static Task<LicenseReply> RequestLicenseAsync(string deviceId, string deviceName, string user, string password)
            => Task.FromResult(LicenseReply.Refused("Nessuna licenza disponibile per l'utente " + user + "."));

        public static Task<LicenseReply> ActivateAsync(string user, string key, DateTime expiryDate)
            => Task.FromResult(LicenseReply.Refused("Attivazione della licenza negata."));

        public static Task<LicenseReply> VerifyAsync(string deviceId, string user)
            => Task.FromResult(LicenseReply.Refused("Licenza non valida."));
    }
}
