using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace Impiantus.Elettrico.Archivi.Models
{
    /// <summary>
    /// Classe che apre il database a partire dal DbContext senza iniezione del file di configurazione
    /// </summary>
    public class DBContextFactory : IDesignTimeDbContextFactory<Praticus.Archivi.Models.DBContext>
    {

        /// <summary>
        /// Called by the EF Core design-time tools; args are ignored and no provider or connection
        /// is configured here, so the context must set that up itself.
        /// </summary>
        public Praticus.Archivi.Models.DBContext CreateDbContext(string[] args)
        {
            var optionsBuilder = new DbContextOptionsBuilder<Praticus.Archivi.Models.DBContext>();
            return new Praticus.Archivi.Models.DBContext(optionsBuilder);
        }       
    }
}
