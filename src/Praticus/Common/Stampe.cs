/*
 * Keeps a list of print documents and reads and writes it as XML. Load accepts an older Lista
 * node, whose children are each loaded both as a StampaDocumento and as a separate
 * ModelloPerStampa. It also accepts an ElencoStampe or ModelliPerStampa node, whose children
 * become StampaDocumento only. Save writes the ElencoStampe layout in every case, so a file loaded
 * in the older form is written back in the newer one.
 */
using System.Collections.Generic;
using System.Xml;
using Praticus.DAL;
using Praticus.Common.ArchivioModelli;

namespace Praticus.Common
{
	public class Stampe : DatoConfiguratore
	{
		private List<StampaDocumento> stampeDocumento = new List<StampaDocumento>();
		/// <summary>
		/// Filled only in the Lista branch of Load; GetModelliPerStampa builds its result from the
		/// documents instead.
		/// </summary>
		private List<ModelloPerStampa> modelliPerStampa = new List<ModelloPerStampa>();

		public Stampe()
		{

		}

		/// <summary>
		/// Elenco di stampe
		/// </summary>
		public List<StampaDocumento> StampeDocumento
		{
			get
			{
				return stampeDocumento;
			}

			set
			{
				stampeDocumento = value;
			}
		}


		/// <summary>
		/// The list itself is new, but its items are the documents' live ModelloPerStampa
		/// instances, so editing them changes the documents.
		/// </summary>
		public List<ModelloPerStampa> GetModelliPerStampa()
		{
			List<ModelloPerStampa> modelli = new List<ModelloPerStampa>();
			stampeDocumento.ForEach(its => modelli.Add(its.ModelloPerStampa));
			return modelli;
		}

		/// <summary>
		/// Appends to the existing lists without clearing them, so loading twice into the same
		/// instance duplicates the entries.
		/// </summary>
		public override void Load(XmlNode node)
		{
            //Compatibilità
            XmlNode nodoStampe = node["Lista"];
            if (nodoStampe!=null)
            {
                foreach (XmlNode nodoStampa in nodoStampe.ChildNodes)
                {
                    StampaDocumento ms = new StampaDocumento();
                    ms.Load(nodoStampa);
                    stampeDocumento.Add(ms);

                    ModelloPerStampa modello = new ModelloPerStampa();
                    modello.Load(nodoStampa);
                    modelliPerStampa.Add(modello);
                }
            }
            else
            {
                nodoStampe= node["ElencoStampe"];
                // Falls back to the ModelliPerStampa node name when ElencoStampe is absent.
                if (nodoStampe == null) nodoStampe = node["ModelliPerStampa"];

                foreach (XmlNode nodoStampa in nodoStampe.ChildNodes)
                {
                    StampaDocumento ms = new StampaDocumento();
                    ms.Load(nodoStampa);
                    stampeDocumento.Add(ms);
                }
            }
		}

		public override XmlNode Save(XmlDocument document)
		{
            //Nodo generico
			XmlNode root = document.CreateNode(XmlNodeType.Element, "Stampe", string.Empty);
            //Nodo stampe (lista)
			XmlNode rootsl = document.CreateNode(XmlNodeType.Element, "ElencoStampe", string.Empty);

            //Ciclo ed aggiungo elenco stampe
			foreach (StampaDocumento stampaDocumento in stampeDocumento)
			{
				rootsl.AppendChild(stampaDocumento.Save(document));
			}

            //Collegamento
			root.AppendChild(rootsl);
			return root;
		}

		/// <summary>
		/// Deep-copies each document through its own Clone; modelliPerStampa is not carried over.
		/// </summary>
		public override object Clone()
		{
			Stampe stampeModello = new Stampe();
			foreach (StampaDocumento msStampaDocumento in StampeDocumento)
			{
				stampeModello.StampeDocumento.Add((StampaDocumento)msStampaDocumento.Clone());
			}

			return stampeModello;
		}
	}
}
