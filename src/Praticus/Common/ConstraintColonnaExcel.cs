/*
 * Groups the conditions and actions of one Excel-column constraint and converts them to and from
 * XML. FillXml writes a constraint node holding an L_C list of condition nodes and an L_A list of
 * action nodes, each produced by the element's own FillXml. Fill reads either that nested layout
 * or a flat layout where one condition and one action sit directly under the node. Condizione and
 * Vincoli turn the lists into short display text, and Clone copies both lists element by element.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Praticus.DAL;

namespace Praticus.Common
{
	public class ConstraintColonnaExcel
	{
        /// <summary>
        /// Both lists are exposed live through Condizioni and Azioni, so callers that add or remove
        /// items change this constraint directly.
        /// </summary>
        List<ConditionConstraintColonnaExcel> condizioni = new List<ConditionConstraintColonnaExcel>();
		List<ActionConstraintColonnaExcel> azioni = new List<ActionConstraintColonnaExcel>();

		public ConstraintColonnaExcel()
		{
		}

		public XmlNode FillXml(XmlDocument document)
		{
			XmlNode nodoConstraint = document.CreateNode(XmlNodeType.Element, XMLConstants.NodoConstraint, "");
			XmlNode nodoCondizioni = document.CreateNode(XmlNodeType.Element, "L_C", "");
			foreach(ConditionConstraintColonnaExcel condizione in condizioni)
			{
				XmlNode nodoCondizione = nodoCondizioni.AppendChild(condizione.FillXml(document));
			}
	
			XmlNode nodoAzioni = document.CreateNode (XmlNodeType.Element, "L_A", "");

			foreach(ActionConstraintColonnaExcel azione in azioni)
			{
				XmlNode nodoAzione = nodoAzioni.AppendChild( azione.FillXml( document));
			}
			// Both list elements are appended even when empty, so a saved constraint always has
			// L_C and L_A, which the nested branch of Fill requires.
			XmlNode nodoFiglio1 = nodoConstraint.AppendChild (nodoCondizioni);
			XmlNode nodoFiglio2 = nodoConstraint.AppendChild (nodoAzioni);
			return nodoConstraint;
		}

		public void Fill(XmlNode nodo)
		{
			 
			// A ColSor element directly under the node marks the flat layout. It yields exactly
			// one condition, left at the default UGUALE operator because no Tipo is read, and one
			// action built from ColDest, MaxValueDest and MinValueDest.
			if(nodo["ColSor"] != null)
			{
                ConditionConstraintColonnaExcel condition = new ConditionConstraintColonnaExcel();

                condition.ColSorgente = XmlHelper.GetString(nodo, "ColSor");
                condition.Valore = XmlHelper.GetString(nodo, "ValueSor");
    
                condizioni.Add(condition);
                
				ActionConstraintColonnaExcel action = new ActionConstraintColonnaExcel();

				action.ColonnaDestinazione = XmlHelper.GetString(nodo,"ColDest");
				action.ValoreMassimoDestinazione = XmlHelper.GetString(nodo,"MaxValueDest");    	             
				action.ValoreMinimoDestinazione = XmlHelper.GetString(nodo,"MinValueDest");				
				azioni.Add(action);
			}
			else
			{
                XmlNode nodoCondizioni = nodo["L_C"];
				XmlNode nodoAzioni = nodo["L_A"];
				// If either list element is missing, nothing is loaded. Fill adds to the existing
				// lists without clearing them, so calling it twice on the same instance duplicates
				// the items.
				if(nodoCondizioni != null && nodoAzioni != null)
				{
					foreach(XmlNode nodoCondizione in nodoCondizioni.ChildNodes)
					{
						ConditionConstraintColonnaExcel condition = new ConditionConstraintColonnaExcel();
						condition.Fill(nodoCondizione);
	
						condizioni.Add(condition);
					}
					
					foreach(XmlNode nodoAzione in nodoAzioni.ChildNodes)
					{
						ActionConstraintColonnaExcel action = new ActionConstraintColonnaExcel();
						action.Fill(nodoAzione);

						azioni.Add(action);
					}
				}	
			}		
		}

		public object Clone()
		{
			ConstraintColonnaExcel newConstraint = new ConstraintColonnaExcel();
            // Calling Clone on each element gives the copy its own condition and action objects.
            newConstraint.condizioni.Clear();
			foreach(ConditionConstraintColonnaExcel condition in condizioni)
			{ 
                newConstraint.condizioni.Add((ConditionConstraintColonnaExcel)condition.Clone());
			}
			foreach (ActionConstraintColonnaExcel action in azioni)
			{ 
				newConstraint.azioni.Add((ActionConstraintColonnaExcel) action.Clone());
			}

			return newConstraint;
		}

		/// <summary>
		/// Filtro per la visualizzazione della Condizione;
		/// </summary>
		public string Condizione
		{
			get
			{
				StringBuilder condizione = new StringBuilder();
                foreach(ConditionConstraintColonnaExcel condition in condizioni)
                { 
                    // Each condition ends with " and ", which is five characters; the step below
                    // strips it from the last one. Example: conditions A=1 and B=2 give "A=1 and
                    // B=2", and no conditions give an empty string.
                    condizione.Append(condition.ColSorgente + "=" + condition.Valore + " and "); 
                }
                if (condizione.Length > 5)
                    condizione.Remove(condizione.Length - 5, 5);

                return condizione.ToString();
			}
		}

		/// <summary>
		/// Filtro per la visualizzazione dei Vincoli;
		/// </summary>
		public string Vincoli
		{
			get
			{
				string vincoli = string.Empty;

				foreach(ActionConstraintColonnaExcel action in azioni)
				{ 
                        if (!action.ValoreMinimoDestinazione.Equals(string.Empty))
                        {
                            // Example for one action with ColonnaDestinazione "X", Min "1" and Max
                            // "5": "X: Min=1; Max=5". With only Max set it is "X: Max=5", and with
                            // neither it stays empty.
                            vincoli = action.ColonnaDestinazione + ": Min=" + action.ValoreMinimoDestinazione;
                        }
                        if (!action.ValoreMassimoDestinazione.Equals(string.Empty))
                        {
                            if (vincoli.Equals(string.Empty))
                                vincoli = action.ColonnaDestinazione + ": Max=" + action.ValoreMassimoDestinazione;
                            else
                                vincoli += "; Max=" + action.ValoreMassimoDestinazione;
                        }
				}

				return vincoli;
			}
		}
		public List<ActionConstraintColonnaExcel> Azioni
		{
			get
			{
				return azioni;
			}
		}


        public List<ConditionConstraintColonnaExcel> Condizioni
		{
			get
			{
                return condizioni;
			}
		}


	}

}
