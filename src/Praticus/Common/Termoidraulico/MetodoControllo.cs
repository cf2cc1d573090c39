using Praticus.DAL;
using System.Xml;

namespace Praticus.Common.Termoidraulico
{
    /// <summary>
    /// Leak-test method declared on a CIG form, with the outcome for natural gas and for LPG. The
    /// outcomes are kept separately for the direct/indirect test and for the preliminary
    /// pressure-drop test.
    /// </summary>
    public class MetodoControllo : DatoConfiguratore
    {

        #region [-Costruttori-]

        public MetodoControllo()
        {

        }

        #endregion

        #region [-Enum-]

        /// <summary>
        /// Enumerazione per indicare il tipo di metodo di controllo
        /// </summary>
        public enum EnumTipoMetodoControllo
        {
            /// <summary>
            /// Diretto
            /// </summary>
            Diretto,
            /// <summary>
            /// Indiretto
            /// </summary>
            Indiretto,
            /// <summary>
            /// Prova preliminare di caduta di pressione
            /// </summary>
            ProvaPreliminareCadutaPressione
        }

        /// <summary>
        /// Enumerazione valori di dispersione gas naturale
        /// </summary>
        public enum EnumValoreDispersioneGasNaturale
        {
            /// <summary>
            /// Non indicata
            /// </summary>
            NonIndicata,
            /// <summary>
            /// Non superiore a 1 dm3/h
            /// </summary>
            Entro1dmOra,
            /// <summary>
            /// Non superiore a 5 dm3/h
            /// </summary>
            Entro5dmOra,
            /// <summary>
            /// Superiore a 5 dm3/h
            /// </summary>
            Oltre5dmOra

        }

        /// <summary>
        /// Enumerazione valori di dispersione gpl 
        /// </summary>
        public enum EnumValoreDispersioneGPL
        {
            /// <summary>
            /// Non indicata
            /// </summary>
            NonIndicata,
            /// <summary>
            /// Non superiore a 0,4 dm3/h
            /// </summary>
            Entro0_4dmOra,
            /// <summary>
            /// Non superiore a 2 dm3/h
            /// </summary>
            Entro2dmOra,
            /// <summary>
            /// Superiore a 2 dm3/h
            /// </summary>
            Oltre2dmOra
        }

        /// <summary>
        /// Enumerazione valori di CDP rilevata
        /// </summary>
        public enum EnumValoreCDPRilevata
        {
            /// <summary>
            /// Non indicata
            /// </summary>
            NonIndicata,
            /// <summary>
            /// Entro 1 mbar/min
            /// </summary>
            Entro1mbarMin,
            /// <summary>
            /// Oltre 1 mbar/min
            /// </summary>
            Oltre1mbarMin
        }

        #endregion

        #region [-Proprietà-]

        /// <summary>
        /// The default is Diretto, which is also value 0. A new instance and one loaded without
        /// this element therefore agree.
        /// </summary>
        private EnumTipoMetodoControllo tipoMetodoControllo = EnumTipoMetodoControllo.Diretto;
        private EnumValoreDispersioneGasNaturale tipoDispersioneGasNaturale = EnumValoreDispersioneGasNaturale.NonIndicata;
        private EnumValoreDispersioneGPL tipoDispersioneGPL = EnumValoreDispersioneGPL.NonIndicata;
        private EnumValoreCDPRilevata tipoCDPRilevataGasNaturale = EnumValoreCDPRilevata.NonIndicata;
        private EnumValoreCDPRilevata tipoCDPRilevataGPL = EnumValoreCDPRilevata.NonIndicata;

        /// <summary>
        /// Tipologia di metodo di controllo riportata nel modulo CIG
        /// </summary>
        public EnumTipoMetodoControllo TipoMetodoControllo
        {
            get { return tipoMetodoControllo; }
            set { tipoMetodoControllo = value; }
        }

