/*
 * Extends the shared intervention data with maintenance details. These are an installation date, a
 * list of added-gas entries, optional present-gas and recovered-gas records, and three flags.
 * Copy, Load and Save each run the base version first and then handle these parts. A null optional
 * record means "none", and every method checks for null before using one. In XML the installation
 * date is its own data_installazione child and each added gas is a fgas_aggiunto child. The
 * present and recovered records are handed the intervention node itself, and Load tests for them
 * by their element names.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Praticus.FGas.Common
{
    public class Manutenzione: InterventoBase
    {
        #region class member data

        /// <summary>
        /// Created once and never replaced by Copy or Load, which fill it in place. It is always
        /// non-null, so Save can write it without a check.
        /// </summary>
        private DataInstallazione dataInstallazione = new DataInstallazione();
        private List<FgasAggiunto> fgasAggiunto = new List<FgasAggiunto>();
        /// <summary>
        /// Stays null until a record is assigned, copied or loaded. Copy and Save treat null as "no
        /// present-gas data".
        /// </summary>
        private FgasPresente fgasPresente;
        private FGasRecuperato fgasRecuperato;
        /// <summary>
        /// The three flags are stored separately from the records, so a flag can be true while the
        /// matching record is null, or the other way round.
        /// </summary>
        private bool gasAggiunto;
        private bool gasPresente;
        private bool gasRecuperato;
        
        #endregion class member data
    
        #region constructors

        public Manutenzione()
        {
           
        }

        #endregion constructors

        #region properties
        public DataInstallazione DataInstallazione
        {
            get { return dataInstallazione; }

            set { dataInstallazione = value; }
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
        #endregion properties

        #region methods
        /// <summary>
        /// The argument must be a Manutenzione. If it is not, the as cast gives null, and the next
        /// line throws NullReferenceException after the base fields have already been copied.
        /// </summary>
        public override void Copy(InterventoBase interventoBase)
        {
            base.Copy(interventoBase);

            Manutenzione manutenzione = interventoBase as Manutenzione;
           
            this.dataInstallazione.Copy(manutenzione.dataInstallazione);

            // A new FgasPresente filled by Copy keeps the two instances from sharing one record
            // object. A null source clears this instance's record as well.
            if (manutenzione.FgasPresente != null)
            {
                this.FgasPresente = new FgasPresente();
                this.FgasPresente.Copy(manutenzione.FgasPresente);
            }
            else {
                this.FgasPresente = null;
            }
            if (manutenzione.FgasRecuperato != null)
            {
                this.FgasRecuperato = new FGasRecuperato();
                this.FgasRecuperato.Copy(manutenzione.FgasRecuperato);
            }
            else
            {
                this.FgasRecuperato = null;
            }
            // The list is emptied and refilled with clones. The object keeps its own list
            // instance, and source entries are never shared.
            this.fgasAggiunto.Clear();
            foreach (FgasAggiunto fgasAggiunto in manutenzione.FgasAggiunto)
            {
                this.fgasAggiunto.Add(fgasAggiunto.Clone() as FgasAggiunto);
            }

            this.GasAggiunto   = manutenzione.GasAggiunto;
            this.GasPresente   = manutenzione.GasPresente;
            this.GasRecuperato = manutenzione.GasRecuperato;
            
        }

        public override InterventoBase Clone()
        {
            Manutenzione manutenzione  = new Manutenzione();

            manutenzione.Copy(this);

            return manutenzione;
        }
       

        public override void Load(XmlNode node)
        {
            base.Load(node);

            // The indexer returns the first child element with that name, or null. When no
            // data_installazione child exists, the current date data is left as it was.
            XmlNode dataInstalalzioneNode = node["data_installazione"];

            if (dataInstalalzioneNode != null)
                this.dataInstallazione.Load(dataInstalalzioneNode);

            // Cleared before the loop, so loading replaces the added-gas list. Every direct
            // fgas_aggiunto child adds one entry, in document order.
            this.FgasAggiunto.Clear();

            foreach (XmlNode childNode in node.ChildNodes)
            {
                if (childNode.Name == "fgas_aggiunto")
                {

                    FgasAggiunto fgasAggiunto = new FgasAggiunto();

                    fgasAggiunto.Load(childNode);

                    this.FgasAggiunto.Add(fgasAggiunto);
                }


            }

            // The record's Load gets the whole intervention node, not the fgas_presente child,
            // because Save also writes into that node directly. When the element is absent, any
            // existing record is kept and not reset to null.
            if (node["fgas_presente"] != null)
            {
                this.FgasPresente = new FgasPresente();
                this.FgasPresente.Load(node);
              
            }
            if (node["fgas_recuperato"] != null)
            { 
                this.FgasRecuperato = new FGasRecuperato();
                this.FgasRecuperato.Load(node);
               
            }

            this.GasAggiunto   = XmlManipulator.GetBoolValueFromXmlNode( node, "gas_aggiunto", false );
            this.GasPresente   = XmlManipulator.GetBoolValueFromXmlNode( node, "gas_presente" , false );
            this.GasRecuperato = XmlManipulator.GetBoolValueFromXmlNode( node, "gas_recuperato" , false );
        }

        

        public override void Save(XmlNode xmlNode, bool save)
        {
            base.Save(xmlNode, save);

            XmlDocument xmlDocument = xmlNode.OwnerDocument;

            XmlNode xmlDataInstallazioneNode = xmlDocument.CreateNode(XmlNodeType.Element, "data_installazione", string.Empty);

            // The date kind from the base class is passed as its integer (0, 1 or 2), so the
            // installation-date element is written according to that kind.
            this.dataInstallazione.Save(xmlDataInstallazioneNode,this.TipoDataInstallazioneInt);

            XmlNode insertedData = xmlNode.AppendChild(xmlDataInstallazioneNode);

            foreach (FgasAggiunto fAggiunto in this.FgasAggiunto)
            {
                XmlNode node = xmlDocument.CreateNode(XmlNodeType.Element, "fgas_aggiunto", string.Empty);

                // The save flag is passed on, so added entries follow the same rule as the base
                // class's TipoData.
                fAggiunto.Save(node, save);

                XmlNode newNode = xmlNode.AppendChild(node);
            }
            
            // Null records are simply left out, which matches Load: it creates a record only when
            // its element is present.
            if(this.FgasPresente!=null) this.FgasPresente.Save(xmlNode, save);
            if (this.FgasRecuperato != null) this.FgasRecuperato.Save(xmlNode, save);

            // Flags are written as lowercase "true" or "false", because bool.ToString() gives
            // "True" or "False".
            XmlManipulator.SetBoolValueInXmlNode( xmlNode, "gas_aggiunto", this.GasAggiunto.ToString().ToLower() );
            XmlManipulator.SetBoolValueInXmlNode( xmlNode, "gas_presente", this.GasPresente.ToString().ToLower() );
            XmlManipulator.SetBoolValueInXmlNode( xmlNode, "gas_recuperato", this.GasRecuperato.ToString().ToLower() );
        }

        #endregion methods
    }

 
}
