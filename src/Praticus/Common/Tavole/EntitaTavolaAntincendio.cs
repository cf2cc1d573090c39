using Praticus.Common.Enums;

namespace Praticus.Common.Tavole {      
    /// <summary>
    /// Classe linea antincendio
    /// </summary>
    public class EntitaTavolaAntincendio : EntitaTavolaIdroGas {
        /// <summary>
        /// Costruttore
        /// </summary>
        public EntitaTavolaAntincendio()
            : base() {
            // Fire-fighting reuses the plumbing and gas base, so its text label is built the same
            // way from reference, material, diameter and length.
            TipoEntita = EnumTipoEntitaTavola.Antincendio;
            EtichettaLegenda = "Tubazione";
        }

        /// <summary>
        /// Nome del Layer
        /// </summary>
        public override string LayerName {
            get {
                // Fire-fighting keeps its own layer, so it can be shown or hidden apart from
                // plumbing and gas.
                return Language.StringheLayer.LayerAntincendio;
            }
        }

        /// <summary>
        /// Clona
        /// </summary>
        public override EntitaTavola Clone() {
            // The concrete fire-fighting type is rebuilt so the clone keeps this layer and the
            // fire-fighting colour fields.
            EntitaTavolaAntincendio entitaTavolaAntincendio = new EntitaTavolaAntincendio();
            entitaTavolaAntincendio.Id = this.Id;

            entitaTavolaAntincendio.Copy(this);
            return entitaTavolaAntincendio;
        }

        /// <summary>
        /// Colore delle guaine dal documento
        /// </summary>
        /// <param name="documento">Documento</param>
        public override void GetColorGuaineDefault(Documento documento) {
            // This reads the fire-fighting sleeve default into the entity. It must stay paired
            // with the field written by SetColorGuaineDefault, or saved colours would not be read
            // back.
            ColoreGuaina = documento.DefaultManager.ColoreGuaineAntincendio;
        }

        /// <summary>
        /// Colore delle guaine al documento
        /// </summary>
        /// <param name="documento">Documento</param>
        public override void SetColorGuaineDefault(Documento documento, System.Drawing.Color color) {
            documento.DefaultManager.ColoreGuaineAntincendio = color;
        }

        /// <summary>
        /// Colore dei giunti dal documento
        /// </summary>
        /// <param name="documento">Documento</param>
        public override void GetColorGiuntiDefault(Documento documento) {
            ColoreGiunti = documento.DefaultManager.ColoreGiuntiAntincendio;
        }

        /// <summary>
        /// Colore dei giunti al documento
        /// </summary>
        /// <param name="documento">Documento</param>
        public override void SetColorGiuntiDefault(Documento documento, System.Drawing.Color color) {
            // Only the fire-fighting joint default is changed. The other systems keep separate
            // joint colour fields in DefaultManager.
            documento.DefaultManager.ColoreGiuntiAntincendio = color;
        }

        /// <summary>
        /// Opzioni di visualizzazione
        /// </summary>
        protected override void SetOpzioniVisualizazzione() {
            OpzioniVisualizzazione.VisualizzaPanelTop = true;
            OpzioniVisualizzazione.VisualizzaPanelCenter = true;
            OpzioniVisualizzazione.VisualizzaPanelBottom = false;
        }

        /// <summary>
        /// Opzioni di visualizzazione di default
        /// </summary>
        public override void SetOpzioniVisualizzazioneDefault(Documento documento) {
            // Panel defaults are shared across the document. Calling this from another entity type
            // replaces that type's setting.
            documento.DefaultManager.OpzioniVisualizzazione.VisualizzaPanelTop = true;
            documento.DefaultManager.OpzioniVisualizzazione.VisualizzaPanelCenter = true;
            documento.DefaultManager.OpzioniVisualizzazione.VisualizzaPanelBottom = false;
        }
    }
}
