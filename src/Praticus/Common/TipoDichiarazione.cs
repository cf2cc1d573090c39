/*
 * Stores the details of a declaration: its type, protocol number, drafting date and author,
 * whether the project was followed, and who drew up the project, with their professional register,
 * its province and the registration number. Save builds a new element named by
 * XMLConstants.NodoTipoDichiarazione with one child per field, and Load reads the same children
 * back from a node. Clone and Copy both transfer the nine fields: Clone builds a new instance, and
 * Copy overwrites the receiver.
 */
using System;
using System.Xml;
using Praticus.DAL;

namespace Praticus.Common
{
    /// <summary>
    /// Summary description for TipoDichiarazione.
    /// </summary>
    public class TipoDichiarazione : DatoConfiguratore
    {
        /// <summary>
        /// DateTime is a value type, so an unset date is DateTime.MinValue, and Clone and Copy give
        /// each instance its own value.
        /// </summary>
        private DateTime dataRedazione;
        private string tipoDichiarazione = string.Empty;
        private string numeroProtocollo = string.Empty;
        private string redattaDa = string.Empty;
        private bool rispettatoProgetto = false;
        private string progettoRedattoDa = string.Empty;
        private string progettoAlbo = string.Empty;
        private string progettoProvinciaAlbo = string.Empty;
        private string progettoNumeroIscrizioneAlbo = string.Empty;

        public TipoDichiarazione()
        {
        }

        public string ProgettoNumeroIscrizioneAlbo
        {
            get { return progettoNumeroIscrizioneAlbo; }
            set { progettoNumeroIscrizioneAlbo = value; }
        }

        public string ProgettoProvinciaAlbo
        {
            get { return progettoProvinciaAlbo; }
            set { progettoProvinciaAlbo = value; }
        }
        public string ProgettoAlbo
        {
            get { return progettoAlbo; }
            set { progettoAlbo = value; }
        }

        public string ProgettoRedattoDa
        {
            get { return progettoRedattoDa; }
            set { progettoRedattoDa = value; }
        }
        public bool RispettatoProgetto
        {
            get { return rispettatoProgetto; }
            set { rispettatoProgetto = value; }
        }

        public DateTime DataRedazione
        {
            get { return dataRedazione; }
            set { dataRedazione = value; }
        }
        public string RedattaDa
        {
            get { return redattaDa; }
            set { redattaDa = value; }
        }
        public string NumeroProtocollo
        {
            get { return numeroProtocollo; }
            set { numeroProtocollo = value; }
        }
        /// <summary>
        /// Exposes the tipoDichiarazione field under a different name because C# does not allow a
        /// member to share its enclosing type's name, TipoDichiarazione.
        /// </summary>
        public string TipologiaDichiarazione
        {
            get { return tipoDichiarazione; }
            set { tipoDichiarazione = value; }
        }

        public override object Clone()
        {
            TipoDichiarazione dgp = new TipoDichiarazione();
            dgp.TipologiaDichiarazione = this.tipoDichiarazione;
            dgp.RispettatoProgetto = rispettatoProgetto;
            dgp.RedattaDa = redattaDa;
            dgp.ProgettoRedattoDa = progettoRedattoDa;
            dgp.ProgettoProvinciaAlbo = progettoProvinciaAlbo;
            dgp.ProgettoNumeroIscrizioneAlbo = progettoNumeroIscrizioneAlbo;
            dgp.ProgettoAlbo = progettoAlbo;
            dgp.NumeroProtocollo = numeroProtocollo;
            dgp.DataRedazione = dataRedazione;

            return dgp;
        }

        /// <summary>
        /// Reads each child by element name, so its order differs from Save without effect.
        /// </summary>
        public override void Load(XmlNode node)
        {
            this.tipoDichiarazione = XmlHelper.GetString(node, XMLConstants.NodoTipo);
            // A missing RispettatoProgetto element reads as false.
            rispettatoProgetto = XmlHelper.GetBool(node, XMLConstants.NodoRispettatoProgetto, false);
            redattaDa = XmlHelper.GetString(node, XMLConstants.NodoRedattaDa);
            progettoRedattoDa = XmlHelper.GetString(node, XMLConstants.NodoProgettoRedattoDa);
            progettoProvinciaAlbo = XmlHelper.GetString(node, XMLConstants.NodoProvinciaAlbo);
            progettoNumeroIscrizioneAlbo = XmlHelper.GetString(node, XMLConstants.NodoNumeroIscrizione);
            numeroProtocollo = XmlHelper.GetString(node, XMLConstants.NodoNumeroProtocollo);
            // DateTime.Parse uses the current culture and throws FormatException when the text is
            // not a recognizable date. In that case Load stops here, and progettoAlbo, the only
            // field read afterwards, keeps its previous value.
            dataRedazione = DateTime.Parse(XmlHelper.GetString(node, XMLConstants.NodoDateTime));
            progettoAlbo = XmlHelper.GetString(node, XMLConstants.NodoAlbo);
        }

        /// <summary>
        /// The element is created from document but not attached to it; the caller has to append
        /// the returned node where it belongs.
        /// </summary>
        public override XmlNode Save(XmlDocument document)
        {
            XmlNode node = document.CreateElement(XMLConstants.NodoTipoDichiarazione);
            XmlHelper.AddNode(node, XMLConstants.NodoTipo, this.tipoDichiarazione);
            XmlHelper.AddNode(node, XMLConstants.NodoRispettatoProgetto, this.rispettatoProgetto);
            XmlHelper.AddNode(node, XMLConstants.NodoRedattaDa, this.redattaDa);
            XmlHelper.AddNode(node, XMLConstants.NodoProgettoRedattoDa, this.progettoRedattoDa);
            XmlHelper.AddNode(node, XMLConstants.NodoProvinciaAlbo, this.progettoProvinciaAlbo);
            XmlHelper.AddNode(node, XMLConstants.NodoNumeroIscrizione, this.progettoNumeroIscrizioneAlbo);
            XmlHelper.AddNode(node, XMLConstants.NodoNumeroProtocollo, this.numeroProtocollo);
            // Load reads this value back with DateTime.Parse, so the text written here has to
            // parse under the culture in use when loading.
            XmlHelper.AddNode(node, XMLConstants.NodoDateTime, this.dataRedazione);
            XmlHelper.AddNode(node, XMLConstants.NodoAlbo, this.progettoAlbo);

            return node;
        }

        /// <summary>
        /// Overwrites the receiver's nine fields with the values from ed. It is not an override,
        /// and Clone does not call it.
        /// </summary>
        public void Copy(TipoDichiarazione ed)
        {
            tipoDichiarazione = ed.TipologiaDichiarazione;
            rispettatoProgetto = ed.RispettatoProgetto;
            redattaDa = ed.RedattaDa;
            progettoRedattoDa = ed.ProgettoRedattoDa;
            progettoProvinciaAlbo = ed.ProgettoProvinciaAlbo;
            progettoNumeroIscrizioneAlbo = ed.ProgettoNumeroIscrizioneAlbo;
            progettoAlbo = ed.ProgettoAlbo;
            numeroProtocollo = ed.NumeroProtocollo;
            dataRedazione = ed.DataRedazione;

        }

    }
}
