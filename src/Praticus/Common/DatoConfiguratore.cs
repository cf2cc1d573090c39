/*
 * Base type for configurator data values, with XML load and save hooks, a string Valore and
 * comparison operators that dispatch on the runtime subtype. Every virtual member here is a
 * default: Load reads nothing, Save returns a bare element and Valore is always empty, so
 * subclasses supply real behaviour.
 */
using System;
using System.Xml;
using Praticus.DAL;
using Praticus.Common.DataElements;

namespace Praticus.Common
{
	public class DatoConfiguratore :TextImpianto, ICloneable
	{
		public enum EnumTipoColonna
		{
			Descrizione,
			Marca,
			Modello,
			Marchiatura,
			Quantita, 
			Riferimento, 
			NonIndicato
			
		}




		public DatoConfiguratore()
		{
		}

		public virtual void Load(XmlNode node, CertificazioneImpianto impianto)
		{
		}

		public virtual void Load(XmlNode node)
		{
			// The single-argument load forwards with a null impianto, so an override of the
			// two-argument form handles both calls.
			this.Load(node, null);
		}


		public virtual XmlNode Save(XmlDocument document)
		{
			return document.CreateElement("");
		}

		public virtual XmlNode Save(XmlDocument document, string nodeName)
		{
			return document.CreateElement(nodeName, string.Empty);
		}

		public virtual string Valore
		{
			get
			{
				return string.Empty;
			}
			set
			{
			}
		}

		public static bool operator < (DatoConfiguratore obj1, DatoConfiguratore obj2)
		{
			// Dispatch looks only at obj1's type, and obj2 is cast to that same subtype, so mixing
			// subtypes throws InvalidCastException; any other type returns true.
			if(obj1 is DatoIntero) return (DatoIntero)obj1 < (DatoIntero)obj2;
			else if(obj1 is DatoDecimal) return (DatoDecimal)obj1 < (DatoDecimal)obj2;
			else if(obj1 is DatoDateTime) return (DatoDateTime)obj1 < (DatoDateTime)obj2;
			else if(obj1 is DatoStringa) return (DatoStringa)obj1 < (DatoStringa)obj2;
			else return true;
		}

		public static bool operator > (DatoConfiguratore obj1, DatoConfiguratore obj2)
		{
			if(obj1 is DatoIntero) return (DatoIntero)obj1 > (DatoIntero)obj2;
			else if(obj1 is DatoDecimal) return (DatoDecimal)obj1 > (DatoDecimal)obj2;
			else if(obj1 is DatoDateTime) return (DatoDateTime)obj1 > (DatoDateTime)obj2;
			else if(obj1 is DatoStringa) return (DatoStringa)obj1 > (DatoStringa)obj2;
			else return true;
		}

		public virtual object Clone()
		{
			DatoConfiguratore clone = new DatoConfiguratore();

			return clone;
		}
	}
}
