/*
 * Exposes a document's modified flag, license status and archive check.
 */
namespace Storage
{
    public interface IDocument
    {
        bool IsModified { get; set; }

        LicenseStatus TipoDocumento { get; set; }

        bool IsArchivio { get; }
    }
}
