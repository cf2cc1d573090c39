// The archive types the manufacturer-archive files name.
using System.Collections.Generic;
using Praticus.Archivi.Archivio;

namespace Solrozo.Archivio.Common
{
    /// <summary>
    /// Kind of an archive; stored as an int in the Versione table (TipoArchivio). 1 is the
    /// program's archive and 2 the user's, the order of the images in the archive grid.
    /// </summary>
    public enum TipoDocumento
    {
        Archivio = 1,
        ArchivioUtente = 2,
        SuperArchivio = 3
    }
}

namespace Praticus.Archivi.Archivio
{
    /// <summary>The archive behind a manufacturer file: loads and discharges its elements.</summary>
    public interface IArchivio : Praticus.Archivi.Common.IArchivioDiRicerca
    {
        string Nome { get; set; }
        string DBPath { get; set; }
        void Load(Solrozo.Archivio.Common.TipoDocumento tipoDocumento);
        void Discharge();
    }

    /// <summary>An archive of elements read through a database context.</summary>
    public interface IArchivio<TElement, TContext> : IArchivio
    {
        TContext GetNewDBContext();
    }

    /// <summary>A document bound to an archive.</summary>
    public interface IDocumento
    {
        IArchivio Archivio { get; set; }
    }
}

namespace Praticus.Archivi.Interfaces
{
    /// <summary>An archive listed with the sector it belongs to.</summary>
    public interface IArchivioProduttoreConSettore
    {
        string Nome { get; set; }
        Praticus.Archivi.Common.SettoriArchivioProduttore SettoreArchivioProduttore { get; }
    }
}

namespace Praticus.Archivi.Common
{
    /// <summary>The folder a manufacturer archive lives in; ND stands for all.</summary>
    public enum SettoriArchivioProduttore
    {
        ND,
        ELETTRICO,
        TERMOIDRAULICO,
        UTENTE
    }

    /// <summary>The kind given to an archive made by the program from another one.</summary>
    public static class TipoDocumentoDCF
    {
        public const Solrozo.Archivio.Common.TipoDocumento ArchivioProduttore = Solrozo.Archivio.Common.TipoDocumento.ArchivioUtente;
    }

    /// <summary>What the user enters for a new or changed archive.</summary>
    public interface IArchivioProduttoreView
    {
        string FullName { get; }
        string Nome { get; set; }
        string Descrizione { get; set; }
        string Sigla { get; set; }
        string Versione { get; set; }
        string Revisione { get; set; }
        Solrozo.Archivio.Common.TipoDocumento TipoDocumento { get; set; }
        bool IsModified { get; }
        void CopyValuesFrom(IArchivioProduttore archivio);
    }

    /// <summary>A manufacturer archive file as the lists and the manager see it.</summary>
    public interface IArchivioProduttore
    {
        string Nome { get; set; }
        string FileName { get; }
        string FilePath { get; set; }
        bool IsModified { get; set; }
        string Descrizione { get; set; }
        string Sigla { get; set; }
        string Versione { get; set; }
        string Revisione { get; set; }
        Solrozo.Archivio.Common.TipoDocumento TipoDocumento { get; set; }
        int TipoDocumentoInt { get; }
        IArchivio Archivio { get; set; }
        void Save();
    }

    /// <summary>An archive that can be searched by name.</summary>
    public interface IArchivioDiRicerca
    {
        string Nome { get; set; }
    }

    /// <summary>A document bound to an archive, given to a search.</summary>
    public abstract class DocumentoBase : IDocumento
    {
        public IArchivio Archivio { get; set; }
    }

    /// <summary>Version data of an archive file.</summary>
    public interface IArchivioProduttoreInfo
    {
        void LoadInfo();
        void SaveInfo();
    }

    /// <summary>
    /// The "all archives" entry: fixed values, and an archive instance made on each read.
    /// </summary>
    public abstract class ArchivioProduttoreBase : IArchivioProduttore, IDocumento
    {
        public IArchivio Archivio
        {
            get { IArchivio a = GetArchivioInstance(); a.Nome = Nome; return a; }
            set { }
        }
        public string Nome { get { return "Tutti"; } set { } }
        public string FileName { get { return string.Empty; } }
        public string FilePath { get { return string.Empty; } set { } }
        public bool IsModified { get { return false; } set { } }
        public void Save() { }
        public string Descrizione { get { return "Tutti"; } set { } }
        public string Sigla { get { return "Tutti"; } set { } }
        public string Versione { get { return string.Empty; } set { } }
        public string Revisione { get { return string.Empty; } set { } }
        public Solrozo.Archivio.Common.TipoDocumento TipoDocumento { get { return Solrozo.Archivio.Common.TipoDocumento.SuperArchivio; } set { } }
        public int TipoDocumentoInt { get { return (int)TipoDocumento; } }
        public IDictionary<string, string> ArchiviDefault { get; } = new Dictionary<string, string>();
        public override string ToString() { return Nome; }
        protected abstract IArchivio GetArchivioInstance();
    }
}
