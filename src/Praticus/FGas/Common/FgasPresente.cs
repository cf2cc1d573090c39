using System.Xml;

namespace Praticus.FGas.Common
{
    /// <summary>
    /// Gas found in the equipment at installation; an unknown mixture can be recorded instead of a
    /// known gas.
    /// </summary>
    public class FgasPresente : AzioneSuFgas
    {
        private MiscelaNonNota miscelaNonNota=new  MiscelaNonNota();

        #region Constructors

        public FgasPresente() {}
       
        #endregion

        #region Public Methods        

        public MiscelaNonNota MiscelaNonNota
        {
            get
            {
                return this.miscelaNonNota;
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

            FgasPresente presente = azioneSuFgas as FgasPresente;
            // The mixture is copied into this instance's own object, so source and copy do not
            // share it.
            if (miscelaNonNota != null)
                miscelaNonNota.Copy(presente.miscelaNonNota);
        }

        /// <summary>
        /// Clona 
        /// </summary>
        /// <returns></returns>
        public override AzioneSuFgas Clone()
        {
            FgasPresente fgas = new FgasPresente();
            fgas.Copy(this);
            return fgas;
        }


        /// <summary>
        /// Laod
        /// </summary>
        /// <param name="node"></param>
        public override void Load(XmlNode node)
        {
            // Reads from the nested fgas_presente child; when the child is absent nothing is
            // loaded and every value stays at its default.
            XmlNode set = node["fgas_presente"];
            if (set != null)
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
            XmlNode fgasPresente = doc.CreateNode(XmlNodeType.Element, "fgas_presente", string.Empty);
            // With save true the base gas data is written, and the mixture too when one is
            // present; with save false (the export) a mixture is written instead of the base data.
            if (!this.PresenzaMiscelaNonNota | save)
            {
                base.Save(fgasPresente, save);
            }
            if(PresenzaMiscelaNonNota)
            {
               miscelaNonNota.Save(fgasPresente);
            }
            // The element is appended even when nothing was written into it, so an empty
            // fgas_presente can appear.
            XmlNode push_fgasPresente = xmlNode.AppendChild(fgasPresente);
        }
        #endregion
    }
}
