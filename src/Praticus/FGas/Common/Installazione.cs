/*
 * Models an installation intervention: a fiscal reference, a list of added gases, an optional
 * present gas and recovered gas, and four flags. Copy, Load and Save all run the InterventoBase
 * step first and then handle these members. Present and recovered gases create their own
 * "fgas_presente" and "fgas_recuperato" child elements, so Save passes them the intervention node
 * and Load hands them that same node to find their element in.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Praticus.FGas.Common
{
    public class Installazione : InterventoBase
    {
        /// <summary>
        /// Created with the object and never replaced by Copy or Load; both fill the existing
        /// instance.
        /// </summary>
        private RifFiscaleIntervento riferimentoFiscale = new RifFiscaleIntervento();
        private List<FgasAggiunto> fgasAggiunto = new List<FgasAggiunto>();
        /// <summary>
        /// Null means no present gas; Copy and Save rely on that null.
        /// </summary>
        private FgasPresente fgasPresente;
        private FGasRecuperato fgasRecuperato;

        private bool installazioneConVendita;
        private bool gasAggiunto;
        private bool gasPresente;
        private bool gasRecuperato;

        #region Constructors

        public Installazione() {}
       
        #endregion

        #region Public Methods

        public RifFiscaleIntervento RiferimentoFiscale
        {
            get { return riferimentoFiscale; }
            set { riferimentoFiscale = value; }
        }

        public List<FgasAggiunto> FgasAggiunto
        {
            get { return fgasAggiunto; }
            set { fgasAggiunto = value; }
        }

        public FgasPresente FgasPresente
        {
            get { return fgasPresente; }
            set { fgasPresente = value; }
        }

        public FGasRecuperato FgasRecuperato
        {
            get { return fgasRecuperato; }
            set { fgasRecuperato = value; }
        }

        public bool InstallazioneConVendita
        {
            get { return installazioneConVendita; }
            set { installazioneConVendita = value; }
        }

        public bool GasAggiunto
        {
            get { return gasAggiunto; }
            set { gasAggiunto = value; }
        }

        public bool GasPresente
        {
            get { return gasPresente; }
            set { gasPresente = value; }
        }

        public bool GasRecuperato
        {
            get { return gasRecuperato; }
            set { gasRecuperato = value; }
        }

        /// <summary>
        /// The argument must be an Installazione; any other InterventoBase gives null and the next
        /// access throws.
        /// </summary>
        public override void Copy(InterventoBase interventoBase)
        {
            base.Copy(interventoBase);
            Installazione installazione = interventoBase as Installazione;

            RiferimentoFiscale.Copy(installazione.RiferimentoFiscale);
           
            // Mirrors the source: a new copy when the source has a present gas, null when it has
            // none, so no object is shared between the two.
            if (installazione.FgasPresente != null)
            {
                FgasPresente = new FgasPresente();
                FgasPresente.Copy(installazione.FgasPresente);
            }
            else
            {
                FgasPresente = null;
            }

            if (installazione.FgasRecuperato != null)
            {
                FgasRecuperato = new FGasRecuperato();
                FgasRecuperato.Copy(installazione.FgasRecuperato);
            }
            else
            {
                FgasRecuperato = null;
            }

            // A new list of copies, so edits to an added gas of the copy leave the source's alone.
            FgasAggiunto = installazione.FgasAggiunto.ConvertAll(f => f.Clone() as FgasAggiunto);

            InstallazioneConVendita = installazione.InstallazioneConVendita;
            GasAggiunto = installazione.GasAggiunto;
            GasPresente = installazione.GasPresente;
            GasRecuperato = installazione.GasRecuperato;
        }

        public override InterventoBase Clone()
        {
            Installazione installazione = new Installazione();
            installazione.Copy(this);
            return installazione;
        }

        public override void Load(XmlNode node)
        {
            base.Load(node);

            // Without a "riferimento_fiscale" element, the fiscal reference keeps whatever it held
            // before.
            XmlNode riferimento = node["riferimento_fiscale"];
            if (riferimento != null)
                RiferimentoFiscale.Load(riferimento);
            
            // Clearing first keeps a repeated Load from adding the same gases twice.
            this.fgasAggiunto.Clear();
            // Only direct children named "fgas_aggiunto" are read, one FgasAggiunto per element
            // and in document order.
            foreach (XmlNode n in node.ChildNodes)
            {
                if (n.Name == "fgas_aggiunto")
                {
                    FgasAggiunto fgasAggiunto = new FgasAggiunto();
                    fgasAggiunto.Load(n);
                    this.FgasAggiunto.Add(fgasAggiunto);
                }
            }
           
            // The whole intervention node is passed because FgasPresente.Load looks up its own
            // "fgas_presente" child; when the element is absent, any existing object is left in
            // place rather than set to null.
            if (node["fgas_presente"] != null)
            {
                FgasPresente = new FgasPresente();
                FgasPresente.Load(node);
            }
            if (node["fgas_recuperato"] != null)
            {
                FgasRecuperato = new FGasRecuperato();
                FgasRecuperato.Load(node);
            }
            // Each flag defaults to false when its attribute is missing.
            InstallazioneConVendita = xmlfunction.ReadAttribute(node, "installazione_con_vendita", false);
            GasAggiunto = xmlfunction.ReadAttribute(node, "gas_aggiunto", false);
            GasPresente = xmlfunction.ReadAttribute(node, "gas_presente", false);
            GasRecuperato = xmlfunction.ReadAttribute(node, "gas_recuperato", false);
        }
        /// <summary>
        /// Salva  le  informaizioni dell'intervento di installazione
        /// </summary>
        /// <param name="xmlNode"></param>
        /// <param name="save"></param>
        public override void Save(XmlNode xmlNode, bool save)
        {
            base.Save(xmlNode, save);
            XmlDocument doc = xmlNode.OwnerDocument;

            XmlNode riferimentoFiscale = doc.CreateNode(XmlNodeType.Element, "riferimento_fiscale", string.Empty);
            RiferimentoFiscale.Save(riferimentoFiscale);
            XmlNode push_riferimentoFiscale = xmlNode.AppendChild(riferimentoFiscale);

            // One "fgas_aggiunto" element per added gas, each filled by the gas's own Save with
            // the same save flag.
            foreach (FgasAggiunto f in this.FgasAggiunto)
            {
                XmlNode gasAggiunto = doc.CreateNode(XmlNodeType.Element, "fgas_aggiunto", string.Empty);
                f.Save(gasAggiunto, save);
                XmlNode push_gasAggiunto = xmlNode.AppendChild(gasAggiunto);
            }
            // These objects append their own wrapper element to the intervention node, so none is
            // created here.
            if (this.FgasPresente != null)
                this.FgasPresente.Save(xmlNode, save);

            if (FgasRecuperato != null)
                FgasRecuperato.Save(xmlNode, save);

            // Booleans are written as lowercase "true" or "false", the form Load reads back with a
            // false default.
            xmlfunction.WriteStringAttribute(xmlNode, "installazione_con_vendita", InstallazioneConVendita.ToString().ToLower());
            xmlfunction.WriteStringAttribute(xmlNode, "gas_aggiunto", GasAggiunto.ToString().ToLower());
            xmlfunction.WriteStringAttribute(xmlNode, "gas_presente", GasPresente.ToString().ToLower());
            xmlfunction.WriteStringAttribute(xmlNode, "gas_recuperato", GasRecuperato.ToString().ToLower());
        }

        #endregion
    }
}
