using System;

namespace Praticus.Common.Termoidraulico.TabelleGas
{
    /// <summary>
    /// Table row for section F: shows one appliance's ventilation and aeration surfaces, read from
    /// its material reference.
    /// </summary>
    public class RigaQuadroF : DatoConfiguratore
    {
        #region COSTRUTTORE
        public RigaQuadroF() : base()
        {
        }
        #endregion
        #region ATTRIBUTI DI CLASSE
        /// <summary>
        /// Starts null, so every getter throws until RiferimentoMateriale is assigned.
        /// </summary>
        private RiferimentoMaterialePratica riferimentoMateriale = null;
        #endregion
        #region PROPRIETA PUBBLICHE
        /// <summary>
        /// Il riferimento di quadro grafico
        /// </summary>
        public RiferimentoMaterialePratica RiferimentoMateriale
        {
            get
            {
                return riferimentoMateriale;
            }
            set
            {
                riferimentoMateriale = value;
            }
        }
        /// <summary>
        /// Riferimento univoco del materiale
        /// </summary>
        public String Riferimento
        {
            get
            {
                return riferimentoMateriale.Riferimento;
            }
        }

        public String Descrizione
        {
            get
            {
                return riferimentoMateriale.Materiale.Descrizione;
            }
        }

        /// <summary>
        /// L'ubicazione dell'apparecchio
        /// </summary>
        public string Ubicazione { get => riferimentoMateriale.Ubicazione; }

        /// <summary>
        /// La portata
        /// </summary>
        public string Portata { get => riferimentoMateriale.Portata; }

        public string Tipo { get => riferimentoMateriale.TipoApparecchioTxt; }

        public string TipoCollegamento { get => riferimentoMateriale.TipoCollegamentoApparecchio; }

        public string AllacciatoTxt { get => riferimentoMateriale.AllacciatoTxt; }

        /// <summary>
        /// La ventilazione
        /// </summary>
        public double Ventilazione { get => riferimentoMateriale.SuperficieDiVentilazione; }

        /// <summary>
        /// La ventilazione (notazione testuale per i casi che la superficie è nulla)
        /// </summary>
        public string VentilazioneTxt
        {
            get
            {
                // Non-positive surfaces print "-", otherwise two decimals.
                return Ventilazione > 0 ? Ventilazione.ToString("N2") : "-";
            }
        }

        /// <summary>
        /// L'aerazione
        /// </summary>
        public double Aerazione { get => riferimentoMateriale.SuperficieAerazione; }

        /// <summary>
        /// L'aerazione (notazione testuale per i casi che la superficie è nulla)
        /// </summary>
        public string AerazioneTxt
        {
            get
            {
                return Aerazione > 0 ? Aerazione.ToString("N2") : "-";
            }
        }

        public double TotaleArVent
        {
            get
            {
                // The sum of both surfaces, for example 100 + 50.5 = 150.5, printed as "150.50".
                return Ventilazione + Aerazione;
            }
        }

        public string TotaleArVentTxt
        {
            get
            {
                return TotaleArVent > 0 ? TotaleArVent.ToString("N2") : "-";
            }
        }
        #endregion
        #region METODI PUBBLICI
        /// <summary>
        /// Clona la riga corrente
        /// </summary>
        /// <returns>La copia delle righe</returns>
        public override object Clone()
        {
            RigaQuadroF Clonazione = new RigaQuadroF();
            Clonazione.Copy(this);
            Clonazione.id = this.id;
            return Clonazione;
        }
        /// <summary>
        /// Copia dettaglio materiale
        /// </summary>
        /// <param name="riga">La riga</param>
        public void Copy(RigaQuadroF riga)
        {
            // Only the reference is assigned, so the copy and the source share the same material
            // object.
            this.RiferimentoMateriale = riga.riferimentoMateriale;
        }
        #endregion
    }
}
