/*
 * Dialog that hosts the CEI 64-8 performance wizard (CtrlVerifiche) for one UnitaAbitativa handed
 * in through SetData. Conferma commits the wizard's changes only when it reports modifications and
 * the user answers Yes, then closes with OK. Annulla and Escape close with Cancel without
 * committing.
 */
using Praticus.Common.Enums;
using Praticus.PrestazioniCEI648;
using System;
using XtraForm = DevExpress.XtraEditors.XtraForm;

using System.Windows.Forms;

namespace Praticus
{
	public class FrmVerifiche : XtraForm
	{
        private bool MaximizeBox;
        private bool MinimizeBox;
        private bool ShowInTaskbar;

		#region Campi

		private VectorDraw.Professional.Control.VectorDrawBaseControl vdraw;
		private CtrlVerifiche ctrlVerifiche1;
		private DevExpress.XtraEditors.PanelControl pnlBottomComandi;
		private DevExpress.XtraEditors.SimpleButton btnAnnulla;
		private DevExpress.XtraEditors.SimpleButton btnConferma;


		private System.ComponentModel.Container components = null;




		#endregion

		public FrmVerifiche()
		{
			InitializeComponent();


		}


		public void SetData(UnitaAbitativa ua)
		{
			// The unit is passed straight to the wizard control; the form keeps no reference of
			// its own.
			this.ctrlVerifiche1.SetData(ua);
		}
		private void btnConferma_Click(object sender, EventArgs e)
		{
			// With no changes Conferma closes the dialog as Cancel, so callers cannot tell it
			// apart from Annulla.
			if (ctrlVerifiche1.HasBeenModified == true)
			{
				// Answering No leaves DialogResult unset and the dialog open; Commit runs only
				// after Yes, before OK closes it.
				if (Praticus.Global.Core.ManageMessage.Question("Verranno aggiornati i valori secondo quanto impostato sul wizard. Continuare?", false) == DialogResult.Yes)
				{
					ctrlVerifiche1.Commit();
					this.DialogResult = DialogResult.OK;
				}
			}
			else
				this.DialogResult = DialogResult.Cancel;

		}

		#region Codice generato da Progettazione Windows Form
		/// <summary>
		/// Release the resources associated with this dialog.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The only value shown assigned to components is null, so this check is what keeps
				// Dispose from failing.
				if (components != null) components.Dispose();
			}

			base.Dispose(disposing);

		}

		/// <summary>
		/// btnAnnulla has no Click handler: its DialogResult of Cancel, also used for Escape
		/// through CancelButton, closes the form.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager a = new System.ComponentModel.ComponentResourceManager(typeof(FrmVerifiche));
			vdraw = new VectorDraw.Professional.Control.VectorDrawBaseControl();
			ctrlVerifiche1 = new Praticus.PrestazioniCEI648.CtrlVerifiche();
			pnlBottomComandi = new DevExpress.XtraEditors.PanelControl();
			btnConferma = new DevExpress.XtraEditors.SimpleButton();
			btnAnnulla = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(pnlBottomComandi)).BeginInit();
			pnlBottomComandi.SuspendLayout();
			SuspendLayout();
			// 
			// vdraw
			// 
			vdraw.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			vdraw.AllowDrop = true;
			vdraw.Cursor = System.Windows.Forms.Cursors.Default;
			vdraw.DisableVdrawDxf = false;
			vdraw.EnableAutoGripOn = false;
			vdraw.Location = new System.Drawing.Point(0, 0);
			vdraw.Name = "vdraw";
			vdraw.Size = new System.Drawing.Size(0, 0);
			vdraw.TabIndex = 10;
			// 
			// ctrlVerifiche1
			// 
			this.ctrlVerifiche1.AutoScroll = true;
			this.ctrlVerifiche1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ctrlVerifiche1.Titolo = "CEI 64-8 - Verifiche prestazioni impianto";
			this.ctrlVerifiche1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctrlVerifiche1.HeaderVisible = false;
			this.ctrlVerifiche1.LivelloProgetto = EnumLivelliPrestazione64_8V3.LIVELLO_1;
			this.ctrlVerifiche1.Location = new System.Drawing.Point(0, 0);
			this.ctrlVerifiche1.Name = "ctrlVerifiche1";
			this.ctrlVerifiche1.ReadOnly = false;
			this.ctrlVerifiche1.Size = new System.Drawing.Size(794, 612);
			this.ctrlVerifiche1.TabIndex = 11;
			// 
			// pnlBottomComandi
			// 
			pnlBottomComandi.Appearance.BackColor = System.Drawing.Color.White;
			pnlBottomComandi.Appearance.Options.UseBackColor = true;
			pnlBottomComandi.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			pnlBottomComandi.Controls.Add(btnConferma);
			pnlBottomComandi.Controls.Add(btnAnnulla);
			pnlBottomComandi.Dock = System.Windows.Forms.DockStyle.Bottom;
			pnlBottomComandi.Location = new System.Drawing.Point(0, 572);
			pnlBottomComandi.Name = "pnlBottomComandi";
			pnlBottomComandi.Size = new System.Drawing.Size(794, 40);
			pnlBottomComandi.TabIndex = 12;
			// 
			// btnConferma
			// 
			btnConferma.Location = new System.Drawing.Point(400, 8);
			btnConferma.Name = "btnConferma";
			btnConferma.Size = new System.Drawing.Size(75, 23);
			btnConferma.TabIndex = 4;
			btnConferma.Text = "&Conferma";
			btnConferma.Click += new System.EventHandler(btnConferma_Click);
			// 
			// btnAnnulla
			// 
			btnAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnAnnulla.Location = new System.Drawing.Point(320, 9);
			btnAnnulla.Name = "btnAnnulla";
			btnAnnulla.Size = new System.Drawing.Size(75, 23);
			btnAnnulla.TabIndex = 3;
			btnAnnulla.Text = "&Annulla";
			// 
			// FrmVerifiche
			// 
			Appearance.BackColor = System.Drawing.Color.White;
			Appearance.Options.UseBackColor = true;
			Appearance.Options.UseFont = true;
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			CancelButton = btnAnnulla;
			ClientSize = new System.Drawing.Size(794, 612);
			Controls.Add(pnlBottomComandi);
			Controls.Add(this.ctrlVerifiche1);
			Controls.Add(vdraw);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			Icon = ((System.Drawing.Icon)(a.GetObject("$this.Icon")));
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "FrmVerifiche";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Wizard livelli CEI 64-8";
			((System.ComponentModel.ISupportInitialize)(pnlBottomComandi)).EndInit();
			pnlBottomComandi.ResumeLayout(false);
			ResumeLayout(false);

		}
		#endregion
	}
}
