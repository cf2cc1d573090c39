using Praticus.Common.Enums;

namespace Praticus.Common.Tavole {
    /// <summary>
    /// Classe base delle polilinee per il disegno dei tubi gas, idrosanitario e antincendio
    /// </summary>
    public class EntitaTavolaIdroGas : EntitaTavola {
        /// <summary>
        /// Costruttore
        /// </summary>
        public EntitaTavolaIdroGas() {
        }

        /// <summary>
        /// Clona
        /// </summary>
        public override EntitaTavola Clone() {
            // Each subclass builds its own concrete type here, so a clone keeps its runtime type
            // and the overrides for layer, colours and panels.
            EntitaTavolaIdroGas entitaTavolaIdroGas = new EntitaTavolaIdroGas();
            // Id is copied explicitly, so the clone keeps the same identity as the source rather
            // than getting a new one.
            entitaTavolaIdroGas.Id = this.Id;

            // Copy runs after the new instance is built, so copied values overwrite whatever the
            // constructor set.
            entitaTavolaIdroGas.Copy(this);
            return entitaTavolaIdroGas;
        }

        /// <summary>
        /// Testo
        /// </summary>
        public override string Testo {
            get {
                string testo = string.Empty;

                // Null and empty Riferimento both take the shorter format without a reference
                // prefix. Empty parts still leave their separating spaces, so the text can contain
                // doubled spaces.
                if (string.IsNullOrEmpty(Riferimento))
                    testo = string.Format("{0} {1} {2} {3} {4} {5}", TipoMaterialeTxt, SimboliPerPhiTxt, PhiTxt, SimboliPerDNTxt, DNTxt, LunghezzaTxt);
                else
                    testo = string.Format("{0} {1} {2} {3} {4} {5} {6}", RiferimentoTxt, TipoMaterialeTxt, SimboliPerPhiTxt, PhiTxt, SimboliPerDNTxt, DNTxt, LunghezzaTxt);

                // Testo always returns a string, never null, because both branches go through
                // string.Format.
                return testo;
            }
        }

        /// <summary>
        /// Opzioni di visualizzazione
        /// </summary>
        protected override void SetOpzioniVisualizazzione() {
            // Base pipe layout shows the top and centre label panels and hides the bottom one. The
            // subclasses below repeat the same choice.
            OpzioniVisualizzazione.VisualizzaPanelTop = true;
            OpzioniVisualizzazione.VisualizzaPanelCenter = true;
            OpzioniVisualizzazione.VisualizzaPanelBottom = false;
        }

        /// <summary>
        /// Opzioni di visualizzazione di default
        /// </summary>
        public override void SetOpzioniVisualizzazioneDefault(Documento documento) {
            // This writes the document-wide defaults, not this entity's options. Every entity
            // sharing the document's DefaultManager sees the change.
            documento.DefaultManager.OpzioniVisualizzazione.VisualizzaPanelTop = true;
            documento.DefaultManager.OpzioniVisualizzazione.VisualizzaPanelCenter = true;
            documento.DefaultManager.OpzioniVisualizzazione.VisualizzaPanelBottom = false;
        }
    }

    /// <summary>
    /// Classe della polilinea relativa idrosanitario con caratteristiche e di documento del plugin Praticus
    /// </summary>
    public class EntitaTavolaIdraulico : EntitaTavolaIdroGas {
        /// <summary>
        /// Costruttore
        /// </summary>
        public EntitaTavolaIdraulico() {
            // TipoEntita and EtichettaLegenda are set after the base constructor has run, so these
            // values replace any the base sets.
            TipoEntita = EnumTipoEntitaTavola.Idrosanitario;
            EtichettaLegenda = "Tubazione";
        }

        /// <summary>
        /// Clona
        /// </summary>
        public override EntitaTavola Clone() {
            // A new EntitaTavolaIdraulico is built instead of relying on the base clone, which
            // would produce the base type and lose the plumbing layer and colour overrides.
            EntitaTavolaIdraulico entitaTavolaIdraulico = new EntitaTavolaIdraulico();
            entitaTavolaIdraulico.Id = this.Id;
            
            entitaTavolaIdraulico.Copy(this);
            return entitaTavolaIdraulico;
        }

        /// <summary>
        /// Nome del Layer
        /// </summary>
        public override string LayerName {
            get {
                // The layer name comes from the localized layer strings, so it follows the active
                // language rather than a fixed name.
                return Language.StringheLayer.LayerIdraulico;
            }
        }
        /// <summary>
        /// Colore delle guaine dal documento
        /// </summary>
        /// <param name="documento">Documento</param>
        public override void GetColorGuaineDefault(Documento documento) {
            // This reads into the entity's ColoreGuaina and leaves the document untouched. The
            // setter below is its counterpart that writes back.
            ColoreGuaina = documento.DefaultManager.ColoreGuaineIdraulico;
        }

