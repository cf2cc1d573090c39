/*
 * An edit form for one archive's name, description, version and revision, with checks on the name
 * before any change is saved. Setting ArchivioProduttoreView fills the four editors from the
 * provider. ValidateData reads them back and, only if the name passes every check, writes trimmed
 * values to that same provider. The provider must be set before ValidateData, which compares
 * against its stored name. Archivi must also be set first, because the duplicate check searches
 * that list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.IO;
using IArchivioProduttore = Praticus.Archivi.Common.IArchivioProduttore;
using IArchivioProduttoreView = Praticus.Archivi.Common.IArchivioProduttoreView;
using TitledPanel = App.Panels.TitledPanel;

namespace App.Archivi
{
	public sealed class ArchiveDataControl : BaseDataControl, CtrlDatiArchivio
	{
		// Metodi pubblici
		public ArchiveDataControl(string tipoProsp)
			: base()
		{
			InitializeComponent();
			_tipoProsp = tipoProsp;
		}

		public List<IArchivioProduttore> Archivi
		{
			// The list is kept by reference with no getter, and only ValidateData's duplicate
			// search reads it.
			set { _archivi = value; }
		}

		public IArchivioProduttoreView ArchivioProduttoreView
		{
			get { return _provider; }

			// Setting the provider also loads its four values into the editors.
			set { _provider = value;
			txtNome.Text = _provider.Nome;
			txtDescrizione.Text = _provider.Descrizione;
			txtVersione.Text = _provider.Versione;
			txtRevisione.Text = _provider.Revisione;
		}
		}

		public override bool ValidateData()
		{
			string newNome = this.txtNome.Text;
			// The checks run in order and stop at the first failure; only one message is shown per
			// confirmation.
			char? nomeArchivioErrato = InvalidoFileName(newNome);
			if (nomeArchivioErrato != null)
			{
				// The cast unwraps a value known to be non-null here, so the message names the
				// first invalid character found in the typed name.
				MessageService.Show(string.Format(ArchiveNameMessages.ArchivioNomeErrato, (char) nomeArchivioErrato), false);
				return false;
			}
			// This comparison uses the untrimmed name, so surrounding spaces let the reserved
			// document name through here, though it is trimmed when saved.
			if (newNome.ToLower() == ArchiveNameMessages.NomeArchivioDocumento.ToLower())
			{
				MessageService.Show(
					string.Format(ArchiveNameMessages.ArchivioNomeErratoDocumento, ArchiveNameMessages.NomeArchivioDocumento.ToLower()),
					false);
				return false;
			}
			if (string.IsNullOrWhiteSpace(newNome))
			{
				// The label's own text names the missing field in the message, so renaming the
				// label changes the message too.
				MessageService.Show(string.Format(ArchiveNameMessages.ADatoNecessario, this.lblNome.Text), false);
				return false;
			}

			// The duplicate search runs only when the trimmed name differs from the stored one
			// ignoring case, so keeping the archive's own name, or changing only its case or
			// spacing, never matches itself in the list.
			if (string.Compare(_provider.Nome.Trim(), newNome.Trim(), true) != 0)
			{
				// Names in the list are lowercased but not trimmed, so a stored " Alfa " does not
				// match a typed "alfa", while a stored "Alfa" does.
				if (_archivi.Find(b => b.Nome.ToLower() == newNome.Trim().ToLower()) != null)
				{
					MessageService.Show(ArchiveNameMessages.ArchivioNomePresente, false);
					return false;
				}
			}
			// Values are written to the provider only after every check passes, so a rejected edit
			// leaves it unchanged.
			_provider.Nome = newNome.Trim();
			_provider.Descrizione = txtDescrizione.Text.Trim();
			_provider.Versione = txtVersione.Text.Trim();
			_provider.Revisione = txtRevisione.Text.Trim();
			return true;
		}


		/// <summary>
		/// Returns the first character that is invalid in a file name, or null if none; an empty
		/// name returns null.
		/// </summary>
		private static char? InvalidoFileName(string nomeFile)
		{
			char[] invalidChars = Path.GetInvalidFileNameChars();
			foreach (var charachter in nomeFile.ToCharArray())
			{
				// The result is the earliest invalid character in the name, not the earliest in
				// the invalid-character array.
				if (invalidChars.Contains(charachter))
					return charachter;
			}
			return null;
		}

		// Distruttore
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Components are released only when disposing is true; base.Dispose runs either
				// way.
				if (_components != null) _components.Dispose();
			}
			base.Dispose(disposing);
		}

		// Attributi privati
		private List<IArchivioProduttore> _archivi;
		private IArchivioProduttoreView _provider;
		private string _tipoProsp;
		/// <summary>
		/// The TitledPanel is created with this container, and Dispose releases the container.
		/// </summary>
		private System.ComponentModel.IContainer _components;
		private DevExpress.XtraEditors.LabelControl lblNome;
		private DevExpress.XtraEditors.TextEdit txtNome;
		private TitledPanel panelControlEx1;
		private DevExpress.XtraEditors.PanelControl pnlMain;
		private LabelControl lblDescrizione;
		private MemoEdit txtDescrizione;
		private TextEdit txtRevisione;
		private LabelControl lblRevisione;
		private TextEdit txtVersione;
		private LabelControl lblVersione;

		// Metodi privati
		private void InitializeComponent()
		{
			this._components = new System.ComponentModel.Container();
			this.txtNome = new DevExpress.XtraEditors.TextEdit();
			this.lblNome = new DevExpress.XtraEditors.LabelControl();
			this.panelControlEx1 = new TitledPanel(this._components);
			this.txtRevisione = new DevExpress.XtraEditors.TextEdit();
			this.lblRevisione = new DevExpress.XtraEditors.LabelControl();
			this.txtVersione = new DevExpress.XtraEditors.TextEdit();
			this.lblVersione = new DevExpress.XtraEditors.LabelControl();
			this.txtDescrizione = new DevExpress.XtraEditors.MemoEdit();
			this.lblDescrizione = new DevExpress.XtraEditors.LabelControl();
			this.pnlMain = new DevExpress.XtraEditors.PanelControl();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerContrasto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerAlert)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerNormalTextBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerVeryAlert)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelStandard)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelAlert)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelSection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelLink)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).BeginInit();
			this.panelControlEx1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtRevisione.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVersione.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescrizione.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
			this.pnlMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// styleControllerMain
			// 
			this.styleControllerMain.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
			this.styleControllerMain.Appearance.ForeColor = System.Drawing.Color.Navy;
			this.styleControllerMain.Appearance.Options.UseBackColor = true;
			this.styleControllerMain.Appearance.Options.UseForeColor = true;
			// 
			// styleControllerContrasto
			// 
			this.styleControllerContrasto.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.styleControllerContrasto.Appearance.Options.UseForeColor = true;
			// 
			// styleControllerLink
			// 
			this.styleControllerLink.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.styleControllerLink.Appearance.Options.UseForeColor = true;
			// 
			// styleControllerAlert
			// 
			this.styleControllerAlert.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerAlert.Appearance.Options.UseFont = true;
			this.styleControllerAlert.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleControllerAlert.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerAlert.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleControllerAlert.AppearanceDisabled.Options.UseBackColor = true;
			this.styleControllerAlert.AppearanceDisabled.Options.UseFont = true;
			this.styleControllerAlert.AppearanceDisabled.Options.UseForeColor = true;
			this.styleControllerAlert.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerAlert.AppearanceDropDown.Options.UseFont = true;
			this.styleControllerAlert.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerAlert.AppearanceDropDownHeader.Options.UseFont = true;
			this.styleControllerAlert.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerAlert.AppearanceFocused.Options.UseFont = true;
			this.styleControllerAlert.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleControllerAlert.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerAlert.AppearanceReadOnly.Options.UseBackColor = true;
			this.styleControllerAlert.AppearanceReadOnly.Options.UseFont = true;
			// 
			// styleControllerNormalTextBox
			// 
			this.styleControllerNormalTextBox.Appearance.BackColor = System.Drawing.Color.White;
			this.styleControllerNormalTextBox.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerNormalTextBox.Appearance.ForeColor = System.Drawing.Color.Maroon;
			this.styleControllerNormalTextBox.Appearance.Options.UseBackColor = true;
			this.styleControllerNormalTextBox.Appearance.Options.UseFont = true;
			this.styleControllerNormalTextBox.Appearance.Options.UseForeColor = true;
			this.styleControllerNormalTextBox.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleControllerNormalTextBox.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerNormalTextBox.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleControllerNormalTextBox.AppearanceDisabled.Options.UseBackColor = true;
			this.styleControllerNormalTextBox.AppearanceDisabled.Options.UseFont = true;
			this.styleControllerNormalTextBox.AppearanceDisabled.Options.UseForeColor = true;
			this.styleControllerNormalTextBox.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerNormalTextBox.AppearanceDropDown.Options.UseFont = true;
			this.styleControllerNormalTextBox.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerNormalTextBox.AppearanceDropDownHeader.Options.UseFont = true;
			this.styleControllerNormalTextBox.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerNormalTextBox.AppearanceFocused.Options.UseFont = true;
			this.styleControllerNormalTextBox.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerNormalTextBox.AppearanceReadOnly.Options.UseFont = true;
			// 
			// styleControllerVeryAlert
			// 
			this.styleControllerVeryAlert.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleControllerVeryAlert.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleControllerVeryAlert.AppearanceDisabled.Options.UseBackColor = true;
			this.styleControllerVeryAlert.AppearanceDisabled.Options.UseForeColor = true;
			this.styleControllerVeryAlert.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleControllerVeryAlert.AppearanceReadOnly.Options.UseBackColor = true;
			// 
			// styleControllerLabelStandard
			// 
			this.styleControllerLabelStandard.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
			this.styleControllerLabelStandard.Appearance.Options.UseFont = true;
			this.styleControllerLabelStandard.Appearance.Options.UseForeColor = true;
			// 
			// styleControllerLabelAlert
			// 
			this.styleControllerLabelAlert.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerLabelAlert.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.styleControllerLabelAlert.Appearance.Options.UseFont = true;
			this.styleControllerLabelAlert.Appearance.Options.UseForeColor = true;
			this.styleControllerLabelAlert.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerLabelAlert.AppearanceDisabled.Options.UseFont = true;
			this.styleControllerLabelAlert.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerLabelAlert.AppearanceDropDown.Options.UseFont = true;
			this.styleControllerLabelAlert.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerLabelAlert.AppearanceDropDownHeader.Options.UseFont = true;
			this.styleControllerLabelAlert.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerLabelAlert.AppearanceFocused.Options.UseFont = true;
			this.styleControllerLabelAlert.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerLabelAlert.AppearanceReadOnly.Options.UseFont = true;
			// 
			// styleControllerLabelSection
			// 
			this.styleControllerLabelSection.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.styleControllerLabelSection.Appearance.Options.UseForeColor = true;
			// 
			// styleControllerLabelLink
			// 
			this.styleControllerLabelLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.styleControllerLabelLink.Appearance.Options.UseFont = true;
			this.styleControllerLabelLink.Appearance.Options.UseForeColor = true;
			// 
			// txtNome
			// 
			this.txtNome.Location = new System.Drawing.Point(136, 24);
			this.txtNome.Name = "txtNome";
			this.txtNome.Size = new System.Drawing.Size(312, 20);
			this.txtNome.StyleController = this.styleControllerVeryAlert;
			this.txtNome.TabIndex = 0;
			this.txtNome.ToolTip = "Nome";
			// 
			// lblNome
			// 
			this.lblNome.Appearance.Options.UseTextOptions = true;
			this.lblNome.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblNome.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblNome.Location = new System.Drawing.Point(0, 24);
			this.lblNome.Name = "lblNome";
			this.lblNome.Size = new System.Drawing.Size(124, 20);
			this.lblNome.StyleController = this.styleControllerLabelSection;
			this.lblNome.TabIndex = 3;
			this.lblNome.Text = "Nome";
			// 
			// panelControlEx1
			// 
			this.panelControlEx1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControlEx1.Controls.Add(this.txtRevisione);
			this.panelControlEx1.Controls.Add(this.lblRevisione);
			this.panelControlEx1.Controls.Add(this.txtVersione);
			this.panelControlEx1.Controls.Add(this.lblVersione);
			this.panelControlEx1.Controls.Add(this.txtDescrizione);
			this.panelControlEx1.Controls.Add(this.lblDescrizione);
			this.panelControlEx1.Controls.Add(this.txtNome);
			this.panelControlEx1.Controls.Add(this.lblNome);
			this.panelControlEx1.Location = new System.Drawing.Point(8, 8);
			this.panelControlEx1.Name = "panelControlEx1";
			this.panelControlEx1.PanelLineStyleController = null;
			this.panelControlEx1.Size = new System.Drawing.Size(456, 152);
			this.panelControlEx1.TabIndex = 0;
			this.panelControlEx1.Title = "Dati archivio";
			this.panelControlEx1.TitleStyleController = null;
			this.panelControlEx1.UseDefaultStyle = true;
			// 
			// txtRevisione
			// 
			this.txtRevisione.Location = new System.Drawing.Point(376, 124);
			this.txtRevisione.Name = "txtRevisione";
			this.txtRevisione.Size = new System.Drawing.Size(72, 20);
			this.txtRevisione.StyleController = this.styleControllerVeryAlert;
			this.txtRevisione.TabIndex = 8;
			this.txtRevisione.ToolTip = "Revisione";
			// 
			// lblRevisione
			// 
			this.lblRevisione.Appearance.Options.UseTextOptions = true;
			this.lblRevisione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblRevisione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblRevisione.Location = new System.Drawing.Point(240, 124);
			this.lblRevisione.Name = "lblRevisione";
			this.lblRevisione.Size = new System.Drawing.Size(124, 20);
			this.lblRevisione.StyleController = this.styleControllerLabelSection;
			this.lblRevisione.TabIndex = 9;
			this.lblRevisione.Text = "Revisione";
			// 
			// txtVersione
			// 
			this.txtVersione.Location = new System.Drawing.Point(136, 124);
			this.txtVersione.Name = "txtVersione";
			this.txtVersione.Size = new System.Drawing.Size(72, 20);
			this.txtVersione.StyleController = this.styleControllerVeryAlert;
			this.txtVersione.TabIndex = 6;
			this.txtVersione.ToolTip = "Versione";
			// 
			// lblVersione
			// 
			this.lblVersione.Appearance.Options.UseTextOptions = true;
			this.lblVersione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblVersione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblVersione.Location = new System.Drawing.Point(0, 124);
			this.lblVersione.Name = "lblVersione";
			this.lblVersione.Size = new System.Drawing.Size(124, 20);
			this.lblVersione.StyleController = this.styleControllerLabelSection;
			this.lblVersione.TabIndex = 7;
			this.lblVersione.Text = "Versione";
			// 
			// txtDescrizione
			// 
			this.txtDescrizione.EditValue = "";
			this.txtDescrizione.Location = new System.Drawing.Point(136, 48);
			this.txtDescrizione.Name = "txtDescrizione";
			this.txtDescrizione.Size = new System.Drawing.Size(312, 72);
			this.txtDescrizione.StyleController = this.styleControllerVeryAlert;
			this.txtDescrizione.TabIndex = 1;
			this.txtDescrizione.ToolTip = "Descrizione";
			// 
			// lblDescrizione
			// 
			this.lblDescrizione.Appearance.Options.UseTextOptions = true;
			this.lblDescrizione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblDescrizione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblDescrizione.Location = new System.Drawing.Point(0, 48);
			this.lblDescrizione.Name = "lblDescrizione";
			this.lblDescrizione.Size = new System.Drawing.Size(124, 20);
			this.lblDescrizione.StyleController = this.styleControllerLabelSection;
			this.lblDescrizione.TabIndex = 4;
			this.lblDescrizione.Text = "Descrizione";
			// 
			// pnlMain
			// 
			this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlMain.Controls.Add(this.panelControlEx1);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(472, 166);
			this.pnlMain.TabIndex = 0;
			// 
			// ArchiveDataControl
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlMain);
			this.Name = "CtrlDatiArchivio";
			this.Size = new System.Drawing.Size(472, 166);
			((System.ComponentModel.ISupportInitialize)(this.styleControllerMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerContrasto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerAlert)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerNormalTextBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerVeryAlert)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelStandard)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelAlert)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelSection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelLink)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).EndInit();
			this.panelControlEx1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtRevisione.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVersione.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescrizione.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
			this.pnlMain.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
