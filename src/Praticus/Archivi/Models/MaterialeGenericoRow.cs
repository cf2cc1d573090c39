/*
 * Entity row for the generic material table: a string Id key, a brand that is required, a code
 * capped at 250 characters, and optional descriptive text fields.
 */
using System.ComponentModel.DataAnnotations;

namespace Praticus.Archivi.Models
{
    public class MaterialeGenericoRow : Solrozo.ControlStyles.Archivi.Interface.DataTable.IDataTableClass, Solrozo.ControlStyles.Archivi.Interface.Row.IValidateObject, Archives.IDataRow
    {
        public MaterialeGenericoRow()
        {

        }

        /// <summary>
        /// DBContext marks this key ValueGeneratedOnAdd.
        /// </summary>
        [Key]
        public string Id { get; set; }

        [MaxLength(250)]
        public string Codice { get; set; }

        /// <summary>
        /// The Required attribute makes the column non-nullable and fails validation when Marca is
        /// null.
        /// </summary>
        [Required]
        public string Marca { get; set; }

        public string Descrizione { get; set; }

        public string DescrizioneEstesa { get; set; }

        public string Serie { get; set; }

        public string Modello { get; set; }

        public string Marchiatura { get; set; }

    }
}
