/*
 * Edits one print template (ModelloPerStampa) through two tabs: a properties tab with title,
 * description and version boxes, and a template tab with a rich text editor. The host passes
 * objects to SetData one at a time: the template is cloned, loaded into the boxes and editor by
 * LoadData, and given a variable file by certificate type, while a DocManager and a
 * CertificazioneImpianto are only stored. Box edits change the clone and set dataModified; Commit
 * copies the clone back and reads the body from the editor, leaving out the watermark that
 * SetReadOnly inserts. A title edit raises ModifyModelloEvent and the customise button raises
 * Event. Set Editor before SetData with the template, and pass a DocManager before Commit unless
 * ArchivioMode is true.
 */
using A;
using Praticus.Common;
using Praticus.Common.ArchivioModelli;
using Praticus.Common.Enums;
using Praticus.Global;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using TitledPanel = App.Panels.TitledPanel;

namespace Praticus.UserControls.ArchivioModelli
{
	public class CtrlModelloPerStampa : CtrlBasePraticus
	{
		/// <summary>
		/// Backing delegate for Event, which only the customise button raises.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EventHandler ?eventDelegate;

		/// <summary>
		/// Backing delegate for ModifyModelloEvent, which only a title edit raises.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Praticus.Event.ModifyModelloPerStampaHandler ?modifyModelloEventDelegate;

		private DevExpress.XtraEditors.PanelControl pnlCentrale = null!;
		/// <summary>
		/// Set by any of the three property box handlers and checked by Commit together with the
		/// editor's Modified flag.
		/// </summary>
		private bool dataModified;
		private DevExpress.XtraEditors.StyleController styleControllerEditBoldGrigio = new DevExpress.XtraEditors.StyleController(), styleControllerLabelFont = new DevExpress.XtraEditors.StyleController(), styleControllerLabelGrigia = new DevExpress.XtraEditors.StyleController(), styleControllerLabelMagenta = new DevExpress.XtraEditors.StyleController(), styleControllerTitoloSezione = new DevExpress.XtraEditors.StyleController();

		private CtrlTextEditor ctrlTextEditor = null!;

		private DevExpress.XtraEditors.PanelControl pnlData = null!;

		private DevExpress.XtraEditors.PanelControl pnlContainerCtrlTextEditor = null!;

		private DevExpress.XtraTab.XtraTabControl tabControlModelloStampa = null!;

		private DevExpress.XtraTab.XtraTabPage tabProprieta = null!;

		private DevExpress.XtraTab.XtraTabPage tabModello = null!;

		private TitledPanel pnlProprietaModello = null!;

		private DevExpress.XtraEditors.TextEdit txtVersione = null!;

		private DevExpress.XtraEditors.TextEdit txtDescrizione = null!;

		private DevExpress.XtraEditors.TextEdit txtTitolo = null!;

		private DevExpress.XtraEditors.LabelControl labelControl3 = null!;

		private DevExpress.XtraEditors.LabelControl labelControl2 = null!;

		private DevExpress.XtraEditors.LabelControl labelControl1 = null!;

		private DevExpress.XtraEditors.SimpleButton btnPersonalizzaModello = null!;

		private Common.StampaDocumento stampaDocumento = null!;

		private ModelloPerStampa modelloPerStampa = null!;

		/// <summary>
		/// Holds the property edits until Commit; SetData replaces it each time a new template
		/// arrives.
		/// </summary>
		private ModelloPerStampa modelloPerStampaClone = null!;

		/// <summary>
		/// When true, Commit leaves docManager untouched, so no DocManager has to be supplied.
		/// </summary>
		private bool archivioMode = false;

		/// <summary>
		/// The index returned by TerInsertPictureFile in SetReadOnly; -1 means no watermark.
		/// </summary>
		private int imageWatermarkIndex = -1;

		private IContainer ?components = null;

