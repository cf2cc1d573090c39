/*
 * Holds one condition of an Excel-column constraint: a source column name, a comparison operator
 * and a value to compare against. FillXml and Fill write and read the three values as child
 * elements of a condition node, with the operator stored as its integer enum value. Clone copies
 * them into a fresh instance, and Dettagli renders the condition as readable text for display.
 */
using System.Xml;
using Praticus.DAL;

namespace Praticus.Common
{
	public class ConditionConstraintColonnaExcel
	{
		/// <summary>
		/// Saved XML holds these members as integers from MINORE = 0 to MAGGIORE = 5, so reordering
		/// or inserting members changes how stored files load.
		/// </summary>
		public enum EnumTipoCondizione
		{
			MINORE,
			MINORE_UGUALE,
			UGUALE,
			DIVERSO,
			MAGGIORE_UGUALE,
			MAGGIORE
		}
        string colSorgente = string.Empty; 
       		string valore = string.Empty;
		EnumTipoCondizione tipoCondizione = EnumTipoCondizione.UGUALE;

		public ConditionConstraintColonnaExcel()
		{
		}

		#region ConditionConstraintColonnaExcel Members

		public string ColSorgente
		{
			get
			{
				return colSorgente;
			}
			set
			{
				colSorgente = value;
			}
		}
		public string Valore
		{
			get
			{
				return valore;
			}
			set
			{
				valore = value;
			}
		}
		public EnumTipoCondizione TipoCondizione
		{
			get
			{
				return tipoCondizione;
			}
			set
			{
				tipoCondizione = value;
			}
		}

		#endregion

		public XmlNode FillXml(XmlDocument document)
		{
			XmlNode nodeCondition = document.CreateNode(XmlNodeType.Element, XMLConstants.NodoCondition,"");

			XmlHelper.AddNode(nodeCondition, "ColSor", colSorgente);   
			XmlHelper.AddNode(nodeCondition, "ValueSor", valore);
			// Cast to int so the element holds the number, for example "2" for UGUALE, which Fill
			// casts back to the enum.
			XmlHelper.AddNode(nodeCondition, "Tipo", ((int)tipoCondizione).ToString());
    
			return nodeCondition;
		}

		public void Fill(XmlNode nodo)
		{
			colSorgente = XmlHelper.GetString(nodo, "ColSor");
			valore = XmlHelper.GetString(nodo, "ValueSor");
			// When the Tipo element is absent, the GetInt default makes the condition UGUALE.
			tipoCondizione = (EnumTipoCondizione) XmlHelper.GetInt(nodo, "Tipo", (int) EnumTipoCondizione.UGUALE);
		}

		public object Clone()
		{
			ConditionConstraintColonnaExcel newCondition = new ConditionConstraintColonnaExcel();
			newCondition.colSorgente = colSorgente;
			newCondition.valore = valore;    
			newCondition.tipoCondizione = tipoCondizione;

			return newCondition;
		}

		public string Dettagli
		{
			get
			{

                // Example: ColSorgente "A", Valore "3" and MAGGIORE give "A > 3".
                switch (tipoCondizione)
                {
                    case EnumTipoCondizione.UGUALE:
                        return colSorgente + " = " + valore;
                    case EnumTipoCondizione.MINORE:
                        return colSorgente + " < " + valore;
                    case EnumTipoCondizione.MINORE_UGUALE:
                        return colSorgente + " <= " + valore;
                    case EnumTipoCondizione.DIVERSO:
                        return colSorgente + " != " + valore;
                    case EnumTipoCondizione.MAGGIORE_UGUALE:
                        return colSorgente + " >= " + valore;
                    case EnumTipoCondizione.MAGGIORE:
                        return colSorgente + " > " + valore;
                    // Reached for an integer outside the declared members, which Fill can produce
                    // because it casts the stored number without checking it.
                    default:
                        return string.Empty;
                }
			}
		}
	}

}
