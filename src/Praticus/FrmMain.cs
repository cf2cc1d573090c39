/*
 * Builds and configures the application's main ribbon window and its backstage pages, then hooks
 * up messaging from other instances and protocol-number updates. The constructor runs in a fixed
 * order. Designer controls are created first. Menu items and tabs this edition does not offer are
 * then hidden, and labels are filled from the license and application info. Next the home-page
 * controls are configured and loaded. Last come button wiring and handlers for later changes.
 * Files passed at startup are only stored here. Inter-process messages arrive through a handler
 * attached to the window handle on two named channels.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Praticus.Biz;
using Praticus.DAL;
using Praticus.Event;
using Praticus.Global;
using static Praticus.Global.Core;
using Praticus.UserControls.CtrlsHome;
using Praticus.Utility;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Xml.Serialization;
using VectorDraw.Actions;
using VectorDraw.Professional.PropertyObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Serialize;
using HardwareInfoControl = App.Forms.HardwareInfoControl;
using TitledPanel = App.Panels.TitledPanel;
using StandardLabelStyleController = A.StandardLabelStyleController;
using ResIconDico = Praticus.Resources.ResIconDico;

namespace Praticus
{
	public partial class FrmMain : RibbonForm
	{
		/// <summary>
		/// Container for designer-created components; it starts as null and is not assigned
		/// anywhere in the shown code.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#region Direzionamento file
		/// <summary>
		/// Readonly, so it can be assigned only in the constructor. There it is bound to this
		/// form's window handle and listens on the data and window channels.
		/// </summary>
		private readonly CopyData3.CopyData localCopyData = null;
		/// <summary>
		/// Paths handed to the constructor, stored unchanged. The constructor itself never opens
		/// them.
		/// </summary>
		private readonly string[] filesToOpen = null;
		private System.Windows.Forms.Form ActivatedMdiChildForm;
		/// <summary>
		/// Created at field initialisation, before the constructor body runs, so the constructor
		/// can set its skin name right after InitializeComponent.
		/// </summary>
		private readonly UserControls.DefaultLookAndFeelExt defaultLookAndFeelExt = new UserControls.DefaultLookAndFeelExt();
		private readonly SkinRegistration skinRegistration = new SkinRegistration();
		private bool isFGas = false;
		#endregion

		private DevExpress.XtraBars.BarButtonItem tbNuovo;
		private DevExpress.XtraBars.BarButtonItem tbApri;
		private DevExpress.XtraBars.BarSubItem menuFile;
		private DevExpress.XtraBars.BarButtonItem tbEsci;
		private DevExpress.XtraBars.BarAndDockingController barAndDockingController;
		private System.Windows.Forms.Label lblNomeApplicazione;
		private DevExpress.XtraBars.BarSubItem menuDati;
		private DevExpress.XtraBars.BarButtonItem tbEliminaNodo;
		private DevExpress.XtraBars.BarButtonItem tbSalva;
		private DevExpress.XtraBars.BarButtonItem tbSalvaConNome;
		private DevExpress.XtraBars.BarButtonItem tbChiudi;
		private DevExpress.XtraBars.BarButtonItem tbRecentFile1;
		private DevExpress.XtraBars.BarButtonItem tbRecentFile2;
		private DevExpress.XtraBars.BarButtonItem tbRecentFile3;
		private DevExpress.XtraBars.BarButtonItem tbRecentFile4;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private DevExpress.XtraBars.BarSubItem menuFinestra;
		private DevExpress.XtraBars.BarSubItem barDati;
		private DevExpress.XtraBars.BarSubItem menuHelp;
		private DevExpress.XtraBars.BarButtonItem tbUndo;
		private DevExpress.XtraBars.BarButtonItem tbApriArchivio;
		private DevExpress.XtraBars.BarSubItem menuStrumenti;
		private DevExpress.XtraBars.BarMdiChildrenListItem barMdiChildrenListItem1;
		private DevExpress.XtraBars.BarButtonItem tbSovrapponi;
		private DevExpress.XtraBars.BarButtonItem tbAffiancaOr;
		private DevExpress.XtraBars.BarButtonItem tbAffiancaVer;
		private DevExpress.XtraBars.BarButtonItem tbMinimizza;
		private DevExpress.XtraBars.BarButtonItem tbChiudiTutto;
		private DevExpress.XtraBars.BarButtonItem tbDiagnostica;
		private DevExpress.XtraBars.BarButtonItem tbHelp;
		private DevExpress.XtraBars.BarButtonItem tbVideoManuale;
		private DevExpress.XtraBars.BarButtonItem tbManuale;
		private DevExpress.XtraBars.BarButtonItem tbAggiornamenti;
		private DevExpress.XtraBars.BarButtonItem tbInformazioni;
		private DevExpress.XtraBars.BarStaticItem bsiDescrizioneLicenza;
		private DevExpress.XtraEditors.PanelControl panelMain;
		private DevExpress.XtraBars.BarButtonItem tbOpzioni;
		private DevExpress.XtraBars.BarButtonItem tbImportaDatiDa;
		private DevExpress.XtraBars.BarButtonItem tbCopiaDaSoftwareCYVELIA;
		private DevExpress.XtraBars.BarSubItem menuServizi;
		private DevExpress.XtraBars.BarButtonItem btnAmicus;
		private DevExpress.XtraBars.BarButtonItem btnCyveliaSoftwareChannel;
		private DevExpress.XtraBars.BarButtonItem btnACCAdemy;
		private DevExpress.XtraBars.BarButtonItem btnMenATNetwork;
		private DevExpress.XtraBars.BarButtonItem tbLibreriaSimboliElettrici;
		private DevExpress.XtraBars.BarButtonItem tbLibreriaSimboliGas;
		private DevExpress.XtraBars.BarButtonItem tbLibreriaSimboliIdraulici;
		private DevExpress.XtraBars.BarButtonItem tbLibreriaSimboliArchitettonici;
		private DevExpress.XtraBars.BarSubItem subMenuLibrerieSimboli;
		private DevExpress.XtraBars.BarSubItem subMenuArchivi;
		private DevExpress.XtraBars.BarButtonItem tbLibreriaSimboliAntincendio;
		private RibbonControl ribbonCtrl;
		private DevExpress.XtraBars.Ribbon.RibbonPage rpDati;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpGDati;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
		private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
		private DevExpress.XtraBars.Ribbon.BackstageViewControl backStageViewControl;
		private DevExpress.XtraBars.Ribbon.BackstageViewClientControl bsNuovo;
		private DevExpress.XtraBars.Ribbon.BackstageViewClientControl bsApri;
		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem tabNuovo;
		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem tabApri;
		private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem btnChiudiHome;
		private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem btnSalvaHome;
		private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem btnSalvaConNomeHome;
		private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem btnImpostaStampante;
		private DevExpress.XtraBars.Ribbon.BackstageViewClientControl bsInfoSistema;
		private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem btnEsciHome;
		private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator1;
		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem tabInfoSistema;
		private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem btnOpzioniHome;
		private DevExpress.XtraEditors.PanelControl pnlNuovo;
		private DevExpress.XtraEditors.PanelControl pnlNuovoContent;
		protected DevExpress.XtraEditors.LabelControl lblNuovo;
		private DevExpress.XtraEditors.SimpleButton btnNuovoImpiantoVuoto;
		private DevExpress.XtraEditors.PanelControl pnlInfoSistema;
		protected DevExpress.XtraEditors.LabelControl lblInfoSistema;
		private HardwareInfoControl ctrlHardwareInfo;
		private DevExpress.XtraEditors.PanelControl pnlApri;
		protected DevExpress.XtraEditors.LabelControl lblApri;
		private DevExpress.XtraBars.Ribbon.RibbonPage rpFinestra;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgFinestra;
		private DevExpress.XtraBars.Ribbon.RibbonPage rpServizi;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgServizi;
		private DevExpress.XtraBars.BarButtonItem btnForum;
		private DevExpress.XtraBars.Ribbon.RibbonPage rpHelp;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgHelp;
		private DevExpress.XtraEditors.SimpleButton btnNuovoImpiantoAntincendio;
		private DevExpress.XtraEditors.SimpleButton btnNuovoImpiantoRivelatori;
		private DevExpress.XtraEditors.SimpleButton btnNuovoImpiantoElettricoCivile;
		private DevExpress.XtraEditors.SimpleButton btnNuovoImpiantoTermoidraulico;
		private DevExpress.XtraBars.BarButtonItem tbAggiungiImpiantoTermoidraulico;
		private DevExpress.XtraBars.BarButtonItem tbAggiungiImpiantoAntincendio;
		private DevExpress.XtraEditors.SimpleButton btnAcquistaAntincendio;
		private DevExpress.XtraEditors.SimpleButton btnAcquistaElettrico;
		private DevExpress.XtraEditors.SimpleButton btnAcquistaTermoidraulico;
		private DevExpress.XtraBars.BarButtonItem tbPreviousPage;
		private DevExpress.XtraBars.BarStaticItem tbSeparatore;
		private DevExpress.XtraBars.BarButtonItem tbNextPage;
		private DevExpress.XtraBars.BarButtonItem tbAcquistaModuloAntincendio;
		private DevExpress.XtraBars.BarButtonItem tbAcquistaModuloTermoidraulico;
		private DevExpress.XtraBars.BarButtonItem tbAcquistaModuloElettrico;
		private DevExpress.XtraBars.BarButtonItem btnArchivioModelli;
		private DevExpress.XtraEditors.SimpleButton btnNuovoImpiantoIdrosanitario;
		private DevExpress.XtraBars.BarButtonItem tbAggiungiImpiantoIdrosanitario;
		private DevExpress.XtraEditors.SimpleButton btnNuovoImpiantoAntenneTV;
		private DevExpress.XtraBars.BarButtonItem tbAggiungiImpiantoAntenneTV;
		private DevExpress.XtraBars.BarButtonItem btnGeneraCertBanda;
		private DevExpress.XtraEditors.LabelControl lblNoteImpianti;
		private DevExpress.XtraEditors.SimpleButton btnNuovoImpiantoCancelli;
		private DevExpress.XtraBars.BarButtonItem tbAggiungiImpiantoCancelli;
		private DevExpress.XtraEditors.SimpleButton btnNuovoImpiantoAscensore;
		private DevExpress.XtraBars.BarButtonItem tbAggiungiImpiantoAscensori;
		private DevExpress.XtraEditors.SimpleButton btnNuovoImpiantoVentilazione;
		private DevExpress.XtraBars.BarButtonItem tbAggiungiImpiantoVentilazione;
		private DevExpress.XtraBars.Ribbon.RibbonPage rpImpianti;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpGroupImpianti;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpGTermici;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpGImpiantiAntincendio;
		private DevExpress.XtraEditors.PanelControl pnlAzioneAntincendio;
		private DevExpress.XtraEditors.PanelControl pnlAzioniTermotecnico;
		private DevExpress.XtraEditors.PanelControl pnlAzioniElettrico;
		private DevExpress.XtraEditors.SimpleButton btnNuovoImpiantoGas;
		private DevExpress.XtraBars.BarButtonItem tbAggiungiImpiantoGas;
		private DevExpress.XtraBars.Ribbon.BackstageViewClientControl bsEducational;
		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem tabLicenzaEducational;
		protected DevExpress.XtraEditors.LabelControl lblLicenza;
		private DevExpress.XtraEditors.LabelControl lblAzioneAntincendio;
		private DevExpress.XtraEditors.LabelControl lblAzioniTermotecnico;
		private DevExpress.XtraEditors.LabelControl lblAzioniElettrico;
		private DevExpress.XtraEditors.SimpleButton btnNuovaRaccoltaR;
		private DevExpress.XtraBars.BarButtonItem tbAggiungiRaccoltaR;
		private DevExpress.XtraBars.BarButtonItem tbArchivioMateriali;
		private DevExpress.XtraBars.BarStaticItem bsAccount;
		private DevExpress.XtraTab.XtraTabControl tabControlNuovo;
		private DevExpress.XtraTab.XtraTabPage tabElettrico;
		private DevExpress.XtraTab.XtraTabPage tabTermotecnico;
		private DevExpress.XtraTab.XtraTabPage tabAntincendio;
		private DevExpress.XtraBars.BarButtonItem tbArchivioSchemi;
		private DevExpress.XtraBars.BarButtonItem tbArchivioCommittenti;
		private DevExpress.XtraBars.Ribbon.RibbonPage rbArchivi;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbbArchivi;
		private DevExpress.XtraBars.Ribbon.BackstageViewClientControl bsLicenza;
		private DevExpress.XtraEditors.PanelControl pnlLicenza;
		private TitledPanel pnlDatiLicenza;
		private DevExpress.XtraEditors.LabelControl lblDatiLicenza;
		private DevExpress.XtraEditors.SimpleButton tbSpostaLicenza;
		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem tabSpostaLicenza;
		private DevExpress.XtraEditors.LabelControl lblScadenzaLicenzaEducational;
		protected DevExpress.XtraEditors.LabelControl lblDescrizioneEducational;
		private DevExpress.XtraEditors.PanelControl pnlLicenzaEducational;
		private DevExpress.XtraEditors.PanelControl pnlLicenzaEducationalContenuto;
		private DevExpress.XtraEditors.PanelControl pnlLicenzaEducationalHomeRight;
		private DevExpress.XtraEditors.PanelControl pnlSpostaLicenzaHomeRight;
		private DevExpress.XtraEditors.PanelControl pnlInfoSistemaHomeRight;
		private DevExpress.XtraEditors.PanelControl pnlApriHomeRight;
		private Praticus.UserControls.CtrlsHome.CtrlHomeRight ctrlHomeRight;
		private DevExpress.XtraEditors.PanelControl pnlNuovoHomeRight;
		protected DevExpress.XtraEditors.LabelControl lblSpostaLicenza;
		private DevExpress.XtraBars.Ribbon.RibbonPage rpDebug;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
		private DevExpress.XtraEditors.PanelControl pnlFooter;
		private DevExpress.XtraEditors.PictureEdit pictureEditFooter;
		private DevExpress.XtraBars.BarButtonItem barBtnConvertFromDCF;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
		private DevExpress.XtraBars.BarButtonItem tbAggiungiImpiantoRivelatori;
		private DevExpress.XtraBars.BarButtonItem tbArchivioImprese;
		private DevExpress.XtraBars.BarButtonItem bbAggiornaRTF;
		private CtrlHomeRightCEI ctrlHomeRightCEI;
		private StandardLabelStyleController styleLabelStandard;
		private DevExpress.XtraEditors.LabelControl lblLicenzaId;
		private DevExpress.XtraEditors.SimpleButton btnNuovoImpiantoVideoSorveglianza;
		private DevExpress.XtraBars.BarButtonItem tbAggiungiImpiantoVideoSorveglianza;
		private DevExpress.XtraBars.BarButtonItem btnArchivioOperatori;
		private DevExpress.XtraBars.BarButtonItem btnArchivoApparecchiature;
		private DevExpress.XtraBars.BarButtonItem tbAggiungi;
		private DevExpress.XtraBars.BarButtonItem tbRimuovi;
		private DevExpress.XtraBars.BarButtonItem tbModifica;
		private DevExpress.XtraBars.BarButtonItem tbEsporta;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpFGas;
		private DevExpress.XtraBars.BarButtonItem tbDuplica;
		private DevExpress.XtraBars.Ribbon.BackstageViewClientControl bsFGas;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.SimpleButton simpleButton2;
		protected DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.SimpleButton comunicazioneInterventi;
		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem tabFGas;
		private DevExpress.XtraEditors.SimpleButton btnNuovoImpiantoClimatizzazione;
		private DevExpress.XtraBars.BarButtonItem tbAggiungiImpiantoClimatizzazione;
		private Praticus.UserControls.CtrlsHome.CtrlHomeApri ctrlHomeApri;
		private DevExpress.XtraBars.BarButtonItem btnArchivioPersonaleCertificato;
		private DevExpress.XtraEditors.SimpleButton btnNuovoImpiantoFotovoltaico;
		private DevExpress.XtraBars.BarButtonItem tbAggiungiImpiantoElettricoCivile;
		private DevExpress.XtraBars.BarButtonItem tbAggiungiImpiantoFotovoltaico;
		private DevExpress.XtraEditors.PanelControl pnlNuovoHomeRight1;
		private DevExpress.XtraEditors.SimpleButton tbComunicazioneInterventiAcquista;
		private DevExpress.XtraBars.Ribbon.Internal.RepositoryItemRibbonSearchEdit repositoryItemRibbonSearchEdit1;
		private DevExpress.XtraEditors.SimpleButton btnNuovoDicoImpiantoVuoto;
		private DevExpress.XtraEditors.LabelControl lblNoteImpiantiDico;

		/// <summary>
		/// Every step after InitializeComponent assumes the designer controls exist. Visibility
		/// settings made here override whatever the designer set, because they run later.
		/// </summary>
		public FrmMain(string[] files)
		{
			// Must come first: before this call every control field is null, and each later line
			// in the constructor would throw on it.
			InitializeComponent();
			defaultLookAndFeelExt.LookAndFeel.SkinName = "SkinCEI";

			// Filter pairs a display text with a pattern, so the open dialog lists only files with
			// the DiCo extension.
			openFileDialog.Filter = "Documento di DiCo (*.DiCo)|*.DiCo";
			// This block turns off tabs, menu buttons and symbol libraries this edition does not
			// use. Ribbon items use BarItemVisibility.Never instead of a boolean, so they also
			// stay out of customisation lists.
			tabFGas.Visible = false;
			tabInfoSistema.Visible = false;
			ctrlHomeRight.Visible = false;
			tbCopiaDaSoftwareCYVELIA.Visibility = BarItemVisibility.Never;
			rpServizi.Visible = false;
			btnForum.Visibility = BarItemVisibility.Never;
			tbVideoManuale.Visibility = BarItemVisibility.Never;
			tbAggiornamenti.Visibility = BarItemVisibility.Never;
			tbAcquistaModuloTermoidraulico.Visibility = BarItemVisibility.Never;
			tbAcquistaModuloAntincendio.Visibility = BarItemVisibility.Never;
			// Two note labels share the new-plant panel, and only the DiCo variant is shown here.
			lblNoteImpianti.Visible = false;
			lblNoteImpiantiDico.Visible = true;
			tbLibreriaSimboliGas.Visibility = BarItemVisibility.Never;
			tbLibreriaSimboliIdraulici.Visibility = BarItemVisibility.Never;
			tbLibreriaSimboliAntincendio.Visibility = BarItemVisibility.Never;
			tbHelp.Visibility = BarItemVisibility.Never;
			// The version is concatenated as is, with no URL encoding. A full version containing
			// characters such as spaces or ampersands would change the query string.
			ctrlHomeRightCEI.SetUrl("https://service.ceinorme.it/sidebar/?code=DICO&version=" + ApplicationInfo.ApplicationFullVersion);
			// The footer is shown only for the LANROVEL_SPA custom version. For every other value
			// of CustomVersion it stays hidden.
			pnlFooter.Visible = Global.Core.ApplicationData.CustomVersion == Global.ApplicationData.CustomVersions.LANROVEL_SPA;
			// The debug ribbon page is always hidden at startup, whatever the designer set.
			rpDebug.Visible = false;
			// Kept only as a field; nothing in this constructor acts on these paths.
			this.filesToOpen = files;

			// Reading this.Handle forces the window handle to be created if it does not exist yet,
			// so the listener can attach to the form before it is shown.
			this.localCopyData = new CopyData3.CopyData();
			this.localCopyData.AssignHandle(this.Handle);
			// Messages from other processes are accepted on exactly these two channels.
			this.localCopyData.Channels.Add(ApplicationInfo.CanaleDati);
			this.localCopyData.Channels.Add(ApplicationInfo.CanaleFinestra);
			// The handler is attached after both channels are registered. Any message arriving
			// before this line has no subscriber to receive it.
			this.localCopyData.DataReceived += new CopyData3.CopyData.DataReceivedHandler(copyData_DataReceived);
			// Caption and window title come from application info rather than the designer, so one
			// form serves each edition.
			lblNomeApplicazione.Text = ApplicationInfo.ApplicationNameForLabel;
			this.Text = ApplicationInfo.ApplicationFormTitle;
			// The protocol number is read once here. Later changes reach the form only through
			// UpdateProtocolEvent, which is subscribed further down.
			this.bsiDescrizioneLicenza.Caption = $"{License.DescrizioneLicenza} - N° ultimo Protocollo: {Biz.DataStoreManager.ProtocolloHelper.NumeroProtocollo}";
			// Trial builds show the account key in the status bar. Both branches set the
			// visibility explicitly, so the designer default never decides it.
			if (ApplicationInfo.IsTrialVersion)
			{
				this.bsAccount.Caption = License.KeyAccount;
				this.bsAccount.Visibility = BarItemVisibility.Always;
			}
			else
			{
				this.bsAccount.Visibility = BarItemVisibility.Never;
			}
			// The initial tab is selected before SelectedTabChanged is subscribed, so this startup
			// selection cannot reach the handler.
			backStageViewControl.SelectedTab = tabApri;
			// From here on, every tab change in the backstage view goes through
			// backStageViewControl_SelectedTabChanged.
			backStageViewControl.SelectedTabChanged += new BackstageViewItemEventHandler(backStageViewControl_SelectedTabChanged);
			// The same license description feeds both this label and the status-bar caption above.
			lblDatiLicenza.Text = License.DescrizioneLicenza;
			// Each tab follows its own version flag. If both flags were false, neither the
			// educational nor the move-license tab would appear.
			tabLicenzaEducational.Visible = ApplicationInfo.IsEducationalVersion;
			tabSpostaLicenza.Visible = ApplicationInfo.IsCommercialVersion;
			// The expiry date is wrapped in b tags so it is marked bold inside the label text.
			lblScadenzaLicenzaEducational.Text = "La licenza è attiva fino al <b>" + License.DataScadenzaLicenza + "</b>";
			// Ctrl Apri
			this.ctrlHomeApri.SelectedObject += CtrlHomeApri_SelectedObject;
			// SetData receives application info, application data, the examples folder and the
			// document icon. LoadData is called only after it, so loading works from those values.
			// The SelectedObject subscription comes first, so the handler is already attached when
			// loading runs.
			this.ctrlHomeApri.SetData(Global.Core.ApplicationInfo, Global.Core.ApplicationData, Global.PathManager.FolderEsempi, ResIconDico.documento);
			this.ctrlHomeApri.LoadData();
			// Ctrl Home Right
			ctrlHomeRight.SetData(ApplicationInfo,License , Global.Core.ApplicationData.HomeInfo, PathManager.FilePathIndispensabili, new bool[] { true, License.IsModuloImpiantoElettricoAttivo, License.IsModuloImpiantoAntincendioAttivo, true, License.IsModuloImpiantoTermoidraulicoAttivo });
			// Ctrl Hardware
			ctrlHardwareInfo.SetSource(ApplicationInfo.ApplicationName, ApplicationInfo.ApplicationFullVersion, "IT");

			// Called after all the visibility and label settings above, so it sees the controls in
			// their final startup state.
			ConfiguraButtons();
			// Protocol changes raised by ProtocolloHelper are routed to
			// ProtocolloHelper_UpdateProtocolEvent below, which refreshes the protocol display.
			Biz.DataStoreManager.ProtocolloHelper.UpdateProtocolEvent += ProtocolloHelper_UpdateProtocolEvent;
			// Riottiene lo stream da resource per eliminare un problema di estensioni non corrette
			Icon = ResIconDico.applicazione;
			// The import button's image is assigned from resources at runtime, overriding any
			// image set in the designer.
			tbImportaDatiDa.ImageOptions.Image = ResToolbar.DocumentoDico;

			// Serie di chiamate x modificare dinamicamente i pulsanti di F Gas
			SetVisibiliFGas(true, BarItemVisibility.Always, BarItemVisibility.Never);

			// Export stays enabled for every version except the educational one.
			this.tbEsporta.Enabled = !ApplicationInfo.IsEducationalVersion;
		}
        /// <summary>
        /// Sender and event arguments are ignored. Any protocol update triggers the same
        /// RefreshProtocollo call, which runs on whichever thread raises the event.
        /// </summary>
        private void ProtocolloHelper_UpdateProtocolEvent(object sender, UpdateProtocolEventArgs e)
        {
			RefreshProtocollo();
        }
    }
}
