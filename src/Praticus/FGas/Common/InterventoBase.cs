/*
 * Holds the data that intervention records share: a list of certified personnel, free-text notes
 * and the kind of installation date. It moves them between instances and XML nodes. Copy and Clone
 * rebuild the personnel list from clones of the source entries. Load and Save use the same element
 * names: personale_certificato, osservazioni and TipoData. The two derived types shown override
 * Copy, Clone, Load and Save, and call the base Copy, Load and Save before handling their own
 * data.
 */
using Solrozo.Stampa;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Resources;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Xml;

namespace Praticus.FGas.Common
{
    public class InterventoBase
    {
        #region enum

        /// <summary>
        /// The underlying values are INDICATIVA = 0, ANNO = 1 and DATA = 2. These are the integers
        /// stored under TipoData and exposed by TipoDataInstallazioneInt.
        /// </summary>
        public enum EnumTipoDataInstallazione
        {
            INDICATIVA,
            ANNO,
            DATA
        }

        #endregion enum

        #region class member data

        private List<ElencoPersonale> personaleCertificato = new List<ElencoPersonale>();
        private string osservazioni                        = string.Empty;
        private EnumTipoDataInstallazione tipoDataInstallazione = EnumTipoDataInstallazione.INDICATIVA;

        #endregion class member data

        #region constructors

        public InterventoBase()
        {
        }

        #endregion constructors

        #region properties

        public List<ElencoPersonale> PersonaleCertificato
        {
            get { return personaleCertificato; }

            set { personaleCertificato = value; }
        }

        public string Osservazioni
        {
            get { return osservazioni; }

            set { osservazioni = value; }
        }

        public EnumTipoDataInstallazione TipoDataInstallazione
        {
            get { return tipoDataInstallazione; }

            set { tipoDataInstallazione = value; }
        }
        /// <summary>
        /// Integer view of the date kind. The setter casts without a range check, so assigning 5
        /// stores an undefined enum value instead of throwing.
        /// </summary>
        public int TipoDataInstallazioneInt
        {
            get { return (int)tipoDataInstallazione; }

            set { tipoDataInstallazione = (EnumTipoDataInstallazione)value; }
        }
        #endregion properties

        #region methods

        /// <summary>
        /// Gives this instance a new personnel list filled with the result of each source entry's
        /// Clone(). Adding or removing people on one instance then leaves the other's list alone.
        /// The notes string and the date kind are plain value copies.
        /// </summary>
        public virtual void Copy(InterventoBase interventoBase)
        {
            personaleCertificato = new List<ElencoPersonale>(interventoBase.PersonaleCertificato);

            this.PersonaleCertificato.Clear();

            foreach (ElencoPersonale manPers in interventoBase.PersonaleCertificato)
            {
                this.PersonaleCertificato.Add(manPers.Clone() as ElencoPersonale);
            }

            osservazioni = interventoBase.Osservazioni;
            tipoDataInstallazione = interventoBase.tipoDataInstallazione;
        }

        /// <summary>
        /// Builds a fresh base instance and fills it through Copy. The derived types override Clone
        /// so that the copy keeps their runtime type.
        /// </summary>
        public virtual InterventoBase Clone()
        {
            InterventoBase interventoBase = new InterventoBase();

            interventoBase.Copy(this);

            return interventoBase;
        }

        /// <summary>
        /// Empties the list first, so repeated loads replace the personnel instead of adding to it.
        /// Only direct children named personale_certificato become ElencoPersonale entries, in
        /// document order.
        /// </summary>
        public virtual void Load(XmlNode xmlNode)
        {
            this.PersonaleCertificato.Clear();

            foreach (XmlNode childNode in xmlNode.ChildNodes)
            {
                if (childNode.Name == "personale_certificato")
                {

                    ElencoPersonale manutenzionePersonale = new ElencoPersonale();

                    manutenzionePersonale.Load(childNode);

                    this.PersonaleCertificato.Add(manutenzionePersonale);
                }


            }

            this.Osservazioni = XmlManipulator.GetStringValueFromXmlNode(xmlNode, "osservazioni");

            // The stored integer is cast straight to the enum, so 2 becomes DATA and an
            // out-of-range number is kept as an undefined value.
            this.TipoDataInstallazione = (EnumTipoDataInstallazione)(XmlManipulator.GetIntValueFromXmlNode(xmlNode, "TipoData"));

        }

        /// <summary>
        /// Each person is appended as a new personale_certificato child. Existing children are not
        /// removed, so saving twice into the same node leaves every person listed twice.
        /// </summary>
        public virtual void Save(XmlNode xmlNode, bool save)
        {
            XmlDocument xmlDocument = xmlNode.OwnerDocument;

            foreach (ElencoPersonale manPers in this.PersonaleCertificato)
            {
                XmlNode node = xmlDocument.CreateNode(XmlNodeType.Element, "personale_certificato", string.Empty);

                manPers.Save(node);

                XmlNode newNode = xmlNode.AppendChild(node);
            }

            XmlManipulator.SetStringValueInXmlNode(xmlNode, "osservazioni", this.Osservazioni);

            // TipoData is written only when save is true. With false, this method leaves the date
            // kind out of the node.
            if (save)
            {
                XmlManipulator.SetIntValueInXmlNode(xmlNode, "TipoData", (int)TipoDataInstallazione);
            }
        }

        #endregion methods
    }
}
