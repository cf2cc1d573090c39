/*
 * Edits the general data of an installation certificate: descriptive notes, protocol number and
 * date, and the technical manager chosen from the company's list. The parent calls SetData twice.
 * The DocManager call binds the lookup to the company's managers, and the CertificazioneImpianto
 * call clones DatiGenerali and fills the editors. The DocManager must come first, because LoadData
 * reads it. Editor handlers raise the dirty flag through CheckEditing, and only the manager lookup
 * writes into the clone. Commit copies the clone and the editor values into the document, while
 * Undo discards the clone and reloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Praticus.Forms;
using Praticus.Common;

namespace Praticus.UserControls
{
	/// <summary>
	/// This control edits an installation's notes, protocol number and date, and technical manager.
	/// </summary>
	public class CtrlDatiGeneraliImpianto : CtrlBasePraticus
	{
        private DevExpress.XtraEditors.StyleController baseDefaultStyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController baseRequiredStyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController blueDescStyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController borderStyleController = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// Dirty flag set to true by every editor handler and passed to CheckEditing; Commit resets
        /// it to false.
        /// </summary>
        private bool change;
        private DevExpress.XtraEditors.StyleController comboAltColorStyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController grayDescStyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController grayTextDescStyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController readOnlyStyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController requiredRedStyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleStyleController = new DevExpress.XtraEditors.StyleController();
		#region Members

		private DevExpress.XtraEditors.MemoEdit memoDescrizione;
		private DevExpress.XtraEditors.TextEdit txtProtocollo;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.SimpleButton btnIndicazioniCompilazione;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private App.Panels.TitledPanel panelControl1;
		private DevExpress.XtraEditors.LabelControl lblResponsabileTecnicoPratica;
		private DevExpress.XtraEditors.LookUpEdit cmbRT;
		private DevExpress.XtraEditors.DateEdit dtDataProtocollo;
		/// <summary>
		/// Set only by SetData; LoadData, Commit, Undo and the help button all dereference it, so
		/// they need a certificate to have arrived first.
		/// </summary>
		private CertificazioneImpianto impianto = null;
		/// <summary>
		/// Working copy of the document's DatiGenerali. Of the fields this control edits, only the
		/// technical manager is written into it by a handler; the notes in it are read at load but
		/// replaced from the memo at commit.
		/// </summary>
		private DatiGeneraliImpianto dgClone = null;

		#endregion

		#region Public methods

		/// <summary>
		/// Consttuttore del controllo da usare per il progetto
		/// </summary>
		public CtrlDatiGeneraliImpianto()
			: base()
		{
			InitializeComponent();

			helpFile = Praticus.Resources.HelpFiles.CtrlDatiGeneraliImpianto;
		}
		
		/// <summary>
		/// Viene chiamata dal controllo genitore per assegnare l'oggetto da manipolare.
		/// </summary>
		/// <param name="obj"></param>
		public override void SetData(object obj)
		{
			// Any object that is neither a CertificazioneImpianto nor a DocManager is ignored.
			if (obj is CertificazioneImpianto)
			{
				impianto = obj as CertificazioneImpianto;
				// Edits go to a clone of DatiGenerali and reach the document only in Commit.
				dgClone = impianto.DatiGenerali.Clone() as DatiGeneraliImpianto;

				LoadData();
			}
			else
			{
				//Quando è un docManager carico i responsabili della RT
				if (obj is Praticus.Biz.DocManager)
				{
					this.docManager = obj as Praticus.Biz.DocManager;
					po = this.docManager.Documento;

					// The handler is detached while rebinding because rebinding can raise
					// EditValueChanged. The handler writes into dgClone, which is still null if no
					// CertificazioneImpianto has arrived yet.
					cmbRT.EditValueChanged -= cmbRT_EditValueChanged;
					// The lookup lists the company's Responsabili, shows DescrizioneEstesa and
					// holds the selected ResponsabileTecnico object as its EditValue.
					cmbRT.Properties.DataSource = po.Impresa.Responsabili;
					cmbRT.EditValueChanged += cmbRT_EditValueChanged;
				}
			}
		}

		/// <summary>
		/// Commit dei dati
		/// </summary>
		public override void Commit()
		{
			// The clone is copied into the document first, so the notes, protocol number and date
			// set below from the editors override what the clone held.
			base.Commit();

			//Copia nella struttura reale del documento
			impianto.DatiGenerali.Copy(dgClone);

			//Gestione campi computati
			impianto.DatiGenerali.Note = memoDescrizione.Text;
			// The protocol number is stored as the raw editor text, with no integer check, unlike
			// the check in txtProtocolloProperties_Leave.
			impianto.NumeroProtocollo = txtProtocollo.Text;
			// An empty date editor means the protocol date is cleared.
			if (dtDataProtocollo.EditValue != null)
				impianto.DataProtocollo = dtDataProtocollo.DateTime;
			else
				impianto.DataProtocollo = null;
			// The dirty flag is reset only after the values have been written to the document.
			change = false;
		}

		/// <summary>
		/// Undo delle modifiche
		/// </summary>
		public override void Undo()
		{
			// A fresh clone drops every manager change made since the last commit. LoadData then
			// refills the editors, taking the protocol fields from the document and the notes and
			// manager from the new clone.
			dgClone = impianto.DatiGenerali.Clone() as DatiGeneraliImpianto;
			LoadData();
		}

		/// <summary>
		/// Viene chiamata dal ControlManager per caricare i dati preliminarmente all'assegnazione dell'oggetto da manipolare
		/// Qui caricherò informazioni necessarie a configurare il documento
		/// </summary>
		public override void LoadData()
		{
			// Handlers stay detached while the editors are filled, so loading does not mark the
			// control as changed.
			SetEvents(false);

			//Intestazione
			Titolo = impianto.DescrizioneBreve;

			// The notes come from the clone, while the protocol number and date are read from the
			// certificate itself.
			memoDescrizione.Text = dgClone.Note;
			txtProtocollo.Text = impianto.NumeroProtocollo.ToString();
			if  (impianto.DataProtocollo.HasValue)
				dtDataProtocollo.DateTime = impianto.DataProtocollo.Value;
			else
				dtDataProtocollo.EditValue = null;
			
			// LoadData reads docManager, so SetData must already have received the DocManager. If
			// the clone has no technical manager yet, the company default is used.
			if (dgClone.ResponsabileTecnico == null)
				dgClone.ResponsabileTecnico = docManager.Documento.Impresa.GetResponsabileTecnico();

			// The lookup needs the same instance held in its DataSource, so the entry is matched
			// by Id rather than by assigning the clone's reference.
			cmbRT.EditValue = docManager.Documento.Impresa.Responsabili.Find(x => x.Id == dgClone.ResponsabileTecnico.Id);

			// Handlers are attached again only after every editor holds its loaded value.
			SetEvents(true);
		}

		/// <summary>
		/// Calls must pair false before true. Two true calls in a row would attach each handler
		/// twice, so one edit would raise CheckEditing twice.
		/// </summary>
		protected override void SetEvents(bool enablesAll)
		{
			if (enablesAll)
			{
				memoDescrizione.EditValueChanged += baseEdit_EditValueChanged;
				txtProtocollo.EditValueChanged += baseEdit_EditValueChanged;
				txtProtocollo.Properties.Leave += txtProtocolloProperties_Leave;
				dtDataProtocollo.EditValueChanged += baseEdit_EditValueChanged;
				cmbRT.EditValueChanged += cmbRT_EditValueChanged;
			}
			else
			{
				// Handlers are removed in reverse order of attachment, so both branches keep the
				// same set of subscriptions.
				cmbRT.EditValueChanged -= cmbRT_EditValueChanged;
				dtDataProtocollo.EditValueChanged -= baseEdit_EditValueChanged;
				txtProtocollo.Properties.Leave -= txtProtocolloProperties_Leave;
				txtProtocollo.EditValueChanged -= baseEdit_EditValueChanged;
				memoDescrizione.EditValueChanged -= baseEdit_EditValueChanged;
			}
		}
		
		#endregion

		#region Private methods

		/// <summary>
		/// Shared by the memo, protocol text and date editors. It only marks the control dirty, and
		/// their values are read back from the editors in Commit.
		/// </summary>
		private void baseEdit_EditValueChanged(object sender, EventArgs e)
		{
			change = true;
			CheckEditing(new Praticus.Event.ModifiedDataEventArgs(change));
		}

		private void txtProtocolloProperties_Leave(object sender, EventArgs e)
		{
			bool res;

			int j;
			// The protocol counter is updated only when the text parses as an integer, for example
			// "125" but not "12/A". This happens on every Leave, even if the text is unchanged.
			res = int.TryParse(txtProtocollo.Text, out j);

			// A negative number such as "-3" also parses and is passed on.
			if (res)
				Biz.DataStoreManager.ProtocolloHelper.UpdateProtocollo(j);
		}

		private void cmbRT_EditValueChanged(object sender, EventArgs e)
		{
			// A cleared selection makes the cast yield null. A later LoadData, for example from
			// Undo after a commit, then replaces that null with the company's default manager.
			this.dgClone.ResponsabileTecnico = cmbRT.EditValue as ResponsabileTecnico;

			change = true;
			CheckEditing(new Praticus.Event.ModifiedDataEventArgs(change));
		}

		private void btnIndicazioniCompilazione_Click(object sender, EventArgs e)
		{
			// The help form is a shared instance, so its text and content are overwritten on each
			// click.
			Praticus.Forms.FrmHelpNormativo f = FrmHelpNormativo.Instance;
			f.Text = "Indicazioni di compilazione";
			f.RtfSource = impianto.RTFHelpInPopup;
			f.Intestazione = impianto.DescrizioneBreve;
			// The help form is shown only after its title, RTF content and heading are set from
			// the current certificate.
			f.ShowHint();
		}

		#endregion

		#region Component Designer generated code

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Only the designer container's components are disposed here. The base disposal runs
			// in every case.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
			this.memoDescrizione = new DevExpress.XtraEditors.MemoEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.btnIndicazioniCompilazione = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.txtProtocollo = new DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.panelControl1 = new App.Panels.TitledPanel(this.components);
			this.dtDataProtocollo = new DevExpress.XtraEditors.DateEdit();
			this.cmbRT = new DevExpress.XtraEditors.LookUpEdit();
			this.lblResponsabileTecnicoPratica = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.baseDefaultStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grayTextDescStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.baseRequiredStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.borderStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.readOnlyStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.requiredRedStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboAltColorStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grayDescStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.blueDescStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoDescrizione.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProtocollo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtDataProtocollo.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDataProtocollo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRT.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
			this.pnlMain.Appearance.Options.UseBackColor = true;
			this.pnlMain.Controls.Add(this.panelControl1);
			this.pnlMain.Size = new System.Drawing.Size(707, 532);
			this.pnlMain.TabIndex = 1;
			// 
			// ctrlHeader1
			// 
			this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
			this.ctrlHeader1.Appearance.Options.UseBackColor = true;
			this.ctrlHeader1.Size = new System.Drawing.Size(707, 27);
			this.ctrlHeader1.Titolo = "Dati Generali Impianto";
			// 
			// baseDefaultStyleController
			// 
			this.baseDefaultStyleController.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
			this.baseDefaultStyleController.Appearance.ForeColor = System.Drawing.Color.Navy;
			this.baseDefaultStyleController.Appearance.Options.UseBackColor = true;
			this.baseDefaultStyleController.Appearance.Options.UseForeColor = true;
			// 
			// grayTextDescStyleController
			// 
			this.grayTextDescStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.grayTextDescStyleController.Appearance.Options.UseFont = true;
			this.grayTextDescStyleController.Appearance.Options.UseForeColor = true;
			// 
			// baseRequiredStyleController
			// 
			this.baseRequiredStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.baseRequiredStyleController.Appearance.Options.UseForeColor = true;
			// 
			// borderStyleController
			// 
			this.borderStyleController.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.borderStyleController.Appearance.Options.UseFont = true;
			this.borderStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.borderStyleController.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.borderStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.borderStyleController.AppearanceDisabled.Options.UseBackColor = true;
			this.borderStyleController.AppearanceDisabled.Options.UseFont = true;
			this.borderStyleController.AppearanceDisabled.Options.UseForeColor = true;
			this.borderStyleController.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.borderStyleController.AppearanceDropDown.Options.UseFont = true;
			this.borderStyleController.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.borderStyleController.AppearanceDropDownHeader.Options.UseFont = true;
			this.borderStyleController.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.borderStyleController.AppearanceFocused.Options.UseFont = true;
			this.borderStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.borderStyleController.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.borderStyleController.AppearanceReadOnly.Options.UseBackColor = true;
			this.borderStyleController.AppearanceReadOnly.Options.UseFont = true;
			// 
			// readOnlyStyleController
			// 
			this.readOnlyStyleController.Appearance.BackColor = System.Drawing.Color.White;
			this.readOnlyStyleController.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.readOnlyStyleController.Appearance.ForeColor = System.Drawing.Color.Maroon;
			this.readOnlyStyleController.Appearance.Options.UseBackColor = true;
			this.readOnlyStyleController.Appearance.Options.UseFont = true;
			this.readOnlyStyleController.Appearance.Options.UseForeColor = true;
			this.readOnlyStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.readOnlyStyleController.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.readOnlyStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.readOnlyStyleController.AppearanceDisabled.Options.UseBackColor = true;
			this.readOnlyStyleController.AppearanceDisabled.Options.UseFont = true;
			this.readOnlyStyleController.AppearanceDisabled.Options.UseForeColor = true;
			this.readOnlyStyleController.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.readOnlyStyleController.AppearanceDropDown.Options.UseFont = true;
			this.readOnlyStyleController.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.readOnlyStyleController.AppearanceDropDownHeader.Options.UseFont = true;
			this.readOnlyStyleController.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.readOnlyStyleController.AppearanceFocused.Options.UseFont = true;
			this.readOnlyStyleController.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.readOnlyStyleController.AppearanceReadOnly.Options.UseFont = true;
			// 
			// requiredRedStyleController
			// 
			this.requiredRedStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.requiredRedStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.requiredRedStyleController.AppearanceDisabled.Options.UseBackColor = true;
			this.requiredRedStyleController.AppearanceDisabled.Options.UseForeColor = true;
			this.requiredRedStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.requiredRedStyleController.AppearanceReadOnly.Options.UseBackColor = true;
			// 
			// comboAltColorStyleController
			// 
			this.comboAltColorStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
			this.comboAltColorStyleController.Appearance.Options.UseFont = true;
			this.comboAltColorStyleController.Appearance.Options.UseForeColor = true;
			// 
			// grayDescStyleController
			// 
			this.grayDescStyleController.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.grayDescStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.grayDescStyleController.Appearance.Options.UseFont = true;
			this.grayDescStyleController.Appearance.Options.UseForeColor = true;
			this.grayDescStyleController.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.grayDescStyleController.AppearanceDisabled.Options.UseFont = true;
			this.grayDescStyleController.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.grayDescStyleController.AppearanceDropDown.Options.UseFont = true;
			this.grayDescStyleController.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.grayDescStyleController.AppearanceDropDownHeader.Options.UseFont = true;
			this.grayDescStyleController.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.grayDescStyleController.AppearanceFocused.Options.UseFont = true;
			this.grayDescStyleController.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.grayDescStyleController.AppearanceReadOnly.Options.UseFont = true;
			// 
			// styleStyleController
			// 
			this.styleStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.styleStyleController.Appearance.Options.UseForeColor = true;
			// 
			// blueDescStyleController
			// 
			this.blueDescStyleController.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.blueDescStyleController.Appearance.Options.UseFont = true;
			this.blueDescStyleController.Appearance.Options.UseForeColor = true;
			// 
			// memoDescrizione
			// 
			this.memoDescrizione.Location = new System.Drawing.Point(216, 32);
			this.memoDescrizione.Name = "memoDescrizione";
			this.memoDescrizione.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.memoDescrizione.Size = new System.Drawing.Size(360, 56);
			this.memoDescrizione.StyleController = this.requiredRedStyleController;
			toolTipItem9.Text = "Note descrittive dell\'impianto";
			superToolTip4.Items.Add(toolTipItem9);
			this.memoDescrizione.SuperTip = superToolTip4;
			this.memoDescrizione.TabIndex = 1;
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.Options.UseTextOptions = true;
			this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl3.Location = new System.Drawing.Point(392, 96);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(32, 20);
			this.labelControl3.StyleController = this.styleStyleController;
			this.labelControl3.TabIndex = 4;
			this.labelControl3.Text = "del";
			// 
			// btnIndicazioniCompilazione
			// 
			this.btnIndicazioniCompilazione.AllowFocus = false;
			this.btnIndicazioniCompilazione.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(230)))));
			this.btnIndicazioniCompilazione.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.btnIndicazioniCompilazione.Appearance.Options.UseBackColor = true;
			this.btnIndicazioniCompilazione.Appearance.Options.UseFont = true;
			this.btnIndicazioniCompilazione.ImageOptions.Image = global::Praticus.Properties.Resources.GuidaCompilazione;
			this.btnIndicazioniCompilazione.Location = new System.Drawing.Point(0, 0);
			this.btnIndicazioniCompilazione.Name = "btnIndicazioniCompilazione";
			this.btnIndicazioniCompilazione.Size = new System.Drawing.Size(180, 24);
			this.btnIndicazioniCompilazione.StyleController = this.requiredRedStyleController;
			toolTipItem10.Text = "Guida alla compilazione";
			int brt = superToolTip5.Items.Add(toolTipItem10);
			this.btnIndicazioniCompilazione.SuperTip = superToolTip5;
			this.btnIndicazioniCompilazione.TabIndex = 1;
			this.btnIndicazioniCompilazione.TabStop = false;
			this.btnIndicazioniCompilazione.Text = "Guida alla compilazione...";
			this.btnIndicazioniCompilazione.Click += new System.EventHandler(this.btnIndicazioniCompilazione_Click);
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.Options.UseTextOptions = true;
			this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl2.Location = new System.Drawing.Point(48, 32);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(160, 20);
			this.labelControl2.StyleController = this.styleStyleController;
			this.labelControl2.TabIndex = 0;
			this.labelControl2.Text = "Descrizione";
			// 
			// txtProtocollo
			// 
			this.txtProtocollo.Location = new System.Drawing.Point(216, 96);
			this.txtProtocollo.Name = "txtProtocollo";
			this.txtProtocollo.Size = new System.Drawing.Size(144, 20);
			this.txtProtocollo.StyleController = this.requiredRedStyleController;
			this.txtProtocollo.TabIndex = 3;
			this.txtProtocollo.ToolTip = "Numero di protocollo";
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Options.UseTextOptions = true;
			this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl1.Location = new System.Drawing.Point(48, 96);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(160, 20);
			this.labelControl1.StyleController = this.styleStyleController;
			this.labelControl1.TabIndex = 2;
			this.labelControl1.Text = "N° Protocollo";
			// 
			// panelControl1
			// 
			this.panelControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.dtDataProtocollo);
			this.panelControl1.Controls.Add(this.cmbRT);
			this.panelControl1.Controls.Add(this.lblResponsabileTecnicoPratica);
			this.panelControl1.Controls.Add(this.labelControl3);
			this.panelControl1.Controls.Add(this.labelControl2);
			this.panelControl1.Controls.Add(this.txtProtocollo);
			this.panelControl1.Controls.Add(this.labelControl1);
			this.panelControl1.Controls.Add(this.memoDescrizione);
			this.panelControl1.Location = new System.Drawing.Point(40, 191);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.PanelLineStyleController = null;
			this.panelControl1.Size = new System.Drawing.Size(640, 153);
			this.panelControl1.TabIndex = 0;
			this.panelControl1.Title = "Dati generali impianto";
			this.panelControl1.TitleStyleController = null;
			this.panelControl1.UseDefaultStyle = true;
			// 
			// dtDataProtocollo
			// 
			this.dtDataProtocollo.EditValue = null;
			this.dtDataProtocollo.Location = new System.Drawing.Point(432, 96);
			this.dtDataProtocollo.Name = "dtDataProtocollo";
			this.dtDataProtocollo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtDataProtocollo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtDataProtocollo.Size = new System.Drawing.Size(144, 20);
			this.dtDataProtocollo.TabIndex = 5;
			this.dtDataProtocollo.ToolTip = "Data protocollo";
			// 
			// cmbRT
			// 
			this.cmbRT.Location = new System.Drawing.Point(216, 120);
			this.cmbRT.Name = "cmbRT";
			this.cmbRT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRT.Properties.DisplayMember = "DescrizioneEstesa";
            this.cmbRT.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DescrizioneEstesa", "Responsabile")});
			this.cmbRT.Properties.NullText = "";
			this.cmbRT.Properties.PopupWidth = 300;
			this.cmbRT.Size = new System.Drawing.Size(360, 20);
			this.cmbRT.StyleController = this.requiredRedStyleController;
			this.cmbRT.TabIndex = 7;
			this.cmbRT.ToolTip = "Responsabile per la pratica";
			// 
			// lblResponsabileTecnicoPratica
			// 
			this.lblResponsabileTecnicoPratica.Appearance.Options.UseTextOptions = true;
			this.lblResponsabileTecnicoPratica.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblResponsabileTecnicoPratica.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.lblResponsabileTecnicoPratica.Location = new System.Drawing.Point(48, 120);
			this.lblResponsabileTecnicoPratica.Name = "lblResponsabileTecnicoPratica";
			this.lblResponsabileTecnicoPratica.Size = new System.Drawing.Size(160, 20);
			this.lblResponsabileTecnicoPratica.StyleController = this.styleStyleController;
			this.lblResponsabileTecnicoPratica.TabIndex = 6;
			this.lblResponsabileTecnicoPratica.Text = "Responsabile tecnico pratica";
			// 
			// CtrlDatiGeneraliImpianto
			// 
			this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Appearance.Options.UseFont = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScrollMinSize = new System.Drawing.Size(455, 232);
			this.Controls.Add(this.btnIndicazioniCompilazione);
			this.Name = "CtrlDatiGeneraliImpianto";
			this.Size = new System.Drawing.Size(707, 559);
			this.Titolo = "Dati Generali Impianto";
			this.Controls.SetChildIndex(this.ctrlHeader1, 0);
			this.Controls.SetChildIndex(this.pnlMain, 0);
			this.Controls.SetChildIndex(this.btnIndicazioniCompilazione, 0);
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
			this.pnlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.baseDefaultStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grayTextDescStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.baseRequiredStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.borderStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.readOnlyStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.requiredRedStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboAltColorStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grayDescStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.blueDescStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoDescrizione.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProtocollo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dtDataProtocollo.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDataProtocollo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRT.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		#endregion

	}
}
