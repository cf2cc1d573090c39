/*
 * A combo-box input of type COMBO that keeps its choices as ComboItem entries and its value as a
 * DatoStringa. SetDataElement stores the value and, when a ComboBoxEdit is attached, selects the
 * item whose Valore matches; an unmatched value is appended as a new item, numbered from the entry
 * whose Testo equals the "other" voice. Modified combines the input's own flag with every item's
 * flag, Clone deep-copies items and RTF choices, and ApplicaNuoviId remaps SourceId rather than
 * Guid.
 */
using System;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Windows.Forms;
using Praticus.Common.DataElements;

namespace Praticus.Common {


  public class InputComboBox : Input {


	#region Variabili di istanza
	/// <summary>
	/// la lista delle stringhe disponibili
	/// </summary>
	protected List<ComboItem> listaStringheValori = new List<ComboItem>();
	private string valoreMinimo = "<defmin>";
	private string valoreMassimo = "<defmax>";
	private string sourceId = string.Empty;
	private int sourceColumnIndex = -1;
	private bool altroInLista = false;
	#endregion


	public InputComboBox() {
		tipo = Input.TipoInput.COMBO;
	}

	public List<ComboItem> ListaStringheValori { get { return listaStringheValori; } set { listaStringheValori = value; } }
	public string SourceId { get { return sourceId; } set { sourceId = value; } }
	public int SourceColumnIndex { get { return sourceColumnIndex; } set { sourceColumnIndex = value; } }


	public string ValoreMinimo {
		get {
			return valoreMinimo;
		}
		set {
			if (!valoreMinimo.Equals(value)) {
				valoreMinimo = value;
				modified = true;
			}
		}
	}



	public string ValoreMassimo {
		get {
			return valoreMassimo;
		}
		set {
			if (!valoreMassimo.Equals(value)) {
				valoreMassimo = value;
				modified = true;
			}
		}
	}

	#region ICloneable Members
	public override object Clone() {
		InputComboBox clone = new InputComboBox();
		clone.Guid = guid;
		clone.SourceId = sourceId;
		clone.SourceColumnIndex = sourceColumnIndex;
		clone.Name = name;
		clone.Label = label;
		clone.ToolTip = tooltip;
		clone.Width = width;
		clone.AllowNull = allowNull;
		clone.Tipo = tipo;
		clone.ValoreMinimo = valoreMinimo;
		clone.ValoreMassimo = valoreMassimo;
		clone.HelpInPopup = helpInPopup;
		clone.State = state;
		clone.Breaker = (InputBreak) breaker.Clone();

		foreach (ComboItem item in listaStringheValori) {
			clone.ListaStringheValori.Add((ComboItem) item.Clone());
		}
		clone.SetDataElement(data, true);
		foreach (SceltaRTF scelta in listaScelteRTF) {
			clone.ListaScelteRTF.Add((SceltaRTF) scelta.Clone());
		}

		clone.AltroInLista = AltroInLista;
		clone.Modified = modified;

		return clone;

		#endregion

	}


