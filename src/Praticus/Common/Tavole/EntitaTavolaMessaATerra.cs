using Praticus.Common.Enums;

namespace Praticus.Common.Tavole {
    /// <summary>
    /// Classe della polilinea relativa alla messa a Terra con caratteristiche e di documento del plugin Praticus 
    /// </summary>
    public class EntitaTavolaMessaATerra : EntitaTavola {
        /// <summary>
        /// Costruttore di default
        /// </summary>
        public EntitaTavolaMessaATerra() {
            // This class derives directly from EntitaTavola, not from the pipe base, so it does
            // not get the pipe label text built in EntitaTavolaIdroGas.
            TipoEntita = EnumTipoEntitaTavola.MessaATerra;
            EtichettaLegenda = "Cavo elettrico di terra";
        }

        /// <summary>
        /// Clona
        /// </summary>
        public override EntitaTavola Clone() {
            EntitaTavolaMessaATerra entitaTavolaMessaATerra = new EntitaTavolaMessaATerra();
            // Id is carried over explicitly, so the clone shares identity with the source cable.
            entitaTavolaMessaATerra.Id = this.Id;

            entitaTavolaMessaATerra.Copy(this);
            return entitaTavolaMessaATerra;
        }

        /// <summary>
        /// Nome del Layer
        /// </summary>
        /// <remarks>Il layer è il medesimo del gas</remarks>
        public override string LayerName {
            get {
                // Earthing cables share the gas layer. Hiding or recolouring that layer affects
                // both gas pipes and earthing cables.
                return Language.StringheLayer.LayerGas;
            }
        }

        /// <summary>
        /// Colore delle guaine dal documento
        /// </summary>
        /// <param name="documento">Documento</param>
        public override void GetColorGuaineDefault(Documento documento) {
            // Earthing has its own sleeve and joint defaults, even though it shares the gas layer.
            ColoreGuaina = documento.DefaultManager.ColoreGuaineMessaATerra;
        }

        /// <summary>
        /// Colore delle guaine al documento
        /// </summary>
        /// <param name="documento">Documento</param>
        public override void SetColorGuaineDefault(Documento documento, System.Drawing.Color color) {
            documento.DefaultManager.ColoreGuaineMessaATerra = color;
        }

        /// <summary>
        /// Colore dei giunti dal documento
        /// </summary>
        /// <param name="documento">Documento</param>
        public override void GetColorGiuntiDefault(Documento documento) {
            ColoreGiunti = documento.DefaultManager.ColoreGiuntiMessaATerra;
        }

        /// <summary>
        /// Colore dei giunti al documento
        /// </summary>
        /// <param name="documento">Documento</param>
        public override void SetColorGiuntiDefault(Documento documento, System.Drawing.Color color) {
            documento.DefaultManager.ColoreGiuntiMessaATerra = color;
        }

        /// <summary>
        /// Opzioni di visualizzazione
        /// </summary>
        protected override void SetOpzioniVisualizazzione() {
            // Unlike the pipe types, earthing shows the bottom panel and hides the centre one.
            OpzioniVisualizzazione.VisualizzaPanelTop = true;
            OpzioniVisualizzazione.VisualizzaPanelCenter = false;
            OpzioniVisualizzazione.VisualizzaPanelBottom = true;
        }

        /// <summary>
        /// Opzioni di visualizzazione di default
        /// </summary>
        public override void SetOpzioniVisualizzazioneDefault(Documento documento) {
            // These document defaults are the reverse of what the pipe types write. Whichever type
            // applies its defaults last decides the document's panel defaults.
            documento.DefaultManager.OpzioniVisualizzazione.VisualizzaPanelTop = true;
            documento.DefaultManager.OpzioniVisualizzazione.VisualizzaPanelCenter = false;
            documento.DefaultManager.OpzioniVisualizzazione.VisualizzaPanelBottom = true;
        }
    }
}
