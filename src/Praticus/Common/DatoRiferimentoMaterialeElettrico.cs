/*
 * Carries the reference data for an electrical material entry: how the receiving panel is
 * supplied, plus free-text and numeric details about lines, earthing, antenna and conduit. Copy,
 * Save and Load each handle all thirteen values, and Save and Load take the XML element names from
 * nameof, so renaming a property also renames its element and files written before the rename no
 * longer supply that value. The supply type is an enum saved as an integer, with a free-text
 * description that TipoAlimentazioneQuadroTxt shows only for Altro.
 */
using System;
using System.Xml;

namespace Praticus.Common
{
    public class DatoRiferimentoMaterialeElettrico
    {
        /// <summary>
        /// Designazione per Tipo alimentazione quadro
        /// </summary>
        public enum TipoAlimentazioneQuadroEnum
        {
            /// <summary>
            /// Members have implicit values 0 to 5 (ContatoreDiRete 0, Altro 5) and Save stores
            /// these numbers, so inserting or reordering members would change what existing files
            /// mean.
            /// </summary>
            ContatoreDiRete,
            ImpiantoFV,
            GruppoElettrogeno,
            GruppoDiContinuità,
            QuadroGenerale,
            Altro
        }

        /// <summary>
        /// Default is the member with value 0, the same value Load passes as default to ReadInt.
        /// </summary>
        private TipoAlimentazioneQuadroEnum tipoAlimentazioneQuadro = TipoAlimentazioneQuadroEnum.ContatoreDiRete;
        /// <summary>
        /// Alimentazione del quadro ricevente
        /// </summary>
        public TipoAlimentazioneQuadroEnum TipoAlimentazioneQuadro
        {
            get { return tipoAlimentazioneQuadro; }
            set { tipoAlimentazioneQuadro = value; }
        }
        #region Certificazione
        private string tipoLineaQuadro = string.Empty;
        /// <summary>
        /// Tipo linea dei cavi di alimentazione del quadro
        /// </summary>
        public string TipoLineaQuadro
        {
            get { return tipoLineaQuadro; }
            set { tipoLineaQuadro = value; }
        }

        private string designazione = string.Empty;
        /// <summary>
        /// Designazione dell'utenza servita
        /// </summary>
        public string Designazione
        {
            get { return designazione; }
            set { designazione = value; }
        }

        private string circuito = string.Empty;
        /// <summary>
        /// Designazione del circuito servito
        /// </summary>
        public string Circuito
        {
            get { return circuito; }
            set { circuito = value; }
        }

        private string cordaRame = string.Empty;
        /// <summary>
        /// Corda di rame
        /// </summary>
        public string CordaRame
        {
            get { return cordaRame; }
            set { cordaRame = value; }
        }

        private string picchetto = string.Empty;
        /// <summary>
        /// Picchetto
        /// </summary>
        public string Picchetto
        {
            get { return picchetto; }
            set { picchetto = value; }
        }
        #endregion
        #region Materiali Elettrici
        private string tipoAlimentazioneAntenna = string.Empty;
        /// <summary>
        /// Tipo di alimentazione dell'antenna
        /// </summary>
        public string TipoAlimentazioneAntenna
        {
            get { return tipoAlimentazioneAntenna; }
            set { tipoAlimentazioneAntenna = value; }
        }

        private string tipoTubazione = string.Empty;
        /// <summary>
        /// Tipo di tubazione
        /// </summary>
        public string TipoTubazione
        {
            get { return tipoTubazione; }
            set { tipoTubazione = value; }
        }

        private string lineaAntenna = string.Empty;
        /// <summary>
        /// Linea di alimentazione dell'antenna
        /// </summary>
        public string LineaAntenna
        {
            get { return lineaAntenna; }
            set { lineaAntenna = value; }
        }

        private double sezioneTubazione = 0;
        /// <summary>
        /// Sezione della tubazione 
        /// </summary>
        public double SezioneTubazione
        {
            get { return sezioneTubazione; }
            set { sezioneTubazione = value; }
        }

        private int numeroUscite = 0;

        public int NumeroUscite
        {
            get { return numeroUscite; }
            set { numeroUscite = value; }
        }

        private string tipoPosaConduttura = string.Empty;
        /// <summary>
        /// Tipo di posa della conduttura
        /// </summary>
        public string TipoPosaConduttura
        {
            get { return tipoPosaConduttura; }
            set { tipoPosaConduttura = value; }
        }

        /// <summary>
        /// Free-text supply description; it is kept, copied and saved for every type but shown by
        /// TipoAlimentazioneQuadroTxt only when the type is Altro.
        /// </summary>
        private string tipoAlimentazioneQuadroAltro = string.Empty;

        /// <summary>
        /// Descrizione del tipo di alimentazione del quadro
        /// </summary>
        public string TipoAlimentazioneQuadroTxt
        {
            get
            {
                // Maps each supply type to an Italian label; a value outside the six members,
                // which Load can produce from an out-of-range number, matches no case and yields
                // an empty string.
                string tipo = string.Empty;
                switch (tipoAlimentazioneQuadro)
                {
                    case TipoAlimentazioneQuadroEnum.ContatoreDiRete:
                        tipo = "Contatore di rete";
                        break;
                    case TipoAlimentazioneQuadroEnum.ImpiantoFV:
                        tipo = "Impianto fotovoltaico";
                        break;
                    case TipoAlimentazioneQuadroEnum.GruppoElettrogeno:
                        tipo = "Gruppo elettrogeno";
                        break;
                    case TipoAlimentazioneQuadroEnum.GruppoDiContinuità:
                        tipo = "Gruppo di continuità";
                        break;
                    case TipoAlimentazioneQuadroEnum.QuadroGenerale:
                        tipo = "Quadro generale";
                        break;
                    // For Altro the label is the user's own text, e.g. type Altro with
                    // TipoAlimentazioneQuadroAltro set to "Rete privata" returns "Rete privata";
                    // an empty description gives an empty label.
                    case TipoAlimentazioneQuadroEnum.Altro:
                        tipo = TipoAlimentazioneQuadroAltro;
                        break;
                }
                return tipo;
            }
        }

