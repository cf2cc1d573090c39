/*
 * An installation date that can be given three ways: an indicative range, a year or an exact date.
 * Save writes only the one selected by an integer code, while Load reads all three. The indicative
 * range is stored one-based, so a stored 1 means PrimaDelDuemila.
 */
using System;
using System.Xml;

namespace Praticus.FGas.Common
{
    public class DataInstallazione
    {
        /// <summary>
        /// A new instance starts with year 2016, today's date and the first range; these defaults
        /// survive until Load or Copy replaces them.
        /// </summary>
        private int anno = 2016;
        private DateTime data = DateTime.Today;
        private DataInstallazione.EnumDataIndicativa dataIndicativa = DataInstallazione.EnumDataIndicativa.PrimaDelDuemila;

        public DataInstallazione()
        {
        }

        public int Anno
        {
            get => anno;
            set => anno = value;
        }

        public DateTime Data
        {
            get => data;
            set => data = value;
        }

        public DataInstallazione.EnumDataIndicativa DataIndicativa
        {
            get => dataIndicativa;
            set => dataIndicativa = value;
        }

        public int DataIndicativaInt
        {
            get => (int)dataIndicativa;
            set => dataIndicativa = (DataInstallazione.EnumDataIndicativa)value;
        }

        public void Copy(DataInstallazione dataInstallazione)
        {
            Anno = dataInstallazione.Anno;
            Data = dataInstallazione.Data;
            DataIndicativa = dataInstallazione.DataIndicativa;
        }

        public DataInstallazione Clone()
        {
            DataInstallazione dataInstallazione = new DataInstallazione();
            dataInstallazione.Copy(this);
            return dataInstallazione;
        }

        public void Load(XmlNode node)
        {
            // A missing "anno" element yields 2016, the same value as the field default.
            Anno = Utility.XM.GetValue(node, "anno", 2016);
            string text = Utility.XM.GetString(node, "data");
            // An empty or missing "data" keeps the current Data; a non-empty value must match
            // yyyy-MM-dd exactly, or ParseExact throws FormatException.
            if (!string.IsNullOrEmpty(text))
                Data = DateTime.ParseExact(text, "yyyy-MM-dd", null);
            // Stored values 1 to 3 map to the three enum members; for example, a stored 2 becomes
            // 1, which is TraDuemileDuemilaDieci.
            DataIndicativa = (DataInstallazione.EnumDataIndicativa)(Utility.XM.GetValue(node, "indicativa") - 1);
        }

        public void Save(XmlNode xmlNode, int tipoDaSalvare)
        {
            // Code 0 writes the indicative range, 1 the year and 2 the exact date; any other code
            // writes nothing at all.
            if (tipoDaSalvare == 0)
                Utility.XM.SetValue(xmlNode, "indicativa", (int)DataIndicativa + 1);
            else if (tipoDaSalvare == 1)
                Utility.XM.SetValue(xmlNode, "anno", Anno);
            else
            {
                if (tipoDaSalvare != 2)
                    return;
                // Writes the exact format that Load parses with ParseExact.
                Utility.XM.SetValue(xmlNode, "data", Data.ToString("yyyy-MM-dd"));
            }
        }

        public enum EnumDataIndicativa
        {
            PrimaDelDuemila,
            TraDuemileDuemilaDieci,
            TraDuemilaDieciDuemilaQuindici
        }
    }
}
