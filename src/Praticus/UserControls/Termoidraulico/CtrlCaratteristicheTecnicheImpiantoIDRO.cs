/*
 * Shows and edits the technical report for a sanitary-water installation held in the
 * certificazioneImpianto field. SetData must receive a CertificazioneImpianto; that triggers
 * LoadData, which fills the read-only rich-text box and rebuilds the grid. The edit button, the
 * tab switch and the export button all work from that field and from the grid it fills. The edit
 * button writes the new text to both the screen and the model. The two help buttons only open
 * separate dialogs.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraTab;
using Praticus.Common;
using Praticus.Common.Termoidraulico;
using Praticus.Forms;
using Praticus.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TitledPanel = App.Panels.TitledPanel;

namespace Praticus.UserControls.Termoidraulico
{
    /// <summary>
    /// Technical-report screen for the sanitary-water installation: a tab with the rich-text
    /// description and a tab with the read-only grid of appliances and materials.
    /// </summary>
    public class CtrlCaratteristicheTecnicheImpiantoIDRO : CtrlBasePraticus
    {
        /// <summary>
        /// The only model state here, read through CaratteristicheTecniche, so it must be set
        /// before LoadData, a tab switch or the edit button runs.
        /// </summary>
        protected CertificazioneImpianto certificazioneImpianto;
        private TitledPanel pnlCaratteristicheTecnicheImpiantoIdrosanitario;
        private PanelControl pnlDescrizioneAerazioneVentilazione;
        private DevExpress.XtraRichEdit.RichEditControl rtbDescrizioneImpiantoIdrosanitario;
        private SimpleButton btnDescrizioneImpiantoIdrosanitario;
        private LabelControl labelControl3;
        private XtraTabControl tabControl;
        private XtraTabPage tabImpiantoIdrosanitario;
        private XtraTabPage tabRiepologoComponentiEMateriali;
        private TitledPanel panelControlEx5;
        private SimpleButton btnDettagli;
        private DevExpress.XtraGrid.GridControl gridCtrlMaterialiEComponenti;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMaterialiEComponenti;
        private DevExpress.XtraGrid.Columns.GridColumn colRiferimento;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colModello;
        private DevExpress.XtraGrid.Columns.GridColumn colPosa;
        private DevExpress.XtraGrid.Columns.GridColumn colSezione;
        private DevExpress.XtraGrid.Columns.GridColumn colMarchiatura;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantita;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;
        private ActionLabel lblHelp;
        private SimpleButton btnIndicazioniCompilazione;
        private SaveFileDialog saveFileDialog;
        /// <summary>
        /// The two TitledPanels are created with this container, so Dispose releases them along
        /// with it.
        /// </summary>
        private IContainer components = null;

        public CtrlCaratteristicheTecnicheImpiantoIDRO()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passed unchanged to the help window by the compilation-guide button, and nothing in this
        /// class assigns it, so the host must set it first.
        /// </summary>
        public string HelpRTF { get; set; }

        /// <summary>
        /// Null when the certification's technical data is not a
        /// CaratteristicheTecnicheTermoidraulico, and then LoadData and the editor button throw, so
        /// SetData must receive a certification of that kind.
        /// </summary>
        CaratteristicheTecnicheTermoidraulico CaratteristicheTecniche => certificazioneImpianto.CaratteristicheTecniche as CaratteristicheTecnicheTermoidraulico;

        /// <summary>
        /// Accepts a Documento or a CertificazioneImpianto and ignores any other type without
        /// error.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is Documento)
            {
                // po is an inherited field, so the document stays available to the base class.
                po = obj as Documento;

                // Takes the first non-null certification and does not call LoadData, so the screen
                // shows nothing until a CertificazioneImpianto is passed. If the list holds none,
                // the field becomes null.
                certificazioneImpianto = po.Certificazioni.Find(x => x != null);
            }

            if (obj is CertificazioneImpianto)
            {
                certificazioneImpianto = obj as CertificazioneImpianto;

                // Only this branch refreshes the screen. A Documento that is also a
                // CertificazioneImpianto would go through both branches.
                LoadData();
            }
        }

        public override void LoadData()
        {
            // The base load runs before the fields below are filled from the model.
            base.LoadData();

            // Reads the same property the edit button writes, so the description survives a
            // reload.
            rtbDescrizioneImpiantoIdrosanitario.RtfText = CaratteristicheTecniche.DescrizioneImpiantoGas;

            LoadMaterialiEComponenti();
        }

        /// <summary>
        /// Rebuilds the summary grid from three row groups that GetRighe returns for the current
        /// certification.
        /// </summary>
        void LoadMaterialiEComponenti()
        {
            // A new list on every call, so each reload replaces the grid rows rather than adding
            // to them.
            List<Common.RelazioneTipologica.RiferimentoMaterialeUM> righe = new List<Common.RelazioneTipologica.RiferimentoMaterialeUM>();
            // Groups 11, 12 and 13 are appended in this order, and that order is the grid's row
            // order before any user sorting.
            righe.AddRange(CaratteristicheTecniche.GetRighe(certificazioneImpianto, 11));
            righe.AddRange(CaratteristicheTecniche.GetRighe(certificazioneImpianto, 12));
            righe.AddRange(CaratteristicheTecniche.GetRighe(certificazioneImpianto, 13));
            // For example, if group 11 gives 2 rows, 12 gives none and 13 gives 3, the grid shows
            // 5 rows: the two from 11, then the three from 13.
            gridCtrlMaterialiEComponenti.DataSource = righe;
        }


        #region Tab Impianto

        #region Eventi del controllo

        private void btnDescrizioneImpiantoIdrosanitario_Click(object sender, EventArgs e)
        {
            using (FrmRTFEditor frmRTFEditor = new FrmRTFEditor())
            {
                // The editor starts from the text on screen, which LoadData or the last edit made
                // equal to the model.
                frmRTFEditor.ctrlTextEditor.SetText(rtbDescrizioneImpiantoIdrosanitario.RtfText);
                frmRTFEditor.ShowDialog();
                // On Cancel, both the shown text and the stored description stay as they were.
                if (frmRTFEditor.DialogResult == DialogResult.OK)
                {
                    // GetContent is called separately for the view and for the model, so each gets
                    // its own read of the editor's content.
                    rtbDescrizioneImpiantoIdrosanitario.RtfText = frmRTFEditor.GetContent();
                    // The model is updated here as well as the view, because LoadData reloads the
                    // view from this property.
                    CaratteristicheTecniche.DescrizioneImpiantoGas = frmRTFEditor.GetContent();
                }
            }
        }




        #endregion  Eventi del controllo

        #endregion Tab Impianto

        /// <summary>
        /// Wired in InitializeComponent to the tab control's SelectedPageChanged event.
        /// </summary>
        private void tabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Runs on every tab switch in either direction, so the summary reflects changes made
            // since the last load.
            LoadMaterialiEComponenti();
        }

        private void btnIndicazioniCompilazione_Click(object sender, EventArgs e)
        {
            // A shared instance, so title, content and header are overwritten on every open.
            FrmHelpNormativo frmHint = FrmHelpNormativo.Instance;

            frmHint.Text = "Indicazioni di compilazione";
            frmHint.RtfSource = HelpRTF;
            frmHint.Intestazione = "Relazione tecnico-descrittiva";

            // Called last so the window opens with the values set just above.
            frmHint.ShowHint();
        }

        private void lblHelp_Click(object sender, EventArgs e)
        {
            // Created outside the dialog's using block so the finally block disposes it even if
            // the dialog throws.
            CtrlHelpModificaMateriale ctrl = new CtrlHelpModificaMateriale();
            try
            {
                // This dialog is disposed at the end of the using block, before the finally block
                // disposes the hosted control.
                using (FrmBaseDialogCtrlADFPraticus f = new FrmBaseDialogCtrlADFPraticus())
                {
                    f.SetCtrl(ctrl);
                    f.Text = "Consulta l'Help normativo";
                    DialogResult d = f.ShowDialog();
                    f.ShowInTaskbar = true;
                }
            }
            finally
            {
                if (ctrl != null)
                    ctrl.Dispose();
            }
        }

        /// <summary>
        /// Wired to btnDettagli's Click event in InitializeComponent, so that button, not one named
        /// for export, saves the grid.
        /// </summary>
        private void btnExportXLS_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog saveFileDialog = this.saveFileDialog)
            {
                // The filter is assigned on every click rather than once in InitializeComponent.
                saveFileDialog.Filter = "Microsoft Excel (*.xls)|*.xls";
                DialogResult dialogResult = saveFileDialog.ShowDialog();
                string filename = saveFileDialog.FileName;
                // A cancelled dialog or a blank file name exports nothing.
                if (dialogResult == DialogResult.OK && !string.IsNullOrWhiteSpace(filename))
                    gridViewMaterialiEComponenti.ExportToXls(filename);
            }
        }

        /// <summary>
        /// Only the components container is released here; base.Dispose handles the child controls,
        /// as WinForms does for any control.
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
        /// Sets up the layout and wires the click and tab events. pnlMain, ctrlHeader1 and the
        /// style controllers come from the base class, and only their appearance is changed here.
        /// Each BeginInit and SuspendLayout at the top has a matching EndInit or ResumeLayout at
        /// the end, so properties set in between are applied as one batch. The compilation-guide
        /// button goes on the control itself, outside pnlMain, and the SetChildIndex calls place it
        /// in front.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            pnlCaratteristicheTecnicheImpiantoIdrosanitario = new TitledPanel(components);
            pnlDescrizioneAerazioneVentilazione = new PanelControl();
            rtbDescrizioneImpiantoIdrosanitario = new DevExpress.XtraRichEdit.RichEditControl();
            btnDescrizioneImpiantoIdrosanitario = new SimpleButton();
            labelControl3 = new LabelControl();
            tabControl = new DevExpress.XtraTab.XtraTabControl();
            tabImpiantoIdrosanitario = new XtraTabPage();
            tabRiepologoComponentiEMateriali = new XtraTabPage();
            panelControlEx5 = new TitledPanel(components);
            lblHelp = new ActionLabel();
            btnDettagli = new SimpleButton();
            gridCtrlMaterialiEComponenti = new DevExpress.XtraGrid.GridControl();
            gridViewMaterialiEComponenti = new DevExpress.XtraGrid.Views.Grid.GridView();
            colRiferimento = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            colModello = new DevExpress.XtraGrid.Columns.GridColumn();
            colPosa = new DevExpress.XtraGrid.Columns.GridColumn();
            colSezione = new DevExpress.XtraGrid.Columns.GridColumn();
            colMarchiatura = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuantita = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            btnIndicazioniCompilazione = new SimpleButton();
            saveFileDialog = new SaveFileDialog();
            ((ISupportInitialize)pnlMain).BeginInit();
            pnlMain.SuspendLayout();
            ((ISupportInitialize)styleController).BeginInit();
            ((ISupportInitialize)styleAutoAppearanceControlFocus).BeginInit();
            ((ISupportInitialize)styleTitlePanel).BeginInit();
            ((ISupportInitialize)styleRichEditControl).BeginInit();
            ((ISupportInitialize)styleLabelControlNoFocusableObbligatorio).BeginInit();
            ((ISupportInitialize)styleLabelControlNoFocusableObbligatorioFile).BeginInit();
            ((ISupportInitialize)styleLabelControlNoFocusableColore).BeginInit();
            ((ISupportInitialize)styleLabelControlNoFocusable).BeginInit();
            ((ISupportInitialize)styleLabelControlNoFocusableNormale).BeginInit();
            ((ISupportInitialize)styleLabelControlNoFocusableHyp).BeginInit();
            ((ISupportInitialize)pnlCaratteristicheTecnicheImpiantoIdrosanitario).BeginInit();
            pnlCaratteristicheTecnicheImpiantoIdrosanitario.SuspendLayout();
            ((ISupportInitialize)pnlDescrizioneAerazioneVentilazione).BeginInit();
            pnlDescrizioneAerazioneVentilazione.SuspendLayout();
            ((ISupportInitialize)tabControl).BeginInit();
            tabControl.SuspendLayout();
            tabImpiantoIdrosanitario.SuspendLayout();
            tabRiepologoComponentiEMateriali.SuspendLayout();
            ((ISupportInitialize)panelControlEx5).BeginInit();
            panelControlEx5.SuspendLayout();
            ((ISupportInitialize)gridCtrlMaterialiEComponenti).BeginInit();
            ((ISupportInitialize)gridViewMaterialiEComponenti).BeginInit();
            ((ISupportInitialize)repositoryItemImageComboBox3).BeginInit();
            SuspendLayout();
            // 
            // pnlMain
            // 
            pnlMain.Appearance.BackColor = Color.White;
            pnlMain.Appearance.Options.UseBackColor = true;
            pnlMain.Controls.Add(tabControl);
            pnlMain.Size = new Size(812, 497);
            // 
            // ctrlHeader1
            // 
            ctrlHeader1.Appearance.BackColor = Color.White;
            ctrlHeader1.Appearance.Options.UseBackColor = true;
            ctrlHeader1.Size = new Size(812, 27);
            ctrlHeader1.Titolo = "Relazione tecnico - descrittiva";
            // 
            // styleController
            // 
            styleController.Appearance.BackColor = Color.LightSteelBlue;
            styleController.Appearance.ForeColor = Color.Navy;
            styleController.Appearance.Options.UseBackColor = true;
            styleController.Appearance.Options.UseForeColor = true;
            // 
            // styleAutoAppearanceControlFocus
            // 
            styleAutoAppearanceControlFocus.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
            styleAutoAppearanceControlFocus.Appearance.Options.UseFont = true;
            styleAutoAppearanceControlFocus.Appearance.Options.UseForeColor = true;
            // 
            // styleTitlePanel
            // 
            styleTitlePanel.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
            styleTitlePanel.Appearance.Options.UseForeColor = true;
            // 
            // styleRichEditControl
            // 
            styleRichEditControl.Appearance.FontStyleDelta = FontStyle.Bold;
            styleRichEditControl.Appearance.Options.UseFont = true;
            styleRichEditControl.AppearanceDisabled.BackColor = Color.FromArgb(245, 245, 245);
            styleRichEditControl.AppearanceDisabled.FontStyleDelta = FontStyle.Bold;
            styleRichEditControl.AppearanceDisabled.ForeColor = Color.FromArgb(245, 245, 245);
            styleRichEditControl.AppearanceDisabled.Options.UseBackColor = true;
            styleRichEditControl.AppearanceDisabled.Options.UseFont = true;
            styleRichEditControl.AppearanceDisabled.Options.UseForeColor = true;
            styleRichEditControl.AppearanceDropDown.FontStyleDelta = FontStyle.Bold;
            styleRichEditControl.AppearanceDropDown.Options.UseFont = true;
            styleRichEditControl.AppearanceDropDownHeader.FontStyleDelta = FontStyle.Bold;
            styleRichEditControl.AppearanceDropDownHeader.Options.UseFont = true;
            styleRichEditControl.AppearanceFocused.FontStyleDelta = FontStyle.Bold;
            styleRichEditControl.AppearanceFocused.Options.UseFont = true;
            styleRichEditControl.AppearanceReadOnly.BackColor = Color.FromArgb(245, 245, 245);
            styleRichEditControl.AppearanceReadOnly.FontStyleDelta = FontStyle.Bold;
            styleRichEditControl.AppearanceReadOnly.Options.UseBackColor = true;
            styleRichEditControl.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleLabelControlNoFocusableObbligatorio
            // 
            styleLabelControlNoFocusableObbligatorio.Appearance.BackColor = Color.White;
            styleLabelControlNoFocusableObbligatorio.Appearance.FontStyleDelta = FontStyle.Bold;
            styleLabelControlNoFocusableObbligatorio.Appearance.ForeColor = Color.Maroon;
            styleLabelControlNoFocusableObbligatorio.Appearance.Options.UseBackColor = true;
            styleLabelControlNoFocusableObbligatorio.Appearance.Options.UseFont = true;
            styleLabelControlNoFocusableObbligatorio.Appearance.Options.UseForeColor = true;
            styleLabelControlNoFocusableObbligatorio.AppearanceDisabled.BackColor = Color.FromArgb(245, 245, 245);
            styleLabelControlNoFocusableObbligatorio.AppearanceDisabled.FontStyleDelta = FontStyle.Bold;
            styleLabelControlNoFocusableObbligatorio.AppearanceDisabled.ForeColor = Color.FromArgb(245, 245, 245);
            styleLabelControlNoFocusableObbligatorio.AppearanceDisabled.Options.UseBackColor = true;
            styleLabelControlNoFocusableObbligatorio.AppearanceDisabled.Options.UseFont = true;
            styleLabelControlNoFocusableObbligatorio.AppearanceDisabled.Options.UseForeColor = true;
            styleLabelControlNoFocusableObbligatorio.AppearanceDropDown.FontStyleDelta = FontStyle.Bold;
            styleLabelControlNoFocusableObbligatorio.AppearanceDropDown.Options.UseFont = true;
            styleLabelControlNoFocusableObbligatorio.AppearanceDropDownHeader.FontStyleDelta = FontStyle.Bold;
            styleLabelControlNoFocusableObbligatorio.AppearanceDropDownHeader.Options.UseFont = true;
            styleLabelControlNoFocusableObbligatorio.AppearanceFocused.FontStyleDelta = FontStyle.Bold;
            styleLabelControlNoFocusableObbligatorio.AppearanceFocused.Options.UseFont = true;
            styleLabelControlNoFocusableObbligatorio.AppearanceReadOnly.FontStyleDelta = FontStyle.Bold;
            styleLabelControlNoFocusableObbligatorio.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleLabelControlNoFocusableObbligatorioFile
            // 
            styleLabelControlNoFocusableObbligatorioFile.AppearanceDisabled.BackColor = Color.FromArgb(245, 245, 245);
            styleLabelControlNoFocusableObbligatorioFile.AppearanceDisabled.ForeColor = Color.FromArgb(245, 245, 245);
            styleLabelControlNoFocusableObbligatorioFile.AppearanceDisabled.Options.UseBackColor = true;
            styleLabelControlNoFocusableObbligatorioFile.AppearanceDisabled.Options.UseForeColor = true;
            styleLabelControlNoFocusableObbligatorioFile.AppearanceReadOnly.BackColor = Color.FromArgb(245, 245, 245);
            styleLabelControlNoFocusableObbligatorioFile.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabelControlNoFocusableColore
            // 
            styleLabelControlNoFocusableColore.Appearance.ForeColor = Color.FromArgb(208, 34, 123);
            styleLabelControlNoFocusableColore.Appearance.Options.UseFont = true;
            styleLabelControlNoFocusableColore.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelControlNoFocusable
            // 
            styleLabelControlNoFocusable.Appearance.FontStyleDelta = FontStyle.Bold;
            styleLabelControlNoFocusable.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
            styleLabelControlNoFocusable.Appearance.Options.UseFont = true;
            styleLabelControlNoFocusable.Appearance.Options.UseForeColor = true;
            styleLabelControlNoFocusable.AppearanceDisabled.FontStyleDelta = FontStyle.Bold;
            styleLabelControlNoFocusable.AppearanceDisabled.Options.UseFont = true;
            styleLabelControlNoFocusable.AppearanceDropDown.FontStyleDelta = FontStyle.Bold;
            styleLabelControlNoFocusable.AppearanceDropDown.Options.UseFont = true;
            styleLabelControlNoFocusable.AppearanceDropDownHeader.FontStyleDelta = FontStyle.Bold;
            styleLabelControlNoFocusable.AppearanceDropDownHeader.Options.UseFont = true;
            styleLabelControlNoFocusable.AppearanceFocused.FontStyleDelta = FontStyle.Bold;
            styleLabelControlNoFocusable.AppearanceFocused.Options.UseFont = true;
            styleLabelControlNoFocusable.AppearanceReadOnly.FontStyleDelta = FontStyle.Bold;
            styleLabelControlNoFocusable.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleLabelControlNoFocusableNormale
            // 
            styleLabelControlNoFocusableNormale.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
            styleLabelControlNoFocusableNormale.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelControlNoFocusableHyp
            // 
            styleLabelControlNoFocusableHyp.Appearance.ForeColor = SystemColors.HotTrack;
            styleLabelControlNoFocusableHyp.Appearance.Options.UseFont = true;
            styleLabelControlNoFocusableHyp.Appearance.Options.UseForeColor = true;
            // 
            // pnlCaratteristicheTecnicheImpiantoIdrosanitario
            // 
            pnlCaratteristicheTecnicheImpiantoIdrosanitario.Anchor = AnchorStyles.None;
            pnlCaratteristicheTecnicheImpiantoIdrosanitario.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlCaratteristicheTecnicheImpiantoIdrosanitario.Controls.Add(pnlDescrizioneAerazioneVentilazione);
            pnlCaratteristicheTecnicheImpiantoIdrosanitario.Controls.Add(btnDescrizioneImpiantoIdrosanitario);
            pnlCaratteristicheTecnicheImpiantoIdrosanitario.Controls.Add(labelControl3);
            pnlCaratteristicheTecnicheImpiantoIdrosanitario.Location = new Point(18, 128);
            pnlCaratteristicheTecnicheImpiantoIdrosanitario.Name = "pnlCaratteristicheTecnicheImpiantoIdrosanitario";
            pnlCaratteristicheTecnicheImpiantoIdrosanitario.PanelLineStyleController = null;
            pnlCaratteristicheTecnicheImpiantoIdrosanitario.Size = new Size(777, 240);
            pnlCaratteristicheTecnicheImpiantoIdrosanitario.TabIndex = 5;
            pnlCaratteristicheTecnicheImpiantoIdrosanitario.Title = "Impianto idrosanitario";
            pnlCaratteristicheTecnicheImpiantoIdrosanitario.TitleStyleController = null;
            pnlCaratteristicheTecnicheImpiantoIdrosanitario.UseDefaultStyle = true;
            // 
            // pnlDescrizioneAerazioneVentilazione
            // 
            pnlDescrizioneAerazioneVentilazione.AllowDrop = true;
            pnlDescrizioneAerazioneVentilazione.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            pnlDescrizioneAerazioneVentilazione.Controls.Add(rtbDescrizioneImpiantoIdrosanitario);
            pnlDescrizioneAerazioneVentilazione.Location = new Point(192, 28);
            pnlDescrizioneAerazioneVentilazione.Name = "pnlDescrizioneAerazioneVentilazione";
            pnlDescrizioneAerazioneVentilazione.Size = new Size(544, 208);
            pnlDescrizioneAerazioneVentilazione.TabIndex = 76;
            // 
            // rtbDescrizioneImpiantoIdrosanitario
            // 
            rtbDescrizioneImpiantoIdrosanitario.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            rtbDescrizioneImpiantoIdrosanitario.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            rtbDescrizioneImpiantoIdrosanitario.Dock = DockStyle.Fill;
            rtbDescrizioneImpiantoIdrosanitario.Location = new Point(2, 2);
            rtbDescrizioneImpiantoIdrosanitario.Name = "rtbDescrizioneImpiantoIdrosanitario";
            rtbDescrizioneImpiantoIdrosanitario.ReadOnly = true;
            rtbDescrizioneImpiantoIdrosanitario.ShowCaretInReadOnly = false;
            rtbDescrizioneImpiantoIdrosanitario.Size = new Size(540, 204);
            rtbDescrizioneImpiantoIdrosanitario.TabIndex = 28;
            rtbDescrizioneImpiantoIdrosanitario.Views.SimpleView.Padding = new DevExpress.Portable.PortablePadding(20, 10, 10, 0);
            rtbDescrizioneImpiantoIdrosanitario.Views.SimpleView.ZoomFactor = 0.75F;
            // 
            // btnDescrizioneImpiantoIdrosanitario
            // 
            btnDescrizioneImpiantoIdrosanitario.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnDescrizioneImpiantoIdrosanitario.ImageOptions.Image = ResSezioneDatiInput.ModificaRTF;
            btnDescrizioneImpiantoIdrosanitario.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnDescrizioneImpiantoIdrosanitario.Location = new Point(744, 28);
            btnDescrizioneImpiantoIdrosanitario.Name = "btnDescrizioneImpiantoIdrosanitario";
            btnDescrizioneImpiantoIdrosanitario.Size = new Size(24, 24);
            btnDescrizioneImpiantoIdrosanitario.TabIndex = 27;
            btnDescrizioneImpiantoIdrosanitario.ToolTip = "Modifica descrizione";
            btnDescrizioneImpiantoIdrosanitario.Click += btnDescrizioneImpiantoIdrosanitario_Click;
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Options.UseTextOptions = true;
            labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl3.AutoSizeMode = LabelAutoSizeMode.Vertical;
            labelControl3.Location = new Point(8, 28);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(176, 20);
            labelControl3.StyleController = styleLabelControlNoFocusableNormale;
            labelControl3.TabIndex = 24;
            labelControl3.Text = "Descrizione";
            // 
            // tabControl
            // 
            tabControl.Dock = DockStyle.Fill;
            tabControl.HeaderLocation = TabHeaderLocation.Bottom;
            tabControl.Location = new Point(0, 0);
            tabControl.Name = "tabControl";
            tabControl.SelectedTabPage = tabImpiantoIdrosanitario;
            tabControl.Size = new Size(812, 497);
            tabControl.TabIndex = 12;
            tabControl.TabPages.AddRange(new XtraTabPage[] { tabImpiantoIdrosanitario, tabRiepologoComponentiEMateriali });
            tabControl.SelectedPageChanged += tabControl_SelectedPageChanged;
            // 
            // tabImpiantoIdrosanitario
            // 
            tabImpiantoIdrosanitario.Controls.Add(pnlCaratteristicheTecnicheImpiantoIdrosanitario);
            tabImpiantoIdrosanitario.Name = "tabImpiantoIdrosanitario";
            tabImpiantoIdrosanitario.Size = new Size(806, 469);
            tabImpiantoIdrosanitario.Text = "Impianto idrosanitario";
            // 
            // tabRiepologoComponentiEMateriali
            // 
            tabRiepologoComponentiEMateriali.Controls.Add(panelControlEx5);
            tabRiepologoComponentiEMateriali.Name = "tabRiepologoComponentiEMateriali";
            tabRiepologoComponentiEMateriali.Size = new Size(806, 469);
            tabRiepologoComponentiEMateriali.Text = "Riepilogo materiali e componenti";
            // 
            // panelControlEx5
            // 
            panelControlEx5.Anchor = AnchorStyles.None;
            panelControlEx5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControlEx5.Controls.Add(lblHelp);
            panelControlEx5.Controls.Add(btnDettagli);
            panelControlEx5.Controls.Add(gridCtrlMaterialiEComponenti);
            panelControlEx5.Location = new Point(0, 0);
            panelControlEx5.Name = "panelControlEx5";
            panelControlEx5.PanelLineStyleController = null;
            panelControlEx5.Size = new Size(806, 469);
            panelControlEx5.TabIndex = 5;
            panelControlEx5.Title = "Riepilogo degli apparecchi e componenti";
            panelControlEx5.TitleStyleController = null;
            panelControlEx5.UseDefaultStyle = true;
            // 
            // lblHelp
            // 
            lblHelp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblHelp.Appearance.FontSizeDelta = 2;
            lblHelp.Appearance.ForeColor = Color.FromArgb(31, 95, 200);
            lblHelp.Appearance.Options.UseFont = true;
            lblHelp.Appearance.Options.UseForeColor = true;
            lblHelp.Appearance.Options.UseTextOptions = true;
            lblHelp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblHelp.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblHelp.AutoSizeMode = LabelAutoSizeMode.Vertical;
            lblHelp.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lblHelp.GruppoAssociato = null;
            lblHelp.InputAssociato = null;
            lblHelp.Location = new Point(778, 32);
            lblHelp.Name = "lblHelp";
            lblHelp.Size = new Size(20, 20);
            lblHelp.TabIndex = 25;
            lblHelp.Text = "[?]";
            lblHelp.ToolTip = "Consulta l'help...";
            lblHelp.Click += lblHelp_Click;
            // 
            // btnDettagli
            // 
            btnDettagli.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnDettagli.ImageOptions.Image = Properties.Resources.SalvaXls;
            btnDettagli.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnDettagli.Location = new Point(776, 56);
            btnDettagli.Margin = new Padding(0, 0, 0, 8);
            btnDettagli.Name = "btnDettagli";
            btnDettagli.Size = new Size(24, 24);
            btnDettagli.TabIndex = 21;
            btnDettagli.Click += btnExportXLS_Click;
            // 
            // gridCtrlMaterialiEComponenti
            // 
            gridCtrlMaterialiEComponenti.Anchor = AnchorStyles.None;
            gridCtrlMaterialiEComponenti.Location = new Point(16, 32);
            gridCtrlMaterialiEComponenti.MainView = gridViewMaterialiEComponenti;
            gridCtrlMaterialiEComponenti.Margin = new Padding(0);
            gridCtrlMaterialiEComponenti.Name = "gridCtrlMaterialiEComponenti";
            gridCtrlMaterialiEComponenti.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemImageComboBox3 });
            gridCtrlMaterialiEComponenti.Size = new Size(752, 428);
            gridCtrlMaterialiEComponenti.TabIndex = 2;
            gridCtrlMaterialiEComponenti.ViewCollection.AddRange(new BaseView[] { gridViewMaterialiEComponenti });
            // 
            // gridViewMaterialiEComponenti
            // 
            gridViewMaterialiEComponenti.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridViewMaterialiEComponenti.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridViewMaterialiEComponenti.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colRiferimento, colDescrizione, colMarca, colModello, colPosa, colSezione, colMarchiatura, colQuantita });
            gridViewMaterialiEComponenti.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gridViewMaterialiEComponenti.GridControl = gridCtrlMaterialiEComponenti;
            gridViewMaterialiEComponenti.Name = "gridViewMaterialiEComponenti";
            gridViewMaterialiEComponenti.OptionsBehavior.Editable = false;
            gridViewMaterialiEComponenti.OptionsCustomization.AllowGroup = false;
            gridViewMaterialiEComponenti.OptionsDetail.EnableMasterViewMode = false;
            gridViewMaterialiEComponenti.OptionsView.ShowDetailButtons = false;
            gridViewMaterialiEComponenti.OptionsView.ShowGroupPanel = false;
            gridViewMaterialiEComponenti.OptionsView.ShowIndicator = false;
            // 
            // colRiferimento
            // 
            colRiferimento.Caption = "Riferimento";
            colRiferimento.FieldName = "Riferimento";
            colRiferimento.Name = "colRiferimento";
            colRiferimento.OptionsColumn.AllowSize = false;
            colRiferimento.OptionsColumn.FixedWidth = true;
            colRiferimento.ToolTip = "Riferimento";
            colRiferimento.Visible = true;
            colRiferimento.VisibleIndex = 0;
            colRiferimento.Width = 80;
            // 
            // colDescrizione
            // 
            colDescrizione.Caption = "Descrizione";
            colDescrizione.FieldName = "Descrizione";
            colDescrizione.Name = "colDescrizione";
            colDescrizione.OptionsColumn.AllowSize = false;
            colDescrizione.OptionsColumn.FixedWidth = true;
            colDescrizione.ToolTip = "Descrizione";
            colDescrizione.Visible = true;
            colDescrizione.VisibleIndex = 1;
            colDescrizione.Width = 130;
            // 
            // colMarca
            // 
            colMarca.Caption = "Marca";
            colMarca.FieldName = "Marca";
            colMarca.Name = "colMarca";
            colMarca.OptionsColumn.AllowSize = false;
            colMarca.OptionsColumn.FixedWidth = true;
            colMarca.ToolTip = "Marca";
            colMarca.Visible = true;
            colMarca.VisibleIndex = 2;
            colMarca.Width = 90;
            // 
            // colModello
            // 
            colModello.Caption = "Modello";
            colModello.FieldName = "Modello";
            colModello.Name = "colModello";
            colModello.OptionsColumn.AllowSize = false;
            colModello.OptionsColumn.FixedWidth = true;
            colModello.ToolTip = "Modello";
            colModello.Visible = true;
            colModello.VisibleIndex = 3;
            colModello.Width = 90;
            // 
            // colPosa
            // 
            colPosa.Caption = "Posa";
            colPosa.FieldName = "TipoPosa";
            colPosa.Name = "colPosa";
            colPosa.OptionsColumn.AllowSize = false;
            colPosa.OptionsColumn.FixedWidth = true;
            colPosa.ToolTip = "Posa";
            colPosa.Visible = true;
            colPosa.VisibleIndex = 4;
            colPosa.Width = 90;
            // 
            // colSezione
            // 
            colSezione.Caption = "Sezione";
            colSezione.FieldName = "SezioneTxt";
            colSezione.Name = "colSezione";
            colSezione.OptionsColumn.AllowSize = false;
            colSezione.OptionsColumn.FixedWidth = true;
            colSezione.ToolTip = "Sezione";
            colSezione.Visible = true;
            colSezione.VisibleIndex = 5;
            colSezione.Width = 130;
            // 
            // colMarchiatura
            // 
            colMarchiatura.Caption = "Marchiatura";
            colMarchiatura.FieldName = "Marchiatura";
            colMarchiatura.Name = "colMarchiatura";
            colMarchiatura.OptionsColumn.AllowSize = false;
            colMarchiatura.OptionsColumn.FixedWidth = true;
            colMarchiatura.ToolTip = "Marchiatura";
            colMarchiatura.Visible = true;
            colMarchiatura.VisibleIndex = 6;
            colMarchiatura.Width = 90;
            // 
            // colQuantita
            // 
            colQuantita.AppearanceCell.Options.UseTextOptions = true;
            colQuantita.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colQuantita.Caption = "Quantità";
            colQuantita.FieldName = "QuantitaUMTxt";
            colQuantita.Name = "colQuantita";
            colQuantita.OptionsColumn.AllowSize = false;
            colQuantita.OptionsColumn.FixedWidth = true;
            colQuantita.ToolTip = "Quantità";
            colQuantita.Visible = true;
            colQuantita.VisibleIndex = 7;
            colQuantita.Width = 60;
            // 
            // repositoryItemImageComboBox3
            // 
            repositoryItemImageComboBox3.AutoHeight = false;
            repositoryItemImageComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemImageComboBox3.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Certificati", 0, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non certificati", 1, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Installabili", 2, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non indicata", 3, -1) });
            repositoryItemImageComboBox3.Name = "repositoryItemImageComboBox3";
            // 
            // btnIndicazioniCompilazione
            // 
            btnIndicazioniCompilazione.AllowFocus = false;
            btnIndicazioniCompilazione.Appearance.BackColor = Color.FromArgb(255, 248, 230);
            btnIndicazioniCompilazione.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            btnIndicazioniCompilazione.Appearance.Options.UseBackColor = true;
            btnIndicazioniCompilazione.Appearance.Options.UseFont = true;
            btnIndicazioniCompilazione.ImageOptions.Image = Properties.Resources.GuidaCompilazione;
            btnIndicazioniCompilazione.Location = new Point(0, 0);
            btnIndicazioniCompilazione.Name = "btnIndicazioniCompilazione";
            btnIndicazioniCompilazione.Size = new Size(180, 24);
            btnIndicazioniCompilazione.TabIndex = 13;
            btnIndicazioniCompilazione.TabStop = false;
            btnIndicazioniCompilazione.Text = "Guida alla compilazione...";
            btnIndicazioniCompilazione.ToolTip = "Guida alla compilazione";
            btnIndicazioniCompilazione.Click += btnIndicazioniCompilazione_Click;
            // 
            // CtrlCaratteristicheTecnicheImpiantoIDRO
            // 
            Appearance.Font = new Font("Tahoma", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            Appearance.Options.UseFont = true;
            AutoScrollMinSize = new Size(800, 520);
            Controls.Add(btnIndicazioniCompilazione);
            Name = "CtrlCaratteristicheTecnicheImpiantoIDRO";
            Size = new Size(812, 524);
            Titolo = "Relazione tecnico - descrittiva";
            Controls.SetChildIndex(ctrlHeader1, 0);
            Controls.SetChildIndex(pnlMain, 0);
            Controls.SetChildIndex(btnIndicazioniCompilazione, 0);
            ((ISupportInitialize)pnlMain).EndInit();
            pnlMain.ResumeLayout(false);
            ((ISupportInitialize)styleController).EndInit();
            ((ISupportInitialize)styleAutoAppearanceControlFocus).EndInit();
            ((ISupportInitialize)styleTitlePanel).EndInit();
            ((ISupportInitialize)styleRichEditControl).EndInit();
            ((ISupportInitialize)styleLabelControlNoFocusableObbligatorio).EndInit();
            ((ISupportInitialize)styleLabelControlNoFocusableObbligatorioFile).EndInit();
            ((ISupportInitialize)styleLabelControlNoFocusableColore).EndInit();
            ((ISupportInitialize)styleLabelControlNoFocusable).EndInit();
            ((ISupportInitialize)styleLabelControlNoFocusableNormale).EndInit();
            ((ISupportInitialize)styleLabelControlNoFocusableHyp).EndInit();
            ((ISupportInitialize)pnlCaratteristicheTecnicheImpiantoIdrosanitario).EndInit();
            pnlCaratteristicheTecnicheImpiantoIdrosanitario.ResumeLayout(false);
            ((ISupportInitialize)pnlDescrizioneAerazioneVentilazione).EndInit();
            pnlDescrizioneAerazioneVentilazione.ResumeLayout(false);
            ((ISupportInitialize)tabControl).EndInit();
            tabControl.ResumeLayout(false);
            tabImpiantoIdrosanitario.ResumeLayout(false);
            tabRiepologoComponentiEMateriali.ResumeLayout(false);
            ((ISupportInitialize)panelControlEx5).EndInit();
            panelControlEx5.ResumeLayout(false);
            ((ISupportInitialize)gridCtrlMaterialiEComponenti).EndInit();
            ((ISupportInitialize)gridViewMaterialiEComponenti).EndInit();
            ((ISupportInitialize)repositoryItemImageComboBox3).EndInit();
            ResumeLayout(false);
        }
    }
}
