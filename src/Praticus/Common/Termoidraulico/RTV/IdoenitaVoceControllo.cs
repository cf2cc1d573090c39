/*
 * Records the fitness of one check item as a single enum value, stored as XML. Save writes the
 * value as an integer child TipoIdoneita under an Idoneita element. Load reads that child back as
 * an integer and casts it to the enum. Clone copies the value and the Id into a new instance.
 */
using Praticus.DAL;
using System.Xml;

namespace Praticus.Common.Termoidraulico.RTV
{
    public class IdoenitaVoceControllo : DatoConfiguratore
    {
        public IdoenitaVoceControllo()
        {

        }
        private EnumTipoIdoneita tipoIdoneita = EnumTipoIdoneita.NonIndicata;

        public EnumTipoIdoneita TipoIdoneita
        {
            get => tipoIdoneita;
            set => tipoIdoneita = value;
        }

        public override object Clone()
        {
            IdoenitaVoceControllo idoonea = new IdoenitaVoceControllo();
            idoonea.TipoIdoneita = tipoIdoneita;
			idoonea.Id = this.Id;
			
			return idoonea;
        }

        public override void Load(XmlNode node)
        {
            // When the child is missing, the fallback passed in is NonIndicata, so the value
            // matches that of a freshly constructed instance.
            tipoIdoneita = (EnumTipoIdoneita)XmlHelper.GetInt(node, "TipoIdoneita", (int)EnumTipoIdoneita.NonIndicata);
        }

        public override XmlNode Save(XmlDocument document)
        {
            XmlNode node = document.CreateElement("Idoneita");
            XmlHelper.AddNode(node, "TipoIdoneita", (int)tipoIdoneita);

            return node;
        }

        /// <summary>
        /// Enumerato per il tipo di idoneità del singolo controllo
        /// </summary>
        public enum EnumTipoIdoneita
        {
            [AttributoEnumerazione(Description = "Non indicata")]
            NonIndicata = 0,
            [AttributoEnumerazione(Description = "Si")]
            Si = 1,
            [AttributoEnumerazione(Description = "Tempoaranea")]
            Temporanea = 2,
            [AttributoEnumerazione(Description = "No")]
            No = 3
        }
    }
}