        /// <summary>
        /// Dispersione esito prova di tenuta gas naturale
        /// </summary>
        public EnumValoreDispersioneGasNaturale TipoDispersioneGasNaturale
        {
            get { return tipoDispersioneGasNaturale; }
            set { tipoDispersioneGasNaturale = value; }
        }

        /// <summary>
        /// Dispersione esito prova di tenuta gpl
        /// </summary>
        public EnumValoreDispersioneGPL TipoDispersioneGPL
        {
            get { return tipoDispersioneGPL; }
            set { tipoDispersioneGPL = value; }
        }
        /// <summary>
        /// CDP rilevata esito prova preliminare di caduta di pressione gas naturale
        /// </summary>
        public EnumValoreCDPRilevata TipoCDPRilevataGasNaturale
        {
            get { return tipoCDPRilevataGasNaturale; }
            set { tipoCDPRilevataGasNaturale = value; }
        }
        /// <summary>
        /// CDP rilevata esito prova preliminare di caduta di pressione gpl
        /// </summary>
        public EnumValoreCDPRilevata TipoCDPRilevataGPL
        {
            get { return tipoCDPRilevataGPL; }
            set { tipoCDPRilevataGPL = value; }
        }
        #endregion

        #region [-Metodi-]
        public override object Clone()
        {
            MetodoControllo m = new MetodoControllo();
            m.Copy(this);
            return m;
        }
        /// <summary>
        /// Copies every field. Keep this in step with Load and Save when a field is added.
        /// </summary>
        public void Copy(MetodoControllo m)
        {
            this.tipoMetodoControllo = m.TipoMetodoControllo;
            this.tipoDispersioneGasNaturale = m.TipoDispersioneGasNaturale;
            this.tipoDispersioneGPL = m.TipoDispersioneGPL;
            this.tipoCDPRilevataGasNaturale = m.TipoCDPRilevataGasNaturale;
            this.tipoCDPRilevataGPL = m.TipoCDPRilevataGPL;
        }
        public override void Load(XmlNode node)
        {
            // Integers are cast without a range check, so an out-of-range value in the file
            // becomes an undefined enum value rather than an error.
            this.tipoMetodoControllo = (EnumTipoMetodoControllo)XmlHelper.GetInt(node, "TipoMetodoControllo", 0);
            this.tipoDispersioneGasNaturale = (EnumValoreDispersioneGasNaturale)XmlHelper.GetInt(node, "TipoDispersioneGasNaturale", 0);
            this.tipoDispersioneGPL = (EnumValoreDispersioneGPL)XmlHelper.GetInt(node, "TipoDispersioneGPL", 0);
            this.tipoCDPRilevataGasNaturale = (EnumValoreCDPRilevata)XmlHelper.GetInt(node, "TipoCDPRilevataGasNaturale", 0);
            this.tipoCDPRilevataGPL = (EnumValoreCDPRilevata)XmlHelper.GetInt(node, "TipoCDPRilevataGPL", 0);
        }
        /// <summary>
        /// The element name is supplied by the caller, so the same data can be embedded under
        /// different tags. Load ignores the name.
        /// </summary>
        public override XmlNode Save(XmlDocument document, string nodeName)
        {
            XmlNode parentNode = document.CreateElement(nodeName, string.Empty);
            XmlHelper.AddNode(parentNode, "TipoMetodoControllo", (int)this.TipoMetodoControllo);
            XmlHelper.AddNode(parentNode, "TipoDispersioneGasNaturale", (int)this.TipoDispersioneGasNaturale);
            XmlHelper.AddNode(parentNode, "TipoDispersioneGPL", (int)this.TipoDispersioneGPL);
            XmlHelper.AddNode(parentNode, "TipoCDPRilevataGasNaturale", (int)this.TipoCDPRilevataGasNaturale);
            XmlHelper.AddNode(parentNode, "TipoCDPRilevataGPL", (int)this.TipoCDPRilevataGPL);
            return parentNode;
        }
        public override XmlNode Save(XmlDocument document)
        {
            return Save(document, "MetodoControllo");
        }

        #endregion

    }
}