	#region Input Members
	public override void SetDataElement(DatoConfiguratore valore, bool clone) {
		DatoStringa valoreApp = valore as DatoStringa;
		// Null, non-string and empty values all take the else branch.
		if (valore != null && valoreApp != null && !valoreApp.Valore.Equals( string.Empty )) {

			DatoStringa copy = data as DatoStringa;
			if (clone) {
				copy = (DatoStringa) valoreApp.Clone();
			}
			else {
				copy = valoreApp;
			}

			data = copy;

			if (control != null) {
				ComboBoxEdit comboControl = (ComboBoxEdit) control;
				bool trovato = false;
				foreach(object obj in comboControl.Properties.Items)	{
					if (obj is ComboItem)	{
						if ( ( (ComboItem) obj).Valore.Equals( valoreApp.ToString() ) )	{
							comboControl.SelectedItem = obj;
							trovato = true;
							break;
						}
					}
				}
				// Only a value that matches no listed item clears the old selection.
				if (!trovato)
					comboControl.SelectedItem = null;
				if (comboControl.SelectedItem == null)	{
					ComboItem newitem = new ComboItem();
					newitem.Testo = valoreApp.Valore;
					newitem.Valore = "0";
					int count=0;
					int indexLast=-1;
					// Reads the counter from the entry whose Testo equals StringheInput.VoceAltro;
					// if several match, the last one wins, and if none match the method returns
					// before setting modified.
					for (int i = 0; i < ListaStringheValori.Count; i++) {
						if (ListaStringheValori[i].Testo.Equals( Praticus.Language.StringheInput.VoceAltro ) ) {
							count=System.Convert.ToInt32( ListaStringheValori[i].Valore );
							indexLast = i;
						}
					}	
					if (indexLast == -1)
						return;

					// Example: that entry has Valore "5"; the new item gets "5", count becomes 6
					// and the entry is rewritten to "6", so it always holds the next free number.
					newitem.Valore =  (count++).ToString();
					ListaStringheValori.Add( newitem );
					ListaStringheValori[indexLast].Valore = count.ToString();
					int ndx2 = comboControl.Properties.Items.Add(newitem);
					comboControl.EditValue = newitem;
				}
			}

		}
		else {
			// The current DatoStringa is blanked in place rather than replaced, so an object
			// stored earlier without cloning is changed for whoever passed it in as well.
			DatoStringa copy1 = data as DatoStringa;
			if (copy1 != null)
				copy1.Valore = string.Empty;
			if (control != null) {
				ComboBoxEdit comboControl = (ComboBoxEdit)control;
				comboControl.SelectedItem = null;
			}
		}

		modified = true;
	}
	#endregion

	public override void SetMax(DatoConfiguratore valore) {
		DatoStringa valoreApp = valore as DatoStringa;
		valoreMassimo = valoreApp.ToString();
		modified = true;

		// Stores the bound as text, then clamps: if the current value is above it, the value
		// becomes a copy of the bound and the combo selection follows.
		if (this.data > valoreApp) {
			SetDataElement(valoreApp, true);
		}
	}


	public override void SetMin(DatoConfiguratore valore) {
		DatoStringa valoreApp = valore as DatoStringa;

		valoreMinimo = valoreApp.ToString();
		modified = true;

		if (this.data < valoreApp) {
			SetDataElement(valoreApp, true);
		}
	}


	public override bool Modified {
		get
		{
			// The result is written back into the field, so once any item reports a change the
			// input stays modified until the setter clears it. Example: own flag false and items
			// false and true give true.
			modified = base.Modified;
			foreach (ComboItem item in listaStringheValori)
			{
				modified = modified ? true : item.Modified;
			}
			return modified;
		}
		set
		{
			// Setting pushes the same flag onto every item, which is how Clone makes the copy's
			// items match the source's flag.
			foreach (ComboItem item in listaStringheValori)
			{
				item.Modified = value;
			}
			base.Modified = value;
		}
	}

	public bool AltroInLista { get => altroInLista; set => altroInLista = value; }

	//aggiorna l'id della source
	public override void ApplicaNuoviId(List<SwapIds> lista) {
		// Only SourceId is remapped; Guid keeps its value here.
		SwapIds find = lista.Find(its => its.IdOld == SourceId);

		if (find != null)
			SourceId = find.IdNew;
	}


	/// <summary>
	/// Get An instance of ComboItem by Id
	/// </summary>
	/// <param name="p">the Id of the item to search</param>
	/// <returns></returns>
	public ComboItem GetComboItem(string p)
	{
		foreach(ComboItem item in ListaStringheValori)
		{
			if( item.Valore.Equals(p) )
				return item;
		}
		return null;
	}

	public void RefreshCombo()
	{
		ComboBoxEdit comboControl = this.control as ComboBoxEdit;
		if (comboControl == null)
			return;
		// Rebuilds the editor items from the list and reselects the one whose Valore equals the
		// current value; with duplicate Valore the last match stays selected.
		comboControl.Properties.Items.Clear();
		foreach (ComboItem comboItem in ListaStringheValori)
		{
			int num = comboControl.Properties.Items.Add(comboItem);
			if (this.GetDataElement() != null)
			{
				if (this.GetDataElement().Valore.Equals(comboItem.Valore))
				{
					comboControl.SelectedItem = comboItem;
				}
			}
		}
	}
  }
}
