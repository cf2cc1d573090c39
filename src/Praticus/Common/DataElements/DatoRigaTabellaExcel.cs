#region Using 

using System;
using System.Xml;

using Praticus.DAL;
using System.Collections.Generic;

#endregion // Using

namespace Praticus.Common.DataElements
{
	/// <summary>
	/// Classe <b><c>DatoRigaTabellaExcel</c></b> per il salvataggio di informazioni del tipo <c>InputTabellaExcel.DatoRiga</c>
	/// </summary>
	public class DatoRigaTabellaExcel : DatoConfiguratore
	{
		#region Members

		/// <summary>
		/// Lista di <see cref="DatoConfiguratore"/> che rappresenta le colonne
		/// </summary>
		List<DatoConfiguratore> colonne = new List<DatoConfiguratore>();
		/// <summary>
		/// The material is kept by reference; copies of the row share the same instance.
		/// </summary>
		MaterialePratica materialePratica = null;
		InputTabellaExcel tabellaContenente = null;

		///<summary>
		///Indica se la riga dell'articolo è stata generata da una tabella in tavola
		///</summary>
		bool eRigaDaTavola = false;

		#endregion

		#region Costructor and destructors

		/// <summary>
		/// Costruttore di classe
		/// </summary>
		/// <param name="tabellaContenente"></param>
		public DatoRigaTabellaExcel(InputTabellaExcel tabellaContenente)
		{
			this.tabellaContenente = tabellaContenente;
		}
		#endregion // Constructor

		#region Properties and Indexers

		/// <summary>
		/// Lista di <see cref="DatoConfiguratore"/> che rappresenta le colonne
		/// </summary>
		public List<DatoConfiguratore> Colonne
		{
			get
			{
				return this.colonne;
			}
			set
			{
				this.colonne = value;
			}
		}

		///<summary>
		///Materiale relativo alla riga
		///</summary>
		public MaterialePratica Materiale
		{
			get
			{
				return this.materialePratica;
			}
			set
			{
				this.materialePratica = value;
			}
		}

