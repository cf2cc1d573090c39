#region Using 

using System;
using System.Xml;

using Praticus.DAL;
using System.Collections.Generic;

#endregion // Using

namespace Praticus.Common.DataElements
{
	/// <summary>
	/// Classe <b><c>DatoListaStringhe</c></b> per il salvataggio di informazioni del tipo <c>System.String[]</c>
	/// </summary>
	public class DatoListaStringhe : DatoConfiguratore
	{
		#region Members

		/// <summary>
		/// The list starts empty, not null, so Save, Load and Clone can enumerate it without a
		/// check unless the setter has put null in it.
		/// </summary>
		List<DatoStringa> listaValori = new List<DatoStringa>();

		#endregion

		#region Constructors

		public DatoListaStringhe() { }

		#endregion

		#region Properties and Indexers

		/// <summary>
		/// The setter swaps the whole list by reference, and the getter hands out the live list, so
		/// callers that change it change this object.
		/// </summary>
		public List<DatoStringa> ListaValori
		{
			get
			{
				return this.listaValori;
			}
			set
			{
				this.listaValori = value;
			}
		}

		/// <summary>
		/// Each element is cloned, so changes to the returned list or its items do not reach this
		/// object.
		/// </summary>
		public List<DatoStringa> ListaValoriClone()
		{
			List<DatoStringa> listaValoriClone = new List<DatoStringa>();

			foreach (DatoStringa datoStringa in this.listaValori)
				listaValoriClone.Add((DatoStringa)datoStringa.Clone());

			return listaValoriClone;
		}
		#endregion

		#region Public methods

		/// <summary>
		/// Restituisce il valore numerico di quelle che sono le istanze di
		/// <see cref="DatoStringa"/> contenute nella proprietà
		/// <see cref="ListaValori"/>
		/// </summary>
		/// <returns>
		/// Restituisce il numero di oggetti presenti all'interno della lista, zero se
		/// la proprietà <see cref="ListaValori"/> non è stata istanziata
		/// </returns>
		public int GetCardinalita()
		{
			// The null check covers a null assigned through the ListaValori setter.
			if (this.listaValori != null)
				return this.listaValori.Count;

			return 0;
		}
		#endregion

		#region XmlSerializer system

		/// <summary>
		/// Metodo di salvataggio della classe corrente
		/// </summary>
		/// <param name="document">Classe documento XMLDocument che sarà passato dalla classe Dato per la serializzazione</param>
		/// <returns></returns>
		public override XmlNode Save(XmlDocument document)
		{
			XmlElement d = document.CreateElement(XMLConstants.NodoValue);

			foreach (DatoStringa datoStringa in this.listaValori)
			{
				// Only each string's text is written; case sensitivity and column type are not
				// saved.
				XmlHelper.AddNode(d, XMLConstants.NodoText, datoStringa.Valore);
			}

			return d;
		}

		/// <summary>
		/// Metodo di caricamento della classe corrente
		/// </summary>
		/// <param name="node">Nodo di caricamento dal quale devono essere estratti i dati relativi alla versione corrente del documento</param>
		public override void Load(XmlNode node)
		{
			// Every child node is read whatever its name, and the items are appended, so loading
			// twice into the same instance doubles the list.
			foreach (XmlNode childNode in node.ChildNodes)
			{
				// Items loaded from XML are always case sensitive, because the flag is not stored
				// on save.
				DatoStringa datoStringa = new DatoStringa(true);
				datoStringa.Valore = childNode.InnerText;
				listaValori.Add(datoStringa);
			}
		}

		#endregion

		#region Cloner

		/// <summary>
		/// Crea un nuovo oggetto di tipo <c>DatoListaStringhe</c> copia del corrente
		/// </summary>
		/// <returns>Nuovo oggetto <c>DatoListaStringhe</c></returns>
		public override object Clone()
		{
			DatoListaStringhe datoListaStringa = new DatoListaStringhe();

			foreach (DatoStringa datoStringa in this.listaValori)
				datoListaStringa.ListaValori.Add((DatoStringa)datoStringa.Clone());

			return datoListaStringa;
		}

		#endregion

		#region Methods that override

		/// <summary>
		/// Controllo che il ds parametro sia presente all'interno della lista di <see cref="Praticus.Common.DataElements.DatoStringa"/>
		/// </summary>
		/// <param name="obj"><see cref="Praticus.Common.DataElements.DatoStringa"/> da ricercare all'interno della lista</param>
		/// <returns>Vero se al ds è presente all'interno della lista</returns>
		public override bool Equals(object obj)
		{
			DatoStringa datoStringa = obj as DatoStringa;

			// This Equals answers whether the list holds a string with the same text as the
			// argument. It compares Valore exactly, without the case folding of DatoStringa, and
			// returns false for any argument that is not a DatoStringa.
			if ((object)datoStringa != null)
				foreach (DatoStringa itemStringItemG in listaValori)
					if (itemStringItemG.Valore.Equals(datoStringa.Valore))
						return true;

			return false;
		}

		/// <summary>
		/// Metodo sovrascritto di <see cref="System.Object"/> che crea un hash code per l'oggetto
		/// </summary>
		/// <returns>Un <see cref="System.Int32"/> che contiene l'hash dell'oggetto</returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		#endregion
	}
}
