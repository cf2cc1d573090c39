/*
 * Binds three check boxes to an OpzioniStampa object. SetData stores the object and LoadData
 * copies its three flags into the boxes; each box's change handler then writes the new value back
 * and raises the modified flag. Handlers are detached while loading so that filling the boxes is
 * not counted as an edit.
 */
using System;
using System.Windows.Forms;

namespace Praticus.Stampa
{
	public partial class CtrlOpzioniDisegno :XtraUserControlBase
	{
		OpzioniStampa opzioni;
		/// <summary>
		/// Only the handlers set this and nothing in this class clears it, so Modified stays true
		/// after any change made since loading.
		/// </summary>
		bool modified;

		public CtrlOpzioniDisegno() :base()
		{
			InitializeComponent();
		}

		public override void SetData(object obj)
		{
			base.SetData(obj);
			// Any other object type leaves the previous options and the boxes as they were.
			if (obj is OpzioniStampa)
			{
				opzioni = obj as OpzioniStampa;
				LoadData(); 
			}
		}

		public bool Modified
		{
			get { return modified; }
		}

		/// <summary>
		/// Precondition: opzioni must be set through SetData first, otherwise reading its flags
		/// throws NullReferenceException.
		/// </summary>
		public void LoadData()
		{
			ceVisualizzaSfondo.CheckedChanged -= ceVisualizzaSfondo_CheckedChanged;
			ceVisualizzaFormato.CheckedChanged -= ceVisualizzaFormato_CheckedChanged;
			ceCentrato.CheckedChanged -= ceCentrato_CheckedChanged;

			ceVisualizzaSfondo.Checked = opzioni.VisualizzaSfondo;
			ceVisualizzaFormato.Checked = opzioni.VisualizzaFormato;
			ceCentrato.Checked = opzioni.CentraAssoluto;
			ceVisualizzaSfondo.CheckedChanged += ceVisualizzaSfondo_CheckedChanged;
			ceVisualizzaFormato.CheckedChanged += ceVisualizzaFormato_CheckedChanged;
			ceCentrato.CheckedChanged += ceCentrato_CheckedChanged;
		}

		private void ceVisualizzaSfondo_CheckedChanged(object sender, EventArgs e)
		{
			modified = true;
			opzioni.VisualizzaSfondo = ceVisualizzaSfondo.Checked;
		}

		private void ceVisualizzaFormato_CheckedChanged(object sender, EventArgs e)
		{
			modified = true;
			opzioni.VisualizzaFormato = ceVisualizzaFormato.Checked;
		}

		private void ceCentrato_CheckedChanged(object sender, EventArgs e)
		{
			modified = true;
			opzioni.CentraAssoluto = ceCentrato.Checked;
		}
	}
}
