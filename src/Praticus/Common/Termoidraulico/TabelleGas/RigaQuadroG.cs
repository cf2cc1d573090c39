
namespace Praticus.Common.Termoidraulico.TabelleGas
{
    /// <summary>
    /// Table row for section G, flue exhaust: it exposes the exhaust data of one material
    /// reference.
    /// </summary>
    public class RigaQuadroG : DatoConfiguratore
    {
        #region COSTRUTTORE
        public RigaQuadroG() : base()
        {
        }
        #endregion
        #region ATTRIBUTI DI CLASSE
        /// <summary>
        /// Unlike the other rows this starts with an empty reference, so getters work before the
        /// setter is called.
        /// </summary>
        private RiferimentoMaterialePratica riferimentoMaterialePratica = new RiferimentoMaterialePratica(false);
        #endregion
        #region PROPRIETA PUBBLICHE
        /// <summary>
        /// Riferimento al materiale
        /// </summary>
        public RiferimentoMaterialePratica RiferimentoMaterialePratica { get => riferimentoMaterialePratica; set => riferimentoMaterialePratica = value; }
        /// <summary>
        /// In caso di apparecchio di classe B, condotti sdoppiati l'uno di scarico dei prodotti della combustione e l'altro di aspirazione dell'aria comburente.
        /// </summary>
        public bool ModalitaCompatibiliTiraggio
        {
            get
            {
                return riferimentoMaterialePratica.ModalitaCompatibili;
            }
        }
        /// <summary>
        /// In caso di apparecchio di classe B, la notazione dell'aderenza ai requisiti di installazione del fabbricante
        /// </summary>
        public bool RispettatePrescrizioniFabbricante
        {
            get
            {
                return riferimentoMaterialePratica.RispettatePrescrizioniFabbricante;
            }
        }
        /// <summary>
        /// In caso di apparecchio di classe B, il diametro del canale da fumo in [mm]
        /// </summary>
        public int DiametroCanaleFumo
        {
            get
            {
                return riferimentoMaterialePratica.DiametroCanaleFumo;
            }
        }
        /// <summary>
        /// In caso di apparecchio di classe B, la lunghezza del primo tratto verticale di scarico
        /// </summary>
        public double LunghezzaVerticalePrimoTratto
        {
            get
            {
                return riferimentoMaterialePratica.LunghezzaVerticalePrimoTratto;
            }
        }
        /// <summary>
        /// In caso di apparecchio di classe B, la lunghezza angolo teta della subrizzontale
        /// </summary>
        public double LunghezzaSubOrizzontale
        {
            get
            {
                return riferimentoMaterialePratica.LunghezzaSubOrizzontale;
            }
        }
        /// <summary>
        /// In caso di apparecchio di classe B, il numero delle curve
        /// </summary>
        public int NumeroCurve
        {
            get
            {
                return riferimentoMaterialePratica.NumeroCurve;
            }
        }
        /// <summary>
        /// L'indirizzo dello scarico dei fumi
        /// </summary>
        public Enums.TipoScaricoFumi ScaricoFumi
        {
            get => riferimentoMaterialePratica.ScaricoFumi;
        }
        /// <summary>
        /// Il sistema di scarico fumi utilizzato
        /// </summary>
        public Enums.TipoSistemaScarico SistemaScaricoFumi
        {
            get => riferimentoMaterialePratica.SistemaScaricoFumi;
        }
        /// <summary>
        /// Tipologia dell'apparecchio
        /// </summary>
        public Enums.TipoApparecchio Tipo
        {
            get => riferimentoMaterialePratica.TipoApparecchio;
        }
        public int TipoIdx
        {
            // Numeric form of the enum, for grids and combo boxes that bind by index.
            get => (int)Tipo;
        }
        /// <summary>
        /// Modalità di espulsione forzata/naturale
        /// </summary>
        public Enums.TipoTiraggio ModalitaEspulsione
        {
            get => riferimentoMaterialePratica.ModalitaEspulsione;
        }
        public int ModalitaEspulsioneIdx
        {
            // Numeric form of the exhaust mode, for binding by index.
            get => (int)ModalitaEspulsione;
        }
        /// <summary>
        /// Riferimento quadro grafico
        /// </summary>
        public string Riferimento
        {
            get => riferimentoMaterialePratica.Riferimento;
        }
        /// <summary>
        /// Descrizione
        /// </summary>
        public string Descrizione
        {
            get => riferimentoMaterialePratica.Descrizione;
        }

        #endregion
    }
}