		public event EventHandler ?Event
		{
			add
			{
				// Thread-safe add. It retries the combine until no other thread has changed the
				// delegate between the read and the swap.
				EventHandler eventHandler = this.eventDelegate;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange(ref this.eventDelegate, value2, eventHandler2);
				}
				while ((object)eventHandler != eventHandler2);
			}
			remove
			{
				// Same lock-free retry as add, using Delegate.Remove.
				EventHandler eventHandler = this.eventDelegate;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange(ref this.eventDelegate, value2, eventHandler2);
				}
				while ((object)eventHandler != eventHandler2);
			}
		}

		private void OnEvent(System.EventArgs e)
		{
			// The delegate is read once into a local, so a handler removed on another thread
			// between the check and the call cannot cause a null call. The sender passed is always
			// null.
			EventHandler eventHandler = this.eventDelegate;
			if (eventHandler != null)
			{
				eventHandler(null, e);
			}
		}

		public event Praticus.Event.ModifyModelloPerStampaHandler ModifyModelloEvent
		{
			// Same compare-and-swap loop as Event, so a handler added or removed on another thread
			// at the same time is not lost.
			add
			{
				Praticus.Event.ModifyModelloPerStampaHandler modifyModelloPerStampaHandler = this.modifyModelloEventDelegate;
				Praticus.Event.ModifyModelloPerStampaHandler modifyModelloPerStampaHandler2;
				do
				{
					modifyModelloPerStampaHandler2 = modifyModelloPerStampaHandler;
					Praticus.Event.ModifyModelloPerStampaHandler value2 = (Praticus.Event.ModifyModelloPerStampaHandler)Delegate.Combine(modifyModelloPerStampaHandler2, value);
					modifyModelloPerStampaHandler = Interlocked.CompareExchange(ref this.modifyModelloEventDelegate, value2, modifyModelloPerStampaHandler2);
				}
				while ((object)modifyModelloPerStampaHandler != modifyModelloPerStampaHandler2);
			}
			remove
			{
				Praticus.Event.ModifyModelloPerStampaHandler modifyModelloPerStampaHandler = this.modifyModelloEventDelegate;
				Praticus.Event.ModifyModelloPerStampaHandler modifyModelloPerStampaHandler2;
				do
				{
					modifyModelloPerStampaHandler2 = modifyModelloPerStampaHandler;
					Praticus.Event.ModifyModelloPerStampaHandler value2 = (Praticus.Event.ModifyModelloPerStampaHandler)Delegate.Remove(modifyModelloPerStampaHandler2, value);
					modifyModelloPerStampaHandler = Interlocked.CompareExchange(ref this.modifyModelloEventDelegate, value2, modifyModelloPerStampaHandler2);
				}
				while ((object)modifyModelloPerStampaHandler != modifyModelloPerStampaHandler2);
			}
		}

		private void OnModifyModelloEvent(Praticus.Event.ModifyModelloPerStampaEventArgs e)
		{
			Praticus.Event.ModifyModelloPerStampaHandler modifyModelloPerStampaHandler = this.modifyModelloEventDelegate;
			if (modifyModelloPerStampaHandler != null)
			{
				modifyModelloPerStampaHandler(null, e);
			}
		}

		/// <summary>
		/// Only stored and returned; nothing in this control reads it.
		/// </summary>
		public StampaDocumento StampaDocumento
		{
			get
			{
				return this.stampaDocumento;
			}
			set
			{
				this.stampaDocumento = value;
			}
		}

		/// <summary>
		/// The editor of the template's text, in place of the control's own: the pratica gives its
		/// template editor (CtrlTEModelloRTF), which inserts the installation's variables. LoadData
		/// then loads the template into it and Commit reads it back.
		/// </summary>
		public CtrlTextEditor Editor
		{
			// The old editor is only taken out of the tab. The button settings made in the
			// constructor stay on it and are not applied to the new one. Set this before SetData,
			// because LoadData writes into whichever editor is current.
			set
			{
				this.tabModello.Controls.Remove(this.ctrlTextEditor);
				this.ctrlTextEditor = value;
				this.tabModello.Controls.Add(value);
			}
		}

		/// <summary>
		/// Read by Commit, which marks the open document modified only when this is false.
		/// </summary>
		public bool ArchivioMode
		{
			get
			{
				return this.archivioMode;
			}
			set
			{
				this.archivioMode = value;
			}
		}

		/// <summary>
		/// These settings run after InitializeComponent, so they override its values. For example,
		/// the export-variables button, shown by the designer, ends up hidden.
		/// </summary>
		public CtrlModelloPerStampa()
		{
			InitializeComponent();
			base.HelpFile = Resources.HelpFiles.CtrlStampaDocumento;
			this.ctrlTextEditor.ShowBtnEliminaDocumento = false;
			this.ctrlTextEditor.ShowBtnInserisciVariabile = true;
			this.ctrlTextEditor.ShowBtnEsportaVariabili = false;
			this.ctrlTextEditor.ShowButtonStyleEditor = false;
		}

		/// <summary>
		/// Dispatches on the runtime type and stores one object per call. A null or an object of
		/// any other type matches no branch and is ignored.
		/// </summary>
		public override void SetData(object obj)
		{
			if (obj is ModelloPerStampa)
			{
				// A new template starts with no watermark. Otherwise Commit would strip the body
				// of an unlocked template loaded after a locked one.
				this.imageWatermarkIndex = -1;
				this.modelloPerStampa = (obj as ModelloPerStampa);
				// Edits from the property text boxes go to this clone, not to the template itself,
				// until Commit copies them across. So leaving without a commit leaves the template
				// unchanged.
				this.modelloPerStampaClone = (this.modelloPerStampa.Clone() as ModelloPerStampa);
				this.LoadData();
				this.ctrlTextEditor.FilePathVariabili = PathManagerZendaro.FilePathVariabiliApplicazione;
				// The general application variable file is set first, so a type with no case here
				// keeps it. A new certificate type needs its own case, or its editor offers only
				// the general variables.
				switch (this.modelloPerStampa.Proprieta.TipoCertificazione)
				{
				case TipoCertificazione.IMPIANTO_ANTENNE_TV:
					this.ctrlTextEditor.FilePathVariabili = PathManagerZendaro.FilePathVariabiliImpiantoAntenne;
					break;
				case TipoCertificazione.IMPIANTO_ANTINCENDIO:
					this.ctrlTextEditor.FilePathVariabili = PathManagerZendaro.FilePathVariabiliImpiantoAntincendio;
					break;
				case TipoCertificazione.IMPIANTO_CANCELLO_BARRIERE:
					this.ctrlTextEditor.FilePathVariabili = PathManagerZendaro.FilePathVariabiliImpiantoCancelliBarriere;
					break;
				case TipoCertificazione.IMPIANTO_ELETTRICO:
					this.ctrlTextEditor.FilePathVariabili = PathManagerZendaro.FilePathVariabiliImpiantoElettrico;
					break;
				case TipoCertificazione.IMPIANTO_GAS:
					this.ctrlTextEditor.FilePathVariabili = PathManagerZendaro.FilePathVariabiliImpiantoGAS;
					break;
				case TipoCertificazione.IMPIANTO_IDROSANITARIO:
					this.ctrlTextEditor.FilePathVariabili = PathManagerZendaro.FilePathVariabiliImpiantoIdrosanitario;
					break;
				case TipoCertificazione.IMPIANTO_SOLLEVAMENTO:
					this.ctrlTextEditor.FilePathVariabili = PathManagerZendaro.FilePathVariabiliImpiantoSollevamento;
					break;
				case TipoCertificazione.IMPIANTO_TERMOIDRAULICO:
					this.ctrlTextEditor.FilePathVariabili = PathManagerZendaro.FilePathVariabiliImpiantoTermoidraulico;
					break;
				case TipoCertificazione.IMPIANTO_VENTILAZIONE:
					this.ctrlTextEditor.FilePathVariabili = PathManagerZendaro.FilePathVariabiliImpiantoVentilazione;
					break;
				case TipoCertificazione.IMPIANTO_CLIMATIZZAZIONE:
					this.ctrlTextEditor.FilePathVariabili = PathManagerZendaro.FilePathVariabiliImpiantoClimatizzazione;
					break;
				case TipoCertificazione.IMPIANTO_FOTOVOLTAICO:
					this.ctrlTextEditor.FilePathVariabili = PathManagerZendaro.FilePathVariabiliImpiantoFotovoltaico;
					break;
				case TipoCertificazione.RACCOLTA_R:
					this.ctrlTextEditor.FilePathVariabili = PathManagerZendaro.FilePathVariabiliRaccoltaR;
					break;
				}
			}
			else if (obj is Praticus.Biz.DocManager)
			{
				// Commit needs this whenever ArchivioMode is false.
				this.docManager = (obj as Praticus.Biz.DocManager);
			}
			else if (obj is CertificazioneImpianto)
			{
				// Stored only; no code in this control reads it.
				this.certificazione = (obj as CertificazioneImpianto);
			}
		}

		public override void Commit()
		{
			// The whole method does nothing until a template has been given to SetData, or while
			// neither the body nor a property has changed. For example, editing only the
			// description sets dataModified, so both the properties and the body are written back.
			if (this.modelloPerStampa is not null && (this.ctrlTextEditor.Modified || this.dataModified))
			{
				// Rtf is assigned after Copy, so the editor's text is what ends up in the
				// template, whatever the clone held.
				this.modelloPerStampa.Copy(this.modelloPerStampaClone);
				// Commit runs only when the body or a property changed. The clone's edited
				// properties go back into the template first, then the body is taken from the
				// editor. When the template is locked, the watermark picture shows only in the
				// view and must never be saved. So the buffer is kept, the watermark is cleared,
				// the body is read, and the kept buffer is put back so the editor still shows the
				// watermark.
				if (this.imageWatermarkIndex != -1)
				{
					string terBuffer = this.ctrlTextEditor.TextEditor.GetTerBuffer();
					bool flag = this.ctrlTextEditor.TextEditor.TerSetWatermarkPict(0, true, true);
					this.modelloPerStampa.Rtf = this.ctrlTextEditor.TextEditor.GetTerBuffer();
					bool flag2 = this.ctrlTextEditor.TextEditor.SetTerBuffer(terBuffer, null);
				}
				else
				{
					this.modelloPerStampa.Rtf = this.ctrlTextEditor.TextEditor.GetTerBuffer();
				}
				// Outside the archive, the open document is marked modified so the change is saved
				// with it. This uses docManager, which comes from a separate SetData call.
				if (!this.archivioMode)
				{
					// If SetData never received a DocManager, docManager is still null here and
					// this line throws.
					this.docManager.Documento.IsModified = true;
				}
			}
		}

		/// <summary>
		/// Needs modelloPerStampa already set; SetData calls it right after cloning.
		/// </summary>
		public override void LoadData()
		{
			// The handlers come off while the boxes are filled, so loading does not mark the data
			// modified or raise ModifyModelloEvent. They go back on at the end.
			this.UnSetEvent();
			// Default templates get no editor toolbar.
			this.ctrlTextEditor.ShowToolbar = !this.modelloPerStampa.Proprieta.IsDefault;
			bool flag = this.ctrlTextEditor.TextEditor.SetTerBuffer(this.modelloPerStampa.Rtf, string.Empty);
			this.txtTitolo.Text = this.modelloPerStampa.Proprieta.Titolo;
			this.txtDescrizione.Text = this.modelloPerStampa.Proprieta.Descrizione;
			this.txtVersione.Text = this.modelloPerStampa.Proprieta.Versione;
			this.SetEvent();
		}

		/// <summary>
		/// InitializeComponent also attaches these handlers, so the first UnSetEvent removes those
		/// and the pair keeps exactly one subscription per box. Calling SetEvent twice without
		/// UnSetEvent in between would run each handler twice per edit.
		/// </summary>
		private void SetEvent()
		{
			this.txtTitolo.EditValueChanged += txtTitolo_EditValueChanged;
			this.txtDescrizione.EditValueChanged += txtDescrizione_EditValueChanged;
			this.txtVersione.EditValueChanged += txtVersione_EditValueChanged;
		}

		private void UnSetEvent()
		{
			this.txtTitolo.EditValueChanged -= txtTitolo_EditValueChanged;
			this.txtDescrizione.EditValueChanged -= txtDescrizione_EditValueChanged;
			this.txtVersione.EditValueChanged -= txtVersione_EditValueChanged;
		}

		/// <summary>
		/// Call this after SetData with the template. SetData resets imageWatermarkIndex to -1, so
		/// a watermark inserted before it would be saved into the body by Commit. The version box
		/// is already read-only from InitializeComponent.
		/// </summary>
		public void SetReadOnly()
		{
			this.txtTitolo.ReadOnly = true;
			this.txtDescrizione.ReadOnly = true;
			this.ctrlTextEditor.ReadOnly = true;
			// The index of the inserted picture is kept so Commit knows a watermark is present. It
			// must stay -1 whenever no watermark was inserted.
			this.imageWatermarkIndex = this.ctrlTextEditor.TextEditor.TerInsertPictureFile(PathManagerZendaro.FileImmagineModelloBloccato, true, 1, false);
			bool flag = this.ctrlTextEditor.TextEditor.TerSetWatermarkPict(this.imageWatermarkIndex, false, true);
		}

		public void UnSetReadOnly()
		{
			// Unlike SetReadOnly, this leaves the version box read-only and does not remove a
			// watermark that is already inserted.
			this.ctrlTextEditor.BringToFront();
			this.txtTitolo.ReadOnly = false;
			this.txtDescrizione.ReadOnly = false;
			this.ctrlTextEditor.ReadOnly = false;
		}

		/// <summary>
		/// The button starts enabled; these two let the host switch it off and on.
		/// </summary>
		public void SetBtnPersonalizzaModello()
		{
			this.btnPersonalizzaModello.Enabled = true;
		}

		public void UnSetBtnPersonalizzaModello()
		{
			this.btnPersonalizzaModello.Enabled = false;
		}

		private void txtTitolo_EditValueChanged(object sender, EventArgs e)
		{
			this.modelloPerStampaClone.Proprieta.Titolo = this.txtTitolo.Text;
			// Only a title change raises ModifyModelloEvent, carrying the original template and
			// the new title, so listeners can update the label they show. The sender is always
			// null.
			this.OnModifyModelloEvent(new Praticus.Event.ModifyModelloPerStampaEventArgs(this.modelloPerStampa, this.modelloPerStampaClone.Proprieta.Titolo));
			this.dataModified = true;
		}

		private void txtDescrizione_EditValueChanged(object sender, EventArgs e)
		{
			// Unlike a title edit, this raises no event and only marks the data modified.
			this.modelloPerStampaClone.Proprieta.Descrizione = this.txtDescrizione.Text;
			this.dataModified = true;
		}

		private void txtVersione_EditValueChanged(object sender, EventArgs e)
		{
			// The version box is read-only from InitializeComponent, and LoadData detaches this
			// handler while filling it, so this runs only when code sets the text at another time.
			this.modelloPerStampaClone.Proprieta.Versione = this.txtVersione.Text;
			this.dataModified = true;
		}

		/// <summary>
		/// Raises Event with empty arguments and a null sender; the control itself does nothing
		/// else on this click.
		/// </summary>
		private void btnPersonalizzaModello_Click(object sender, EventArgs e)
		{
			this.OnEvent(new EventArgs());
		}

		/// <summary>
		/// components is the container handed to the TitledPanel, so disposing it releases that
		/// panel's resources. The child controls are disposed through base.Dispose.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components is not null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout: the tab control has its headers on the right and opens on the
		/// properties tab. The property panel has Anchor None, so it keeps its place relative to
		/// the centre of the tab when it is resized. This method also wires the three
		/// EditValueChanged handlers that SetEvent and UnSetEvent manage later.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Praticus.UserControls.ArchivioModelli.CtrlModelloPerStampa));
			this.pnlCentrale = new DevExpress.XtraEditors.PanelControl();
			this.pnlContainerCtrlTextEditor = new DevExpress.XtraEditors.PanelControl();
			this.tabControlModelloStampa = new DevExpress.XtraTab.XtraTabControl();
			this.tabProprieta = new DevExpress.XtraTab.XtraTabPage();
			this.pnlData = new DevExpress.XtraEditors.PanelControl();
			this.btnPersonalizzaModello = new DevExpress.XtraEditors.SimpleButton();
			this.pnlProprietaModello = new TitledPanel(this.components);
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.txtVersione = new DevExpress.XtraEditors.TextEdit();
			this.txtDescrizione = new DevExpress.XtraEditors.TextEdit();
			this.txtTitolo = new DevExpress.XtraEditors.TextEdit();
			this.tabModello = new DevExpress.XtraTab.XtraTabPage();
			this.ctrlTextEditor = new CtrlTextEditor();
			((System.ComponentModel.ISupportInitialize)this.pnlMain).BeginInit();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.styleControllerTitoloSezione).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.styleControllerLabelFont).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.styleControllerLabelGrigia).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.styleControllerEditBold).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.styleControllerEditEvidenziato).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.styleControllerEdit).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.styleControllerLabelMagenta).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.styleControllerEditBoldGrigio).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.styleControllerLabel).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.styleControllerLink).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlCentrale).BeginInit();
			this.pnlCentrale.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pnlContainerCtrlTextEditor).BeginInit();
			this.pnlContainerCtrlTextEditor.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.tabControlModelloStampa).BeginInit();
			this.tabControlModelloStampa.SuspendLayout();
			this.tabProprieta.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pnlData).BeginInit();
			this.pnlData.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pnlProprietaModello).BeginInit();
			this.pnlProprietaModello.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.txtVersione.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtDescrizione.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtTitolo.Properties).BeginInit();
			this.tabModello.SuspendLayout();
			base.SuspendLayout();
			this.pnlMain.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.pnlMain.Appearance.BackColor = Color.White;
			this.pnlMain.Appearance.Options.UseBackColor = true;
			this.pnlMain.Controls.Add(this.pnlCentrale);
			this.pnlMain.Dock = DockStyle.None;
			this.pnlMain.Location = new Point(0, 0);
			this.pnlMain.Size = new System.Drawing.Size(800, 608);
			this.ctrlHeader1.Appearance.BackColor = Color.White;
			this.ctrlHeader1.Appearance.Options.UseBackColor = true;
			this.styleControllerTitoloSezione.Appearance.BackColor = Color.LightSteelBlue;
			this.styleControllerTitoloSezione.Appearance.ForeColor = Color.Navy;
			this.styleControllerTitoloSezione.Appearance.Options.UseBackColor = true;
			this.styleControllerTitoloSezione.Appearance.Options.UseForeColor = true;
			this.styleControllerLabelFont.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
			this.styleControllerLabelFont.Appearance.Options.UseFont = true;
			this.styleControllerLabelFont.Appearance.Options.UseForeColor = true;
			this.styleControllerLabelGrigia.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
			this.styleControllerLabelGrigia.Appearance.Options.UseForeColor = true;
			this.styleControllerEditBold.Appearance.FontStyleDelta = FontStyle.Bold;
			this.styleControllerEditBold.Appearance.Options.UseFont = true;
			this.styleControllerEditBold.AppearanceDisabled.BackColor = Color.FromArgb(245, 245, 245);
			this.styleControllerEditBold.AppearanceDisabled.FontStyleDelta = FontStyle.Bold;
			this.styleControllerEditBold.AppearanceDisabled.ForeColor = Color.FromArgb(245, 245, 245);
			this.styleControllerEditBold.AppearanceDisabled.Options.UseBackColor = true;
			this.styleControllerEditBold.AppearanceDisabled.Options.UseFont = true;
			this.styleControllerEditBold.AppearanceDisabled.Options.UseForeColor = true;
			this.styleControllerEditBold.AppearanceDropDown.FontStyleDelta = FontStyle.Bold;
			this.styleControllerEditBold.AppearanceDropDown.Options.UseFont = true;
			this.styleControllerEditBold.AppearanceDropDownHeader.FontStyleDelta = FontStyle.Bold;
			this.styleControllerEditBold.AppearanceDropDownHeader.Options.UseFont = true;
			this.styleControllerEditBold.AppearanceFocused.FontStyleDelta = FontStyle.Bold;
			this.styleControllerEditBold.AppearanceFocused.Options.UseFont = true;
			this.styleControllerEditBold.AppearanceReadOnly.BackColor = Color.FromArgb(245, 245, 245);
			this.styleControllerEditBold.AppearanceReadOnly.FontStyleDelta = FontStyle.Bold;
			this.styleControllerEditBold.AppearanceReadOnly.Options.UseBackColor = true;
			this.styleControllerEditBold.AppearanceReadOnly.Options.UseFont = true;
			this.styleControllerEditEvidenziato.Appearance.BackColor = Color.White;
			this.styleControllerEditEvidenziato.Appearance.FontStyleDelta = FontStyle.Bold;
			this.styleControllerEditEvidenziato.Appearance.ForeColor = Color.Maroon;
			this.styleControllerEditEvidenziato.Appearance.Options.UseBackColor = true;
			this.styleControllerEditEvidenziato.Appearance.Options.UseFont = true;
			this.styleControllerEditEvidenziato.Appearance.Options.UseForeColor = true;
			this.styleControllerEditEvidenziato.AppearanceDisabled.BackColor = Color.FromArgb(245, 245, 245);
			this.styleControllerEditEvidenziato.AppearanceDisabled.FontStyleDelta = FontStyle.Bold;
			this.styleControllerEditEvidenziato.AppearanceDisabled.ForeColor = Color.FromArgb(245, 245, 245);
			this.styleControllerEditEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
			this.styleControllerEditEvidenziato.AppearanceDisabled.Options.UseFont = true;
			this.styleControllerEditEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
			this.styleControllerEditEvidenziato.AppearanceDropDown.FontStyleDelta = FontStyle.Bold;
			this.styleControllerEditEvidenziato.AppearanceDropDown.Options.UseFont = true;
			this.styleControllerEditEvidenziato.AppearanceDropDownHeader.FontStyleDelta = FontStyle.Bold;
			this.styleControllerEditEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
			this.styleControllerEditEvidenziato.AppearanceFocused.FontStyleDelta = FontStyle.Bold;
			this.styleControllerEditEvidenziato.AppearanceFocused.Options.UseFont = true;
			this.styleControllerEditEvidenziato.AppearanceReadOnly.FontStyleDelta = FontStyle.Bold;
			this.styleControllerEditEvidenziato.AppearanceReadOnly.Options.UseFont = true;
			this.styleControllerEdit.AppearanceDisabled.BackColor = Color.FromArgb(245, 245, 245);
			this.styleControllerEdit.AppearanceDisabled.ForeColor = Color.FromArgb(245, 245, 245);
			this.styleControllerEdit.AppearanceDisabled.Options.UseBackColor = true;
			this.styleControllerEdit.AppearanceDisabled.Options.UseForeColor = true;
			this.styleControllerEdit.AppearanceReadOnly.BackColor = Color.FromArgb(245, 245, 245);
			this.styleControllerEdit.AppearanceReadOnly.Options.UseBackColor = true;
			this.styleControllerLabelMagenta.Appearance.ForeColor = Color.FromArgb(208, 34, 123);
			this.styleControllerLabelMagenta.Appearance.Options.UseFont = true;
			this.styleControllerLabelMagenta.Appearance.Options.UseForeColor = true;
			this.styleControllerEditBoldGrigio.Appearance.FontStyleDelta = FontStyle.Bold;
			this.styleControllerEditBoldGrigio.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
			this.styleControllerEditBoldGrigio.Appearance.Options.UseFont = true;
			this.styleControllerEditBoldGrigio.Appearance.Options.UseForeColor = true;
			this.styleControllerEditBoldGrigio.AppearanceDisabled.FontStyleDelta = FontStyle.Bold;
			this.styleControllerEditBoldGrigio.AppearanceDisabled.Options.UseFont = true;
			this.styleControllerEditBoldGrigio.AppearanceDropDown.FontStyleDelta = FontStyle.Bold;
			this.styleControllerEditBoldGrigio.AppearanceDropDown.Options.UseFont = true;
			this.styleControllerEditBoldGrigio.AppearanceDropDownHeader.FontStyleDelta = FontStyle.Bold;
			this.styleControllerEditBoldGrigio.AppearanceDropDownHeader.Options.UseFont = true;
			this.styleControllerEditBoldGrigio.AppearanceFocused.FontStyleDelta = FontStyle.Bold;
			this.styleControllerEditBoldGrigio.AppearanceFocused.Options.UseFont = true;
			this.styleControllerEditBoldGrigio.AppearanceReadOnly.FontStyleDelta = FontStyle.Bold;
			this.styleControllerEditBoldGrigio.AppearanceReadOnly.Options.UseFont = true;
			this.styleControllerLabel.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
			this.styleControllerLabel.Appearance.Options.UseForeColor = true;
			this.styleControllerLink.Appearance.ForeColor = SystemColors.HotTrack;
			this.styleControllerLink.Appearance.Options.UseFont = true;
			this.styleControllerLink.Appearance.Options.UseForeColor = true;
			this.pnlCentrale.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.pnlCentrale.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlCentrale.Controls.Add(this.pnlContainerCtrlTextEditor);
			this.pnlCentrale.Location = new Point(0, 0);
			this.pnlCentrale.Name = "pnlCentrale";
			this.pnlCentrale.Size = new System.Drawing.Size(800, 608);
			this.pnlCentrale.TabIndex = 64;
			this.pnlContainerCtrlTextEditor.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.pnlContainerCtrlTextEditor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlContainerCtrlTextEditor.Controls.Add(this.tabControlModelloStampa);
			this.pnlContainerCtrlTextEditor.Location = new Point(0, 0);
			this.pnlContainerCtrlTextEditor.Name = "pnlContainerCtrlTextEditor";
			this.pnlContainerCtrlTextEditor.Size = new System.Drawing.Size(800, 608);
			this.pnlContainerCtrlTextEditor.TabIndex = 34;
			this.tabControlModelloStampa.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.tabControlModelloStampa.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
			this.tabControlModelloStampa.Location = new Point(0, 0);
			this.tabControlModelloStampa.Name = "tabControlModelloStampa";
			this.tabControlModelloStampa.SelectedTabPage = this.tabProprieta;
			this.tabControlModelloStampa.Size = new System.Drawing.Size(800, 608);
			this.tabControlModelloStampa.TabIndex = 2;
			this.tabControlModelloStampa.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[2]
			{
				this.tabProprieta,
				this.tabModello
			});
			this.tabProprieta.Controls.Add(this.pnlData);
			this.tabProprieta.Name = "tabProprieta";
			this.tabProprieta.Size = new System.Drawing.Size(794, 580);
			this.tabProprieta.Text = "Proprietà";
			this.pnlData.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlData.Controls.Add(this.btnPersonalizzaModello);
			this.pnlData.Controls.Add(this.pnlProprietaModello);
			this.pnlData.Dock = DockStyle.Fill;
			this.pnlData.Location = new Point(0, 0);
			this.pnlData.Name = "pnlData";
			this.pnlData.Size = new System.Drawing.Size(794, 580);
			this.pnlData.TabIndex = 2;
			this.btnPersonalizzaModello.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnPersonalizzaModello.ImageOptions.Image = ResTreeView.ModificaDocumento;
			this.btnPersonalizzaModello.Location = new Point(600, 520);
			this.btnPersonalizzaModello.Name = "btnPersonalizzaModello";
			this.btnPersonalizzaModello.Size = new System.Drawing.Size(184, 23);
			this.btnPersonalizzaModello.TabIndex = 37;
			this.btnPersonalizzaModello.Text = "Duplica e personalizza modello";
			this.btnPersonalizzaModello.Click += new System.EventHandler(btnPersonalizzaModello_Click);
			this.pnlProprietaModello.Anchor = AnchorStyles.None;
			this.pnlProprietaModello.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlProprietaModello.Controls.Add(this.labelControl3);
			this.pnlProprietaModello.Controls.Add(this.labelControl2);
			this.pnlProprietaModello.Controls.Add(this.labelControl1);
			this.pnlProprietaModello.Controls.Add(this.txtVersione);
			this.pnlProprietaModello.Controls.Add(this.txtDescrizione);
			this.pnlProprietaModello.Controls.Add(this.txtTitolo);
			this.pnlProprietaModello.Location = new Point(236, 239);
			this.pnlProprietaModello.Name = "pnlProprietaModello";
			this.pnlProprietaModello.PanelLineStyleController = (DevExpress.XtraEditors.StyleController)null;
			this.pnlProprietaModello.Size = new System.Drawing.Size(322, 103);
			this.pnlProprietaModello.TabIndex = 36;
			this.pnlProprietaModello.Title = "Proprietà del modello";
			this.pnlProprietaModello.TitleStyleController = (DevExpress.XtraEditors.StyleController)null;
			this.pnlProprietaModello.UseDefaultStyle = true;
			this.labelControl3.Appearance.Options.UseTextOptions = true;
			this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl3.Location = new Point(-16, 80);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(88, 20);
			this.labelControl3.StyleController = this.styleControllerLabel;
			this.labelControl3.TabIndex = 44;
			this.labelControl3.Text = "Versione";
			this.labelControl2.Appearance.Options.UseTextOptions = true;
			this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl2.Location = new Point(-16, 56);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(88, 20);
			this.labelControl2.StyleController = this.styleControllerLabel;
			this.labelControl2.TabIndex = 43;
			this.labelControl2.Text = "Descrizione";
			this.labelControl1.Appearance.Options.UseTextOptions = true;
			this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl1.Location = new Point(-16, 32);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(88, 20);
			this.labelControl1.StyleController = this.styleControllerLabel;
			this.labelControl1.TabIndex = 42;
			this.labelControl1.Text = "Titolo";
			this.txtVersione.Location = new Point(80, 80);
			this.txtVersione.Name = "txtVersione";
			this.txtVersione.Properties.ReadOnly = true;
			this.txtVersione.Size = new System.Drawing.Size(96, 20);
			this.txtVersione.StyleController = this.styleControllerEdit;
			this.txtVersione.TabIndex = 2;
			this.txtVersione.ToolTip = "Versione";
			this.txtVersione.EditValueChanged += new System.EventHandler(txtVersione_EditValueChanged);
			this.txtDescrizione.Location = new Point(80, 56);
			this.txtDescrizione.Name = "txtDescrizione";
			this.txtDescrizione.Size = new System.Drawing.Size(232, 20);
			this.txtDescrizione.StyleController = this.styleControllerEdit;
			this.txtDescrizione.TabIndex = 1;
			this.txtDescrizione.ToolTip = "Descrizione";
			this.txtDescrizione.EditValueChanged += new System.EventHandler(txtDescrizione_EditValueChanged);
			this.txtTitolo.Location = new Point(80, 32);
			this.txtTitolo.Name = "txtTitolo";
			this.txtTitolo.Size = new System.Drawing.Size(232, 20);
			this.txtTitolo.StyleController = this.styleControllerEdit;
			this.txtTitolo.TabIndex = 0;
			this.txtTitolo.ToolTip = "Codice";
			this.txtTitolo.EditValueChanged += new System.EventHandler(txtTitolo_EditValueChanged);
			this.tabModello.Controls.Add(this.ctrlTextEditor);
			this.tabModello.Name = "tabModello";
			this.tabModello.Size = new System.Drawing.Size(794, 580);
			this.tabModello.Text = "Modello";
			this.ctrlTextEditor.BackColor = Color.White;
			this.ctrlTextEditor.ColorCellManager = null;
			this.ctrlTextEditor.Cursor = Cursors.Default;
			this.ctrlTextEditor.Dock = DockStyle.Fill;
			this.ctrlTextEditor.EditableStyleManager = false;
			this.ctrlTextEditor.EnableEsportaPDFButton = true;
			this.ctrlTextEditor.EnableEsportaRTFButton = true;
			this.ctrlTextEditor.EnableImportaButton = true;
			this.ctrlTextEditor.EnableStampaButton = true;
			this.ctrlTextEditor.FileNameCorrente = "";
			this.ctrlTextEditor.FilePathVariabili = "";
			this.ctrlTextEditor.Location = new Point(0, 0);
			this.ctrlTextEditor.Modified = false;
			this.ctrlTextEditor.Name = "ctrlTextEditor";
			this.ctrlTextEditor.PDFAuthor = "CYVELIA software S.p.A.";
			this.ctrlTextEditor.ReadOnly = false;
			this.ctrlTextEditor.RicaricaDopoComposizione = false;
			this.ctrlTextEditor.RTFManager = null;
			this.ctrlTextEditor.ShowBtnComponi = false;
			this.ctrlTextEditor.ShowBtnEliminaDocumento = false;
			this.ctrlTextEditor.ShowBtnEsportaVariabili = true;
			this.ctrlTextEditor.ShowBtnImporta = false;
			this.ctrlTextEditor.ShowBtnInserisciVariabile = true;
			this.ctrlTextEditor.ShowBtnNuovoDocumento = false;
			this.ctrlTextEditor.ShowBtnRimuoviEmptyVariables = false;
			this.ctrlTextEditor.ShowBtnSalva = false;
			this.ctrlTextEditor.ShowButtonStyleEditor = false;
			this.ctrlTextEditor.ShowMessaggioPerditaDatiPresentiComposizione = true;
			this.ctrlTextEditor.ShowToolbar = true;
			this.ctrlTextEditor.Size = new System.Drawing.Size(794, 580);
			this.ctrlTextEditor.TabIndex = 1;
			this.ctrlTextEditor.TestoCorrente = resources.GetString("ctrlTextEditor.TestoCorrente");
			this.ctrlTextEditor.Titolo = "";
			base.Appearance.Font = new Font("Tahoma", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
			base.Appearance.Options.UseFont = true;
			base.AutoScaleMode = AutoScaleMode.None;
			base.AutoScrollMinSize = new System.Drawing.Size(400, 208);
			this.HeaderVisible = false;
			base.Name = "CtrlModelloPerStampa";
			((System.ComponentModel.ISupportInitialize)this.pnlMain).EndInit();
			this.pnlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.styleControllerTitoloSezione).EndInit();
			((System.ComponentModel.ISupportInitialize)this.styleControllerLabelFont).EndInit();
			((System.ComponentModel.ISupportInitialize)this.styleControllerLabelGrigia).EndInit();
			((System.ComponentModel.ISupportInitialize)this.styleControllerEditBold).EndInit();
			((System.ComponentModel.ISupportInitialize)this.styleControllerEditEvidenziato).EndInit();
			((System.ComponentModel.ISupportInitialize)this.styleControllerEdit).EndInit();
			((System.ComponentModel.ISupportInitialize)this.styleControllerLabelMagenta).EndInit();
			((System.ComponentModel.ISupportInitialize)this.styleControllerEditBoldGrigio).EndInit();
			((System.ComponentModel.ISupportInitialize)this.styleControllerLabel).EndInit();
			((System.ComponentModel.ISupportInitialize)this.styleControllerLink).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pnlCentrale).EndInit();
			this.pnlCentrale.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.pnlContainerCtrlTextEditor).EndInit();
			this.pnlContainerCtrlTextEditor.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.tabControlModelloStampa).EndInit();
			this.tabControlModelloStampa.ResumeLayout(false);
			this.tabProprieta.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.pnlData).EndInit();
			this.pnlData.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.pnlProprietaModello).EndInit();
			this.pnlProprietaModello.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.txtVersione.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtDescrizione.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtTitolo.Properties).EndInit();
			this.tabModello.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
