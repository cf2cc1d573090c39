// What the user enters for a new or changed manufacturer archive.
using Praticus.Archivi.Common;
using Solrozo.Archivio.Common;

namespace Praticus.Views
{
    /// <summary>
    /// Each setter marks IsModified only when the value actually changes. Nothing in the class
    /// resets it, so once true it stays true.
    /// </summary>
    public class ArchivioProduttoreView : IArchivioProduttoreView
    {
        private string nome = string.Empty, descrizione = string.Empty, sigla = string.Empty, versione = string.Empty, revisione = string.Empty;
        private TipoDocumento tipoDocumento = TipoDocumento.ArchivioUtente;

        public string Nome { get { return nome; } set { Set(ref nome, value); } }
        public string Descrizione { get { return descrizione; } set { Set(ref descrizione, value); } }
        public string Sigla { get { return sigla; } set { Set(ref sigla, value); } }
        public string Versione { get { return versione; } set { Set(ref versione, value); } }
        public string Revisione { get { return revisione; } set { Set(ref revisione, value); } }
        public TipoDocumento TipoDocumento { get { return tipoDocumento; } set { if (tipoDocumento != value) { tipoDocumento = value; IsModified = true; } } }
        public bool IsModified { get; private set; }

        /// <summary>Nome, then "_Versione" and "_Revisione" when given: the archive's file name.</summary>
        public string FullName
        {
            get
            {
                // Nome "Quadri" with Versione "3" and Revisione "1" gives "Quadri_3_1". Versione
                // "3" alone gives "Quadri_3", and both empty give "Quadri".
                string v = string.IsNullOrEmpty(Revisione) ? Versione : Versione + "_" + Revisione;
                return string.IsNullOrEmpty(v) ? Nome : Nome + "_" + v;
            }
        }

        /// <summary>Starts the view from an existing archive's values.</summary>
        public void CopyValuesFrom(IArchivioProduttore archivio)
        {
            // Goes through the setters, so IsModified becomes true whenever a copied value differs
            // from the current one, including the defaults of a fresh view.
            Nome = archivio.Nome;
            Descrizione = archivio.Descrizione;
            Sigla = archivio.Sigla;
            Versione = archivio.Versione;
            Revisione = archivio.Revisione;
            TipoDocumento = archivio.TipoDocumento;
        }

        private void Set(ref string field, string value)
        {
            // Plain string equality treats null and the empty string as different, so setting null
            // over empty marks a change.
            if (field != value) { field = value; IsModified = true; }
        }
    }
}
