/*
 * Wraps an FgasQta quantity record together with a flag for an unknown mixture. Qtaco2, Gwp and
 * Qtakg are read-only pass-throughs to that record. The record is read and written as a child
 * "fgas" element of the given XML node. Copy and Load fill the FgasQta instance already held
 * rather than replacing it.
 */
using System.Xml;

namespace Praticus.FGas.Common
{
    public class AzioneSuFgas
    {
        private FgasQta fgas = new FgasQta();

        public AzioneSuFgas()
        {
        }

        public FgasQta Fgas
        {
            get => fgas;
            set => fgas = value;
        }

        public decimal Qtaco2
        {
            get => Fgas.Qtaco2;
        }

        public string Sigla
        {
            // When the unknown-mixture flag is set, this fixed label replaces the gas's own Sigla,
            // while the CO2, GWP and kg values still come from the wrapped record.
            get => PresenzaMiscelaNonNota ? "Miscela non nota" : Fgas.Sigla;
        }

        public decimal Gwp
        {
            get => Fgas.Gwp;
        }

        public decimal Qtakg
        {
            get => Fgas.Qtakg;
        }

        public bool PresenzaMiscelaNonNota { get; set; }

        public virtual void Copy(AzioneSuFgas fgasAggiunto)
        {
            PresenzaMiscelaNonNota = fgasAggiunto.PresenzaMiscelaNonNota;
            // Copies into the existing fgas instance, so any other reference to that object also
            // sees the new values.
            fgas.Copy(fgasAggiunto.Fgas);
        }

        public virtual AzioneSuFgas Clone()
        {
            AzioneSuFgas azioneSuFgas = new AzioneSuFgas();
            azioneSuFgas.Copy(this);
            return azioneSuFgas;
        }

        public virtual void Load(XmlNode node)
        {
            // A missing "fgas" child leaves the current gas values unchanged, but the flag below
            // is read in either case.
            XmlNode node1 = node["fgas"];
            if (node1 != null)
                Fgas.Load(node1);

            PresenzaMiscelaNonNota = Utility.XM.GetBool(node, "PresenzaMiscelaNonNota");
        }

        public virtual void Save(XmlNode xmlNode, bool save)
        {
            XmlDocument ownerDocument = xmlNode.OwnerDocument;
            XmlNode node = ownerDocument.CreateElement("fgas");
            Fgas.Save(node, true);
            XmlNode xmlNode1 = xmlNode.AppendChild(node);
            // The "fgas" child is always appended, but the flag is written only when save is true.
            if (save)
                Utility.XM.SetValue(xmlNode, "PresenzaMiscelaNonNota", PresenzaMiscelaNonNota);
        }
    }
}
