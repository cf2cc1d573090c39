/*
 * Records the outcome of the tightness test for a gas installation. It holds the applicable
 * standard (with free text for another standard or a generic norm), a test pressure, duration and
 * unit for tightness, and a second pressure, duration and unit for the absence-of-leaks check. It
 * also holds the two pass flags and notes. Save writes every field as a child element, under
 * Tabella3 by default, and Load reads the same names back, so keys must stay matched between them.
 * Clone goes through Copy, which assigns all twelve fields one by one.
 */
using Praticus.DAL;
using System;
using System.Text;

namespace Praticus.Common.Termoidraulico.TabelleGas
{
    public class QuadroH : DatoConfiguratore
    {
        #region ENUM
        /// <summary>
        /// Stored as its integer (UNI7129 = 0 up to ALTRO = 4), so reordering or inserting members
        /// changes the meaning of saved data. It repeats the member list of the section D enum but
        /// is a separate type, so values cannot be assigned across without a cast.
        /// </summary>
        public enum EnumNormativa { UNI7129, UNI11528, DECRETO_1996, UNI8723, ALTRO };
        #endregion
        #region ATTRIBUTI
        private EnumNormativa tipoNormativa = EnumNormativa.UNI7129;
        private string normaGenerica = String.Empty;
        /// <summary>
        /// Numeric fields start at 0, the same value Load passes as fallback, so a stored zero and
        /// the fallback read alike.
        /// </summary>
        private double pressioneTenuta = 0;
        private double minuti = 0;
        private string note = String.Empty;
        private string unitaMisura = string.Empty;
        /// <summary>
        /// The two pass flags are independent. Each test has its own pressure, minutes and unit,
        /// and the Disp fields belong to the absence-of-leaks check.
        /// </summary>
        private bool tenutaIdonea = false;
        private bool assenzaDispersioni = false;
        private double pressioneTenutaDisp = 0;
        private double minutiDisp = 0;
        private string unitaMisuraDisp = string.Empty;
        private string normativaAltro = string.Empty;
        #endregion
        #region PROPRIETA'
        /// <summary>
        /// Recupera/Imposta il tipo di normativa
        /// </summary>
        public EnumNormativa TipoNormativa { get => tipoNormativa; set => tipoNormativa = value; }
        /// <summary>
        /// Recupera la normativa generica
        /// </summary>
        public string NormaGenerica
        {
            get { return normaGenerica; }
            set { normaGenerica = value; }
        }
        /// <summary>
        /// Recupera/Imposta la pressione di tenuta in [kPa]
        /// </summary>
        public double PressioneTenuta
        {
            get { return pressioneTenuta; }
            set { pressioneTenuta = value; }
        }
        /// <summary>
        /// Recupera/Imposta i minuti
        /// </summary>
        public double Minuti
        {
            get { return minuti; }
            set { minuti = value; }
        }
        /// <summary>
        /// Recuper/Imposta le note aggiuntive
        /// </summary>
        public string Note
        {
            get { return note; }
            set { note = value; }
        }
        /// <summary>
        /// Recupera/Imposta l'unità di misura
        /// </summary>
        public string UnitaMisura
        {
            get { return unitaMisura; }
            set { unitaMisura = value; }
        }
        /// <summary>
        /// Recupera/Imposta lo stato di tenuta idonea
        /// </summary>
        public bool TenutaIdonea { get => tenutaIdonea; set => tenutaIdonea = value; }
        /// <summary>
        /// Recupera/Imposta lo stato di assenza di dispersioni
        /// </summary>
        public bool AssenzaDispersioni { get => assenzaDispersioni; set => assenzaDispersioni = value; }
        /// <summary>
        /// Recupera/Imposta la pressione di tenuta in [kPa] assenza dispersioni
        /// </summary>
        public double PressioneTenutaDisp { get => pressioneTenutaDisp; set => pressioneTenutaDisp = value; }

        /// <summary>
        /// Recupera/Imposta i minuti in assenza di dispersioni
        /// </summary>
        public double MinutiDisp { get => minutiDisp; set => minutiDisp = value; }

        /// <summary>
        /// Recupera/Imposta la misura di unità assenza dispersioni
        /// </summary>
        public string UnitaMisuraDisp { get => unitaMisuraDisp; set => unitaMisuraDisp = value; }

        /// <summary>
        /// Recupera/Imposta la normativa altra
        /// </summary>
        public string NormativaAltro { get => normativaAltro; set => normativaAltro = value; }

