#region Using 

using System;
using System.Xml;

using Praticus.DAL;
using System.Collections.Generic;

#endregion // Using

namespace Praticus.Common.DataElements
{
	/// <summary>
	/// Classe <b><c>DatoTabellaExcel</c></b> per il salvataggio di informazioni del tipo <c>InputTabellaExcel.DatoRiga</c>
	/// </summary>
	public class DatoTabellaExcel : DatoConfiguratore
	{
		#region Members

		/// <summary>
		/// Lista di <see cref="DatoRigaTabellaExcel"/> che rappresenta le righe
		/// </summary>
		List<DatoRigaTabellaExcel> righe = new List<DatoRigaTabellaExcel>();
		/// <summary>
		/// The containing table is passed to every row created by Load and Clone.
		/// </summary>
		InputTabellaExcel tabellaContenente = null;
		#endregion

		#region Constructors

		public DatoTabellaExcel(InputTabellaExcel tabellaContenente) 
		{
			this.tabellaContenente = tabellaContenente;
		}
		#endregion // Constructor

		#region Properties and Indexers

		/// <summary>
		/// Lista di <see cref="DatoRigaTabellaExcel"/> che rappresenta le righe
		/// </summary>
		public List<DatoRigaTabellaExcel> Righe
		{
			get
			{
				return this.righe;
			}
			set
			{
				this.righe = value;
			}
		}

		#endregion // Properties and Indexer

		#region Cloner

		/// <summary>
		/// Crea un nuovo dato copia del corrente
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			DatoTabellaExcel datoTabellaExcel = new DatoTabellaExcel(this.tabellaContenente);
			// Rows are cloned one by one, so the copy shares no row objects with this table.
			foreach (DatoRigaTabellaExcel r in righe)
				datoTabellaExcel.Righe.Add((DatoRigaTabellaExcel)r.Clone());

			return datoTabellaExcel;
		}
		#endregion
		
		#region XmlSerialize System

		/// <summary>
		/// Metodo di Load
		/// </summary>
		/// <param name="node">Nodo di caricamento</param>
		public override void Load(XmlNode node)
		{
			XmlNode cNodeValue = node[XMLConstants.NodoValue];
			if (cNodeValue != null)
			{
				// Each child is loaded as a row and appended, so loading twice into the same
				// instance duplicates the rows.
				foreach (XmlNode childNode in cNodeValue.ChildNodes)
				{
					DatoRigaTabellaExcel datoRigaTabellaExcel = new DatoRigaTabellaExcel(this.tabellaContenente);
					datoRigaTabellaExcel.Load(childNode);
					this.righe.Add(datoRigaTabellaExcel);
				}
			}
		}

		/// <summary>
		/// Metodo di Save
		/// </summary>
		/// <param name="document">Documento di serializzazione</param>
		public override XmlNode Save(XmlDocument document)
		{
			XmlNode cNode = document.CreateElement(XMLConstants.NodoValue);

			foreach (DatoRigaTabellaExcel r in this.righe)
			{
				// Row elements are written in list order, and Load reads them back in the same
				// order.
				XmlNode n1 = cNode.AppendChild(r.Save(document));
			}

			return cNode;
		}
		#endregion // XmlSerialize System

		#region Methods that override

		/// <summary>
		/// Indica se la tabella contiene una riga uguale a quella passata
		/// </summary>
		/// <param name="tbRow">Riga da ricercare</param>
		/// <returns></returns>
		public bool ContainsCopyOf(DatoRigaTabellaExcel tbRow)
		{
			// Rows are matched with DatoRigaTabellaExcel.Equals, that is cell by cell as text; the
			// material and the Id are not taken into account.
			if (righe.Count == 0)
				return false;

			bool isPresente = false;
			foreach (DatoRigaTabellaExcel riga in this.righe)
			{
				isPresente = (riga.Equals(tbRow));
				if (isPresente)
					break;
			}
			
			

			return isPresente;
		}

		/// <summary>
		/// Restituisce il numero di righe del dato
		/// </summary>
		/// <returns></returns>
		public int GetCardinalita()
		{
			return righe.Count;
		}
		#endregion Methods that override
	}

}
