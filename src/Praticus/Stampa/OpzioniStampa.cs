/*
 * Holds the print layout options: where the cartiglio and legenda sit, whether they, the format
 * and the background are shown, their scale factors, a block zoom and two text heights. Save
 * writes every field as a tag under a new Opzioni child of the given node, and Load reads those
 * tags from the Opzioni node it is handed, so both must use identical tag names. Copy transfers
 * each field one by one, and Clone builds a fresh instance through it. A field added to the class
 * needs a line in Save, Load and Copy, or it is lost on save or copy.
 */
using System.Xml;
using SolFS5Net;

namespace Praticus.Stampa
{
    public class OpzioniStampa : SerializeObj
    {
        /// <summary>
        /// Members are saved and loaded by integer value (TOP_RIGHT 0, BOTTOM_RIGHT 1, BOTTOM_LEFT
        /// 2, TOP_LEFT 3), so reordering or inserting members changes what existing saved data
        /// means.
        /// </summary>
        public enum TipiPosizioni
        {
            TOP_RIGHT,
            BOTTOM_RIGHT,
            BOTTOM_LEFT,
            TOP_LEFT,
        }

        /// <summary>
        /// By default the cartiglio goes bottom right and the legenda top right, both shown at
        /// factor 1.
        /// </summary>
        private TipiPosizioni tipoPosizioneCartiglio = TipiPosizioni.BOTTOM_RIGHT;
        private TipiPosizioni tipoPosizioneLegenda = TipiPosizioni.TOP_RIGHT;
        private bool visualizzaCartiglio = true, visualizzaLegenda = true;
        private double fattoreScalaCartiglio = 1.0, fattoreScalaLegenda = 1.0, zoomBlocchi = 1.0;
        private int altezzaTestoTitolo = 27, altezzaTestoContenuto = 18;
        private bool visualizzaFormato = true;
        private bool visualizzaSfondo = true;
        private bool centraAssoluto = true;

        public OpzioniStampa() { }

        public TipiPosizioni TipoPosizioneCartiglio { get => tipoPosizioneCartiglio; set => tipoPosizioneCartiglio = value; }
        public TipiPosizioni TipoPosizioneLegenda { get => tipoPosizioneLegenda; set => tipoPosizioneLegenda = value; }
        public bool VisualizzaCartiglio { get => visualizzaCartiglio; set => visualizzaCartiglio = value; }
        public double FattoreScalaCartiglio { get => fattoreScalaCartiglio; set => fattoreScalaCartiglio = value; }
        public double FattoreScalaLegenda { get => fattoreScalaLegenda; set => fattoreScalaLegenda = value; }
        public double ZoomBlocchi { get => zoomBlocchi; set => zoomBlocchi = value; }
        public int AltezzaTestoTitolo { get => altezzaTestoTitolo; set => altezzaTestoTitolo = value; }
        public int AltezzaTestoContenuto { get => altezzaTestoContenuto; set => altezzaTestoContenuto = value; }
        public bool VisualizzaLegenda { get => visualizzaLegenda; set => visualizzaLegenda = value; }
        public bool VisualizzaFormato { get => visualizzaFormato; set => visualizzaFormato = value; }

        public bool VisualizzaSfondo
        {
            get { return visualizzaSfondo; }
            set { visualizzaSfondo = value; }
        }

        public bool CentraAssoluto
        {
            get { return centraAssoluto; }
            set { centraAssoluto = value; }
        }

        /// <summary>
        /// DatiStampa.Save calls this with its DatiStampa element, so Opzioni ends up as a sibling
        /// of the Scala and Formato tags.
        /// </summary>
        internal void Save(XmlNode xmlNode)
        {
            XmlNode xmlNodeOpzioni = XMLManager.AddChildTag(xmlNode, "Opzioni");
            // Enums are written as int to match the casts in Load.
            XMLManager.AddChildTagWithValue(xmlNodeOpzioni, "TipoPosizioneCartiglio", (int)tipoPosizioneCartiglio);
            XMLManager.AddChildTagWithValue(xmlNodeOpzioni, "TipoPosizioneLegenda", (int)tipoPosizioneLegenda);
            XMLManager.AddChildTagWithValue(xmlNodeOpzioni, "VisualizzaCartiglio", visualizzaCartiglio);
            XMLManager.AddChildTagWithValue(xmlNodeOpzioni, "FattoreScalaCartiglio", fattoreScalaCartiglio);
            XMLManager.AddChildTagWithValue(xmlNodeOpzioni, "FattoreScalaLegenda", fattoreScalaLegenda);
            XMLManager.AddChildTagWithValue(xmlNodeOpzioni, "ZoomBlocchi", zoomBlocchi);
            XMLManager.AddChildTagWithValue(xmlNodeOpzioni, "AltezzaTestoTitolo", altezzaTestoTitolo);
            XMLManager.AddChildTagWithValue(xmlNodeOpzioni, "AltezzaTestoContenuto", altezzaTestoContenuto);
            XMLManager.AddChildTagWithValue(xmlNodeOpzioni, "VisualizzaLegenda", visualizzaLegenda);
            XMLManager.AddChildTagWithValue(xmlNodeOpzioni, "VisualizzaFormato", visualizzaFormato);
            XMLManager.AddChildTagWithValue(xmlNodeOpzioni, "VisualizzaSfondo", visualizzaSfondo);
            XMLManager.AddChildTagWithValue(xmlNodeOpzioni, "CentraAssoluto", centraAssoluto);
            _ = xmlNode.AppendChild(xmlNodeOpzioni);
        }