        /// <summary>
        /// Colore delle guaine al documento
        /// </summary>
        /// <param name="documento">Documento</param>   
        public override void SetColorGuaineDefault(Documento documento, System.Drawing.Color color) {
            // Only the plumbing sleeve default changes. Gas, fire-fighting and earthing keep
            // separate fields in DefaultManager.
            documento.DefaultManager.ColoreGuaineIdraulico = color;
        }

        /// <summary>
        /// Colore dei giunti dal documento
        /// </summary>
        /// <param name="documento">Documento</param>
        public override void GetColorGiuntiDefault(Documento documento) {
            // Joint colour is stored apart from sleeve colour, so reading one never changes the
            // other.
            ColoreGiunti = documento.DefaultManager.ColoreGiuntiIdraulico;
        }

        /// <summary>
        /// Colore dei giunti al documento
        /// </summary>
        /// <param name="documento">Documento</param>
        public override void SetColorGiuntiDefault(Documento documento, System.Drawing.Color color) {
            documento.DefaultManager.ColoreGiuntiIdraulico = color;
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
            documento.DefaultManager.OpzioniVisualizzazione.VisualizzaPanelTop = true;
            documento.DefaultManager.OpzioniVisualizzazione.VisualizzaPanelCenter = true;
            documento.DefaultManager.OpzioniVisualizzazione.VisualizzaPanelBottom = false;
        }
    }

    /// <summary>
    /// Classe della polilinea relativa gas con caratteristiche e di documento del plugin Praticus    
    /// </summary>
    public class EntitaTavolaGas : EntitaTavolaIdroGas {
        /// <summary>
        /// Costruttore
        /// </summary>
        public EntitaTavolaGas()
            : base() {
            // The legend label "Tubazione" is shared with plumbing and fire-fighting pipes, so the
            // legend text alone does not tell these types apart.
            TipoEntita = EnumTipoEntitaTavola.Gas;
            EtichettaLegenda = "Tubazione";
        }

        /// <summary>
        /// Nome del Layer
        /// </summary>
        public override string LayerName {
            get {
                // Gas pipes draw on the gas layer. Earthing cables also return this layer.
                return Language.StringheLayer.LayerGas;
            }
        }


        /// <summary>
        /// Clona
        /// </summary>
        public override EntitaTavola Clone() {
            // The concrete gas type is rebuilt so the clone keeps the gas layer and gas colour
            // fields.
            EntitaTavolaGas entitaTavolaGas = new EntitaTavolaGas();
            entitaTavolaGas.Id = this.Id;

            entitaTavolaGas.Copy(this);
            return entitaTavolaGas;
        }

        /// <summary>
        /// Colore delle guaine dal documento
        /// </summary>
        /// <param name="documento">Documento</param>
        public override void GetColorGuaineDefault(Documento documento) {
            ColoreGuaina = documento.DefaultManager.ColoreGuaineGas;
        }

        /// <summary>
        /// Colore delle guaine al documento
        /// </summary>
        /// <param name="documento">Documento</param>
        public override void SetColorGuaineDefault(Documento documento, System.Drawing.Color color) {
            // Only the gas sleeve default is written, so plumbing and fire-fighting pipes keep
            // their own colours even though they share a base class.
            documento.DefaultManager.ColoreGuaineGas = color;
        }

        /// <summary>
        /// Colore dei giunti dal documento
        /// </summary>
        /// <param name="documento">Documento</param>
        public override void GetColorGiuntiDefault(Documento documento) {
            ColoreGiunti = documento.DefaultManager.ColoreGiuntiGas;
        }

        /// <summary>
        /// Colore dei giunti al documento
        /// </summary>
        /// <param name="documento">Documento</param>
        public override void SetColorGiuntiDefault(Documento documento, System.Drawing.Color color) {
            documento.DefaultManager.ColoreGiuntiGas = color;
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
            // This changes the shared document defaults. Applying it after another type's defaults
            // overwrites that type's panel choice.
            documento.DefaultManager.OpzioniVisualizzazione.VisualizzaPanelTop = true;
            documento.DefaultManager.OpzioniVisualizzazione.VisualizzaPanelCenter = true;
            documento.DefaultManager.OpzioniVisualizzazione.VisualizzaPanelBottom = false;
        }
    }
}
