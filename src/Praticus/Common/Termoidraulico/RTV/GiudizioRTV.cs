/*
 * Holds an overall judgment on a plant: an outcome value plus a free-text reason, stored as XML.
 * Save writes both as child nodes of a GiudizioRTV element, with the outcome as its integer value.
 * Load reads the same child names back from the node it is given. Clone and Copy both carry the
 * two fields, but only Clone carries the Id.
 */
using Praticus.DAL;
using System.Text;
using System.Xml;

namespace Praticus.Common.Termoidraulico.RTV
{
	public class GiudizioRTV : DatoConfiguratore
	{
        public GiudizioRTV()
        {

        }
        /// <summary>
        /// Starts at NonIndicato, value 0, which is also the fallback Load passes when reading
        /// TipoGiudizio.
        /// </summary>
        private EnumEsitoGiudizioRTV tipoGiudizio = EnumEsitoGiudizioRTV.NonIndicato;
        private string motivazione = string.Empty;
        public EnumEsitoGiudizioRTV TipoGiudizio
		{
			get => tipoGiudizio;
			set => tipoGiudizio = value;
		}

		public string Motivazione
		{
			get => motivazione;
			set => motivazione = value;
		}

		public override object Clone()
		{
            GiudizioRTV giudizio = new GiudizioRTV();
            giudizio.Id = this.Id;
            // Copy sets only Motivazione and TipoGiudizio, so the Id assigned just above stays in
            // place.
            giudizio.Copy(this);
			
			return giudizio;
		}

		public override XmlNode Save(XmlDocument document)
		{
			XmlNode nodeRoot = document.CreateElement("GiudizioRTV");
			XmlHelper.AddNode(nodeRoot, "Motivazione", this.Motivazione);
			// The cast stores the number, for example NonIdoneo as 3, so renumbering the enum
			// changes what saved data means.
			XmlHelper.AddNode(nodeRoot, "TipoGiudizio", (int)this.TipoGiudizio);
            
			return nodeRoot;
		}
        public override void Load(XmlNode node)
        {
            this.Motivazione = XmlHelper.GetString(node, "Motivazione");
            this.TipoGiudizio = (EnumEsitoGiudizioRTV)XmlHelper.GetInt(node, "TipoGiudizio", 0);            
        }

        internal void Copy(GiudizioRTV giudizioRTV)
        {
            Motivazione = giudizioRTV.Motivazione;
            TipoGiudizio = giudizioRTV.TipoGiudizio;
        }

        /// <summary>
        /// Enumerato per il giudizio globele dell'impianto
        /// </summary>
        public enum EnumEsitoGiudizioRTV
        {
            [AttributoEnumerazione(Description = "Non indicato")]
            NonIndicato = 0,
            [AttributoEnumerazione(Description = "Idoneo")]
            Idoneo = 1,
            [AttributoEnumerazione(Description = "Idoneo in via temporeanea")]
            IdoneoTemperoaneo = 2,
            [AttributoEnumerazione(Description = "Non idoneo")]
            NonIdoneo = 3
        }
    }
}