        #endregion
        #region METODI PUBBLICI
        /// <summary>
        /// Effettua la clonazione superficiale della tabella
        /// </summary>
        /// <returns>Un oggetto di tipo di <see cref="QuadroH"/> clonato in modo superficiale</returns>
        public override object Clone()
        {
            // Copy carries every field over, so the clone matches the source in all twelve values.
            QuadroH Clonazione = new QuadroH();
            Clonazione.Copy(this);
            
            return Clonazione;
        }

        /// <summary>
        /// Esegue la copia del quadro corrente
        /// </summary>
        /// <param name="quadroH">Il quadro da copiare</param>
        public void Copy(QuadroH quadroH)
        {
            // Reads the source through its properties and assigns through this instance's setters.
            // Doubles and bools are copied by value and strings are shared, so later assignments
            // on either object do not affect the other.
            TipoNormativa = quadroH.TipoNormativa;
            NormaGenerica = quadroH.NormaGenerica;
            Note = quadroH.Note;
            PressioneTenuta = quadroH.PressioneTenuta;
            Minuti = quadroH.Minuti;
            UnitaMisura = quadroH.UnitaMisura;
            TenutaIdonea = quadroH.TenutaIdonea;
            AssenzaDispersioni = quadroH.AssenzaDispersioni;
            PressioneTenutaDisp = quadroH.PressioneTenutaDisp;
            MinutiDisp = quadroH.MinutiDisp;
            UnitaMisuraDisp = quadroH.UnitaMisuraDisp;
            NormativaAltro = quadroH.NormativaAltro;
        }

        public override System.Xml.XmlNode Save(System.Xml.XmlDocument document)
        {
            // Tabella3 is the default element name. Callers that need another name use the
            // overload below.
            return Save(document, "Tabella3");
        }

        public override System.Xml.XmlNode Save(System.Xml.XmlDocument document, string nodeName)
        {
            System.Xml.XmlNode nodo = document.CreateElement(nodeName, string.Empty);

            // The enum is stored as an int to match the cast in Load.
            XmlHelper.AddNode(nodo, "TipoNormativa", (int)TipoNormativa);
            XmlHelper.AddNode(nodo, "NormaGenerica", NormaGenerica);
            XmlHelper.AddNode(nodo, "PressioneTenuta", PressioneTenuta);
            XmlHelper.AddNode(nodo, "Minuti", Minuti);
            XmlHelper.AddNode(nodo, "Note", Note);
            XmlHelper.AddNode(nodo, "UnitaMisura", UnitaMisura);
            XmlHelper.AddNode(nodo, "TenutaIdonea", TenutaIdonea);
            XmlHelper.AddNode(nodo, "AssenzaDispersioni", AssenzaDispersioni);
            XmlHelper.AddNode(nodo, "PressioneTenutaDisp", PressioneTenutaDisp);
            XmlHelper.AddNode(nodo, "MinutiDisp", MinutiDisp);
            XmlHelper.AddNode(nodo, "UnitaMisuraDisp", UnitaMisuraDisp);
            XmlHelper.AddNode(nodo, "NormativaAltro", NormativaAltro);

            return nodo;
        }

        public override void Load(System.Xml.XmlNode node)
        {
            // A fallback of 0 maps to UNI7129. An out-of-range stored number is cast without a
            // check and yields an unnamed enum value.
            TipoNormativa = (EnumNormativa)XmlHelper.GetInt(node, "TipoNormativa", 0);
            NormaGenerica = XmlHelper.GetString(node, "NormaGenerica");
            // Doubles fall back to 0 and booleans to false, the same values the fields are
            // initialised with.
            PressioneTenuta = XmlHelper.GetDouble(node, "PressioneTenuta", 0d);
            Minuti = XmlHelper.GetDouble(node, "Minuti", 0d);
            Note = XmlHelper.GetString(node, "Note");
            UnitaMisura = XmlHelper.GetString(node, "UnitaMisura");
            TenutaIdonea = XmlHelper.GetBool(node, "TenutaIdonea", false);
            AssenzaDispersioni = XmlHelper.GetBool(node, "AssenzaDispersioni", false);
            PressioneTenutaDisp = XmlHelper.GetDouble(node, "PressioneTenutaDisp", 0d);
            MinutiDisp = XmlHelper.GetDouble(node, "MinutiDisp", 0d);
            UnitaMisuraDisp = XmlHelper.GetString(node, "UnitaMisuraDisp");
            NormativaAltro = XmlHelper.GetString(node, "NormativaAltro");
        }
        #endregion
    }
}
