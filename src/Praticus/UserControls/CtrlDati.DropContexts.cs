using Praticus.Biz;
using Praticus.Common;

namespace Praticus.UserControls
{
    public partial class CtrlDati
    {
        /// <summary>
        /// The plant a dragged Tavola is dropped on (tvDocumento_DragDrop).
        /// </summary>
        private sealed class TavolaDropContext
        {
            public CertificazioneImpianto certificazione;

            /// <summary>
            /// Updates the reference's text from the archive article of its material, as
            /// AggiungiTavolaDaSchema does.
            /// </summary>
            public void AggiornaRiferimento(RiferimentoMaterialePratica elem)
            {
                MaterialePratica mat = DataStoreManager.ArchivioMaterialiManager.ArchivioMateriali.Find(x => x.Id == elem.Materiale.Id);
                if (mat != null)
                    elem.Riferimento = mat.Codice + "-" + mat.Descrizione;
            }
        }

        /// <summary>
        /// A material reference of the dropped Tavola, matched against the plant's materials by
        /// Id, as AggiungiTavolaDaSchema does.
        /// </summary>
        private sealed class RiferimentoContext
        {
            public RiferimentoMaterialePratica riferimentoMaterialePratica;

            public bool IsStessoMateriale(MaterialePratica element)
            {
                return element.Id == riferimentoMaterialePratica.Materiale.Id;
            }

            public bool IsMaterialeCorrispondente(MaterialePratica element)
            {
                return IsStessoMateriale(element);
            }
        }
    }
}
