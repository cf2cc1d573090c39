/*
 * Entity Framework Core context over an SQLite archive file, exposing generic material rows and
 * version rows. One constructor takes a file name, and OnConfiguring then builds the connection
 * from it. The other keeps a prepared options builder, which OnConfiguring passes back to the base
 * after selecting the e_sqlite3 provider.
 */
using Microsoft.EntityFrameworkCore;
using SQLitePCL;
using System.Linq;

namespace Praticus.Archivi.Models
{
    public class DBContext : DbContext
    {
        string fileName;
        readonly DbContextOptionsBuilder optionsBuilder;
        public DBContext(string fileName)
        {
            this.fileName = fileName;
        }
        public DBContext(DbContextOptionsBuilder optionsBuilder) : base(optionsBuilder.Options)
        {
            this.optionsBuilder = optionsBuilder;
        }

        /// <summary>
        /// Each read runs an Any query against the database, so it is true when at least one
        /// material row exists.
        /// </summary>
        public bool HaMaterialeGenerico => this.MaterialeGenerico.Any();
        public DbSet<MaterialeGenericoRow> MaterialeGenerico { get; set; }

        public DbSet<VersioneRow> Versione { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // The keys are generated on add, as the migration's model has them (EF Core 3 no longer does it by itself).
            modelBuilder.Entity<VersioneRow>().Property(v => v.Id).ValueGeneratedOnAdd();
            modelBuilder.Entity<MaterialeGenericoRow>().Property(m => m.Id).ValueGeneratedOnAdd();
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // A non-empty name wins: "archivio.db" becomes the connection string "Data
            // Source=archivio.db".
            if (!string.IsNullOrEmpty(this.fileName))
                optionsBuilder.UseSqlite(@"Data Source=" + fileName);
            else
            {
                // This path runs only for the builder constructor, where fileName stays null.
                raw.SetProvider(new SQLite3Provider_e_sqlite3());
                base.OnConfiguring(this.optionsBuilder);
            }

        }

    }
}
