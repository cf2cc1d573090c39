/*
 * Holds the colour and layer name for each drawing layer and stores the colours as XML. Each layer
 * is a public LayerTavola field that starts with a default colour. Load and Save handle only the
 * colours, each under an element named after its field, as the signed integer from Color.ToArgb.
 * Clone makes its copy by saving to XML and loading back, while Copy takes the source's field
 * values directly. Colori exposes five of the layers. ColorLayerCorniceQuandro is not handled by
 * Load, Save or Copy, so it keeps the colour it was created with.
 */
using System.Collections.Generic;
using System.Xml;
using Praticus.Common;
using Praticus.Common.Tavole;
using Praticus.DAL;
using Praticus.Language;
using Praticus.Stampa;

namespace Praticus.Biz
{
	using System;
	using System.Drawing;

	/// <summary>
	/// Persistence follows the DatoConfiguratore pattern of Load(XmlNode) and two Save overloads.
	/// The element names written in Save must match the ones read in Load, or a saved colour comes
	/// back as the fallback instead.
	/// </summary>
	public class LayerManager : DatoConfiguratore
	{

		#region Colors

		public LayerTavola ColorLayerGiuntiPercorso = new LayerTavola {LayerColor = Color.Black, LayerName = StringheLayer.LayerGiunti};
		public LayerTavola ColorLayerGuaine = new LayerTavola {LayerColor = Color.Black, LayerName = StringheLayer.LayerGuaine};
		/// <summary>
		/// The three-argument FromArgb sets full alpha. So 92, 52, 52 is stored by Save as ToArgb
		/// 0xFF5C3434, which is -10734540 as a signed int.
		/// </summary>
		public LayerTavola ColorLayerTubazioniConduttura = new LayerTavola {LayerColor = Color.FromArgb(92, 52, 52), LayerName = StringheLayer.LayerTubazioniConduttura};
		public LayerTavola ColorLayerTestoEntitaTavola = new LayerTavola {LayerColor = Color.Black, LayerName = StringheLayer.LayerTestoEntitaTavola};
		public LayerTavola ColorLayerQuote = new LayerTavola {LayerColor = Color.Firebrick, LayerName = StringheLayer.LayerQuote};
		public LayerTavola ColorLayerElettrico = new LayerTavola {LayerColor = Color.Black, LayerName = StringheLayer.LayerElettrico};
		public LayerTavola ColorLayerGas = new LayerTavola {LayerColor = Color.FromArgb(255, 153, 0), LayerName = StringheLayer.LayerGas};
		public LayerTavola ColorLayerArchitettonico = new LayerTavola {LayerColor = Color.Black, LayerName = StringheLayer.LayerArchitettonico};
		public LayerTavola ColorLayerIdraulico = new LayerTavola {LayerColor = Color.FromArgb(51, 102, 204), LayerName = StringheLayer.LayerIdraulico};
		/// <summary>
		/// This field carries the StringheLayer.LayerSfondo name, but its XML element is still
		/// ColorLayerRiferimento.
		/// </summary>
		public LayerTavola ColorLayerRiferimento = new LayerTavola {LayerColor = Color.FromArgb(150, 150, 150), LayerName = StringheLayer.LayerSfondo};
		/// <summary>
		/// The four-argument FromArgb takes alpha first, so the legend is dark grey at alpha 243 of
		/// 255, slightly translucent. Save keeps that alpha inside the stored integer.
		/// </summary>
		public LayerTavola ColorLayerLegenda = new LayerTavola {LayerColor = Color.FromArgb(243, 50, 50, 50), LayerName = ResStampa.LayerLegenda};
		public LayerTavola ColorLayerCartigli = new LayerTavola {LayerColor = Color.Black, LayerName = ResStampa.LayerCartiglio};
		public LayerTavola ColorLayerAntincendio = new LayerTavola {LayerColor = Color.FromArgb(153, 51, 0), LayerName = StringheLayer.LayerAntincendio};
		public LayerTavola ColorLayerDisegnoQuadro = new LayerTavola {LayerColor = Color.Black, LayerName = StringheLayer.LayerDisegnoQuadro};
		public LayerTavola ColorLayerImmagini = new LayerTavola {LayerColor = Color.Black, LayerName = StringheLayer.LayerImmagini};
		public LayerTavola ColorLayerTesto = new LayerTavola {LayerColor = Color.Black, LayerName = StringheLayer.LayerTesto};
        public LayerTavola ColorLayerCorniceQuandro = new LayerTavola { LayerColor = Color.Black, LayerName = StringheLayer.LayerCorniceQuandro };
        /// <summary>
        /// Builds a new list on every read, with five layers in a fixed order: entity text,
        /// dimensions, reference, legend, title blocks. Adding items to or removing items from the
        /// returned list does not change the manager.
        /// </summary>
        public List<LayerTavola> Colori
		{
			get
			{
				List<LayerTavola> colori = new List<LayerTavola>();
				colori.Add(ColorLayerTestoEntitaTavola);
				colori.Add(ColorLayerQuote);
				colori.Add(ColorLayerRiferimento);
				colori.Add(ColorLayerLegenda);
				colori.Add(ColorLayerCartigli);
				return colori;
			}
		}


