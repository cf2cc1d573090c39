/*
 * Holds the fiscal reference of an intervention: an invoice reference string and the invoice date.
 * It copies both and exchanges them with XML as data_fattura and riferimento.
 */
using System;
using System.Xml;

namespace Praticus.FGas.Common
{
    public class RifFiscaleIntervento
    {
        #region class member data

           private string riferimento = string.Empty;
           /// <summary>
           /// Starts as the date on which the instance is created, at midnight, so a new record
           /// shows that day until a value is assigned or loaded.
           /// </summary>
           private DateTime dataFattura = DateTime.Today;

        #endregion class member data
    
        #region constructors

        public RifFiscaleIntervento()
        {
           
        }

        #endregion constructors

        #region properties
        public string Riferimento
        {
            get { return riferimento; }

            set { riferimento = value; }
        }

        public DateTime DataFattura
        {
            get { return dataFattura; }

            set { dataFattura = value; }
        }
        #endregion properties

        #region methods

        public void Copy(RifFiscaleIntervento rifFiscaleIntervento)
        {
            this.Riferimento = rifFiscaleIntervento.Riferimento;
            this.DataFattura = rifFiscaleIntervento.DataFattura;
        }
        public RifFiscaleIntervento Clone()
        {
            RifFiscaleIntervento riferimentoFiscaleIntervento = new RifFiscaleIntervento();

            riferimentoFiscaleIntervento.Copy(this);

            return riferimentoFiscaleIntervento;
        }
        public void Load(XmlNode xmlNode)
        {
            // Convert.ToDateTime parses the text with the current culture, and a null string gives
            // DateTime.MinValue instead of an exception.
            DataFattura = Convert.ToDateTime(XmlManipulator.GetStringValueFromXmlNode(xmlNode, "data_fattura", null));
            Riferimento = XmlManipulator.GetStringValueFromXmlNode(xmlNode, "riferimento", null);
        }

        public void Save(XmlNode xmlNode)
        {
            // The date is written as year-month-day with dashes, which drops the time of day.
            // Convert.ToDateTime can read that layout back in Load.
            XmlManipulator.SetBoolValueInXmlNode(xmlNode, "data_fattura",DataFattura.ToString("yyyy-MM-dd"));
            XmlManipulator.SetBoolValueInXmlNode(xmlNode, "riferimento", riferimento);
        }

        #endregion methods
    }
}
