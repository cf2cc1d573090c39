using System.Xml;

namespace Praticus.FGas.Common
{
    /// <summary>
    /// Gas recovered during installation; like FgasPresente it can record an unknown mixture
    /// instead of a known gas.
    /// </summary>
    public class FGasRecuperato: AzioneSuFgas
    {
        private MiscelaNonNota miscelaNonNota = new MiscelaNonNota();

        #region Constructors

        public FGasRecuperato() {}
       
        #endregion

        #region Public Methods 

        public MiscelaNonNota MiscelaNonNota
        {
            get
            {
                return miscelaNonNota;
            }

            set
            {
                this.miscelaNonNota = value;
            }
        }
        /// <summary>
        /// Copia i valori
        /// </summary>
        /// <param name="azioneSuFgas"></param>
        public override void Copy(AzioneSuFgas azioneSuFgas)
        {
            base.Copy(azioneSuFgas);

            FGasRecuperato presente = azioneSuFgas as FGasRecuperato;
            // Copies into the existing mixture instance; the source must be an FGasRecuperato with
            // a mixture set.
            miscelaNonNota.Copy(presente.miscelaNonNota);

        }
        /// <summary>
        /// Clona 
        /// </summary>
        /// <returns></returns>
        public override AzioneSuFgas Clone()
        {
            FGasRecuperato fgas = new FGasRecuperato();

            fgas.Copy(this);

            return fgas;
        }
        /// <summary>
        /// Laod
        /// </summary>
        /// <param name="node"></param>
        public override void Load(XmlNode node)
        {
            // Data lives in the nested fgas_recuperato child; when the child is absent the
            // instance keeps its defaults.
            XmlNode set = node["fgas_recuperato"];
            if(set != null)
            {
                miscelaNonNota.Load(set);
                base.Load(set);
            }
        }
        /// <summary>
        /// salva
        /// </summary>
        /// <param name="xmlNode"></param>
        /// <param name="save"></param>
        public override void Save(XmlNode xmlNode, bool save)
        {
            XmlDocument doc = xmlNode.OwnerDocument;
            XmlNode fgasRecuperato = doc.CreateNode(XmlNodeType.Element, "fgas_recuperato", string.Empty);
            // With save true the base data is written, and the mixture too when one is present;
            // with save false (the export) a mixture is written instead of the base data.
            if (!this.PresenzaMiscelaNonNota | save)
            {
                base.Save(fgasRecuperato, save);
            }
            if (PresenzaMiscelaNonNota)
            {
                miscelaNonNota.Save(fgasRecuperato);
            }
            XmlNode push_fgasRecuperato = xmlNode.AppendChild(fgasRecuperato);
        }
        #endregion
    }
}
