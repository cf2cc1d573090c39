/*
 * Extends the shared intervention data with dismantling details: an outcome, a flag for recovered
 * gas, and an optional recovered-gas record. Copy, Load and Save run the base version first. The
 * outcome is stored in XML shifted up by three, and Load shifts it back down. The recovered-gas
 * record is handed the intervention node itself, and Load creates it only when a fgas_recuperato
 * element exists.
 */
using System;
using System.Xml;

namespace Praticus.FGas.Common
{
    public class Smantellamento: InterventoBase
    {
        #region enum

        /// <summary>
        /// The in-memory values run from 0 (ARigenerazione) to 3 (Altro). In XML they are stored as
        /// 3 to 6.
        /// </summary>
        public enum EnumEsitoSmantellamento
        {
            ARigenerazione,
            ARiciclo,
            ASmaltimento,
            Altro
        }

        #endregion enum

        #region class member data

        private bool gasRecuperato = false;
        /// <summary>
        /// Not initialised, so it starts at 0, which is ARigenerazione.
        /// </summary>
        private EnumEsitoSmantellamento esito;
        private FGasRecuperato fgasRecuperato;
        #endregion class member data

        #region constructors

        public Smantellamento()
        {
           
        }

        #endregion constructors

        #region properties

        public EnumEsitoSmantellamento Esito
        {
            get { return esito; }

            set { esito = value; }
        }

        /// <summary>
        /// Unshifted 0-based view of the outcome, with no range check when it is set. Only Load and
        /// Save apply the shift of three.
        /// </summary>
        public int EsitoInt
        {
            get { return (int) esito; }

            set { esito = (EnumEsitoSmantellamento) value; }
        }

        public bool GasRecuperato
        {
            get { return gasRecuperato; }

            set { gasRecuperato = value; }
        }

        public FGasRecuperato FgasRecuperato
        {
            get { return fgasRecuperato; }

            set { fgasRecuperato = value; }
        }
        #endregion properties

        #region methods
        /// <summary>
        /// The argument must be a Smantellamento. Otherwise the as cast gives null, and the
        /// following null check throws after the base fields have been copied.
        /// </summary>
        public override void Copy(InterventoBase interventoBase)
        {
            base.Copy(interventoBase);
            Smantellamento smantellamento = interventoBase as Smantellamento;

            if (smantellamento.FgasRecuperato != null)
            {
                this.FgasRecuperato = new FGasRecuperato();
                this.FgasRecuperato.Copy(smantellamento.FgasRecuperato);
            }
            else
            {
                this.FgasRecuperato = null;
            }

            this.GasRecuperato = smantellamento.GasRecuperato;
            this.esito         = smantellamento.esito;
        }

        public override InterventoBase Clone()
        {
            Smantellamento smantellamento = new Smantellamento();

            smantellamento.Copy(this);

            return smantellamento;
        }

        public override void Load(XmlNode node)
        {
            base.Load(node);
            if (node["fgas_recuperato"] != null)
            {
                this.FgasRecuperato = new FGasRecuperato();
                // The record reads from the whole intervention node, as in Save. When
                // fgas_recuperato is missing, an existing record is kept and not cleared.
                this.FgasRecuperato.Load(node);

            }

            this.GasRecuperato = XmlManipulator.GetBoolValueFromXmlNode(node, "gas_recuperato", false);
            // A stored 5 minus three gives 2, which is ASmaltimento. Values outside 3 to 6 become
            // undefined enum values without an error: a stored 0 becomes -3.
            this.Esito         =  (EnumEsitoSmantellamento)(XmlManipulator.GetIntValueFromXmlNode(node, "esito") -3);
        }

        public override void Save(XmlNode xmlNode, bool save)
        {
            base.Save(xmlNode, save);

            if (this.FgasRecuperato != null) this.FgasRecuperato.Save(xmlNode, save);

            XmlManipulator.SetBoolValueInXmlNode(xmlNode, "gas_recuperato",   this.GasRecuperato.ToString().ToLower());
            // Altro (3) is stored as 6 and ARigenerazione (0) as 3, which matches the subtraction
            // in Load.
            XmlManipulator.SetIntValueInXmlNode( xmlNode, "esito",            (int)this.Esito +3);
        }

        #endregion methods
    }
}
