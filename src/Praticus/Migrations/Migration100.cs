/*
 * An Entity Framework Core migration that creates the MaterialeGenerico and Versione tables, each
 * keyed by a non-nullable string Id, and drops them again on rollback. Up applies the schema, Down
 * reverses it, and BuildTargetModel records the model snapshot that EF compares against when the
 * next migration is scaffolded. The columns in Up and the properties in BuildTargetModel describe
 * the same shape, so a change to one needs the same change in the other, or the next generated
 * migration will try to reconcile the difference.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Praticus.Archivi.Models;

namespace Praticus.Migrations
{
    [DbContextAttribute(typeof(DBContext))]
    [Migration("20190214113602_Migration1.0.0")]
    public class Migration100 : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Marca is the only required column besides Id, and Codice is the only one with a
            // length limit (250); the other text columns are nullable and unbounded.
            migrationBuilder.CreateTable(
                name: "MaterialeGenerico",
                columns: table => new
                {
                    Id = table.Column<string>(nullable: false),
                    #region BaseRow
                    Codice = table.Column<string>(maxLength: 250, nullable: true),
                    Marca = table.Column<string>(nullable: false),
                    Descrizione = table.Column<string>(nullable: true),
                    DescrizioneEstesa = table.Column<string>(nullable: true),
                    Marchiatura = table.Column<string>(nullable: true),
                    Modello = table.Column<string>(nullable: true),
                    Serie = table.Column<string>(nullable: true),

                    #endregion BaseRow
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_MaterialeGenerico", x => x.Id);
                });

            // Unlike in MaterialeGenerico, Marca is optional here, while the int TipoArchivio and
            // the decimal VersioneFile are non-nullable.
            migrationBuilder.CreateTable(
                name: "Versione",
                columns: table => new
                {
                    Id = table.Column<string>(nullable: false),
                    Marca = table.Column<string>(nullable: true),
                    TipoArchivio = table.Column<int>(nullable: false),
                    Nome = table.Column<string>(nullable: true),
                    Revisione = table.Column<string>(nullable: true),
                    Sigla = table.Column<string>(nullable: true),
                    Versione = table.Column<string>(nullable: true),
                    VersioneDataSet = table.Column<string>(nullable: true),
                    VersioneProgramma = table.Column<string>(nullable: true),
                    VersioneFile = table.Column<decimal>(nullable: false),

                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Versione", x => x.Id);
                });
        }
        //-------------------------------------------------------------------------------------------------
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Neither table references the other, so the drop order does not matter.
            migrationBuilder.DropTable("MaterialeGenerico");
            migrationBuilder.DropTable("Versione");
        }
        //-------------------------------------------------------------------------------------------------
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "2.1.1-rtm-30846");

            // EF matches snapshot entities by this full type name, so it must match the model
            // class's namespace and name.
            modelBuilder.Entity("Praticus.Archivi.Models.MaterialeGenericoRow", b =>
                {
                    // The key is marked as generated on add, which matches the non-nullable Id
                    // column created in Up.
                    b.Property<string>("Id")
                        .ValueGeneratedOnAdd();
                    #region BaseRow
                    b.Property<string>("Codice")
                        .HasMaxLength(250);

                    b.Property<string>("Descrizione");

                    b.Property<string>("DescrizioneEstesa");

                    // IsRequired mirrors nullable: false for Marca in Up.
                    b.Property<string>("Marca")
                        .IsRequired();

                    b.Property<string>("Marchiatura");

                    b.Property<string>("Modello");

                    b.Property<string>("Serie");

                    #endregion BaseRow

                    b.HasKey("Id");

                });

            modelBuilder.Entity("Praticus.Archivi.Models.VersioneRow", b =>
                {
                    b.Property<string>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Marca");

                    b.Property<string>("Nome");

                    b.Property<string>("Revisione");

                    b.Property<string>("Sigla");

                    // As value types, TipoArchivio and VersioneFile are non-nullable, matching
                    // their columns in Up.
                    b.Property<int>("TipoArchivio");

                    b.Property<string>("Versione");

                    b.Property<string>("VersioneDataSet");

                    b.Property<decimal>("VersioneFile");

                    b.Property<string>("VersioneProgramma");

                    b.HasKey("Id");

                });
        }
    }
}
