/*
 * A modal dialog that lists the input fields of a CertificazioneImpianto as a three-level tree of
 * sections, groups and fields, and lets the user pick one field. The caller sets Impianto before
 * showing the form. On Load, LoadAttivita builds the tree and stores each field's Name, wrapped in
 * '$', in the variable column. After OK, NomeVariabile, IsBloccoRTF and IsSelectionValid read only
 * the first selected node. Annulla closes the dialog with Cancel through its own DialogResult, and
 * btnOK_Click closes it with OK only after the selection check passes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Praticus;
using Praticus.Common;
using TitledPanel = App.Panels.TitledPanel;

namespace Praticus.RTF {
	public class FormSceltaVariabileRTF:System.Windows.Forms.Form {
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.SimpleButton btnAnnulla;
		private DevExpress.XtraTreeList.TreeList treeListVariabili;
		private System.Windows.Forms.ImageList imageList1;

		private TreeListColumn colNome;
		private TreeListColumn colNomeVariabile;
		private TreeListColumn colEtichettaCampo;
		private TitledPanel panelControlEx1;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FormSceltaVariabileRTF() {
			InitializeComponent();
			InitializeImageList();
		}

		private void InitializeImageList() {
			// Clears the list first so the three images added below land at indexes 0, 1 and 2,
			// whatever the list held before.
			imageList1.Images.Clear();
			// The order of these images is what the ImageIndex values 0, 1 and 2 in LoadAttivita
			// point at, so keep it in step.
			imageList1.Images.Add(ResSezioneDatiInput.piu);
			imageList1.Images.Add(ResSezioneDatiInput.meno);
			imageList1.Images.Add(ResSezioneDatiInput.Svuota);
		}
	
		protected Praticus.Common.CertificazioneImpianto attivita = null;
		/// <summary>
		/// LoadAttivita reads this value only once, from the Load handler, so setting it after the
		/// form has loaded does not rebuild the tree.
		/// </summary>
		public Praticus.Common.CertificazioneImpianto Impianto {
			get {
				return attivita;
			}
			set {
				attivita = value;
			}
		}

		public string NomeVariabile {
			get {
				// Only the first selected node is considered. With no selection, or with a section
				// or group selected, the result is an empty string.
				if (treeListVariabili.Selection.Count > 0) {
					TreeListNode nodeSelected = treeListVariabili.Selection[0];
					if (nodeSelected.GetValue(colNomeVariabile) != null) {
						string nomeVariabile = nodeSelected.GetValue(colNomeVariabile).ToString();
						// Strips every leading and trailing '$' added by LoadAttivita, so
						// "$Totale$" becomes "Totale". A Name that itself starts or ends with '$'
						// loses those characters too.
						nomeVariabile = nomeVariabile.TrimEnd(new char[] { '$' });
						nomeVariabile = nomeVariabile.TrimStart(new char[] { '$' });
						
						return nomeVariabile;
					}
					else
						return string.Empty;
				}
				else
					return string.Empty;
			}
		}
		
		/// <summary>
		/// Returns false when nothing is selected or when a section or group is selected. For a
		/// field node, it returns true only when that field's Label was null or empty.
		/// </summary>
		public bool IsBloccoRTF {
			get {
				if (treeListVariabili.Selection.Count > 0) {
					TreeListNode nodeSelected = treeListVariabili.Selection[0];
					if (nodeSelected.GetValue(colNomeVariabile) != null) {
						// A selectable node whose label is null or empty counts as a block; one
						// with a label is a single field.
						if (nodeSelected.GetValue(colEtichettaCampo) == null || nodeSelected.GetValue(colEtichettaCampo).ToString().Length == 0)
							return true;
						else
							return false;
					}
					else
						return false;
				}
				else
					return false;
			}
		}
		
		/// <summary>
		/// This is the test btnOK_Click applies. It is true only when the first selected node has a
		/// non-null variable value, and LoadAttivita gives that value only to field nodes.
		/// </summary>
		public bool IsSelectionValid {
			get {
				if (treeListVariabili.Selection.Count > 0) {
					TreeListNode nodeSelected = treeListVariabili.Selection[0];
					if (nodeSelected.GetValue(colNomeVariabile) != null) {
						return true;
					}
					else
						return false;
				}
				else
					return false;
			}
		}

		/// <summary>
		/// Impianto must be set before the form is shown. Otherwise the tree stays empty and OK can
		/// never succeed.
		/// </summary>
		private void FormSceltaVariabile_Load(object sender, System.EventArgs e) {
			if (attivita != null) {
				// carica l'albero delle variabili
				LoadAttivita();
			}
		}
		
		private void LoadAttivita() {
			this.treeListVariabili.OptionsView.ShowVertLines = false;
			this.treeListVariabili.OptionsView.ShowHorzLines = false;

			// riempimento parametri di input
			foreach (SezioneInput sezioneInputCorr in attivita.SezioniInput) {
				// AppendNode with a null parent makes each section a root node. Its row holds only
				// the section name, with null label and variable cells.
				TreeListNode nodoSezioneInput = this.treeListVariabili.Nodes.TreeList.AppendNode(
															new object[] { sezioneInputCorr.NomeSezione,
																				null,
																				null },
															((TreeListNode)(null)));

				nodoSezioneInput.ImageIndex = 0;
				
				foreach (GruppoInput gruppoCorr in sezioneInputCorr.Gruppi) {
					// Each group is appended under its section with only its name filled in, so it
					// fails IsSelectionValid in the same way a section does.
					TreeListNode nodoGruppo = this.treeListVariabili.Nodes.TreeList.AppendNode(
															new object[] { gruppoCorr.Nome,
																				null,
																				null },
															nodoSezioneInput);
                    nodoGruppo.ImageIndex = 1;

					foreach (Praticus.Common.Input nodoInputCorr in gruppoCorr.CampiDiInput) {
						// Values follow the column order colNome, colEtichettaCampo,
						// colNomeVariabile. Only field nodes get a non-null variable, so the
						// getters below treat sections and groups as invalid picks.
						TreeListNode nodoInput = this.treeListVariabili.Nodes.TreeList.AppendNode(
															new object[] { null,
																				nodoInputCorr.Label,
                                                                                "$" + nodoInputCorr.Name + "$"},
															nodoGruppo);
	                    nodoInput.ImageIndex = 2;
					}
				}
			}
			// Expands every node so field nodes are visible and selectable without manual
			// expansion.
			this.treeListVariabili.ExpandAll();
		}
		
		/// <summary>
		/// btnOK has no DialogResult of its own, so on an invalid pick the dialog stays open after
		/// the message.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e) {
			if (IsSelectionValid) {
				// Setting DialogResult on a form shown with ShowDialog closes it, so the caller
				// can read NomeVariabile and IsBloccoRTF once ShowDialog returns OK.
				DialogResult = DialogResult.OK;
			} else {
				MessageBox.Show("Selezionare nell'albero dell'interfaccia un nodo input.");
			}
		}
		private void treeListVariabili_MouseHover(object sender, System.EventArgs e) {
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing) {
			// imageList1 and panelControlEx1 are constructed with components as their container,
			// so disposing components also releases them. This runs only on an explicit Dispose,
			// not from finalization.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSceltaVariabileRTF));
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.btnAnnulla = new DevExpress.XtraEditors.SimpleButton();
			this.treeListVariabili = new DevExpress.XtraTreeList.TreeList();
			this.colNome = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.colEtichettaCampo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.colNomeVariabile = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.panelControlEx1 = new TitledPanel(this.components);
			((System.ComponentModel.ISupportInitialize)(this.treeListVariabili)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).BeginInit();
			this.panelControlEx1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnOK.Location = new System.Drawing.Point(258, 459);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "&OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnAnnulla
			// 
			this.btnAnnulla.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnAnnulla.Location = new System.Drawing.Point(177, 459);
			this.btnAnnulla.Name = "btnAnnulla";
			this.btnAnnulla.Size = new System.Drawing.Size(75, 23);
			this.btnAnnulla.TabIndex = 2;
			this.btnAnnulla.Text = "&Annulla";
			// 
			// treeListVariabili
			// 
			this.treeListVariabili.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
			this.treeListVariabili.Appearance.EvenRow.ForeColor = System.Drawing.Color.SteelBlue;
			this.treeListVariabili.Appearance.EvenRow.Options.UseBackColor = true;
			this.treeListVariabili.Appearance.EvenRow.Options.UseForeColor = true;
			this.treeListVariabili.Appearance.FocusedRow.BackColor = System.Drawing.Color.Gainsboro;
			this.treeListVariabili.Appearance.FocusedRow.ForeColor = System.Drawing.Color.SteelBlue;
			this.treeListVariabili.Appearance.FocusedRow.Options.UseBackColor = true;
			this.treeListVariabili.Appearance.FocusedRow.Options.UseForeColor = true;
			this.treeListVariabili.Appearance.OddRow.BackColor = System.Drawing.Color.WhiteSmoke;
			this.treeListVariabili.Appearance.OddRow.ForeColor = System.Drawing.Color.SteelBlue;
			this.treeListVariabili.Appearance.OddRow.Options.UseBackColor = true;
			this.treeListVariabili.Appearance.OddRow.Options.UseForeColor = true;
			this.treeListVariabili.Appearance.SelectedRow.BackColor = System.Drawing.Color.WhiteSmoke;
			this.treeListVariabili.Appearance.SelectedRow.ForeColor = System.Drawing.Color.SteelBlue;
			this.treeListVariabili.Appearance.SelectedRow.Options.UseBackColor = true;
			this.treeListVariabili.Appearance.SelectedRow.Options.UseForeColor = true;
			this.treeListVariabili.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colNome,
            this.colEtichettaCampo,
            this.colNomeVariabile});
			this.treeListVariabili.Cursor = System.Windows.Forms.Cursors.Default;
			this.treeListVariabili.DataSource = null;
			this.treeListVariabili.Location = new System.Drawing.Point(8, 24);
			this.treeListVariabili.Name = "treeListVariabili";
			this.treeListVariabili.OptionsBehavior.PopulateServiceColumns = true;
			this.treeListVariabili.OptionsView.EnableAppearanceEvenRow = true;
			this.treeListVariabili.OptionsView.EnableAppearanceOddRow = true;
			this.treeListVariabili.SelectImageList = this.imageList1;
			this.treeListVariabili.Size = new System.Drawing.Size(480, 415);
			this.treeListVariabili.StateImageList = this.imageList1;
			this.treeListVariabili.TabIndex = 4;
			this.treeListVariabili.MouseHover += new System.EventHandler(this.treeListVariabili_MouseHover);
			// 
			// colNome
			// 
			this.colNome.MinWidth = 52;
			this.colNome.Name = "colNome";
			this.colNome.OptionsColumn.AllowEdit = false;
			this.colNome.OptionsColumn.AllowSort = false;
			this.colNome.OptionsColumn.ShowInCustomizationForm = false;
			this.colNome.Visible = true;
			this.colNome.VisibleIndex = 0;
			this.colNome.Width = 184;
			// 
			// colEtichettaCampo
			// 
			this.colEtichettaCampo.Caption = "Campo";
			this.colEtichettaCampo.FieldName = "Campo";
			this.colEtichettaCampo.Name = "colEtichettaCampo";
			this.colEtichettaCampo.OptionsColumn.AllowEdit = false;
			this.colEtichettaCampo.OptionsColumn.AllowSort = false;
			this.colEtichettaCampo.OptionsColumn.ShowInCustomizationForm = false;
			this.colEtichettaCampo.Visible = true;
			this.colEtichettaCampo.VisibleIndex = 1;
			this.colEtichettaCampo.Width = 150;
			// 
			// colNomeVariabile
			// 
			this.colNomeVariabile.Caption = "Variabile";
			this.colNomeVariabile.FieldName = "Variabile";
			this.colNomeVariabile.Name = "colNomeVariabile";
			this.colNomeVariabile.OptionsColumn.AllowEdit = false;
			this.colNomeVariabile.OptionsColumn.AllowSort = false;
			this.colNomeVariabile.OptionsColumn.ShowInCustomizationForm = false;
			this.colNomeVariabile.Visible = true;
			this.colNomeVariabile.VisibleIndex = 2;
			this.colNomeVariabile.Width = 150;
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// panelControlEx1
			// 
			this.panelControlEx1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControlEx1.Controls.Add(this.treeListVariabili);
			this.panelControlEx1.Location = new System.Drawing.Point(8, 8);
			this.panelControlEx1.Name = "panelControlEx1";
			this.panelControlEx1.PanelLineStyleController = null;
			this.panelControlEx1.Size = new System.Drawing.Size(496, 440);
			this.panelControlEx1.TabIndex = 6;
			this.panelControlEx1.Title = "Elenco delle variabili per il modello selezionato";
			this.panelControlEx1.TitleStyleController = null;
			this.panelControlEx1.UseDefaultStyle = true;
			// 
			// FormSceltaVariabileRTF
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(511, 494);
			this.Controls.Add(this.panelControlEx1);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnAnnulla);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(800, 600);
			this.MinimizeBox = false;
			this.Name = "FormSceltaVariabileRTF";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Personalizzazione della relazione";
			this.Load += new System.EventHandler(this.FormSceltaVariabile_Load);
			((System.ComponentModel.ISupportInitialize)(this.treeListVariabili)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).EndInit();
			this.panelControlEx1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
