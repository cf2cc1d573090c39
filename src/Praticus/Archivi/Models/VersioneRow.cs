/*
 * Entity row for the Versione set: a string key generated on add, the archive's name, type code
 * and abbreviation, and its version strings.
 */
using System.ComponentModel.DataAnnotations;

namespace Praticus.Archivi.Models
{
    public class VersioneRow : Solrozo.ControlStyles.Archivi.Interface.DataTable.IDataTableClass
    {
        public VersioneRow()
        {

        }

        [Key]
        public string Id { get; set; }
        public string Nome { get; set; }
        public int TipoArchivio { get; set; }
        public string Sigla { get; set; }
        public string Marca { get; set; }
        public string Versione { get; set; }
        public string Revisione { get; set; }
        public string VersioneDataSet { get; set; }
        public string VersioneProgramma { get; set; }
        /// <summary>
        /// Unlike the other version fields, this one is kept as a decimal number.
        /// </summary>
        public decimal VersioneFile { get; set; }

    }

}