        /// <summary>
        /// Receives the Opzioni element itself, as DatiStampa.Load finds it through the XmlNode
        /// indexer.
        /// </summary>
        internal void Load(XmlNode xmlNodeOpzioni)
        {
            // The integer is cast without a range check, so a number outside 0 to 3 yields a
            // TipiPosizioni value that matches no named member.
            tipoPosizioneCartiglio = (TipiPosizioni)XMLManager.ReadInt(xmlNodeOpzioni, "TipoPosizioneCartiglio");
            tipoPosizioneLegenda = (TipiPosizioni)XMLManager.ReadInt(xmlNodeOpzioni, "TipoPosizioneLegenda");
            visualizzaCartiglio = XMLManager.ReadBool(xmlNodeOpzioni, "VisualizzaCartiglio", visualizzaCartiglio);
            // The XmlNode indexer is case-sensitive and returns null when no such child exists. In
            // that case the value is read again from a visualizzaCartiglio tag with a lowercase
            // initial, so data written with that spelling still loads.
            if (xmlNodeOpzioni["VisualizzaCartiglio"] == null)
                visualizzaCartiglio = XMLManager.ReadBool(xmlNodeOpzioni, "visualizzaCartiglio", visualizzaCartiglio);
            fattoreScalaCartiglio = XMLManager.ReadDouble(xmlNodeOpzioni, "FattoreScalaCartiglio");
            fattoreScalaLegenda = XMLManager.ReadDouble(xmlNodeOpzioni, "FattoreScalaLegenda");
            zoomBlocchi = XMLManager.ReadDouble(xmlNodeOpzioni, "ZoomBlocchi");
            altezzaTestoTitolo = XMLManager.ReadInt(xmlNodeOpzioni, "AltezzaTestoTitolo");
            altezzaTestoContenuto = XMLManager.ReadInt(xmlNodeOpzioni, "AltezzaTestoContenuto");
            visualizzaLegenda = XMLManager.ReadBool(xmlNodeOpzioni, "VisualizzaLegenda");
            visualizzaFormato = XMLManager.ReadBool(xmlNodeOpzioni, "VisualizzaFormato");
            visualizzaSfondo = XMLManager.ReadBool(xmlNodeOpzioni, "VisualizzaSfondo");
            centraAssoluto = XMLManager.ReadBool(xmlNodeOpzioni, "CentraAssoluto");
        }

        /// <summary>
        /// A null argument throws NullReferenceException on the first assignment; the source object
        /// is only read.
        /// </summary>
        internal void Copy(OpzioniStampa opzioni)
        {
            tipoPosizioneCartiglio = opzioni.tipoPosizioneCartiglio;
            tipoPosizioneLegenda = opzioni.tipoPosizioneLegenda;
            visualizzaCartiglio = opzioni.visualizzaCartiglio;
            fattoreScalaCartiglio = opzioni.fattoreScalaCartiglio;
            fattoreScalaLegenda = opzioni.fattoreScalaLegenda;
            zoomBlocchi = opzioni.zoomBlocchi;
            altezzaTestoTitolo = opzioni.altezzaTestoTitolo;
            altezzaTestoContenuto = opzioni.altezzaTestoContenuto;
            visualizzaLegenda = opzioni.visualizzaLegenda;
            visualizzaFormato = opzioni.visualizzaFormato;
            visualizzaSfondo = opzioni.visualizzaSfondo;
            centraAssoluto = opzioni.centraAssoluto;
        }

        /// <summary>
        /// All fields are value types, so the clone and the original change independently
        /// afterwards.
        /// </summary>
        public OpzioniStampa Clone()
        {
            OpzioniStampa os = new OpzioniStampa();
            os.Copy(this);
            return os;
        }
    }
}
