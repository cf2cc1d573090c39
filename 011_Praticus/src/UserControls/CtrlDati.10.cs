using Praticus.Biz;
using Praticus.Common;

namespace Praticus.UserControls
{
    public partial class CtrlDati
    {
        /// <summary>
        /// The plant a dragged Tavola is dropped on (CtrlDati.9, tvDocumento_DragDrop).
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
                Materiale mat = DataStoreManager.Database.GetArticoloPerIdDb(elem.Materiale.IdDbArticoloInizialePerUtilizzo);
                if (mat != null)
                    elem.TestoRiferimento = mat.CodiceDescrizioneMateriale;
            }
        }

        /// <summary>
        /// A material reference of the dropped Tavola, matched against the plant's materials by
        /// IdDbArticoloInizialePerUtilizzo, as AggiungiTavolaDaSchema does.
        /// </summary>
        private sealed class RiferimentoContext
        {
            public RiferimentoMaterialePratica riferimentoMaterialePratica;

            public bool IsStessoMateriale(MaterialePratica element)
            {
                return element.IdDbArticoloInizialePerUtilizzo == riferimentoMaterialePratica.Materiale.IdDbArticoloInizialePerUtilizzo;
            }

            public bool IsMaterialeCorrispondente(MaterialePratica element)
            {
                return IsStessoMateriale(element);
            }
        }
    }
}
