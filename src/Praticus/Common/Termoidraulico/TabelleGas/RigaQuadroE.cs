using System;
using System.Xml;

namespace Praticus.Common.Termoidraulico.TabelleGas
{
    /// <summary>
    /// Rappresenta il singolo riferimento materiale in sezione E/4 allegato CIG
    /// </summary>
    public class RigaQuadroE : DatoConfiguratore
    {
        #region COSTRUTTORE
        public RigaQuadroE() : base()
        {
        }
        #endregion
        #region ATTRIBUTI DI CLASSE
        /// <summary>
        /// Starts null; every getter dereferences it, so it must be set first.
        /// </summary>
        private RiferimentoMaterialePratica riferimentoMateriale = null;
        #endregion
        #region PROPRIETA PUBBLICHE
        /// <summary>
        /// Restituisce il riferimento univoco del materiale nel quadro grafico
        /// </summary>
        public String Riferimento
        {
            get
            {
                return riferimentoMateriale.Riferimento;
            }
        }
        /// <summary>
        /// La descrizione del materiale
        /// </summary>
        public String Descrizione
        {
            get
            {
                return riferimentoMateriale.Materiale.Descrizione;
            }
        }
        /// <summary>
        /// La portata
        /// </summary>
        public String Portata
        {
            get
            {
                return riferimentoMateriale.Portata;
            }
        }
        /// <summary>
        /// La tipologia di aerazione: aerzione/aerabile
        /// </summary>
        public Enums.EnumTipoAerazioneInAllegatoCIG TipoAerazione
        {
            get
            {
                return riferimentoMateriale.TipoAerazione;
            }
        }
        /// <summary>
        /// La tipologia di aerazione come intero
        /// </summary>
        public int TipoAerazioneIdx
        {
            get
            {
                // The integer value of the enum, for binding by index.
                return (int)riferimentoMateriale.TipoAerazione;
            }
        }
        /// <summary>
        /// Descrizione testuale della tipologia di aerazione
        /// </summary>
        public string TipoAerazioneTxt
        {
            get
            {
                switch (TipoAerazione)
                {
                    case Enums.EnumTipoAerazioneInAllegatoCIG.NonIndicato:
                        return "non indicato";
                    case Enums.EnumTipoAerazioneInAllegatoCIG.Aerato:
                        return "aerato";
                    case Enums.EnumTipoAerazioneInAllegatoCIG.Aerabile:
                        return "aerabile";
                    default:
                        // Values outside the enum show the same text as NonIndicato.
                        return "non indicato";
                }
            }
        }
        /// <summary>
        /// L'istanza del riferimento materiale corrente
        /// </summary>
        public RiferimentoMaterialePratica RiferimentoMateriale { get => riferimentoMateriale; set => riferimentoMateriale = value; }
        /// <summary>
        /// L'istanza del materiale di riferimento
        /// </summary>
        public MaterialePratica MaterialePratica
        {
            get
            {
                return riferimentoMateriale.Materiale;
            }
        }

        /// <summary>
        /// L'ubicazione del riferimento al materiale
        /// </summary>
        public string Ubicazione
        {
            get
            {
                return riferimentoMateriale.Ubicazione;
            }
        }

        public string ApparecchioDestinatario
        {
            get
            {
                return riferimentoMateriale.ApparecchioDestinatario;
            }
        }
        #endregion
        #region METODI PUBBLICI
        public override XmlNode Save(XmlDocument document)
        {
            // The element is named "RigaTabella4" even though the class is the section E row.
            return Save(document, "RigaTabella4");
        }
        /// <summary>
        /// Effettua la clonazione superficiale della riga corrente
        /// </summary>
        /// <returns>Un oggetto di tipo di RigaQuadroE clonato in modo superficiale</returns>
        public override object Clone()
        {
            RigaQuadroE Clonazione = new RigaQuadroE();
            Clonazione.Copy(this);
            Clonazione.id = this.id;

            return Clonazione;
        }

        /// <summary>
        /// Esegue la copia della riga destinazione corrente
        /// </summary>
        /// <param name="riga">La riga da copiare</param>
        public void Copy(RigaQuadroE riga)
        {
            // Shallow copy: both rows then point to the same material reference.
            this.riferimentoMateriale = riga.riferimentoMateriale;
        }
        #endregion
    }
}
