// Types the document (Documento) names: its kind, its archive and the interfaces it carries.
namespace Praticus.Biz
{
    /// <summary>Kind of a document: a job, or one of the two archives opened as a document.</summary>
    public enum TipoDocumento
    {
        NON_DEFINITO,
        ARCHIVIO_TEL,
        ARCHIVIO_COMPONENTI
    }

    /// <summary>The archive a document holds; callers cast it to the concrete archive.</summary>
    public interface Archivio
    {
    }
}

namespace Praticus.Common
{
    /// <summary>Marks the document as the holder of the configuration factory.</summary>
    public interface IConfigurazioneFactorySetter
    {
    }

    /// <summary>Marks the document as exposing its properties.</summary>
    public interface IDocumentoProperties
    {
    }
}

namespace Solrozo.Archivio
{
    /// <summary>Base of a person in the registry (Persona).</summary>
    public class Anagrafica
    {
    }
}

namespace Solrozo.CEI.Entity
{
    /// <summary>The document that dragged materials come from.</summary>
    public class Documento
    {
    }
}