		#endregion

		#region Metodi Dato Persistenza

        /// <summary>
        /// Only LayerColor is set on the existing LayerTavola objects; the layer names stay as
        /// initialised. Each element is read with 0 as the fallback given to XmlHelper.GetInt, and
        /// Color.FromArgb(0) is black with alpha 0, which is fully transparent. If that fallback is
        /// what comes back for an element missing from the node, the layer becomes transparent
        /// instead of keeping its default colour.
        /// </summary>
        public override void Load(XmlNode xmlNode)
		{
			ColorLayerGiuntiPercorso.LayerColor = Color.FromArgb(XmlHelper.GetInt(xmlNode, "ColorLayerGiuntiPercorso", 0));
			ColorLayerGuaine.LayerColor = Color.FromArgb(XmlHelper.GetInt(xmlNode, "ColorLayerGuaine", 0));
			ColorLayerTubazioniConduttura.LayerColor = Color.FromArgb(XmlHelper.GetInt(xmlNode, "ColorLayerTubazioniConduttura", 0));
			ColorLayerTestoEntitaTavola.LayerColor = Color.FromArgb(XmlHelper.GetInt(xmlNode, "ColorLayerTestoEntitaTavola", 0));
			ColorLayerQuote.LayerColor = Color.FromArgb(XmlHelper.GetInt(xmlNode, "ColorLayerQuote", 0));
			ColorLayerElettrico.LayerColor = Color.FromArgb(XmlHelper.GetInt(xmlNode, "ColorLayerElettrico", 0));
			ColorLayerGas.LayerColor = Color.FromArgb(XmlHelper.GetInt(xmlNode, "ColorLayerGas", 0));
			ColorLayerArchitettonico.LayerColor = Color.FromArgb(XmlHelper.GetInt(xmlNode, "ColorLayerArchitettonico", 0));
			ColorLayerIdraulico.LayerColor = Color.FromArgb(XmlHelper.GetInt(xmlNode, "ColorLayerIdraulico", 0));
			ColorLayerRiferimento.LayerColor = Color.FromArgb(XmlHelper.GetInt(xmlNode, "ColorLayerRiferimento", 0));
			ColorLayerLegenda.LayerColor = Color.FromArgb(XmlHelper.GetInt(xmlNode, "ColorLayerLegenda", 0));
			ColorLayerCartigli.LayerColor = Color.FromArgb(XmlHelper.GetInt(xmlNode, "ColorLayerCartigli", 0));
			ColorLayerAntincendio.LayerColor = Color.FromArgb(XmlHelper.GetInt(xmlNode, "ColorLayerAntincendio", 0));
			ColorLayerDisegnoQuadro.LayerColor = Color.FromArgb(XmlHelper.GetInt(xmlNode, "ColorLayerDisegnoQuadro", 0));
			ColorLayerImmagini.LayerColor = Color.FromArgb(XmlHelper.GetInt(xmlNode, "ColorLayerImmagini", 0));
			ColorLayerTesto.LayerColor = Color.FromArgb(XmlHelper.GetInt(xmlNode, "ColorLayerTesto", 0));
        }
        /// <summary>
        /// Uses LayerManager as the element name. Callers that need a different name use the
        /// two-argument overload.
        /// </summary>
        public override XmlNode Save(XmlDocument document)
        {
            return Save(document, "LayerManager");
        }
		/// <summary>
		/// The given document creates the element but does not append it; the caller attaches the
		/// returned node. Each colour is written as the int from ToArgb, which includes alpha, so a
		/// fully opaque colour produces a negative number.
		/// </summary>
		public override XmlNode Save(XmlDocument document, string nodeName)
		{
			XmlNode node;
			node = document.CreateElement(nodeName, String.Empty);

			XmlHelper.AddNode(node, "ColorLayerGiuntiPercorso", ColorLayerGiuntiPercorso.LayerColor.ToArgb());
			XmlHelper.AddNode(node, "ColorLayerGuaine", ColorLayerGuaine.LayerColor.ToArgb());
			XmlHelper.AddNode(node, "ColorLayerTubazioniConduttura", ColorLayerTubazioniConduttura.LayerColor.ToArgb());
			XmlHelper.AddNode(node, "ColorLayerTestoEntitaTavola", ColorLayerTestoEntitaTavola.LayerColor.ToArgb());
			XmlHelper.AddNode(node, "ColorLayerQuote", ColorLayerQuote.LayerColor.ToArgb());
			XmlHelper.AddNode(node, "ColorLayerElettrico", ColorLayerElettrico.LayerColor.ToArgb());
			XmlHelper.AddNode(node, "ColorLayerGas", ColorLayerGas.LayerColor.ToArgb());
			XmlHelper.AddNode(node, "ColorLayerArchitettonico", ColorLayerArchitettonico.LayerColor.ToArgb());
			XmlHelper.AddNode(node, "ColorLayerIdraulico", ColorLayerIdraulico.LayerColor.ToArgb());
			XmlHelper.AddNode(node, "ColorLayerRiferimento", ColorLayerRiferimento.LayerColor.ToArgb());
			XmlHelper.AddNode(node, "ColorLayerLegenda", ColorLayerLegenda.LayerColor.ToArgb());
			XmlHelper.AddNode(node, "ColorLayerCartigli", ColorLayerCartigli.LayerColor.ToArgb());
			XmlHelper.AddNode(node, "ColorLayerAntincendio", ColorLayerAntincendio.LayerColor.ToArgb());
			XmlHelper.AddNode(node, "ColorLayerDisegnoQuadro", ColorLayerDisegnoQuadro.LayerColor.ToArgb());
			XmlHelper.AddNode(node, "ColorLayerImmagini", ColorLayerImmagini.LayerColor.ToArgb());
			XmlHelper.AddNode(node, "ColorLayerTesto", ColorLayerTesto.LayerColor.ToArgb());

			return node;
		}
		#endregion