        public string TipoAlimentazioneQuadroAltro
        {
            get { return tipoAlimentazioneQuadroAltro; }
            set { tipoAlimentazioneQuadroAltro = value; }
        }

        #endregion

        #region Metodi
        /// <summary>
        /// Copies every value from the argument into this instance one by one; the argument must
        /// not be null, or the first property access throws.
        /// </summary>
        public void Copy(DatoRiferimentoMaterialeElettrico datoRiferimentoMaterialeElettrico)
        {

            TipoAlimentazioneQuadro = datoRiferimentoMaterialeElettrico.TipoAlimentazioneQuadro;
            TipoLineaQuadro = datoRiferimentoMaterialeElettrico.TipoLineaQuadro;
            Designazione = datoRiferimentoMaterialeElettrico.Designazione;
            Circuito = datoRiferimentoMaterialeElettrico.Circuito;
            CordaRame = datoRiferimentoMaterialeElettrico.CordaRame;
            Picchetto = datoRiferimentoMaterialeElettrico.Picchetto;
            TipoAlimentazioneAntenna = datoRiferimentoMaterialeElettrico.TipoAlimentazioneAntenna;
            TipoTubazione = datoRiferimentoMaterialeElettrico.TipoTubazione;
            LineaAntenna = datoRiferimentoMaterialeElettrico.LineaAntenna;
            SezioneTubazione = datoRiferimentoMaterialeElettrico.SezioneTubazione;
            NumeroUscite = datoRiferimentoMaterialeElettrico.NumeroUscite;
            TipoPosaConduttura = datoRiferimentoMaterialeElettrico.TipoPosaConduttura;
            TipoAlimentazioneQuadroAltro = datoRiferimentoMaterialeElettrico.tipoAlimentazioneQuadroAltro;
        }

        public void Save(XmlNode xmlNode, bool saveMaterialeAsId)
        {
            // The enum is written as its integer, e.g. GruppoElettrogeno is stored as 2.
            xmlNode.AddNode(nameof(TipoAlimentazioneQuadro), (int)TipoAlimentazioneQuadro);
            xmlNode.AddNode(nameof(TipoLineaQuadro), TipoLineaQuadro);
            xmlNode.AddNode(nameof(Designazione), Designazione);
            xmlNode.AddNode(nameof(Circuito), Circuito);
            xmlNode.AddNode(nameof(CordaRame), CordaRame);
            xmlNode.AddNode(nameof(Picchetto), Picchetto);
            xmlNode.AddNode(nameof(TipoAlimentazioneAntenna), TipoAlimentazioneAntenna);
            xmlNode.AddNode(nameof(TipoTubazione), TipoTubazione);
            xmlNode.AddNode(nameof(LineaAntenna), LineaAntenna);
            xmlNode.AddNode(nameof(NumeroUscite), NumeroUscite);
            xmlNode.AddNode(nameof(SezioneTubazione), SezioneTubazione);
            xmlNode.AddNode(nameof(TipoPosaConduttura), TipoPosaConduttura);
            xmlNode.AddNode(nameof(TipoAlimentazioneQuadroAltro), TipoAlimentazioneQuadroAltro);

        }
        public void Load(XmlNode xmlNode)
        {
            // Enum.TryParse accepts both a member name such as "ImpiantoFV" and a numeric string
            // such as "1", so files holding either form load, and a number outside 0 to 5 is
            // accepted as is; only when parsing fails does it fall back to reading an integer with
            // default 0. On failure TryParse has already reset the field to 0 before that fallback
            // assigns it.
            if (!Enum.TryParse(xmlNode.ReadString(nameof(TipoAlimentazioneQuadro)), out tipoAlimentazioneQuadro)) TipoAlimentazioneQuadro = (TipoAlimentazioneQuadroEnum)xmlNode.ReadInt(nameof(TipoAlimentazioneQuadro), 0);
            else TipoAlimentazioneQuadro = tipoAlimentazioneQuadro;
            // Missing text elements load as empty strings, matching the field defaults.
            TipoLineaQuadro = xmlNode.ReadString(nameof(TipoLineaQuadro), string.Empty);
            Designazione = xmlNode.ReadString(nameof(Designazione), string.Empty);
            Circuito = xmlNode.ReadString(nameof(Circuito), string.Empty);
            CordaRame = xmlNode.ReadString(nameof(CordaRame), string.Empty);
            Picchetto = xmlNode.ReadString(nameof(Picchetto), string.Empty);
            TipoAlimentazioneAntenna = xmlNode.ReadString(nameof(TipoAlimentazioneAntenna), string.Empty);
            TipoTubazione = xmlNode.ReadString(nameof(TipoTubazione), string.Empty);
            LineaAntenna = xmlNode.ReadString(nameof(LineaAntenna), string.Empty);
            // Numeric values default to 0, like their fields.
            NumeroUscite = xmlNode.ReadInt(nameof(NumeroUscite), 0);
            SezioneTubazione = xmlNode.ReadDouble(nameof(SezioneTubazione), 0);
            TipoPosaConduttura = xmlNode.ReadString(nameof(TipoPosaConduttura), string.Empty);
            // The Altro description is restored whatever the type, so switching back to Altro
            // later shows the saved text again.
            TipoAlimentazioneQuadroAltro = xmlNode.ReadString(nameof(TipoAlimentazioneQuadroAltro), string.Empty);

        }

        #endregion

    }
}
