/*
 * A check intervention that adds an installation date and an outcome to InterventoBase. It copies,
 * clones and serialises these after the base class's own fields. The outcome is stored one-based
 * in XML: NessunaPerdita is written as 1 and RiscontratoPerdita as 2. Load subtracts one to get
 * back the enum value.
 */
using System.Xml;

namespace Praticus.FGas.Common
{
    public class Controllo : InterventoBase
    {
        private Controllo.EnumEsitoControllo esito;
        private DataInstallazione dataInstallazione = new DataInstallazione();

        public Controllo()
        {
        }

        public DataInstallazione DataInstallazione
        {
            get => dataInstallazione;
            set => dataInstallazione = value;
        }

        public Controllo.EnumEsitoControllo Esito
        {
            get => esito;
            set => esito = value;
        }

        public int EsitoInt
        {
            get => (int)Esito;
            set => Esito = (Controllo.EnumEsitoControllo)value;
        }

        public override void Copy(InterventoBase interventoBase)
        {
            base.Copy(interventoBase);
            // The source must be a Controllo; for any other type the as-cast yields null, and the
            // next line dereferences it.
            Controllo controllo = interventoBase as Controllo;
            dataInstallazione.Copy(controllo.dataInstallazione);
            esito = controllo.esito;
        }

        public override InterventoBase Clone()
        {
            Controllo controllo = new Controllo();
            controllo.Copy(this);
            return controllo;
        }

        public override void Load(XmlNode node)
        {
            base.Load(node);
            // Reverses the +1 in Save; for example, a stored 2 becomes 1, which is
            // RiscontratoPerdita.
            Esito = (Controllo.EnumEsitoControllo)(Utility.XM.GetValue(node, "esito") - 1);
            XmlNode node1 = node["data_installazione"];
            if (node1 != null)
                dataInstallazione.Load(node1);
        }

        public override void Save(XmlNode xmlNode, bool save)
        {
            base.Save(xmlNode, save);
            XmlDocument ownerDocument = xmlNode.OwnerDocument;
            XmlNode newChild = ownerDocument.CreateNode(XmlNodeType.Element, "data_installazione", string.Empty);
            // Only one date form is written, chosen by the base class's TipoDataInstallazione cast
            // to int; DataInstallazione.Save maps 0, 1 and 2 to range, year and exact date.
            dataInstallazione.Save(newChild, (int)TipoDataInstallazione);
            XmlNode xmlNode1 = xmlNode.AppendChild(newChild);
            // The +1 keeps the stored outcome one-based, matching the -1 in Load.
            Utility.XM.SetValue(xmlNode, "esito", (int)Esito + 1);
        }

        public enum EnumEsitoControllo
        {
            NessunaPerdita,
            RiscontratoPerdita
        }
    }
}