		#region Clone

		/// <summary>
		/// The clone holds its own LayerTavola objects, with the colours of the source copied
		/// through Save and Load.
		/// </summary>
		public override object Clone()
		{
			LayerManager clone = new LayerManager();
			// The temporary XmlDocument is needed only to create the element, and Load reads
			// straight from the returned node.
			clone.Load(Save(new XmlDocument()));
			return clone;
		}

		/// <summary>
		/// Replaces each of this manager's fields with the source's field value, one field at a
		/// time, with no trip through XML as in Clone.
		/// </summary>
		public void Copy(LayerManager layer)
		{
			ColorLayerGiuntiPercorso = layer.ColorLayerGiuntiPercorso;
			ColorLayerGuaine = layer.ColorLayerGuaine;
			ColorLayerTubazioniConduttura = layer.ColorLayerTubazioniConduttura;
			ColorLayerTestoEntitaTavola = layer.ColorLayerTestoEntitaTavola;
			ColorLayerQuote = layer.ColorLayerQuote;
			ColorLayerElettrico = layer.ColorLayerElettrico;
			ColorLayerGas = layer.ColorLayerGas;
			ColorLayerArchitettonico = layer.ColorLayerArchitettonico;
			ColorLayerIdraulico = layer.ColorLayerIdraulico;
			ColorLayerRiferimento = layer.ColorLayerRiferimento;
			ColorLayerLegenda = layer.ColorLayerLegenda;
			ColorLayerCartigli = layer.ColorLayerCartigli;
			ColorLayerAntincendio = layer.ColorLayerAntincendio;
			ColorLayerDisegnoQuadro = layer.ColorLayerDisegnoQuadro;
			ColorLayerImmagini = layer.ColorLayerImmagini;
			ColorLayerTesto = layer.ColorLayerTesto;

		}
		#endregion

	}
}
