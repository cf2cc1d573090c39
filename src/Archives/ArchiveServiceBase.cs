/*
 * Contract for an archive service: the list of archive files, a default archive name, Initialize
 * and Closedown, lookup of a search archive by name, and calls to add, change, delete and
 * duplicate archive files.
 */
namespace Archives {

    using System.Collections.Generic;

    public interface ArchiveServiceBase {
        List<IDocumentFile> Archivi { get; }
        string NomeArchivioDefault { get; set; }
        void Initialize();
        void Closedown();
        bool EsisteArchivioProduttore(string nomeArchivio);
        IArchive GetArchivioDiRicerca(string nomeArchivio, IDocument2 baseDocument = null);
        int AggiungiArchivio(IDocument archivioProduttoreView);
        int ModificaArchivio(IDocumentFile archivioProduttore, IDocument archivioProduttoreView);
        bool EliminaArchivio(IDocumentFile archivioProduttore);
        int DuplicaArchivio(IDocumentFile archivioProduttoreOrigine, IDocument archivioProduttoreView);
    }
}