		///<summary>
		///Indica se la riga dell'articolo è stata generata da una tabella inclusa in tavola
		///</summary>
		public bool ERigaDaTavola
		{
			get
			{
				return this.eRigaDaTavola;
			}
			set
			{
				this.eRigaDaTavola = value;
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
			// The new row keeps the same containing table reference as this one.
			DatoRigaTabellaExcel datoRigaTabellaExcel = new DatoRigaTabellaExcel(tabellaContenente);
			datoRigaTabellaExcel.Copy(this);
			return datoRigaTabellaExcel;
		}

		/// <summary>
		/// Metodo di copia della classe
		/// </summary>
		/// <param name="riga">Riga da copiare</param>
		public void Copy(DatoRigaTabellaExcel riga)
		{
			// Existing columns are dropped first, so Copy replaces the columns rather than
			// appending to them.
			Colonne.Clear();
			foreach (DatoConfiguratore colonna in riga.colonne)
				Colonne.Add((DatoConfiguratore)colonna.Clone());

			// The material and the flag are copied, but the Id is not, so a cloned row keeps the
			// Id of its base-class default.
			this.materialePratica = riga.Materiale;
			this.eRigaDaTavola = riga.eRigaDaTavola;
		}

		#endregion

		#region XmlSerialize System

		/// <summary>
		/// Metodo di Load
		/// </summary>
		/// <param name="node">Nodo di caricamento</param>
		public override void Load(XmlNode node)
		{
			XmlNode cNodeValue = node[XMLConstants.NodoColonneFoglio];
			if (cNodeValue != null)
			{
				string strValue = string.Empty;
				int intValue = -1;
				double dblValue = 0;
				DatoConfiguratore.EnumTipoColonna tipoColonna = DatoConfiguratore.EnumTipoColonna.Descrizione;

				foreach (XmlNode childNode in cNodeValue.ChildNodes)
				{
					// The cell kind falls back to 0 when the node is missing, and the column type
					// falls back to NonIndicato.
					int int_TipoColonnaFoglio = XmlHelper.GetInt(childNode, XMLConstants.NodoTypeColonnaFoglio, 0);
					tipoColonna = (DatoConfiguratore.EnumTipoColonna)XmlHelper.GetInt(childNode, "TipoColonnaTabellaMateriali", (int)DatoConfiguratore.EnumTipoColonna.NonIndicato);
					// A cell of an unknown kind is skipped, so the loaded row can have fewer
					// columns than the saved one and the positions of later cells shift.
					switch (int_TipoColonnaFoglio)
					{
						case (int)EnumTipoColonnaFoglio.TipoString:
							strValue = XmlHelper.GetString(childNode, XMLConstants.NodoValue, "");
							// Only string cells are given the column type read from XML; integer
							// and decimal cells keep their class defaults.
							this.colonne.Add(new DatoStringa(strValue, true, tipoColonna));
							break;

						case (int)EnumTipoColonnaFoglio.TipoInt:
							intValue = XmlHelper.GetInt(childNode, XMLConstants.NodoValue, -1);
							this.colonne.Add(new DatoIntero(intValue));
							break;

						case (int)EnumTipoColonnaFoglio.TipoDouble:
							dblValue = XmlHelper.GetDouble(childNode, XMLConstants.NodoValue, 0);
							// The value is read as a double and then turned into a decimal, so
							// digits beyond double precision written by Save do not come back.
							this.colonne.Add(new DatoDecimal(Convert.ToDecimal(dblValue)));
							break;
					}
				}
			}
			else
			{
				// Without a columns node the row is emptied, so reloading never keeps stale cells.
				if (this.colonne != null && this.colonne.Count > 0)
					this.colonne.Clear();
			}

			XmlNode idNode = node[XMLConstants.NodoId];
			if (idNode != null)
				this.Id = idNode.InnerText;
			else
				this.Id = Guid.NewGuid().ToString();

			XmlNode idMaterialePraticaNode = node["IdMaterialePratica"];
			if (idMaterialePraticaNode != null)
			{
				// Only the Id is restored, on a placeholder with an empty name; the caller must
				// resolve it to the real material.
				this.materialePratica = new MaterialePratica(String.Empty);
				this.materialePratica.Id = idMaterialePraticaNode.InnerText;
			}
			else
				this.materialePratica = null;

			XmlNode isRigaDaTavolaNode = node["ERigaDaTavola"];
			if (isRigaDaTavolaNode != null)
				this.eRigaDaTavola = XmlHelper.GetBool(node, "ERigaDaTavola", false);
			else
				this.eRigaDaTavola = false;
		}

		/// <summary>
		/// Metodo di Save
		/// </summary>
		/// <param name="document">Documento di serializzazione</param>
		public override XmlNode Save(XmlDocument document)
		{
			XmlNode cNode = document.CreateElement(XMLConstants.NodoRigaFoglio);

			// Nothing but the empty row element is written when there are no columns, so the Id,
			// material and flag of an empty row are lost and Load then gives it a new Id.
			if (this.colonne != null)
			{
				if (this.colonne.Count > 0)
				{
					XmlNode n;
					n = document.CreateElement(XMLConstants.NodoColonneFoglio);
					foreach (DatoConfiguratore colonna in colonne)
					{
						XmlNode childNode;
						childNode = document.CreateElement(XMLConstants.NodoColonnaFoglio);
						// The cell kind is written as a number so that Load can choose which class
						// to rebuild. Only string cells also store their column type.
						if (colonna is DatoStringa)
						{
							XmlHelper.AddNode(childNode, XMLConstants.NodoTypeColonnaFoglio, ((int)EnumTipoColonnaFoglio.TipoString).ToString());
							XmlHelper.AddNode(childNode, XMLConstants.NodoValue, ((DatoStringa)colonna).Valore);
							XmlHelper.AddNode(childNode, "TipoColonnaTabellaMateriali", (int)((DatoStringa)colonna).TipoColonna);
						}
						else if (colonna is DatoIntero)
						{
							XmlHelper.AddNode(childNode, XMLConstants.NodoTypeColonnaFoglio, ((int)EnumTipoColonnaFoglio.TipoInt).ToString());
							XmlHelper.AddNode(childNode, XMLConstants.NodoValue, ((DatoIntero)colonna).Valore);
						}
						else if (colonna is DatoDecimal)
						{
							XmlHelper.AddNode(childNode, XMLConstants.NodoTypeColonnaFoglio, ((int)EnumTipoColonnaFoglio.TipoDouble).ToString());
							XmlHelper.AddNode(childNode, XMLConstants.NodoValue, ((DatoDecimal)colonna).Valore);
						}

						XmlNode n1 = n.AppendChild(childNode);
					}
					cNode.AppendChild(n);
					if (materialePratica != null)
					{
						XmlHelper.AddNode(cNode, "IdMaterialePratica", materialePratica.Id);
					}
					
					XmlHelper.AddNode(cNode, "ERigaDaTavola", ERigaDaTavola);
					XmlHelper.AddNode(cNode, XMLConstants.NodoId, this.Id);
				}
			}

			return cNode;
		}
		#endregion // XmlSerialize System

		#region Methods that override

		/// <summary>
		/// Metodo equals per confronto di oggetti
		/// </summary>
		public override bool Equals(object obj)
		{
			DatoRigaTabellaExcel datoRigaTabellaExcel = obj as DatoRigaTabellaExcel;
			if ((object)datoRigaTabellaExcel == null)
				return false;

			bool isUguale = true;
			if (datoRigaTabellaExcel.Colonne.Count != this.colonne.Count)
				return false;

			// Cells are compared by position through ToString, so a string and a number with the
			// same text are equal, and case-insensitive strings compare in upper case. The
			// material, the flag and the Id are not compared.
			for (int i = 0; i < datoRigaTabellaExcel.Colonne.Count; i++)
				if (!colonne[i].ToString().Equals(datoRigaTabellaExcel.Colonne[i].ToString()))
				{
					isUguale = false;
					break;
				}

			return isUguale;
		}

		/// <summary>
		/// Metodo sovrascritto di <see cref="System.Object"/> che crea un hash code per l'oggetto
		/// </summary>
		/// <returns>Un <see cref="System.Int32"/> che contiene l'hash dell'oggetto</returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		#endregion Methods that override
	}

}
