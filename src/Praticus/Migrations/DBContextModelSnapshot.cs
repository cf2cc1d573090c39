/*
 * Records the Entity Framework Core model as the migrations tooling last saw it, so the next
 * migration can be computed as the difference between this snapshot and the current DBContext
 * model. BuildModel declares two entities, MaterialeGenericoRow and VersioneRow, by their type
 * name strings, each with its columns and a string primary key named Id.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace Praticus.Migrations
{
    /// <summary>
    /// The attribute ties this snapshot to DBContext, and the tooling finds the snapshot by that
    /// context type.
    /// </summary>
    [DbContext(typeof(Praticus.Archivi.Models.DBContext))]
    class DBContextModelSnapshot : ModelSnapshot
    {
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "2.1.1-rtm-30846");

            modelBuilder.Entity("Praticus.Archivi.Models.MaterialeGenericoRow", b =>
                {
                    b.Property<string>("Id")
                        .ValueGeneratedOnAdd()
                        ;

                    // Codice is limited to 250 characters, so changing that limit in the model
                    // shows up here and in the next migration.
                    b.Property<string>("Codice")
                        .HasMaxLength(250);

                    b.Property<string>("Descrizione")
                        ;

                    b.Property<string>("DescrizioneEstesa")
                        ;

                    // Marca is the only required column of this entity, so its column is
                    // non-nullable while the other strings stay nullable.
                    b.Property<string>("Marca")
                        .IsRequired()
                        ;

                    b.Property<string>("Marchiatura");

                    b.Property<string>("Modello")
                        ;

                    b.Property<string>("Serie")
                        ;

                    b.HasKey("Id");
                });

            modelBuilder.Entity("Praticus.Archivi.Models.VersioneRow", b =>
                {
                    b.Property<string>("Id")
                        .ValueGeneratedOnAdd()
                        ;

                    b.Property<string>("Marca");

                    b.Property<string>("Nome")
                        ;

                    b.Property<string>("Revisione")
                        ;

                    b.Property<string>("Sigla");

                    // TipoArchivio and VersioneFile are value types, so they are non-nullable
                    // without IsRequired, unlike the optional Marca of VersioneRow.
                    b.Property<int>("TipoArchivio")
                        ;

                    b.Property<string>("Versione")
                        ;

                    b.Property<string>("VersioneDataSet")
                        ;

                    b.Property<decimal>("VersioneFile")
                        ;

                    b.Property<string>("VersioneProgramma")
                        ;

                    b.HasKey("Id");
                });
        }
    }
}
