/*
 * Shows three rich-text descriptions of a thermo-hydraulic certification (refrigeration, climate,
 * ventilation) and a read-only grid of materials and components, with the description texts edited
 * only through a modal RTF editor. SetData stores the certification, and when given the
 * certification itself it runs LoadData. LoadData enables each tab from the selected work types,
 * rebuilds the grid and copies the model's text into the read-only viewers. The editor handlers
 * write accepted text into both viewer and model and raise IsDirty. Commit turns IsDirty into the
 * document's modified flag, so edits reach the model before Commit runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Praticus.Common;
using Praticus.Common.Enums;
using DevExpress.XtraRichEdit;
using Praticus.Common.Termoidraulico;
using Praticus.Forms;
using Praticus.UserControls.Termoidraulico;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraBars;
using Praticus.Biz;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Praticus.Common.RelazioneTipologica;

namespace Praticus.UserControls.Termoidraulico
{
    /// <summary>
    /// Derives from CtrlBasePraticus, which is where po, frmRifCorrente, pnlMain, ctrlHeader1,
    /// styleController1 and the SetData, LoadData and Commit hooks used here come from, since this
    /// class is not partial and declares none of them.
    /// </summary>
    public class CtrlCaratteristicheTecnicheImpiantoClimatizzazione : CtrlBasePraticus
    {
        /// <summary>
        /// The style controllers are created by field initializers, which run before the
        /// constructor body calls InitializeComponent, so the BeginInit, appearance and EndInit
        /// calls there find non-null objects.
        /// </summary>
        private Praticus.UserControls.StyleControllerManager styleLabelLink = new Praticus.UserControls.StyleControllerManager();
        /// <summary>
        /// Only the three editor handlers set this, and only when their dialog returns OK; only
        /// Commit clears it.
        /// </summary>
        private bool IsDirty;
        private DevExpress.XtraEditors.StyleController styleLabelBold1 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelBoldGray3 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelDescrizione = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelGovBlue = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelNota = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelObbligatoria = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelObbligatoriaBold1 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelRed = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleReadOnly = new DevExpress.XtraEditors.StyleController();
        #region Variabili

        protected List<Tipologia> tipoImpiantoGas, collegamentiApparecchi, apparecchiGas, tipoCannaFumaria;
        /// <summary>
        /// Holds the shared state that LoadData, LoadMaterialiEComponenti, the
        /// CaratteristicheTecniche property and the editor handlers all read. It stays null until
        /// SetData assigns it, so none of those paths may run first.
        /// </summary>
        protected CertificazioneImpiantoTermoidraulico certificazioneImpiantoTermoidraulico;
        #endregion
                

        #region Costruttori
        /// <summary>
        /// Only builds the designer layout. No model data is shown until SetData hands in a
        /// certification.
        /// </summary>
        public CtrlCaratteristicheTecnicheImpiantoClimatizzazione()
        {
            InitializeComponent();
        }



        #endregion

        #region Proprietà


        /// <summary>
        /// Nothing in this class assigns it, so the guide window shows whatever the host set, or
        /// null if it set nothing.
        /// </summary>
        public string HelpRTF { get; set; }


        /// <summary>
        /// This is null when CaratteristicheTecniche is not a
        /// CaratteristicheTecnicheTermoidraulico. Every read and write of a description through it
        /// assumes that cast succeeds.
        /// </summary>
        CaratteristicheTecnicheTermoidraulico CaratteristicheTecniche
        {
            get
            {
                // The getter dereferences the certification field directly, so reading it before
                // SetData throws instead of returning null.
                return certificazioneImpiantoTermoidraulico.CaratteristicheTecniche as CaratteristicheTecnicheTermoidraulico;
            }
        }
        #endregion

        #region Overrides
        public override void SetData(object obj)
        {
            // A Documento only sets po and finds the certification; it does not load. A
            // CertificazioneImpiantoTermoidraulico sets the certification and loads. So po must
            // already be set from an earlier Documento call before any edit is committed.
            if (obj is Documento)
            {
                //Documento
                po = obj as Documento;
                // Find returns the first certification of this type, or null if there is none. A
                // null here makes the next LoadData fail on DatiGenerali.
                certificazioneImpiantoTermoidraulico = po.Certificazioni.Find(x=>x is CertificazioneImpiantoTermoidraulico) as CertificazioneImpiantoTermoidraulico;
            }

            // This is a separate if, not an else-if, so each branch runs on its own type test. An
            // object of any other type changes nothing and loads nothing.
            if (obj is CertificazioneImpiantoTermoidraulico)
            {
                certificazioneImpiantoTermoidraulico = obj as CertificazioneImpiantoTermoidraulico;
                LoadData();
            }
        }

        /// <summary>
        /// This requires a certification to be set. Tab enabling and the model-to-editor copy both
        /// run on every call, so reloading overwrites any text in the viewers with the model's
        /// values.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            
            // Interventi IDs gate the tabs: 18 enables refrigeration, 17 air conditioning, and 11
            // or 12 ventilation. The grid pulls a wider set of IDs (11, 12, 13, 17, 23), so the
            // grid can list rows for a work type whose tab is disabled.
            if(certificazioneImpiantoTermoidraulico.DatiGenerali is DatiGeneraliImpiantoTermoidraulico datiRefrigerazione && datiRefrigerazione.Interventi.Exists(x => x.ID == (int)Intervento.Enum.ImpiantoRefrigerazione))
            {
                tabRefrigerazione.PageEnabled = true;
            }
            else
            {
                // Also reached when DatiGenerali is null or of another type, because the pattern
                // match then fails before Interventi is read. The same holds for the two tabs
                // below.
                tabRefrigerazione.PageEnabled = false;
            }

            if (certificazioneImpiantoTermoidraulico.DatiGenerali is DatiGeneraliImpiantoTermoidraulico datiClimatizzazione && datiClimatizzazione.Interventi.Exists(x => x.ID == (int)Intervento.Enum.ImpiantoClimatizzazione))
            {
                tabClimatizazzione.PageEnabled = true;
            }
            else
            {
                tabClimatizazzione.PageEnabled = false;
            }            

            // Only this branch changes data when its tab is disabled. It clears the stored
            // ventilation description, so deselecting IDs 11 and 12 drops that text on the next
            // load, even if the tab is later re-enabled. The refrigeration and climate
            // descriptions are kept when their tabs are disabled.
            if (certificazioneImpiantoTermoidraulico.DatiGenerali is DatiGeneraliImpiantoTermoidraulico datiAerazione && datiAerazione.Interventi.Exists(x => x.ID == (int)Intervento.Enum.RealizzazioneApertureAerazione||x.ID == (int)Intervento.Enum.RealizzazioneApertureVentilazione))//ventilazione meccanivca o Aerazione edilizio-ambientale)
            {
                tabAerazioneVentilazione.PageEnabled = true;
            }
            else
            {
                CaratteristicheTecniche.DescrizioneAerazioneVentilazione = string.Empty;
                tabAerazioneVentilazione.PageEnabled = false;
            }

            // The clearing above must run before the ventilation editor is filled below, or the
            // panel would show text the model no longer holds.
            LoadMaterialiEComponenti();
            // All three viewers are filled whatever the tab state, so a disabled refrigeration or
            // climate tab still holds its stored text and shows it again once enabled.
            rtbDescrizioneImpClimatizzazione.RtfText = CaratteristicheTecniche.DescrizioneImpiantoClimatizzazione;
            rtbDescrizioneImpRefrigerazione.RtfText = CaratteristicheTecniche.DescrizioneImpiantoRefrigerazione;
            rtbDescrizioneAerazioneVentilazione.RtfText = CaratteristicheTecniche.DescrizioneAerazioneVentilazione;
        }

        /// <summary>
        /// Edits are written straight into CaratteristicheTecniche by the editor handlers. Commit
        /// only flags the document as modified and resets IsDirty, and it does nothing unless an
        /// editor dialog was confirmed with OK.
        /// </summary>
        public override void Commit()
        {
            if (IsDirty)
            {
                po.IsModified = true;
                IsDirty = false;
                po.IsModified = true;
                IsDirty = false;
            }
        }

        #endregion

        #region Metodi
       
        /// <summary>
        /// The list is rebuilt from scratch on each call, and rows are added in work-type order 11,
        /// 12, 13, 17, 23. Rows returned under more than one ID appear more than once, because
        /// nothing here removes duplicates.
        /// </summary>
        void LoadMaterialiEComponenti()
        {
            // A new list is built on every call, so assigning it as DataSource replaces the
            // previous rows instead of appending to them.
            List<RiferimentoMaterialeUM> fonteProvenienza = new List<RiferimentoMaterialeUM>();
            CaratteristicheTecnicheTermoidraulico ct = CaratteristicheTecniche;

            // For example, if GetRighe returns two rows for 11, none for 12 and 13, three for 17
            // and none for 23, the grid shows five rows, with the two from 11 first.
            fonteProvenienza.AddRange(ct.GetRighe(certificazioneImpiantoTermoidraulico, 11));
            fonteProvenienza.AddRange(ct.GetRighe(certificazioneImpiantoTermoidraulico, 12));
            fonteProvenienza.AddRange(ct.GetRighe(certificazioneImpiantoTermoidraulico, 13));
            fonteProvenienza.AddRange(ct.GetRighe(certificazioneImpiantoTermoidraulico, 17));
            fonteProvenienza.AddRange(ct.GetRighe(certificazioneImpiantoTermoidraulico, 23));

            gridCtrlMaterialiEComponenti.DataSource = fonteProvenienza;
        }
        #endregion

        #region  Eventi

        private void BtnHelpTipoImpiantoGas_Click(object sender, EventArgs e)
        {
            frmRifCorrente = PraticusHelpManager.ShowHelpNormativo(HelpNormativi.CaratteristicheTecnicheImpiantoGas);
        }

        /// <summary>
        /// This reuses the shared FrmHelpNormativo instance and fills it with HelpRTF. The caller
        /// is expected to set HelpRTF before this is clicked.
        /// </summary>
        void BtnIndicazioniCompilazione_Click(object sender, EventArgs e)
        {
            // The instance is shared, so title, source and header are all set before ShowHint.
            // Otherwise the window would keep the values left by its previous user.
            FrmHelpNormativo fm = FrmHelpNormativo.Instance;
            fm.Text = "Indicazioni di compilazione";
            fm.RtfSource = HelpRTF;
            fm.Intestazione = "Relazione tecnico-descrittiva";
            fm.ShowHint();
        }

        /// <summary>
        /// The grid is rebuilt on every tab switch so it matches the current certification data
        /// without a full LoadData.
        /// </summary>
        private void TabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            LoadMaterialiEComponenti();
        }

        void BtnExportXLS_Click(object sender, EventArgs e)
        {
            // The using block disposes the designer-created saveFileDialog. Once the export
            // handler has run, this field holds a disposed dialog.
            using (SaveFileDialog fileDialog = saveFileDialog)
            {
                // The filter offers only .xls, which matches the legacy Excel format that
                // ExportToXls writes.
                fileDialog.Filter = "Microsoft Excel (*.xls)|*.xls";

                //Prendiamo in carico l'evento dei dialog e salviamo il file
                DialogResult result = fileDialog.ShowDialog();
                // FileName is read after the dialog closes. After a cancel it can still hold an
                // earlier name, which is why the result is checked as well.
                string fileName = fileDialog.FileName;
                // A cancelled dialog or a blank file name writes nothing.
                if (result == DialogResult.OK && !string.IsNullOrWhiteSpace(fileName))
                {
                    gridViewMaterialiEComponenti.ExportToXls(fileName);
                }
            }
        }

        void LblHelp_Click(object sender, EventArgs e)
        {
            // The host dialog is disposed at the end of the inner using, before the help control
            // it hosts. Both live only for this one modal showing.
            using (CtrlHelpModificaMateriale chelp = new CtrlHelpModificaMateriale())
            {
                using (FrmBaseDialogCtrlADFPraticus fm = new FrmBaseDialogCtrlADFPraticus())
                {
                    // The help control must be placed in the host before ShowDialog, because the
                    // modal call blocks until the user closes it.
                    fm.SetCtrl(chelp);
                    fm.Text = "Consulta l'Help normativo";
                    fm.ShowDialog();
                    // This is set after ShowDialog returns, so it has no effect on the dialog that
                    // was just shown.
                    fm.ShowInTaskbar = true;
                }
            }
        }

        /// <summary>
        /// The viewer is read-only, so text changes only through this modal editor. On OK the
        /// editor content goes to both the viewer and the model, and IsDirty is set so that Commit
        /// marks the document modified. Cancel leaves both unchanged.
        /// </summary>
        private void RTFRefrigerazione_Click(object sender, EventArgs e)
        {
            using (FrmRTFEditor fmRTFEditor = new FrmRTFEditor())
            {
                // The editor is seeded from the viewer, not from the model. After LoadData or an
                // accepted edit the two hold the same text, so either source gives the same
                // starting content.
                fmRTFEditor.ctrlTextEditor.LoadTxt(rtbDescrizioneImpRefrigerazione.RtfText);
                var resultEditor = fmRTFEditor.ShowDialog();
                // This reads the form's DialogResult property, which holds the same value that
                // ShowDialog returned into resultEditor.
                if (fmRTFEditor.DialogResult == DialogResult.OK)
                {
                    rtbDescrizioneImpRefrigerazione.RtfText = fmRTFEditor.GetContent();
                    CaratteristicheTecniche.DescrizioneImpiantoRefrigerazione = fmRTFEditor.GetContent();
                    IsDirty = true;
                }
            }
        }

        /// <summary>
        /// This follows the same OK-only flow as the refrigeration editor, for the climate
        /// description.
        /// </summary>
        private void RTFClimatizzazione_Click(object sender, EventArgs e)
        {
            using (FrmRTFEditor fmRTFEditor = new FrmRTFEditor())
            {
                // Seeds from the climate viewer for the same reason as the refrigeration handler.
                fmRTFEditor.ctrlTextEditor.LoadTxt(rtbDescrizioneImpClimatizzazione.RtfText);
                var resultEditor = fmRTFEditor.ShowDialog();
                if (fmRTFEditor.DialogResult == DialogResult.OK)
                {
                    rtbDescrizioneImpClimatizzazione.RtfText = fmRTFEditor.GetContent();
                    CaratteristicheTecniche.DescrizioneImpiantoClimatizzazione = fmRTFEditor.GetContent();
                    IsDirty = true;
                }
            }
        }

        /// <summary>
        /// This follows the same OK-only flow, for the ventilation description. LoadData clears
        /// this value again if IDs 11 and 12 are no longer selected.
        /// </summary>
        private void btnDescrizioneAerazioneVentilazione_Click(object sender, EventArgs e)
        {
            using (FrmRTFEditor fmRTFEditor = new FrmRTFEditor())
            {
                // If IDs 11 and 12 are deselected, a text accepted here survives only until the
                // next LoadData, which clears it in the model and then in this viewer.
                fmRTFEditor.ctrlTextEditor.LoadTxt(rtbDescrizioneAerazioneVentilazione.RtfText);
                var resultEditor = fmRTFEditor.ShowDialog();
                if (fmRTFEditor.DialogResult == DialogResult.OK)
                {
                    rtbDescrizioneAerazioneVentilazione.RtfText = fmRTFEditor.GetContent();
                    CaratteristicheTecniche.DescrizioneAerazioneVentilazione = fmRTFEditor.GetContent();
                    IsDirty = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Designer-created controls. Their layout, captions and event wiring are set in
        /// InitializeComponent, and the handlers above reach them through these fields.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraEditors.SimpleButton btnIndicazioniCompilazione;
        private A.StandardLabelStyleController styleLabelStandard1;
        private DevExpress.XtraTab.XtraTabPage tabRiepologoComponentiEMateriali;
        private App.Panels.TitledPanel panelControlEx5;
        /// <summary>
        /// The grid binds by FieldName to properties of RiferimentoMaterialeUM. A renamed property
        /// would leave its column empty without raising an error.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridCtrlMaterialiEComponenti;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMaterialiEComponenti;
        private DevExpress.XtraGrid.Columns.GridColumn colRiferimento;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colModello;
        private DevExpress.XtraGrid.Columns.GridColumn colPosa;
        private DevExpress.XtraGrid.Columns.GridColumn colMarchiatura;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantita;
        private DevExpress.XtraEditors.SimpleButton btnDettagli;
        /// <summary>
        /// A single dialog instance is created here and reused by the export handler.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraGrid.Columns.GridColumn colSezione;
        private Praticus.UserControls.ActionLabel lblHelp;
        private DevExpress.XtraGrid.Columns.GridColumn gcUbicazione;
        private DevExpress.XtraTab.XtraTabPage tabRefrigerazione;
        private DevExpress.XtraTab.XtraTabPage tabClimatizazzione;
        private App.Panels.TitledPanel panelControlEx4;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraRichEdit.RichEditControl rtbDescrizioneImpRefrigerazione;
        private DevExpress.XtraEditors.SimpleButton btnRtfRefrigerazione;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private App.Panels.TitledPanel panelControlEx6;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraRichEdit.RichEditControl rtbDescrizioneImpClimatizzazione;
        private DevExpress.XtraEditors.SimpleButton btnRTFClimatizzazione;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem tbRadiatoriAlluminio;
        private DevExpress.XtraBars.BarButtonItem tbTermoconvettori;
        private DevExpress.XtraBars.BarButtonItem tbPompaCalore;
        private DevExpress.XtraBars.BarButtonItem tbRadiatoriInGhisa;
        private DevExpress.XtraBars.BarButtonItem tbAltro;
        private DevExpress.XtraTab.XtraTabPage tabAerazioneVentilazione;
        private App.Panels.TitledPanel panelControlEx2;
        private DevExpress.XtraEditors.PanelControl pnlDescrizioneAerazioneVentilazione;
        private DevExpress.XtraRichEdit.RichEditControl rtbDescrizioneAerazioneVentilazione;
        private DevExpress.XtraEditors.SimpleButton btnDescrizioneAerazioneVentilazione;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Owns the components constructed with this container (the titled panels, the bar manager
        /// and the popup menu), and Dispose releases them through it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only the container is disposed here. Child controls in the Controls collection are
        /// disposed by the base Control.Dispose that runs after it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every control is first put into BeginInit or SuspendLayout, then configured, then
        /// released with EndInit and ResumeLayout, so initialisation and layout happen once after
        /// all properties are set. SelectedTabPage is assigned before SelectedPageChanged is
        /// hooked, so building the layout does not call LoadMaterialiEComponenti while no
        /// certification is set. Each SetChildIndex(…, 0) moves its control to the front, so
        /// pnlMain, moved last, ends at index 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabRefrigerazione = new DevExpress.XtraTab.XtraTabPage();
            this.panelControlEx4 = new App.Panels.TitledPanel(this.components);
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.rtbDescrizioneImpRefrigerazione = new DevExpress.XtraRichEdit.RichEditControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.tbRadiatoriAlluminio = new DevExpress.XtraBars.BarButtonItem();
            this.tbTermoconvettori = new DevExpress.XtraBars.BarButtonItem();
            this.tbPompaCalore = new DevExpress.XtraBars.BarButtonItem();
            this.tbRadiatoriInGhisa = new DevExpress.XtraBars.BarButtonItem();
            this.tbAltro = new DevExpress.XtraBars.BarButtonItem();
            this.btnRtfRefrigerazione = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.styleLabelStandard1 = new A.StandardLabelStyleController();
            this.tabClimatizazzione = new DevExpress.XtraTab.XtraTabPage();
            this.panelControlEx6 = new App.Panels.TitledPanel(this.components);
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.rtbDescrizioneImpClimatizzazione = new DevExpress.XtraRichEdit.RichEditControl();
            this.btnRTFClimatizzazione = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.tabAerazioneVentilazione = new DevExpress.XtraTab.XtraTabPage();
            this.panelControlEx2 = new App.Panels.TitledPanel(this.components);
            this.pnlDescrizioneAerazioneVentilazione = new DevExpress.XtraEditors.PanelControl();
            this.rtbDescrizioneAerazioneVentilazione = new DevExpress.XtraRichEdit.RichEditControl();
            this.btnDescrizioneAerazioneVentilazione = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.tabRiepologoComponentiEMateriali = new DevExpress.XtraTab.XtraTabPage();
            this.panelControlEx5 = new App.Panels.TitledPanel(this.components);
            this.lblHelp = new Praticus.UserControls.ActionLabel();
            this.btnDettagli = new DevExpress.XtraEditors.SimpleButton();
            this.gridCtrlMaterialiEComponenti = new DevExpress.XtraGrid.GridControl();
            this.gridViewMaterialiEComponenti = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRiferimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUbicazione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModello = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSezione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarchiatura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.btnIndicazioniCompilazione = new DevExpress.XtraEditors.SimpleButton();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelBold1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelBoldGray3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelDescrizione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelObbligatoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelObbligatoriaBold1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelGovBlue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelNota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabRefrigerazione.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx4)).BeginInit();
            this.panelControlEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard1)).BeginInit();
            this.tabClimatizazzione.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx6)).BeginInit();
            this.panelControlEx6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.tabAerazioneVentilazione.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx2)).BeginInit();
            this.panelControlEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDescrizioneAerazioneVentilazione)).BeginInit();
            this.pnlDescrizioneAerazioneVentilazione.SuspendLayout();
            this.tabRiepologoComponentiEMateriali.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx5)).BeginInit();
            this.panelControlEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlMaterialiEComponenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMaterialiEComponenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.tabControl);
            this.pnlMain.Size = new System.Drawing.Size(812, 497);
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            this.ctrlHeader1.Size = new System.Drawing.Size(812, 27);
            this.ctrlHeader1.Titolo = "Relazione tecnico - descrittiva";
            // 
            // styleController1
            // 
            this.styleController1.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleController1.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleController1.Appearance.Options.UseBackColor = true;
            this.styleController1.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelBold1
            // 
            this.styleLabelBold1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabelBold1.Appearance.Options.UseFont = true;
            this.styleLabelBold1.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelRed
            // 
            this.styleLabelRed.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabelRed.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelBoldGray3
            // 
            this.styleLabelBoldGray3.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabelBoldGray3.Appearance.Options.UseFont = true;
            this.styleLabelBoldGray3.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleLabelBoldGray3.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabelBoldGray3.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleLabelBoldGray3.AppearanceDisabled.Options.UseBackColor = true;
            this.styleLabelBoldGray3.AppearanceDisabled.Options.UseFont = true;
            this.styleLabelBoldGray3.AppearanceDisabled.Options.UseForeColor = true;
            this.styleLabelBoldGray3.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabelBoldGray3.AppearanceDropDown.Options.UseFont = true;
            this.styleLabelBoldGray3.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabelBoldGray3.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleLabelBoldGray3.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabelBoldGray3.AppearanceFocused.Options.UseFont = true;
            this.styleLabelBoldGray3.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleLabelBoldGray3.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabelBoldGray3.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleLabelBoldGray3.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleLabelDescrizione
            // 
            this.styleLabelDescrizione.Appearance.BackColor = System.Drawing.Color.White;
            this.styleLabelDescrizione.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabelDescrizione.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleLabelDescrizione.Appearance.Options.UseBackColor = true;
            this.styleLabelDescrizione.Appearance.Options.UseFont = true;
            this.styleLabelDescrizione.Appearance.Options.UseForeColor = true;
            this.styleLabelDescrizione.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleLabelDescrizione.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabelDescrizione.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleLabelDescrizione.AppearanceDisabled.Options.UseBackColor = true;
            this.styleLabelDescrizione.AppearanceDisabled.Options.UseFont = true;
            this.styleLabelDescrizione.AppearanceDisabled.Options.UseForeColor = true;
            this.styleLabelDescrizione.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabelDescrizione.AppearanceDropDown.Options.UseFont = true;
            this.styleLabelDescrizione.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabelDescrizione.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleLabelDescrizione.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabelDescrizione.AppearanceFocused.Options.UseFont = true;
            this.styleLabelDescrizione.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabelDescrizione.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleLabelObbligatoria
            // 
            this.styleLabelObbligatoria.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleLabelObbligatoria.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleLabelObbligatoria.AppearanceDisabled.Options.UseBackColor = true;
            this.styleLabelObbligatoria.AppearanceDisabled.Options.UseForeColor = true;
            this.styleLabelObbligatoria.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleLabelObbligatoria.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleReadOnly
            // 
            this.styleReadOnly.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            this.styleReadOnly.Appearance.Options.UseFont = true;
            this.styleReadOnly.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelObbligatoriaBold1
            // 
            this.styleLabelObbligatoriaBold1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabelObbligatoriaBold1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabelObbligatoriaBold1.Appearance.Options.UseFont = true;
            this.styleLabelObbligatoriaBold1.Appearance.Options.UseForeColor = true;
            this.styleLabelObbligatoriaBold1.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabelObbligatoriaBold1.AppearanceDisabled.Options.UseFont = true;
            this.styleLabelObbligatoriaBold1.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabelObbligatoriaBold1.AppearanceDropDown.Options.UseFont = true;
            this.styleLabelObbligatoriaBold1.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabelObbligatoriaBold1.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleLabelObbligatoriaBold1.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabelObbligatoriaBold1.AppearanceFocused.Options.UseFont = true;
            this.styleLabelObbligatoriaBold1.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabelObbligatoriaBold1.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleLabelGovBlue
            // 
            this.styleLabelGovBlue.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabelGovBlue.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelNota
            // 
            this.styleLabelNota.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleLabelNota.Appearance.Options.UseFont = true;
            this.styleLabelNota.Appearance.Options.UseForeColor = true;
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabRefrigerazione;
            this.tabControl.Size = new System.Drawing.Size(812, 497);
            this.tabControl.TabIndex = 11;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabRefrigerazione,
            this.tabClimatizazzione,
            this.tabAerazioneVentilazione,
            this.tabRiepologoComponentiEMateriali});
            this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.TabControl_SelectedPageChanged);
            // 
            // tabRefrigerazione
            // 
            this.tabRefrigerazione.Controls.Add(this.panelControlEx4);
            this.tabRefrigerazione.Name = "tabRefrigerazione";
            this.tabRefrigerazione.Size = new System.Drawing.Size(810, 472);
            this.tabRefrigerazione.Text = "Refrigerazione";
            // 
            // panelControlEx4
            // 
            this.panelControlEx4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelControlEx4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx4.Controls.Add(this.panelControl2);
            this.panelControlEx4.Controls.Add(this.btnRtfRefrigerazione);
            this.panelControlEx4.Controls.Add(this.labelControl4);
            this.panelControlEx4.Location = new System.Drawing.Point(42, 96);
            this.panelControlEx4.Name = "panelControlEx4";
            this.panelControlEx4.PanelLineStyleController = null;
            this.panelControlEx4.Size = new System.Drawing.Size(760, 226);
            this.panelControlEx4.TabIndex = 5;
            this.panelControlEx4.Title = "Descrizione impianto refrigerazione";
            this.panelControlEx4.TitleStyleController = null;
            this.panelControlEx4.UseDefaultStyle = true;
            // 
            // panelControl2
            // 
            this.panelControl2.AllowDrop = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl2.Controls.Add(this.rtbDescrizioneImpRefrigerazione);
            this.panelControl2.Location = new System.Drawing.Point(192, 32);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(528, 188);
            this.panelControl2.TabIndex = 75;
            // 
            // rtbDescrizioneImpRefrigerazione
            // 
            this.rtbDescrizioneImpRefrigerazione.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.rtbDescrizioneImpRefrigerazione.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rtbDescrizioneImpRefrigerazione.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbDescrizioneImpRefrigerazione.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.rtbDescrizioneImpRefrigerazione.Location = new System.Drawing.Point(2, 2);
            this.rtbDescrizioneImpRefrigerazione.MenuManager = this.barManager1;
            this.rtbDescrizioneImpRefrigerazione.Name = "rtbDescrizioneImpRefrigerazione";
            this.rtbDescrizioneImpRefrigerazione.ReadOnly = true;
            this.rtbDescrizioneImpRefrigerazione.ShowCaretInReadOnly = false;
            this.rtbDescrizioneImpRefrigerazione.Size = new System.Drawing.Size(524, 184);
            this.rtbDescrizioneImpRefrigerazione.TabIndex = 28;
            this.rtbDescrizioneImpRefrigerazione.Views.SimpleView.Padding = new DevExpress.Portable.PortablePadding(20, 10, 10, 0);
            this.rtbDescrizioneImpRefrigerazione.Views.SimpleView.ZoomFactor = 0.75F;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.tbRadiatoriAlluminio,
            this.tbTermoconvettori,
            this.tbPompaCalore,
            this.tbRadiatoriInGhisa,
            this.tbAltro});
            this.barManager1.MaxItemId = 5;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(812, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 524);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(812, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 524);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(812, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 524);
            // 
            // tbRadiatoriAlluminio
            // 
            this.tbRadiatoriAlluminio.Caption = "Radiatori in alluminio";
            this.tbRadiatoriAlluminio.Id = 0;
            this.tbRadiatoriAlluminio.Name = "tbRadiatoriAlluminio";
            this.tbRadiatoriAlluminio.Tag = 1;
            // 
            // tbTermoconvettori
            // 
            this.tbTermoconvettori.Caption = "Termoconvettori";
            this.tbTermoconvettori.Id = 1;
            this.tbTermoconvettori.Name = "tbTermoconvettori";
            this.tbTermoconvettori.Tag = 2;
            // 
            // tbPompaCalore
            // 
            this.tbPompaCalore.Caption = "Pompa di calore";
            this.tbPompaCalore.Id = 2;
            this.tbPompaCalore.Name = "tbPompaCalore";
            this.tbPompaCalore.Tag = 3;
            // 
            // tbRadiatoriInGhisa
            // 
            this.tbRadiatoriInGhisa.Caption = "Radiatori in ghisa";
            this.tbRadiatoriInGhisa.Id = 3;
            this.tbRadiatoriInGhisa.Name = "tbRadiatoriInGhisa";
            this.tbRadiatoriInGhisa.Tag = 0;
            // 
            // tbAltro
            // 
            this.tbAltro.Caption = "Altro";
            this.tbAltro.Id = 4;
            this.tbAltro.Name = "tbAltro";
            this.tbAltro.Tag = 10000;
            // 
            // btnRtfRefrigerazione
            // 
            this.btnRtfRefrigerazione.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRtfRefrigerazione.ImageOptions.Image = global::Praticus.ResSezioneDatiInput.ModificaRTF;
            this.btnRtfRefrigerazione.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRtfRefrigerazione.Location = new System.Drawing.Point(728, 32);
            this.btnRtfRefrigerazione.Name = "btnRtfRefrigerazione";
            this.btnRtfRefrigerazione.Size = new System.Drawing.Size(24, 24);
            this.styleLabelLink.SetStyleController(this.btnRtfRefrigerazione, null);
            this.btnRtfRefrigerazione.TabIndex = 27;
            this.btnRtfRefrigerazione.ToolTip = "Modifica descrizione";
            this.btnRtfRefrigerazione.Click += new System.EventHandler(this.RTFRefrigerazione_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(8, 32);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(176, 20);
            this.labelControl4.StyleController = this.styleLabelStandard1;
            this.styleLabelLink.SetStyleController(this.labelControl4, this.styleLabelStandard1);
            this.labelControl4.TabIndex = 24;
            this.labelControl4.Text = "Descrizione";
            // 
            // styleLabelStandard1
            // 
            this.styleLabelStandard1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabelStandard1.Appearance.Options.UseForeColor = true;
            // 
            // tabClimatizazzione
            // 
            this.tabClimatizazzione.Controls.Add(this.panelControlEx6);
            this.tabClimatizazzione.Name = "tabClimatizazzione";
            this.tabClimatizazzione.Size = new System.Drawing.Size(810, 472);
            this.tabClimatizazzione.Text = "Climatizzazione";
            // 
            // panelControlEx6
            // 
            this.panelControlEx6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelControlEx6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx6.Controls.Add(this.panelControl3);
            this.panelControlEx6.Controls.Add(this.btnRTFClimatizzazione);
            this.panelControlEx6.Controls.Add(this.labelControl6);
            this.panelControlEx6.Location = new System.Drawing.Point(40, 96);
            this.panelControlEx6.Name = "panelControlEx6";
            this.panelControlEx6.PanelLineStyleController = null;
            this.panelControlEx6.Size = new System.Drawing.Size(760, 284);
            this.panelControlEx6.TabIndex = 6;
            this.panelControlEx6.Title = "Descrizione impianto climatizzazione";
            this.panelControlEx6.TitleStyleController = null;
            this.panelControlEx6.UseDefaultStyle = true;
            // 
            // panelControl3
            // 
            this.panelControl3.AllowDrop = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl3.Controls.Add(this.rtbDescrizioneImpClimatizzazione);
            this.panelControl3.Location = new System.Drawing.Point(192, 32);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(528, 188);
            this.panelControl3.TabIndex = 75;
            // 
            // rtbDescrizioneImpClimatizzazione
            // 
            this.rtbDescrizioneImpClimatizzazione.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.rtbDescrizioneImpClimatizzazione.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rtbDescrizioneImpClimatizzazione.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbDescrizioneImpClimatizzazione.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.rtbDescrizioneImpClimatizzazione.Location = new System.Drawing.Point(2, 2);
            this.rtbDescrizioneImpClimatizzazione.MenuManager = this.barManager1;
            this.rtbDescrizioneImpClimatizzazione.Name = "rtbDescrizioneImpClimatizzazione";
            this.rtbDescrizioneImpClimatizzazione.ReadOnly = true;
            this.rtbDescrizioneImpClimatizzazione.ShowCaretInReadOnly = false;
            this.rtbDescrizioneImpClimatizzazione.Size = new System.Drawing.Size(524, 184);
            this.rtbDescrizioneImpClimatizzazione.TabIndex = 28;
            this.rtbDescrizioneImpClimatizzazione.Views.SimpleView.Padding = new DevExpress.Portable.PortablePadding(20, 10, 10, 0);
            this.rtbDescrizioneImpClimatizzazione.Views.SimpleView.ZoomFactor = 0.75F;
            // 
            // btnRTFClimatizzazione
            // 
            this.btnRTFClimatizzazione.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRTFClimatizzazione.ImageOptions.Image = global::Praticus.ResSezioneDatiInput.ModificaRTF;
            this.btnRTFClimatizzazione.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRTFClimatizzazione.Location = new System.Drawing.Point(728, 32);
            this.btnRTFClimatizzazione.Name = "btnRTFClimatizzazione";
            this.btnRTFClimatizzazione.Size = new System.Drawing.Size(24, 24);
            this.styleLabelLink.SetStyleController(this.btnRTFClimatizzazione, null);
            this.btnRTFClimatizzazione.TabIndex = 27;
            this.btnRTFClimatizzazione.ToolTip = "Modifica descrizione";
            this.btnRTFClimatizzazione.Click += new System.EventHandler(this.RTFClimatizzazione_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(8, 32);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(176, 20);
            this.labelControl6.StyleController = this.styleLabelStandard1;
            this.styleLabelLink.SetStyleController(this.labelControl6, this.styleLabelStandard1);
            this.labelControl6.TabIndex = 24;
            this.labelControl6.Text = "Descrizione";
            // 
            // tabAerazioneVentilazione
            // 
            this.tabAerazioneVentilazione.Controls.Add(this.panelControlEx2);
            this.tabAerazioneVentilazione.Name = "tabAerazioneVentilazione";
            this.tabAerazioneVentilazione.Size = new System.Drawing.Size(810, 472);
            this.tabAerazioneVentilazione.Text = "Aerazione e ventilazione";
            // 
            // panelControlEx2
            // 
            this.panelControlEx2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelControlEx2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx2.Controls.Add(this.pnlDescrizioneAerazioneVentilazione);
            this.panelControlEx2.Controls.Add(this.btnDescrizioneAerazioneVentilazione);
            this.panelControlEx2.Controls.Add(this.labelControl3);
            this.panelControlEx2.Location = new System.Drawing.Point(40, 96);
            this.panelControlEx2.Name = "panelControlEx2";
            this.panelControlEx2.PanelLineStyleController = null;
            this.panelControlEx2.Size = new System.Drawing.Size(760, 284);
            this.panelControlEx2.TabIndex = 5;
            this.panelControlEx2.Title = "Aerazione e ventilazione";
            this.panelControlEx2.TitleStyleController = null;
            this.panelControlEx2.UseDefaultStyle = true;
            // 
            // pnlDescrizioneAerazioneVentilazione
            // 
            this.pnlDescrizioneAerazioneVentilazione.AllowDrop = true;
            this.pnlDescrizioneAerazioneVentilazione.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlDescrizioneAerazioneVentilazione.Controls.Add(this.rtbDescrizioneAerazioneVentilazione);
            this.pnlDescrizioneAerazioneVentilazione.Location = new System.Drawing.Point(192, 32);
            this.pnlDescrizioneAerazioneVentilazione.Name = "pnlDescrizioneAerazioneVentilazione";
            this.pnlDescrizioneAerazioneVentilazione.Size = new System.Drawing.Size(528, 188);
            this.pnlDescrizioneAerazioneVentilazione.TabIndex = 76;
            // 
            // rtbDescrizioneAerazioneVentilazione
            // 
            this.rtbDescrizioneAerazioneVentilazione.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.rtbDescrizioneAerazioneVentilazione.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rtbDescrizioneAerazioneVentilazione.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbDescrizioneAerazioneVentilazione.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.rtbDescrizioneAerazioneVentilazione.Location = new System.Drawing.Point(2, 2);
            this.rtbDescrizioneAerazioneVentilazione.MenuManager = this.barManager1;
            this.rtbDescrizioneAerazioneVentilazione.Name = "rtbDescrizioneAerazioneVentilazione";
            this.rtbDescrizioneAerazioneVentilazione.ReadOnly = true;
            this.rtbDescrizioneAerazioneVentilazione.ShowCaretInReadOnly = false;
            this.rtbDescrizioneAerazioneVentilazione.Size = new System.Drawing.Size(524, 184);
            this.rtbDescrizioneAerazioneVentilazione.TabIndex = 28;
            this.rtbDescrizioneAerazioneVentilazione.Views.SimpleView.Padding = new DevExpress.Portable.PortablePadding(20, 10, 10, 0);
            this.rtbDescrizioneAerazioneVentilazione.Views.SimpleView.ZoomFactor = 0.75F;
            // 
            // btnDescrizioneAerazioneVentilazione
            // 
            this.btnDescrizioneAerazioneVentilazione.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDescrizioneAerazioneVentilazione.ImageOptions.Image = global::Praticus.ResSezioneDatiInput.ModificaRTF;
            this.btnDescrizioneAerazioneVentilazione.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDescrizioneAerazioneVentilazione.Location = new System.Drawing.Point(727, 32);
            this.btnDescrizioneAerazioneVentilazione.Name = "btnDescrizioneAerazioneVentilazione";
            this.btnDescrizioneAerazioneVentilazione.Size = new System.Drawing.Size(24, 24);
            this.styleLabelLink.SetStyleController(this.btnDescrizioneAerazioneVentilazione, null);
            this.btnDescrizioneAerazioneVentilazione.TabIndex = 27;
            this.btnDescrizioneAerazioneVentilazione.ToolTip = "Modifica descrizione";
            this.btnDescrizioneAerazioneVentilazione.Click += new System.EventHandler(this.btnDescrizioneAerazioneVentilazione_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(8, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(176, 20);
            this.labelControl3.StyleController = this.styleLabelStandard1;
            this.styleLabelLink.SetStyleController(this.labelControl3, this.styleLabelStandard1);
            this.labelControl3.TabIndex = 24;
            this.labelControl3.Text = "Descrizione";
            // 
            // tabRiepologoComponentiEMateriali
            // 
            this.tabRiepologoComponentiEMateriali.Controls.Add(this.panelControlEx5);
            this.tabRiepologoComponentiEMateriali.Name = "tabRiepologoComponentiEMateriali";
            this.tabRiepologoComponentiEMateriali.Size = new System.Drawing.Size(810, 472);
            this.tabRiepologoComponentiEMateriali.Text = "Riepilogo materiali e componenti";
            // 
            // panelControlEx5
            // 
            this.panelControlEx5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelControlEx5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx5.Controls.Add(this.lblHelp);
            this.panelControlEx5.Controls.Add(this.btnDettagli);
            this.panelControlEx5.Controls.Add(this.gridCtrlMaterialiEComponenti);
            this.panelControlEx5.Location = new System.Drawing.Point(2, 2);
            this.panelControlEx5.Name = "panelControlEx5";
            this.panelControlEx5.PanelLineStyleController = null;
            this.panelControlEx5.Size = new System.Drawing.Size(806, 469);
            this.panelControlEx5.TabIndex = 5;
            this.panelControlEx5.Title = "Riepilogo degli apparecchi e componenti";
            this.panelControlEx5.TitleStyleController = null;
            this.panelControlEx5.UseDefaultStyle = true;
            // 
            // lblHelp
            // 
            this.lblHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHelp.Appearance.FontSizeDelta = 2;
            this.lblHelp.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(95)))), ((int)(((byte)(200)))));
            this.lblHelp.Appearance.Options.UseFont = true;
            this.lblHelp.Appearance.Options.UseForeColor = true;
            this.lblHelp.Appearance.Options.UseTextOptions = true;
            this.lblHelp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblHelp.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHelp.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblHelp.GruppoAssociato = null;
            this.lblHelp.InputAssociato = null;
            this.lblHelp.Location = new System.Drawing.Point(778, 32);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(20, 20);
            this.styleLabelLink.SetStyleController(this.lblHelp, null);
            this.lblHelp.TabIndex = 24;
            this.lblHelp.Text = "[?]";
            this.lblHelp.ToolTip = "Consulta l\'help...";
            this.lblHelp.Click += new System.EventHandler(this.LblHelp_Click);
            // 
            // btnDettagli
            // 
            this.btnDettagli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDettagli.ImageOptions.Image = global::Praticus.Properties.Resources.SalvaXls;
            this.btnDettagli.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDettagli.Location = new System.Drawing.Point(776, 56);
            this.btnDettagli.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.btnDettagli.Name = "btnDettagli";
            this.btnDettagli.Size = new System.Drawing.Size(24, 24);
            this.styleLabelLink.SetStyleController(this.btnDettagli, null);
            this.btnDettagli.TabIndex = 21;
            this.btnDettagli.Click += new System.EventHandler(this.BtnExportXLS_Click);
            // 
            // gridCtrlMaterialiEComponenti
            // 
            this.gridCtrlMaterialiEComponenti.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gridCtrlMaterialiEComponenti.Location = new System.Drawing.Point(16, 32);
            this.gridCtrlMaterialiEComponenti.MainView = this.gridViewMaterialiEComponenti;
            this.gridCtrlMaterialiEComponenti.Margin = new System.Windows.Forms.Padding(0);
            this.gridCtrlMaterialiEComponenti.Name = "gridCtrlMaterialiEComponenti";
            this.gridCtrlMaterialiEComponenti.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox3});
            this.gridCtrlMaterialiEComponenti.Size = new System.Drawing.Size(752, 428);
            this.gridCtrlMaterialiEComponenti.TabIndex = 2;
            this.gridCtrlMaterialiEComponenti.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMaterialiEComponenti});
            // 
            // gridViewMaterialiEComponenti
            // 
            this.gridViewMaterialiEComponenti.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewMaterialiEComponenti.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewMaterialiEComponenti.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRiferimento,
            this.gcUbicazione,
            this.colDescrizione,
            this.colMarca,
            this.colModello,
            this.colPosa,
            this.colSezione,
            this.colMarchiatura,
            this.colQuantita});
            this.gridViewMaterialiEComponenti.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewMaterialiEComponenti.GridControl = this.gridCtrlMaterialiEComponenti;
            this.gridViewMaterialiEComponenti.Name = "gridViewMaterialiEComponenti";
            this.gridViewMaterialiEComponenti.OptionsBehavior.Editable = false;
            this.gridViewMaterialiEComponenti.OptionsCustomization.AllowGroup = false;
            this.gridViewMaterialiEComponenti.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewMaterialiEComponenti.OptionsView.ShowDetailButtons = false;
            this.gridViewMaterialiEComponenti.OptionsView.ShowGroupPanel = false;
            this.gridViewMaterialiEComponenti.OptionsView.ShowIndicator = false;
            // 
            // colRiferimento
            // 
            this.colRiferimento.Caption = "Riferimento";
            this.colRiferimento.FieldName = "Riferimento";
            this.colRiferimento.Name = "colRiferimento";
            this.colRiferimento.ToolTip = "Riferimento";
            this.colRiferimento.Visible = true;
            this.colRiferimento.VisibleIndex = 0;
            this.colRiferimento.Width = 68;
            // 
            // gcUbicazione
            // 
            this.gcUbicazione.Caption = "Ubicazione";
            this.gcUbicazione.FieldName = "Ubicazione";
            this.gcUbicazione.Name = "gcUbicazione";
            this.gcUbicazione.Visible = true;
            this.gcUbicazione.VisibleIndex = 1;
            this.gcUbicazione.Width = 73;
            // 
            // colDescrizione
            // 
            this.colDescrizione.Caption = "Descrizione";
            this.colDescrizione.FieldName = "Descrizione";
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.ToolTip = "Descrizione";
            this.colDescrizione.Visible = true;
            this.colDescrizione.VisibleIndex = 2;
            this.colDescrizione.Width = 113;
            // 
            // colMarca
            // 
            this.colMarca.Caption = "Marca";
            this.colMarca.FieldName = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.ToolTip = "Marca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 3;
            this.colMarca.Width = 58;
            // 
            // colModello
            // 
            this.colModello.Caption = "Modello";
            this.colModello.FieldName = "Modello";
            this.colModello.Name = "colModello";
            this.colModello.ToolTip = "Modello";
            this.colModello.Visible = true;
            this.colModello.VisibleIndex = 4;
            this.colModello.Width = 60;
            // 
            // colPosa
            // 
            this.colPosa.Caption = "Posa";
            this.colPosa.FieldName = "TipoPosa";
            this.colPosa.Name = "colPosa";
            this.colPosa.ToolTip = "Posa";
            this.colPosa.Visible = true;
            this.colPosa.VisibleIndex = 5;
            this.colPosa.Width = 84;
            // 
            // colSezione
            // 
            this.colSezione.Caption = "Sezione";
            this.colSezione.FieldName = "SezioneTxt";
            this.colSezione.Name = "colSezione";
            this.colSezione.ToolTip = "Sezione";
            this.colSezione.Visible = true;
            this.colSezione.VisibleIndex = 6;
            this.colSezione.Width = 124;
            // 
            // colMarchiatura
            // 
            this.colMarchiatura.Caption = "Marchiatura";
            this.colMarchiatura.FieldName = "Marchiatura";
            this.colMarchiatura.Name = "colMarchiatura";
            this.colMarchiatura.ToolTip = "Marchiatura";
            this.colMarchiatura.Visible = true;
            this.colMarchiatura.VisibleIndex = 7;
            this.colMarchiatura.Width = 110;
            // 
            // colQuantita
            // 
            this.colQuantita.AppearanceCell.Options.UseTextOptions = true;
            this.colQuantita.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colQuantita.Caption = "Q.tà";
            this.colQuantita.FieldName = "QuantitaUMTxt";
            this.colQuantita.Name = "colQuantita";
            this.colQuantita.ToolTip = "Quantità";
            this.colQuantita.Visible = true;
            this.colQuantita.VisibleIndex = 8;
            this.colQuantita.Width = 60;
            // 
            // repositoryItemImageComboBox3
            // 
            this.repositoryItemImageComboBox3.AutoHeight = false;
            this.repositoryItemImageComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox3.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Certificati", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non certificati", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Installabili", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non indicata", 3, -1)});
            this.repositoryItemImageComboBox3.Name = "repositoryItemImageComboBox3";
            // 
            // btnIndicazioniCompilazione
            // 
            this.btnIndicazioniCompilazione.AllowFocus = false;
            this.btnIndicazioniCompilazione.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(230)))));
            this.btnIndicazioniCompilazione.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnIndicazioniCompilazione.Appearance.Options.UseBackColor = true;
            this.btnIndicazioniCompilazione.Appearance.Options.UseFont = true;
            this.btnIndicazioniCompilazione.ImageOptions.Image = global::Praticus.Properties.Resources.GuidaCompilazione;
            this.btnIndicazioniCompilazione.Location = new System.Drawing.Point(0, 0);
            this.btnIndicazioniCompilazione.Name = "btnIndicazioniCompilazione";
            this.btnIndicazioniCompilazione.Size = new System.Drawing.Size(180, 24);
            this.styleLabelLink.SetStyleController(this.btnIndicazioniCompilazione, null);
            this.btnIndicazioniCompilazione.TabIndex = 12;
            this.btnIndicazioniCompilazione.TabStop = false;
            this.btnIndicazioniCompilazione.Text = "Guida alla compilazione...";
            this.btnIndicazioniCompilazione.ToolTip = "Guida alla compilazione";
            this.btnIndicazioniCompilazione.Click += new System.EventHandler(this.BtnIndicazioniCompilazione_Click);
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbRadiatoriAlluminio),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbRadiatoriInGhisa),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbTermoconvettori),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbPompaCalore),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbAltro)});
            this.popupMenu.Manager = this.barManager1;
            this.popupMenu.Name = "popupMenu";
            // 
            // CtrlCaratteristicheTecnicheImpiantoClimatizzazione
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScrollMinSize = new System.Drawing.Size(800, 520);
            this.Controls.Add(this.btnIndicazioniCompilazione);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CtrlCaratteristicheTecnicheImpiantoClimatizzazione";
            this.Size = new System.Drawing.Size(812, 524);
            this.Titolo = "Relazione tecnico - descrittiva";
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.ctrlHeader1, 0);
            this.Controls.SetChildIndex(this.btnIndicazioniCompilazione, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelBold1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelBoldGray3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelDescrizione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelObbligatoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelObbligatoriaBold1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelGovBlue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelNota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabRefrigerazione.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx4)).EndInit();
            this.panelControlEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard1)).EndInit();
            this.tabClimatizazzione.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx6)).EndInit();
            this.panelControlEx6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.tabAerazioneVentilazione.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx2)).EndInit();
            this.panelControlEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDescrizioneAerazioneVentilazione)).EndInit();
            this.pnlDescrizioneAerazioneVentilazione.ResumeLayout(false);
            this.tabRiepologoComponentiEMateriali.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx5)).EndInit();
            this.panelControlEx5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlMaterialiEComponenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMaterialiEComponenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
