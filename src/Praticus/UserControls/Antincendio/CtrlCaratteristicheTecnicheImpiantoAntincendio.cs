/*
 * Edits the technical characteristics of a fire protection or detector certification on a tabbed
 * DevExpress screen. SetData receives the document and the certification, clones the stored
 * characteristics and calls LoadData. LoadData fills the internal, external and sprinkler network
 * panels, the water supply fields and a read-only materials summary grid, and passes nested
 * detection objects to two sub-controls. Each editor handler writes straight into the clone and
 * notifies observers. The checkbox handlers and LoadDatiAntincendio set editor values that raise
 * those handlers, so loading also writes values back into the clone. Commit commits the
 * sub-controls, copies the clone onto the stored object and marks the document modified.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using Praticus.Common;
using Praticus.Common.Antincendio;
using Praticus.Common.Antincendio.EnumsAntincendio;
using Praticus.Common.RelazioneTipologica;
using Praticus.Forms;
using Praticus.Interfaces;
using TitledPanel = App.Panels.TitledPanel;
using ModifiedDataEventArgs = Praticus.Event.ModifiedDataEventArgs;

namespace Praticus.UserControls.Antincendio
{
    /// <summary>
    /// User control per le caratteristiche tecniche dell'impianto Antincendio
    /// </summary>
    public class CtrlCaratteristicheTecnicheImpiantoAntincendio : CtrlBasePraticus
    {
        /// <summary>
        /// Cleared at the end of SetData, after loading has fired the editors' change handlers, and
        /// again at the end of Commit; the handlers in this class notify observers but do not set
        /// it.
        /// </summary>
        private bool isDirty;
        #region Membri di classe
        
        /// <summary>
        /// The characteristics object held by the certification. The screen never edits it
        /// directly; it changes only when Commit copies the clone onto it.
        /// </summary>
        protected CaratteristicheTecnicheAntincendio caratteristicheTecniche;
        /// <summary>
        /// Working copy made in SetData. The editors, the checkbox handlers and the two detection
        /// sub-controls all write here, and LoadDatiAntincendio reads only from here.
        /// </summary>
        protected CaratteristicheTecnicheAntincendio caratteristicheTecnicheClone;
        #endregion
        #region Controlli grafici

        #endregion

        public CtrlCaratteristicheTecnicheImpiantoAntincendio()
        {
            // Builds the layout only; the editors hold no data until SetData receives a
            // certification.
            InitializeComponent();
        }

        #region Proprietà

      
        /// <summary>
        /// RTF text handed to the shared help form when the compilation guide button is clicked.
        /// This class never assigns it, so the form receives null unless the owner sets it first.
        /// </summary>
        public string HelpRTF { get; set; }

        #endregion

        #region Autogenerato
        private DevExpress.XtraEditors.SimpleButton btnIndicazioniCompilazione;
        private SaveFileDialog saveFileDialog;
        private XtraTabControl tabControl;
        private XtraTabPage tabAntincendio;
        private TitledPanel panelControlEx2;
        private DevExpress.XtraEditors.CheckEdit chkReteProtezioneEsterna;
        private DevExpress.XtraEditors.PanelControl pnlReteSprinkler;
        private DevExpress.XtraEditors.SpinEdit seAreaOperativaReteSprinkler;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbLivelloPericolositaSprinkler;
        private DevExpress.XtraEditors.SpinEdit seDensitaScaricaReteSprinkler;
        private DevExpress.XtraEditors.SpinEdit sePressioneReteSprinkler;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.PanelControl pnlReteEsterna;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbLivelloUNIEsterna;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbTerminaleEsterna;
        private DevExpress.XtraEditors.SpinEdit sePortataReteEsterna;
        private DevExpress.XtraEditors.SpinEdit sePressioneReteEsterna;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.PanelControl pnlReteInterna;
        /// <summary>
        /// Offers values 0 and 1 only; chkReteProtezioneInterna_CheckedChanged picks the first item
        /// when the stored terminal matches neither.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbLivelloUNIInterna;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbTerminaleInterna;
        private DevExpress.XtraEditors.SpinEdit sePortataReteInterna;
        private DevExpress.XtraEditors.SpinEdit sePressioneReteInterna;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.PanelControl pnAlimentazione;
        private DevExpress.XtraEditors.SpinEdit seDurataAlimentazione;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Its item values 0 to 4 are cast to EnumTipoAlimentazione in its EditValueChanged
        /// handler.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit imgComboTipoAlimentazione;
        private DevExpress.XtraEditors.LabelControl lblTipologiaAlimentazione;
        private DevExpress.XtraEditors.PanelControl pnlDescrizioneAerazioneVentilazione;
        /// <summary>
        /// Read-only display of the supply notes; the text changes only through the RTF editor
        /// dialog opened by the button beside it.
        /// </summary>
        private DevExpress.XtraRichEdit.RichEditControl rtbDescrizioneAlimentazioneAntincendio;
        private DevExpress.XtraEditors.LabelControl lblDescrizioneAlimentazione;
        private DevExpress.XtraEditors.SimpleButton btnDescrizioneAerazioneVentilazione;
        private DevExpress.XtraEditors.CheckEdit chkReteSprinkler;
        private DevExpress.XtraEditors.CheckEdit chkReteProtezioneInterna;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private XtraTabPage tabRiepologoComponentiEMateriali;
        private TitledPanel panelControlEx5;
        private ActionLabel lblHelp;
        private DevExpress.XtraEditors.SimpleButton btnDettagli;
        private DevExpress.XtraGrid.GridControl gridCtrlMaterialiEComponenti;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMaterialiEComponenti;
        private DevExpress.XtraGrid.Columns.GridColumn colRiferimento;
        private DevExpress.XtraGrid.Columns.GridColumn gcUbicazione;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colModello;
        private DevExpress.XtraGrid.Columns.GridColumn colPosa;
        private DevExpress.XtraGrid.Columns.GridColumn colMarchiatura;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantita;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraTab.XtraTabPage tabRivelazioneGas;
        private DevExpress.XtraTab.XtraTabPage tabRivelazioneFumiECalore;
        private DevExpress.XtraEditors.PanelControl pnlCenter;
        private DevExpress.XtraEditors.PanelControl pnlCenterFC;
        /// <summary>
        /// Hosts the smoke and heat detection editing; LoadData passes it the clone's
        /// RivelazioneFumoECalore, and Commit commits it before the clone is copied back.
        /// </summary>
        private CtrlRivelazioneFumiECalore ctrlRivelazioneFumiECalore;
        /// <summary>
        /// Same arrangement as the smoke and heat control, fed with the clone's RivelazioneGas.
        /// </summary>
        private CtrlRivelazioneGas ctrlRivelazioneGas;



        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // The container disposes the components registered with it, such as the two
            // TitledPanel instances created with it; the other child controls are disposed by
            // base.Dispose through the Controls collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            btnIndicazioniCompilazione = new DevExpress.XtraEditors.SimpleButton();
            saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            tabRiepologoComponentiEMateriali = new DevExpress.XtraTab.XtraTabPage();
            panelControlEx5 = new TitledPanel(components);
            lblHelp = new ActionLabel();
            btnDettagli = new DevExpress.XtraEditors.SimpleButton();
            gridCtrlMaterialiEComponenti = new DevExpress.XtraGrid.GridControl();
            gridViewMaterialiEComponenti = new DevExpress.XtraGrid.Views.Grid.GridView();
            colRiferimento = new DevExpress.XtraGrid.Columns.GridColumn();
            gcUbicazione = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            colModello = new DevExpress.XtraGrid.Columns.GridColumn();
            colPosa = new DevExpress.XtraGrid.Columns.GridColumn();
            colMarchiatura = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuantita = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            tabAntincendio = new DevExpress.XtraTab.XtraTabPage();
            panelControlEx2 = new TitledPanel(components);
            chkReteProtezioneEsterna = new DevExpress.XtraEditors.CheckEdit();
            pnlReteSprinkler = new DevExpress.XtraEditors.PanelControl();
            seAreaOperativaReteSprinkler = new DevExpress.XtraEditors.SpinEdit();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            cmbLivelloPericolositaSprinkler = new DevExpress.XtraEditors.ImageComboBoxEdit();
            seDensitaScaricaReteSprinkler = new DevExpress.XtraEditors.SpinEdit();
            sePressioneReteSprinkler = new DevExpress.XtraEditors.SpinEdit();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            pnlReteEsterna = new DevExpress.XtraEditors.PanelControl();
            cmbLivelloUNIEsterna = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbTerminaleEsterna = new DevExpress.XtraEditors.ImageComboBoxEdit();
            sePortataReteEsterna = new DevExpress.XtraEditors.SpinEdit();
            sePressioneReteEsterna = new DevExpress.XtraEditors.SpinEdit();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            pnlReteInterna = new DevExpress.XtraEditors.PanelControl();
            cmbLivelloUNIInterna = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbTerminaleInterna = new DevExpress.XtraEditors.ImageComboBoxEdit();
            sePortataReteInterna = new DevExpress.XtraEditors.SpinEdit();
            sePressioneReteInterna = new DevExpress.XtraEditors.SpinEdit();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            pnAlimentazione = new DevExpress.XtraEditors.PanelControl();
            seDurataAlimentazione = new DevExpress.XtraEditors.SpinEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            imgComboTipoAlimentazione = new DevExpress.XtraEditors.ImageComboBoxEdit();
            lblTipologiaAlimentazione = new DevExpress.XtraEditors.LabelControl();
            pnlDescrizioneAerazioneVentilazione = new DevExpress.XtraEditors.PanelControl();
            rtbDescrizioneAlimentazioneAntincendio = new DevExpress.XtraRichEdit.RichEditControl();
            lblDescrizioneAlimentazione = new DevExpress.XtraEditors.LabelControl();
            btnDescrizioneAerazioneVentilazione = new DevExpress.XtraEditors.SimpleButton();
            chkReteSprinkler = new DevExpress.XtraEditors.CheckEdit();
            chkReteProtezioneInterna = new DevExpress.XtraEditors.CheckEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            tabControl = new DevExpress.XtraTab.XtraTabControl();
            tabRivelazioneGas = new DevExpress.XtraTab.XtraTabPage();
            pnlCenter = new DevExpress.XtraEditors.PanelControl();
            ctrlRivelazioneGas = new CtrlRivelazioneGas();
            tabRivelazioneFumiECalore = new DevExpress.XtraTab.XtraTabPage();
            pnlCenterFC = new DevExpress.XtraEditors.PanelControl();
            ctrlRivelazioneFumiECalore = new CtrlRivelazioneFumiECalore();
            ((System.ComponentModel.ISupportInitialize)pnlMain).BeginInit();
            pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)colBase).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctrlHeader1Appearance).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctrlHeader1AppearanceDisabled).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctrlHeader1AppearanceFocused).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctrlHeader1AppearanceHovered).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctrlHeader1AppearanceLabelDisabled).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctrlHeader1AppearanceLabelFocused).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctrlHeader1AppearanceLabelHovered).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctrlHeader1AppearanceLabelNormal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctrlHeader1AppearanceLabelPressed).BeginInit();
            tabRiepologoComponentiEMateriali.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControlEx5).BeginInit();
            panelControlEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridCtrlMaterialiEComponenti).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewMaterialiEComponenti).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView5).BeginInit();
            tabAntincendio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControlEx2).BeginInit();
            panelControlEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkReteProtezioneEsterna.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlReteSprinkler).BeginInit();
            pnlReteSprinkler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)seAreaOperativaReteSprinkler.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbLivelloPericolositaSprinkler.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)seDensitaScaricaReteSprinkler.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sePressioneReteSprinkler.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlReteEsterna).BeginInit();
            pnlReteEsterna.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmbLivelloUNIEsterna.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbTerminaleEsterna.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sePortataReteEsterna.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sePressioneReteEsterna.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlReteInterna).BeginInit();
            pnlReteInterna.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmbLivelloUNIInterna.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbTerminaleInterna.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sePortataReteInterna.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sePressioneReteInterna.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnAlimentazione).BeginInit();
            pnAlimentazione.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)seDurataAlimentazione.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgComboTipoAlimentazione.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlDescrizioneAerazioneVentilazione).BeginInit();
            pnlDescrizioneAerazioneVentilazione.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkReteSprinkler.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkReteProtezioneInterna.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabControl).BeginInit();
            tabControl.SuspendLayout();
            tabRivelazioneGas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlCenter).BeginInit();
            pnlCenter.SuspendLayout();
            tabRivelazioneFumiECalore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlCenterFC).BeginInit();
            pnlCenterFC.SuspendLayout();
            SuspendLayout();
            // 
            // colBase
            // 
            colBase.Appearance.BackColor = Color.LightSteelBlue;
            colBase.Appearance.ForeColor = Color.Navy;
            colBase.Appearance.Options.UseBackColor = true;
            colBase.Appearance.Options.UseForeColor = true;
            // 
            // pnlMain
            // 
            pnlMain.Appearance.BackColor = Color.White;
            pnlMain.Appearance.Options.UseBackColor = true;
            pnlMain.Controls.Add(tabControl);
            pnlMain.Size = new System.Drawing.Size(812, 581);
            // 
            // ctrlHeader1
            // 
            ctrlHeader1.Appearance.BackColor = Color.White;
            ctrlHeader1.Appearance.Options.UseBackColor = true;
            ctrlHeader1.Size = new System.Drawing.Size(812, 27);
            ctrlHeader1.Titolo = "Relazione tecnico - descrittiva";
            // 
            // ctrlHeader1Appearance
            // 
            ctrlHeader1Appearance.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
            ctrlHeader1Appearance.Appearance.Options.UseFont = true;
            ctrlHeader1Appearance.Appearance.Options.UseForeColor = true;
            // 
            // ctrlHeader1AppearanceDisabled
            // 
            ctrlHeader1AppearanceDisabled.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
            ctrlHeader1AppearanceDisabled.Appearance.Options.UseForeColor = true;
            // 
            // ctrlHeader1AppearanceFocused
            // 
            ctrlHeader1AppearanceFocused.Appearance.FontStyleDelta = FontStyle.Bold;
            ctrlHeader1AppearanceFocused.Appearance.Options.UseFont = true;
            ctrlHeader1AppearanceFocused.AppearanceDisabled.BackColor = Color.FromArgb(245, 245, 245);
            ctrlHeader1AppearanceFocused.AppearanceDisabled.FontStyleDelta = FontStyle.Bold;
            ctrlHeader1AppearanceFocused.AppearanceDisabled.ForeColor = Color.FromArgb(245, 245, 245);
            ctrlHeader1AppearanceFocused.AppearanceDisabled.Options.UseBackColor = true;
            ctrlHeader1AppearanceFocused.AppearanceDisabled.Options.UseFont = true;
            ctrlHeader1AppearanceFocused.AppearanceDisabled.Options.UseForeColor = true;
            ctrlHeader1AppearanceFocused.AppearanceDropDown.FontStyleDelta = FontStyle.Bold;
            ctrlHeader1AppearanceFocused.AppearanceDropDown.Options.UseFont = true;
            ctrlHeader1AppearanceFocused.AppearanceDropDownHeader.FontStyleDelta = FontStyle.Bold;
            ctrlHeader1AppearanceFocused.AppearanceDropDownHeader.Options.UseFont = true;
            ctrlHeader1AppearanceFocused.AppearanceFocused.FontStyleDelta = FontStyle.Bold;
            ctrlHeader1AppearanceFocused.AppearanceFocused.Options.UseFont = true;
            ctrlHeader1AppearanceFocused.AppearanceReadOnly.BackColor = Color.FromArgb(245, 245, 245);
            ctrlHeader1AppearanceFocused.AppearanceReadOnly.FontStyleDelta = FontStyle.Bold;
            ctrlHeader1AppearanceFocused.AppearanceReadOnly.Options.UseBackColor = true;
            ctrlHeader1AppearanceFocused.AppearanceReadOnly.Options.UseFont = true;
            // 
            // ctrlHeader1AppearanceHovered
            // 
            ctrlHeader1AppearanceHovered.Appearance.BackColor = Color.White;
            ctrlHeader1AppearanceHovered.Appearance.FontStyleDelta = FontStyle.Bold;
            ctrlHeader1AppearanceHovered.Appearance.ForeColor = Color.Maroon;
            ctrlHeader1AppearanceHovered.Appearance.Options.UseBackColor = true;
            ctrlHeader1AppearanceHovered.Appearance.Options.UseFont = true;
            ctrlHeader1AppearanceHovered.Appearance.Options.UseForeColor = true;
            ctrlHeader1AppearanceHovered.AppearanceDisabled.BackColor = Color.FromArgb(245, 245, 245);
            ctrlHeader1AppearanceHovered.AppearanceDisabled.FontStyleDelta = FontStyle.Bold;
            ctrlHeader1AppearanceHovered.AppearanceDisabled.ForeColor = Color.FromArgb(245, 245, 245);
            ctrlHeader1AppearanceHovered.AppearanceDisabled.Options.UseBackColor = true;
            ctrlHeader1AppearanceHovered.AppearanceDisabled.Options.UseFont = true;
            ctrlHeader1AppearanceHovered.AppearanceDisabled.Options.UseForeColor = true;
            ctrlHeader1AppearanceHovered.AppearanceDropDown.FontStyleDelta = FontStyle.Bold;
            ctrlHeader1AppearanceHovered.AppearanceDropDown.Options.UseFont = true;
            ctrlHeader1AppearanceHovered.AppearanceDropDownHeader.FontStyleDelta = FontStyle.Bold;
            ctrlHeader1AppearanceHovered.AppearanceDropDownHeader.Options.UseFont = true;
            ctrlHeader1AppearanceHovered.AppearanceFocused.FontStyleDelta = FontStyle.Bold;
            ctrlHeader1AppearanceHovered.AppearanceFocused.Options.UseFont = true;
            ctrlHeader1AppearanceHovered.AppearanceReadOnly.FontStyleDelta = FontStyle.Bold;
            ctrlHeader1AppearanceHovered.AppearanceReadOnly.Options.UseFont = true;
            // 
            // ctrlHeader1AppearanceLabelDisabled
            // 
            ctrlHeader1AppearanceLabelDisabled.AppearanceDisabled.BackColor = Color.FromArgb(245, 245, 245);
            ctrlHeader1AppearanceLabelDisabled.AppearanceDisabled.ForeColor = Color.FromArgb(245, 245, 245);
            ctrlHeader1AppearanceLabelDisabled.AppearanceDisabled.Options.UseBackColor = true;
            ctrlHeader1AppearanceLabelDisabled.AppearanceDisabled.Options.UseForeColor = true;
            ctrlHeader1AppearanceLabelDisabled.AppearanceReadOnly.BackColor = Color.FromArgb(245, 245, 245);
            ctrlHeader1AppearanceLabelDisabled.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // ctrlHeader1AppearanceLabelFocused
            // 
            ctrlHeader1AppearanceLabelFocused.Appearance.ForeColor = Color.FromArgb(208, 34, 123);
            ctrlHeader1AppearanceLabelFocused.Appearance.Options.UseFont = true;
            ctrlHeader1AppearanceLabelFocused.Appearance.Options.UseForeColor = true;
            // 
            // ctrlHeader1AppearanceLabelHovered
            // 
            ctrlHeader1AppearanceLabelHovered.Appearance.FontStyleDelta = FontStyle.Bold;
            ctrlHeader1AppearanceLabelHovered.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
            ctrlHeader1AppearanceLabelHovered.Appearance.Options.UseFont = true;
            ctrlHeader1AppearanceLabelHovered.Appearance.Options.UseForeColor = true;
            ctrlHeader1AppearanceLabelHovered.AppearanceDisabled.FontStyleDelta = FontStyle.Bold;
            ctrlHeader1AppearanceLabelHovered.AppearanceDisabled.Options.UseFont = true;
            ctrlHeader1AppearanceLabelHovered.AppearanceDropDown.FontStyleDelta = FontStyle.Bold;
            ctrlHeader1AppearanceLabelHovered.AppearanceDropDown.Options.UseFont = true;
            ctrlHeader1AppearanceLabelHovered.AppearanceDropDownHeader.FontStyleDelta = FontStyle.Bold;
            ctrlHeader1AppearanceLabelHovered.AppearanceDropDownHeader.Options.UseFont = true;
            ctrlHeader1AppearanceLabelHovered.AppearanceFocused.FontStyleDelta = FontStyle.Bold;
            ctrlHeader1AppearanceLabelHovered.AppearanceFocused.Options.UseFont = true;
            ctrlHeader1AppearanceLabelHovered.AppearanceReadOnly.FontStyleDelta = FontStyle.Bold;
            ctrlHeader1AppearanceLabelHovered.AppearanceReadOnly.Options.UseFont = true;
            // 
            // ctrlHeader1AppearanceLabelNormal
            // 
            ctrlHeader1AppearanceLabelNormal.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
            ctrlHeader1AppearanceLabelNormal.Appearance.Options.UseForeColor = true;
            // 
            // ctrlHeader1AppearanceLabelPressed
            // 
            ctrlHeader1AppearanceLabelPressed.Appearance.ForeColor = SystemColors.HotTrack;
            ctrlHeader1AppearanceLabelPressed.Appearance.Options.UseFont = true;
            ctrlHeader1AppearanceLabelPressed.Appearance.Options.UseForeColor = true;
            // 
            // btnIndicazioniCompilazione
            // 
            btnIndicazioniCompilazione.AllowFocus = false;
            btnIndicazioniCompilazione.Appearance.BackColor = Color.FromArgb(255, 248, 230);
            btnIndicazioniCompilazione.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Bold);
            btnIndicazioniCompilazione.Appearance.Options.UseBackColor = true;
            btnIndicazioniCompilazione.Appearance.Options.UseFont = true;
            btnIndicazioniCompilazione.ImageOptions.Image = (System.Drawing.Image)Properties.Resources.GuidaCompilazione;
            btnIndicazioniCompilazione.Location = new System.Drawing.Point(0, 0);
            btnIndicazioniCompilazione.Name = "btnIndicazioniCompilazione";
            btnIndicazioniCompilazione.Size = new System.Drawing.Size(180, 24);
            btnIndicazioniCompilazione.TabIndex = 12;
            btnIndicazioniCompilazione.TabStop = false;
            btnIndicazioniCompilazione.Text = "Guida alla compilazione...";
            btnIndicazioniCompilazione.ToolTip = "Guida alla compilazione";
            btnIndicazioniCompilazione.Click += btnIndicazioniCompilazione_Click;
            // 
            // tabRiepologoComponentiEMateriali
            // 
            tabRiepologoComponentiEMateriali.Controls.Add(panelControlEx5);
            tabRiepologoComponentiEMateriali.Name = "tabRiepologoComponentiEMateriali";
            tabRiepologoComponentiEMateriali.Size = new System.Drawing.Size(806, 553);
            tabRiepologoComponentiEMateriali.Text = "Riepilogo materiali e componenti";
            // 
            // panelControlEx5
            // 
            panelControlEx5.Anchor = System.Windows.Forms.AnchorStyles.None;
            panelControlEx5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControlEx5.Controls.Add(lblHelp);
            panelControlEx5.Controls.Add(btnDettagli);
            panelControlEx5.Controls.Add(gridCtrlMaterialiEComponenti);
            panelControlEx5.Location = new System.Drawing.Point(0, 42);
            panelControlEx5.Name = "panelControlEx5";
            panelControlEx5.PanelLineStyleController = null;
            panelControlEx5.Size = new System.Drawing.Size(806, 469);
            panelControlEx5.TabIndex = 5;
            panelControlEx5.Title = "Riepilogo degli apparecchi e componenti";
            panelControlEx5.TitleStyleController = null;
            panelControlEx5.UseDefaultStyle = true;
            // 
            // lblHelp
            // 
            lblHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblHelp.Appearance.FontSizeDelta = 2;
            lblHelp.Appearance.ForeColor = Color.FromArgb(31, 95, 200);
            lblHelp.Appearance.Options.UseFont = true;
            lblHelp.Appearance.Options.UseForeColor = true;
            lblHelp.Appearance.Options.UseTextOptions = true;
            lblHelp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblHelp.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblHelp.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lblHelp.GruppoAssociato = null;
            lblHelp.InputAssociato = null;
            lblHelp.Location = new System.Drawing.Point(778, 32);
            lblHelp.Name = "lblHelp";
            lblHelp.Size = new System.Drawing.Size(20, 20);
            lblHelp.TabIndex = 24;
            lblHelp.Text = @"[?]";
            lblHelp.ToolTip = "Consulta l'help...";
            lblHelp.Click += lblHelp_Click;
            // 
            // btnDettagli
            // 
            btnDettagli.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnDettagli.ImageOptions.Image = (System.Drawing.Image)Properties.Resources.SalvaXls;
            btnDettagli.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnDettagli.Location = new System.Drawing.Point(776, 56);
            btnDettagli.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
            btnDettagli.Name = "btnDettagli";
            btnDettagli.Size = new System.Drawing.Size(24, 24);
            btnDettagli.TabIndex = 21;
            btnDettagli.Click += new System.EventHandler(btnExportXLS_Click);
            // 
            // gridCtrlMaterialiEComponenti
            // 
            gridCtrlMaterialiEComponenti.Anchor = System.Windows.Forms.AnchorStyles.None;
            gridCtrlMaterialiEComponenti.Location = new System.Drawing.Point(16, 32);
            gridCtrlMaterialiEComponenti.MainView = gridViewMaterialiEComponenti;
            gridCtrlMaterialiEComponenti.Margin = new System.Windows.Forms.Padding(0);
            gridCtrlMaterialiEComponenti.Name = "gridCtrlMaterialiEComponenti";
            gridCtrlMaterialiEComponenti.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemImageComboBox3 });
            gridCtrlMaterialiEComponenti.Size = new System.Drawing.Size(752, 428);
            gridCtrlMaterialiEComponenti.TabIndex = 2;
            gridCtrlMaterialiEComponenti.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewMaterialiEComponenti, gridView1 });
            // 
            // gridViewMaterialiEComponenti
            // 
            gridViewMaterialiEComponenti.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridViewMaterialiEComponenti.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridViewMaterialiEComponenti.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colRiferimento, gcUbicazione, colDescrizione, colMarca, colModello, colPosa, colMarchiatura, colQuantita });
            gridViewMaterialiEComponenti.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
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
            colRiferimento.ToolTip = "Riferimento";
            colRiferimento.Visible = true;
            colRiferimento.VisibleIndex = 0;
            colRiferimento.Width = 68;
            // 
            // gcUbicazione
            // 
            gcUbicazione.Caption = "Ubicazione";
            gcUbicazione.FieldName = "Ubicazione";
            gcUbicazione.Name = "gcUbicazione";
            gcUbicazione.Visible = true;
            gcUbicazione.VisibleIndex = 1;
            gcUbicazione.Width = 73;
            // 
            // colDescrizione
            // 
            colDescrizione.Caption = "Descrizione";
            colDescrizione.FieldName = "Descrizione";
            colDescrizione.Name = "colDescrizione";
            colDescrizione.ToolTip = "Descrizione";
            colDescrizione.Visible = true;
            colDescrizione.VisibleIndex = 2;
            colDescrizione.Width = 113;
            // 
            // colMarca
            // 
            colMarca.Caption = "Marca";
            colMarca.FieldName = "Marca";
            colMarca.Name = "colMarca";
            colMarca.ToolTip = "Marca";
            colMarca.Visible = true;
            colMarca.VisibleIndex = 3;
            colMarca.Width = 58;
            // 
            // colModello
            // 
            colModello.Caption = "Modello";
            colModello.FieldName = "Modello";
            colModello.Name = "colModello";
            colModello.ToolTip = "Modello";
            colModello.Visible = true;
            colModello.VisibleIndex = 4;
            colModello.Width = 60;
            // 
            // colPosa
            // 
            colPosa.Caption = "Posa";
            colPosa.FieldName = "TipoPosa";
            colPosa.Name = "colPosa";
            colPosa.ToolTip = "Posa";
            colPosa.Visible = true;
            colPosa.VisibleIndex = 5;
            colPosa.Width = 84;
            // 
            // colMarchiatura
            // 
            colMarchiatura.Caption = "Marchiatura";
            colMarchiatura.FieldName = "Marchiatura";
            colMarchiatura.Name = "colMarchiatura";
            colMarchiatura.ToolTip = "Marchiatura";
            colMarchiatura.Visible = true;
            colMarchiatura.VisibleIndex = 6;
            colMarchiatura.Width = 110;
            // 
            // colQuantita
            // 
            colQuantita.AppearanceCell.Options.UseTextOptions = true;
            colQuantita.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colQuantita.Caption = "Q.tà";
            colQuantita.FieldName = "QuantitaUMTxt";
            colQuantita.Name = "colQuantita";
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
            // gridView1
            // 
            gridView1.GridControl = gridCtrlMaterialiEComponenti;
            gridView1.Name = "gridView1";
            // 
            // gridView2
            // 
            gridView2.Name = "gridView2";
            // 
            // gridView3
            // 
            gridView3.Name = "gridView3";
            // 
            // gridView4
            // 
            gridView4.Name = "gridView4";
            // 
            // gridView5
            // 
            gridView5.Name = "gridView5";
            // 
            // tabAntincendio
            // 
            tabAntincendio.Controls.Add(panelControlEx2);
            tabAntincendio.Name = "tabAntincendio";
            tabAntincendio.Size = new System.Drawing.Size(806, 553);
            tabAntincendio.Text = "Impianto antincendio";
            // 
            // panelControlEx2
            // 
            panelControlEx2.Anchor = System.Windows.Forms.AnchorStyles.None;
            panelControlEx2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControlEx2.Controls.Add(chkReteProtezioneEsterna);
            panelControlEx2.Controls.Add(pnlReteSprinkler);
            panelControlEx2.Controls.Add(pnlReteEsterna);
            panelControlEx2.Controls.Add(pnlReteInterna);
            panelControlEx2.Controls.Add(pnAlimentazione);
            panelControlEx2.Controls.Add(chkReteSprinkler);
            panelControlEx2.Controls.Add(chkReteProtezioneInterna);
            panelControlEx2.Controls.Add(labelControl3);
            panelControlEx2.Controls.Add(labelControl2);
            panelControlEx2.Controls.Add(labelControl1);
            panelControlEx2.Location = new System.Drawing.Point(8, 8);
            panelControlEx2.Name = "panelControlEx2";
            panelControlEx2.PanelLineStyleController = null;
            panelControlEx2.Size = new System.Drawing.Size(777, 376);
            panelControlEx2.TabIndex = 4;
            panelControlEx2.Title = "Caratteristiche impianto antincendio";
            panelControlEx2.TitleStyleController = null;
            panelControlEx2.UseDefaultStyle = true;
            // 
            // chkReteProtezioneEsterna
            // 
            chkReteProtezioneEsterna.Location = new System.Drawing.Point(488, 32);
            chkReteProtezioneEsterna.Name = "chkReteProtezioneEsterna";
            chkReteProtezioneEsterna.Properties.Caption = "";
            chkReteProtezioneEsterna.Size = new System.Drawing.Size(16, 19);
            chkReteProtezioneEsterna.TabIndex = 81;
            chkReteProtezioneEsterna.CheckedChanged += new System.EventHandler(chkReteProtezioneEsterna_CheckedChanged);
            // 
            // pnlReteSprinkler
            // 
            pnlReteSprinkler.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlReteSprinkler.Controls.Add(seAreaOperativaReteSprinkler);
            pnlReteSprinkler.Controls.Add(labelControl16);
            pnlReteSprinkler.Controls.Add(cmbLivelloPericolositaSprinkler);
            pnlReteSprinkler.Controls.Add(seDensitaScaricaReteSprinkler);
            pnlReteSprinkler.Controls.Add(sePressioneReteSprinkler);
            pnlReteSprinkler.Controls.Add(labelControl13);
            pnlReteSprinkler.Controls.Add(labelControl14);
            pnlReteSprinkler.Controls.Add(labelControl15);
            pnlReteSprinkler.Location = new System.Drawing.Point(528, 56);
            pnlReteSprinkler.Name = "pnlReteSprinkler";
            pnlReteSprinkler.Size = new System.Drawing.Size(232, 128);
            pnlReteSprinkler.TabIndex = 86;
            // 
            // seAreaOperativaReteSprinkler
            // 
            seAreaOperativaReteSprinkler.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            seAreaOperativaReteSprinkler.Location = new System.Drawing.Point(144, 104);
            seAreaOperativaReteSprinkler.Name = "seAreaOperativaReteSprinkler";
            seAreaOperativaReteSprinkler.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            seAreaOperativaReteSprinkler.Properties.Mask.EditMask = "N0";
            seAreaOperativaReteSprinkler.Properties.Mask.UseMaskAsDisplayFormat = true;
            seAreaOperativaReteSprinkler.Properties.MaxValue = new decimal(new int[] { 10000, 0, 0, 0 });
            seAreaOperativaReteSprinkler.Size = new System.Drawing.Size(80, 20);
            seAreaOperativaReteSprinkler.TabIndex = 93;
            seAreaOperativaReteSprinkler.EditValueChanged += seAreaOperativaReteSprinkler_EditValueChanged;
            // 
            // labelControl16
            // 
            labelControl16.Appearance.Options.UseTextOptions = true;
            labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl16.Location = new System.Drawing.Point(8, 104);
            labelControl16.Name = "labelControl16";
            labelControl16.Size = new System.Drawing.Size(128, 20);
            labelControl16.StyleController = ctrlHeader1AppearanceLabelNormal;
            labelControl16.TabIndex = 92;
            labelControl16.Text = "Area operativa (m²)";
            // 
            // cmbLivelloPericolositaSprinkler
            // 
            cmbLivelloPericolositaSprinkler.Location = new System.Drawing.Point(144, 8);
            cmbLivelloPericolositaSprinkler.Name = "cmbLivelloPericolositaSprinkler";
            cmbLivelloPericolositaSprinkler.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbLivelloPericolositaSprinkler.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("LH", 0, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("OH", 1, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("HH", 2, -1) });
            cmbLivelloPericolositaSprinkler.Size = new System.Drawing.Size(80, 20);
            cmbLivelloPericolositaSprinkler.TabIndex = 91;
            cmbLivelloPericolositaSprinkler.SelectedIndexChanged += cmbLivelloPericolositaSprinkler_SelectedIndexChanged;
            // 
            // seDensitaScaricaReteSprinkler
            // 
            seDensitaScaricaReteSprinkler.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            seDensitaScaricaReteSprinkler.Location = new System.Drawing.Point(144, 72);
            seDensitaScaricaReteSprinkler.Name = "seDensitaScaricaReteSprinkler";
            seDensitaScaricaReteSprinkler.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            seDensitaScaricaReteSprinkler.Properties.Mask.EditMask = "N2";
            seDensitaScaricaReteSprinkler.Properties.Mask.UseMaskAsDisplayFormat = true;
            seDensitaScaricaReteSprinkler.Properties.MaxValue = new decimal(new int[] { 10000, 0, 0, 0 });
            seDensitaScaricaReteSprinkler.Size = new System.Drawing.Size(80, 20);
            seDensitaScaricaReteSprinkler.TabIndex = 90;
            seDensitaScaricaReteSprinkler.EditValueChanged += seDensitaScaricaReteSprinkler_EditValueChanged;
            // 
            // sePressioneReteSprinkler
            // 
            sePressioneReteSprinkler.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            sePressioneReteSprinkler.Location = new System.Drawing.Point(144, 40);
            sePressioneReteSprinkler.Name = "sePressioneReteSprinkler";
            sePressioneReteSprinkler.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            sePressioneReteSprinkler.Properties.Mask.EditMask = "N2";
            sePressioneReteSprinkler.Properties.Mask.UseMaskAsDisplayFormat = true;
            sePressioneReteSprinkler.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            sePressioneReteSprinkler.Size = new System.Drawing.Size(80, 20);
            sePressioneReteSprinkler.TabIndex = 89;
            sePressioneReteSprinkler.EditValueChanged += sePressioneReteSprinkler_EditValueChanged;
            // 
            // labelControl13
            // 
            labelControl13.Appearance.Options.UseTextOptions = true;
            labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl13.Location = new System.Drawing.Point(0, 72);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new System.Drawing.Size(136, 20);
            labelControl13.StyleController = ctrlHeader1AppearanceLabelNormal;
            labelControl13.TabIndex = 88;
            labelControl13.Text = $"Densità di scarica (mm/min)";
            // 
            // labelControl14
            // 
            labelControl14.Appearance.Options.UseTextOptions = true;
            labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl14.Location = new System.Drawing.Point(8, 40);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new System.Drawing.Size(128, 20);
            labelControl14.StyleController = ctrlHeader1AppearanceLabelNormal;
            labelControl14.TabIndex = 87;
            labelControl14.Text = "Press. erogazione (bar)";
            // 
            // labelControl15
            // 
            labelControl15.Appearance.Options.UseTextOptions = true;
            labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl15.Location = new System.Drawing.Point(8, 8);
            labelControl15.Name = "labelControl15";
            labelControl15.Size = new System.Drawing.Size(128, 20);
            labelControl15.StyleController = ctrlHeader1AppearanceLabelNormal;
            labelControl15.TabIndex = 86;
            labelControl15.Text = "Livello pericolosità";
            // 
            // pnlReteEsterna
            // 
            pnlReteEsterna.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlReteEsterna.Controls.Add(cmbLivelloUNIEsterna);
            pnlReteEsterna.Controls.Add(cmbTerminaleEsterna);
            pnlReteEsterna.Controls.Add(sePortataReteEsterna);
            pnlReteEsterna.Controls.Add(sePressioneReteEsterna);
            pnlReteEsterna.Controls.Add(labelControl9);
            pnlReteEsterna.Controls.Add(labelControl10);
            pnlReteEsterna.Controls.Add(labelControl11);
            pnlReteEsterna.Controls.Add(labelControl12);
            pnlReteEsterna.Location = new System.Drawing.Point(280, 56);
            pnlReteEsterna.Name = "pnlReteEsterna";
            pnlReteEsterna.Size = new System.Drawing.Size(232, 128);
            pnlReteEsterna.TabIndex = 85;
            // 
            // cmbLivelloUNIEsterna
            // 
            cmbLivelloUNIEsterna.Location = new System.Drawing.Point(144, 40);
            cmbLivelloUNIEsterna.Name = "cmbLivelloUNIEsterna";
            cmbLivelloUNIEsterna.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbLivelloUNIEsterna.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Livello I", 0, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Livello II", 1, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Livello III", 2, -1) });
            cmbLivelloUNIEsterna.Size = new System.Drawing.Size(80, 20);
            cmbLivelloUNIEsterna.TabIndex = 93;
            cmbLivelloUNIEsterna.SelectedIndexChanged += cmbLivelloUNIEsterna_SelectedIndexChanged;
            // 
            // cmbTerminaleEsterna
            // 
            cmbTerminaleEsterna.Location = new System.Drawing.Point(144, 8);
            cmbTerminaleEsterna.Name = "cmbTerminaleEsterna";
            cmbTerminaleEsterna.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbTerminaleEsterna.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("soprasuolo", 2, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("sottosuolo", 3, -1) });
            cmbTerminaleEsterna.Size = new System.Drawing.Size(80, 20);
            cmbTerminaleEsterna.TabIndex = 92;
            cmbTerminaleEsterna.SelectedIndexChanged += cmbTerminaleEsterna_SelectedIndexChanged;
            // 
            // sePortataReteEsterna
            // 
            sePortataReteEsterna.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            sePortataReteEsterna.Location = new System.Drawing.Point(144, 104);
            sePortataReteEsterna.Name = "sePortataReteEsterna";
            sePortataReteEsterna.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            sePortataReteEsterna.Properties.Mask.EditMask = "N0";
            sePortataReteEsterna.Properties.Mask.UseMaskAsDisplayFormat = true;
            sePortataReteEsterna.Properties.MaxValue = new decimal(new int[] { 10000, 0, 0, 0 });
            sePortataReteEsterna.Size = new System.Drawing.Size(80, 20);
            sePortataReteEsterna.TabIndex = 91;
            sePortataReteEsterna.EditValueChanged += sePortataReteEsterna_EditValueChanged;
            // 
            // sePressioneReteEsterna
            // 
            sePressioneReteEsterna.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            sePressioneReteEsterna.Location = new System.Drawing.Point(144, 72);
            sePressioneReteEsterna.Name = "sePressioneReteEsterna";
            sePressioneReteEsterna.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            sePressioneReteEsterna.Properties.Mask.EditMask = "N2";
            sePressioneReteEsterna.Properties.Mask.UseMaskAsDisplayFormat = true;
            sePressioneReteEsterna.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            sePressioneReteEsterna.Size = new System.Drawing.Size(80, 20);
            sePressioneReteEsterna.TabIndex = 90;
            sePressioneReteEsterna.EditValueChanged += sePressioneReteEsterna_EditValueChanged;
            // 
            // labelControl9
            // 
            labelControl9.Appearance.Options.UseTextOptions = true;
            labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl9.Location = new System.Drawing.Point(8, 104);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(128, 20);
            labelControl9.StyleController = ctrlHeader1AppearanceLabelNormal;
            labelControl9.TabIndex = 89;
            labelControl9.Text = "Portata minima (l/min)";
            // 
            // labelControl10
            // 
            labelControl10.Appearance.Options.UseTextOptions = true;
            labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl10.Location = new System.Drawing.Point(8, 72);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(128, 20);
            labelControl10.StyleController = ctrlHeader1AppearanceLabelNormal;
            labelControl10.TabIndex = 88;
            labelControl10.Text = "Press. erogazione (bar)";
            // 
            // labelControl11
            // 
            labelControl11.Appearance.Options.UseTextOptions = true;
            labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl11.Location = new System.Drawing.Point(8, 40);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new System.Drawing.Size(128, 20);
            labelControl11.StyleController = ctrlHeader1AppearanceLabelNormal;
            labelControl11.TabIndex = 87;
            labelControl11.Text = "Livello UNI 10779";
            // 
            // labelControl12
            // 
            labelControl12.Appearance.Options.UseTextOptions = true;
            labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl12.Location = new System.Drawing.Point(8, 8);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new System.Drawing.Size(128, 20);
            labelControl12.StyleController = ctrlHeader1AppearanceLabelNormal;
            labelControl12.TabIndex = 86;
            labelControl12.Text = "Terminale";
            // 
            // pnlReteInterna
            // 
            pnlReteInterna.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlReteInterna.Controls.Add(cmbLivelloUNIInterna);
            pnlReteInterna.Controls.Add(cmbTerminaleInterna);
            pnlReteInterna.Controls.Add(sePortataReteInterna);
            pnlReteInterna.Controls.Add(sePressioneReteInterna);
            pnlReteInterna.Controls.Add(labelControl8);
            pnlReteInterna.Controls.Add(labelControl7);
            pnlReteInterna.Controls.Add(labelControl6);
            pnlReteInterna.Controls.Add(labelControl5);
            pnlReteInterna.Location = new System.Drawing.Point(32, 56);
            pnlReteInterna.Name = "pnlReteInterna";
            pnlReteInterna.Size = new System.Drawing.Size(232, 128);
            pnlReteInterna.TabIndex = 84;
            // 
            // cmbLivelloUNIInterna
            // 
            cmbLivelloUNIInterna.Location = new System.Drawing.Point(144, 40);
            cmbLivelloUNIInterna.Name = "cmbLivelloUNIInterna";
            cmbLivelloUNIInterna.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbLivelloUNIInterna.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Livello I", 0, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Livello II", 1, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Livello III", 2, -1) });
            cmbLivelloUNIInterna.Size = new System.Drawing.Size(80, 20);
            cmbLivelloUNIInterna.TabIndex = 85;
            cmbLivelloUNIInterna.SelectedIndexChanged += cmbLivelloUNIInterna_SelectedIndexChanged;
            // 
            // cmbTerminaleInterna
            // 
            cmbTerminaleInterna.Location = new System.Drawing.Point(144, 8);
            cmbTerminaleInterna.Name = "cmbTerminaleInterna";
            cmbTerminaleInterna.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbTerminaleInterna.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("naspo", 0, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("idrante", 1, -1) });
            cmbTerminaleInterna.Size = new System.Drawing.Size(80, 20);
            cmbTerminaleInterna.TabIndex = 84;
            cmbTerminaleInterna.SelectedIndexChanged += cmbTerminaleInterna_SelectedIndexChanged;
            // 
            // sePortataReteInterna
            // 
            sePortataReteInterna.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            sePortataReteInterna.Location = new System.Drawing.Point(144, 104);
            sePortataReteInterna.Name = "sePortataReteInterna";
            sePortataReteInterna.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            sePortataReteInterna.Properties.Mask.EditMask = "N0";
            sePortataReteInterna.Properties.Mask.UseMaskAsDisplayFormat = true;
            sePortataReteInterna.Properties.MaxValue = new decimal(new int[] { 10000, 0, 0, 0 });
            sePortataReteInterna.Size = new System.Drawing.Size(80, 20);
            sePortataReteInterna.TabIndex = 83;
            sePortataReteInterna.EditValueChanged += sePortataReteInterna_EditValueChanged;
            // 
            // sePressioneReteInterna
            // 
            sePressioneReteInterna.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            sePressioneReteInterna.Location = new System.Drawing.Point(144, 72);
            sePressioneReteInterna.Name = "sePressioneReteInterna";
            sePressioneReteInterna.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            sePressioneReteInterna.Properties.Mask.EditMask = "N2";
            sePressioneReteInterna.Properties.Mask.UseMaskAsDisplayFormat = true;
            sePressioneReteInterna.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            sePressioneReteInterna.Size = new System.Drawing.Size(80, 20);
            sePressioneReteInterna.TabIndex = 82;
            sePressioneReteInterna.EditValueChanged += sePressioneReteInterna_EditValueChanged;
            // 
            // labelControl8
            // 
            labelControl8.Appearance.Options.UseTextOptions = true;
            labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl8.Location = new System.Drawing.Point(8, 104);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(128, 20);
            labelControl8.StyleController = ctrlHeader1AppearanceLabelNormal;
            labelControl8.TabIndex = 81;
            labelControl8.Text = "Portata minima (l/min)";
            // 
            // labelControl7
            // 
            labelControl7.Appearance.Options.UseTextOptions = true;
            labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl7.Location = new System.Drawing.Point(8, 72);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(128, 20);
            labelControl7.StyleController = ctrlHeader1AppearanceLabelNormal;
            labelControl7.TabIndex = 80;
            labelControl7.Text = "Press. erogazione (bar)";
            // 
            // labelControl6
            // 
            labelControl6.Appearance.Options.UseTextOptions = true;
            labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl6.Location = new System.Drawing.Point(8, 40);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(128, 20);
            labelControl6.StyleController = ctrlHeader1AppearanceLabelNormal;
            labelControl6.TabIndex = 79;
            labelControl6.Text = "Livello UNI 10779";
            // 
            // labelControl5
            // 
            labelControl5.Appearance.Options.UseTextOptions = true;
            labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl5.Location = new System.Drawing.Point(8, 8);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(128, 20);
            labelControl5.StyleController = ctrlHeader1AppearanceLabelNormal;
            labelControl5.TabIndex = 78;
            labelControl5.Text = "Terminale";
            // 
            // pnAlimentazione
            // 
            pnAlimentazione.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnAlimentazione.Controls.Add(seDurataAlimentazione);
            pnAlimentazione.Controls.Add(labelControl4);
            pnAlimentazione.Controls.Add(imgComboTipoAlimentazione);
            pnAlimentazione.Controls.Add(lblTipologiaAlimentazione);
            pnAlimentazione.Controls.Add(pnlDescrizioneAerazioneVentilazione);
            pnAlimentazione.Controls.Add(lblDescrizioneAlimentazione);
            pnAlimentazione.Controls.Add(btnDescrizioneAerazioneVentilazione);
            pnAlimentazione.Location = new System.Drawing.Point(8, 192);
            pnAlimentazione.Name = "pnAlimentazione";
            pnAlimentazione.Size = new System.Drawing.Size(768, 184);
            pnAlimentazione.TabIndex = 83;
            // 
            // seDurataAlimentazione
            // 
            seDurataAlimentazione.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            seDurataAlimentazione.Location = new System.Drawing.Point(624, 16);
            seDurataAlimentazione.Name = "seDurataAlimentazione";
            seDurataAlimentazione.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            seDurataAlimentazione.Properties.Mask.EditMask = "N0";
            seDurataAlimentazione.Properties.Mask.UseMaskAsDisplayFormat = true;
            seDurataAlimentazione.Properties.MaxValue = new decimal(new int[] { 480, 0, 0, 0 });
            seDurataAlimentazione.Size = new System.Drawing.Size(100, 20);
            seDurataAlimentazione.TabIndex = 80;
            seDurataAlimentazione.EditValueChanged += seDurataAlimentazione_EditValueChanged;
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Options.UseTextOptions = true;
            labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl4.Location = new System.Drawing.Point(440, 16);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(176, 20);
            labelControl4.StyleController = ctrlHeader1AppearanceLabelNormal;
            labelControl4.TabIndex = 79;
            labelControl4.Text = "Durata alimentazione (min)";
            // 
            // imgComboTipoAlimentazione
            // 
            imgComboTipoAlimentazione.Location = new System.Drawing.Point(184, 16);
            imgComboTipoAlimentazione.Name = "imgComboTipoAlimentazione";
            imgComboTipoAlimentazione.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            imgComboTipoAlimentazione.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("acquedotto", 0, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("gruppo di pressurizzazione", 1, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("serbatoio a gravità", 2, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("serbatoio a pressione", 3, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("sorgente inesauribile", 4, -1) });
            imgComboTipoAlimentazione.Size = new System.Drawing.Size(160, 20);
            imgComboTipoAlimentazione.TabIndex = 78;
            imgComboTipoAlimentazione.EditValueChanged += imgComboTipoAlimentazione_EditValueChanged;
            // 
            // lblTipologiaAlimentazione
            // 
            lblTipologiaAlimentazione.Appearance.Options.UseTextOptions = true;
            lblTipologiaAlimentazione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblTipologiaAlimentazione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblTipologiaAlimentazione.Location = new System.Drawing.Point(0, 16);
            lblTipologiaAlimentazione.Name = "lblTipologiaAlimentazione";
            lblTipologiaAlimentazione.Size = new System.Drawing.Size(176, 20);
            lblTipologiaAlimentazione.StyleController = ctrlHeader1AppearanceLabelNormal;
            lblTipologiaAlimentazione.TabIndex = 77;
            lblTipologiaAlimentazione.Text = "Tipologia di alimentazione";
            // 
            // pnlDescrizioneAerazioneVentilazione
            // 
            pnlDescrizioneAerazioneVentilazione.AllowDrop = true;
            pnlDescrizioneAerazioneVentilazione.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            pnlDescrizioneAerazioneVentilazione.Controls.Add(rtbDescrizioneAlimentazioneAntincendio);
            pnlDescrizioneAerazioneVentilazione.Location = new System.Drawing.Point(184, 40);
            pnlDescrizioneAerazioneVentilazione.Name = "pnlDescrizioneAerazioneVentilazione";
            pnlDescrizioneAerazioneVentilazione.Size = new System.Drawing.Size(544, 132);
            pnlDescrizioneAerazioneVentilazione.TabIndex = 76;
            // 
            // rtbDescrizioneAlimentazioneAntincendio
            // 
            rtbDescrizioneAlimentazioneAntincendio.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            rtbDescrizioneAlimentazioneAntincendio.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            rtbDescrizioneAlimentazioneAntincendio.Dock = System.Windows.Forms.DockStyle.Fill;
            rtbDescrizioneAlimentazioneAntincendio.Location = new System.Drawing.Point(2, 2);
            rtbDescrizioneAlimentazioneAntincendio.Name = "rtbDescrizioneAlimentazioneAntincendio";
            rtbDescrizioneAlimentazioneAntincendio.ReadOnly = true;
            rtbDescrizioneAlimentazioneAntincendio.ShowCaretInReadOnly = false;
            rtbDescrizioneAlimentazioneAntincendio.Size = new System.Drawing.Size(540, 128);
            rtbDescrizioneAlimentazioneAntincendio.TabIndex = 28;
            rtbDescrizioneAlimentazioneAntincendio.Views.SimpleView.Padding = new DevExpress.Portable.PortablePadding(20, 10, 10, 0);
            rtbDescrizioneAlimentazioneAntincendio.Views.SimpleView.ZoomFactor = 0.75F;
            // 
            // lblDescrizioneAlimentazione
            // 
            lblDescrizioneAlimentazione.Appearance.Options.UseTextOptions = true;
            lblDescrizioneAlimentazione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblDescrizioneAlimentazione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblDescrizioneAlimentazione.Location = new System.Drawing.Point(0, 40);
            lblDescrizioneAlimentazione.Name = "lblDescrizioneAlimentazione";
            lblDescrizioneAlimentazione.Size = new System.Drawing.Size(176, 20);
            lblDescrizioneAlimentazione.StyleController = ctrlHeader1AppearanceLabelNormal;
            lblDescrizioneAlimentazione.TabIndex = 24;
            lblDescrizioneAlimentazione.Text = "Descrizione dell'alimentazione";
            // 
            // btnDescrizioneAerazioneVentilazione
            // 
            btnDescrizioneAerazioneVentilazione.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnDescrizioneAerazioneVentilazione.ImageOptions.Image = (System.Drawing.Image)ResSezioneDatiInput.ModificaRTF;
            btnDescrizioneAerazioneVentilazione.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnDescrizioneAerazioneVentilazione.Location = new System.Drawing.Point(736, 40);
            btnDescrizioneAerazioneVentilazione.Name = "btnDescrizioneAerazioneVentilazione";
            btnDescrizioneAerazioneVentilazione.Size = new System.Drawing.Size(24, 24);
            btnDescrizioneAerazioneVentilazione.TabIndex = 27;
            btnDescrizioneAerazioneVentilazione.ToolTip = "Modifica descrizione";
            btnDescrizioneAerazioneVentilazione.Click += btnDescrizioneAlimentazioneAntincendio_Click;
            // 
            // chkReteSprinkler
            // 
            chkReteSprinkler.Location = new System.Drawing.Point(736, 32);
            chkReteSprinkler.Name = "chkReteSprinkler";
            chkReteSprinkler.Properties.Caption = "";
            chkReteSprinkler.Size = new System.Drawing.Size(16, 19);
            chkReteSprinkler.TabIndex = 82;
            chkReteSprinkler.CheckedChanged += chkReteSprinkler_CheckedChanged;
            // 
            // chkReteProtezioneInterna
            // 
            chkReteProtezioneInterna.Location = new System.Drawing.Point(240, 32);
            chkReteProtezioneInterna.Name = "chkReteProtezioneInterna";
            chkReteProtezioneInterna.Properties.Caption = "";
            chkReteProtezioneInterna.Size = new System.Drawing.Size(16, 19);
            chkReteProtezioneInterna.StyleController = ctrlHeader1AppearanceLabelDisabled;
            chkReteProtezioneInterna.TabIndex = 80;
            chkReteProtezioneInterna.CheckedChanged += chkReteProtezioneInterna_CheckedChanged;
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Options.UseTextOptions = true;
            labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl3.Location = new System.Drawing.Point(550, 32);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(176, 20);
            labelControl3.StyleController = ctrlHeader1AppearanceLabelNormal;
            labelControl3.TabIndex = 79;
            labelControl3.Text = "Presenza rete sprinkler";
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Options.UseTextOptions = true;
            labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl2.Location = new System.Drawing.Point(307, 32);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(176, 20);
            labelControl2.StyleController = ctrlHeader1AppearanceLabelNormal;
            labelControl2.TabIndex = 78;
            labelControl2.Text = "Presenza rete protezione esterna";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl1.Location = new System.Drawing.Point(56, 32);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(176, 20);
            labelControl1.StyleController = ctrlHeader1AppearanceLabelNormal;
            labelControl1.TabIndex = 77;
            labelControl1.Text = "Presenza rete protezione interna";
            // 
            // tabControl
            // 
            tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            tabControl.Location = new System.Drawing.Point(0, 0);
            tabControl.Name = "tabControl";
            tabControl.SelectedTabPage = tabAntincendio;
            tabControl.Size = new System.Drawing.Size(812, 581);
            tabControl.TabIndex = 11;
            tabControl.TabPages.AddRange(new XtraTabPage[] { tabAntincendio, tabRivelazioneGas, tabRivelazioneFumiECalore, tabRiepologoComponentiEMateriali });
            tabControl.SelectedPageChanged += tabControl_SelectedPageChanged;
            // 
            // tabRivelazioneGas
            // 
            tabRivelazioneGas.Controls.Add(pnlCenter);
            tabRivelazioneGas.Name = "tabRivelazioneGas";
            tabRivelazioneGas.Size = new System.Drawing.Size(806, 553);
            tabRivelazioneGas.Text = "Rivelazione gas";
            // 
            // pnlCenter
            // 
            pnlCenter.Anchor = System.Windows.Forms.AnchorStyles.None;
            pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlCenter.Controls.Add(ctrlRivelazioneGas);
            pnlCenter.Location = new System.Drawing.Point(8, 24);
            pnlCenter.Name = "pnlCenter";
            pnlCenter.Size = new System.Drawing.Size(784, 456);
            pnlCenter.TabIndex = 1;
            // 
            // ctrlRivelazioneGas
            // 
            ctrlRivelazioneGas.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            ctrlRivelazioneGas.Appearance.Options.UseFont = true;
            ctrlRivelazioneGas.AutoScroll = true;
            ctrlRivelazioneGas.BackgroundImageLayout = ImageLayout.Center;
            ctrlRivelazioneGas.Dock = DockStyle.Fill;
            ctrlRivelazioneGas.HeaderVisible = false;
            ctrlRivelazioneGas.Location = new Point(0, 0);
            ctrlRivelazioneGas.Name = "ctrlRivelazioneGas";
            ctrlRivelazioneGas.ReadOnly = false;
            ctrlRivelazioneGas.Size = new Size(784, 456);
            ctrlRivelazioneGas.TabIndex = 0;
            ctrlRivelazioneGas.Titolo = "Empty";
            // 
            // tabRivelazioneFumiECalore
            // 
            tabRivelazioneFumiECalore.Controls.Add(pnlCenterFC);
            tabRivelazioneFumiECalore.Name = "tabRivelazioneFumiECalore";
            tabRivelazioneFumiECalore.Size = new System.Drawing.Size(806, 553);
            tabRivelazioneFumiECalore.Text = "Rivelazione fumi e calore";
            // 
            // pnlCenterFC
            // 
            pnlCenterFC.Anchor = System.Windows.Forms.AnchorStyles.None;
            pnlCenterFC.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlCenterFC.Controls.Add(ctrlRivelazioneFumiECalore);
            pnlCenterFC.Location = new System.Drawing.Point(8, 24);
            pnlCenterFC.Name = "pnlCenterFC";
            pnlCenterFC.Size = new System.Drawing.Size(776, 528);
            pnlCenterFC.TabIndex = 1;
            // 
            // ctrlRivelazioneFumiECalore
            // 
            ctrlRivelazioneFumiECalore.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            ctrlRivelazioneFumiECalore.Appearance.Options.UseFont = true;
            ctrlRivelazioneFumiECalore.AutoScroll = true;
            ctrlRivelazioneFumiECalore.BackgroundImageLayout = ImageLayout.Center;
            ctrlRivelazioneFumiECalore.Dock = DockStyle.Fill;
            ctrlRivelazioneFumiECalore.HeaderVisible = false;
            ctrlRivelazioneFumiECalore.Location = new Point(0, 0);
            ctrlRivelazioneFumiECalore.Name = "ctrlRivelazioneFumiECalore";
            ctrlRivelazioneFumiECalore.ReadOnly = false;
            ctrlRivelazioneFumiECalore.Size = new Size(776, 528);
            ctrlRivelazioneFumiECalore.TabIndex = 0;
            ctrlRivelazioneFumiECalore.Titolo = "Empty";
            // 
            // CtrlCaratteristicheTecnicheImpiantoAntincendio
            // 
            Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            Appearance.Options.UseFont = true;
            AutoScrollMinSize = new System.Drawing.Size(800, 520);
            Controls.Add(btnIndicazioniCompilazione);
            Name = "CtrlCaratteristicheTecnicheImpiantoAntincendio";
            Size = new System.Drawing.Size(812, 608);
            Titolo = "Relazione tecnico - descrittiva";
            Controls.SetChildIndex(ctrlHeader1, 0);
            Controls.SetChildIndex(btnIndicazioniCompilazione, 0);
            Controls.SetChildIndex(pnlMain, 0);
            ((System.ComponentModel.ISupportInitialize)pnlMain).EndInit();
            pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)colBase).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctrlHeader1Appearance).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctrlHeader1AppearanceDisabled).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctrlHeader1AppearanceFocused).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctrlHeader1AppearanceHovered).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctrlHeader1AppearanceLabelDisabled).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctrlHeader1AppearanceLabelFocused).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctrlHeader1AppearanceLabelHovered).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctrlHeader1AppearanceLabelNormal).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctrlHeader1AppearanceLabelPressed).EndInit();
            tabRiepologoComponentiEMateriali.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControlEx5).EndInit();
            panelControlEx5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridCtrlMaterialiEComponenti).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewMaterialiEComponenti).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView5).EndInit();
            tabAntincendio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControlEx2).EndInit();
            panelControlEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkReteProtezioneEsterna.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlReteSprinkler).EndInit();
            pnlReteSprinkler.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)seAreaOperativaReteSprinkler.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbLivelloPericolositaSprinkler.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)seDensitaScaricaReteSprinkler.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sePressioneReteSprinkler.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlReteEsterna).EndInit();
            pnlReteEsterna.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cmbLivelloUNIEsterna.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbTerminaleEsterna.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sePortataReteEsterna.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sePressioneReteEsterna.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlReteInterna).EndInit();
            pnlReteInterna.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cmbLivelloUNIInterna.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbTerminaleInterna.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sePortataReteInterna.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sePressioneReteInterna.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnAlimentazione).EndInit();
            pnAlimentazione.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)seDurataAlimentazione.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgComboTipoAlimentazione.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlDescrizioneAerazioneVentilazione).EndInit();
            pnlDescrizioneAerazioneVentilazione.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkReteSprinkler.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkReteProtezioneInterna.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabControl).EndInit();
            tabControl.ResumeLayout(false);
            tabRivelazioneGas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlCenter).EndInit();
            pnlCenter.ResumeLayout(false);
            tabRivelazioneFumiECalore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlCenterFC).EndInit();
            pnlCenterFC.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        /// <inheritdoc />
        public override void SetData(object obj)
        {
            // A Documento is stored as po, which Commit later marks as modified; Commit assumes
            // that SetData has already received one.
            if (obj is Documento)
            {
                po = obj as Documento;
            }

            // A call with a Documento only stores po and loads nothing; the screen is filled only
            // when a CertificazioneImpianto arrives. Both must have been passed before Commit
            // runs, because Commit uses po and the clone.
            if (obj is CertificazioneImpianto certificazioneImpianto)
            {
                // The certification is cast to the fire protection type with no check, so SetData
                // requires a CertificazioneImpiantoAntincendio here.
                this.certificazione = certificazioneImpianto;

                ((CertificazioneImpiantoAntincendio)this.certificazione).AggiornaSezioneCaratteristicheTecniche();

                // The characteristics must be a CaratteristicheTecnicheAntincendio, since the next
                // line calls Clone on the result of this as-cast.
                caratteristicheTecniche = this.certificazione.CaratteristicheTecniche as CaratteristicheTecnicheAntincendio;
                // Every editor on this screen writes to this clone, not to
                // caratteristicheTecniche; the stored data changes only when Commit copies the
                // clone back, so leaving without Commit discards the edits.
                caratteristicheTecnicheClone = caratteristicheTecniche.Clone() as CaratteristicheTecnicheAntincendio;

                // Both detection tabs are shown only for detector certifications; PageEnabled then
                // depends on the activation flags in the clone, so a shown tab can still be greyed
                // out.
                tabRivelazioneFumiECalore.PageVisible = certificazione.TipoCertificazione == Enums.TipoCertificazione.IMPIANTO_RIVELATORI;
                tabRivelazioneGas.PageVisible = certificazione.TipoCertificazione == Enums.TipoCertificazione.IMPIANTO_RIVELATORI;
                tabRivelazioneFumiECalore.PageEnabled = caratteristicheTecnicheClone.AttivaSezioneRivelatoriFumoECalore;
                tabRivelazioneGas.PageEnabled = caratteristicheTecnicheClone.AttivaSezioneRivelatoriGas;

                // LoadData must run after the clone exists and the tab flags are set, because it
                // reads the clone and can select the fire protection tab.
                LoadData();

                // LoadData assigns values to the editors, which raises their change handlers and
                // notifies observers; the flag is cleared afterwards so that loading alone does
                // not leave the screen marked as modified.
                isDirty = false;
            }
        }

        /// <inheritdoc />
        public override void Commit()
        {
            ctrlRivelazioneGas.Commit();
            ctrlRivelazioneFumiECalore.Commit();

            // The two detection sub-controls commit first so that whatever they write into the
            // clone's RivelazioneGas and RivelazioneFumoECalore is already there when the whole
            // clone is copied onto the stored object.
            caratteristicheTecniche.Copy(caratteristicheTecnicheClone);
            // po comes from an earlier SetData with a Documento; the flag is raised on every
            // Commit, even when no editor changed.
            po.IsModified = true;
            isDirty = false;

        }

        /// <inheritdoc />
        public override bool ValidateData()
        {
            // No checks specific to this screen are added; the result is whatever the base class
            // returns.
            return base.ValidateData();
        }

        /// <inheritdoc />
        public override void LoadData()
        {
            // The base load runs before any editor on this screen is filled.
            base.LoadData();

            // These assignments can raise CheckedChanged, which writes EAttiva back to the clone
            // and reloads the section; LoadDatiAntincendio below runs again anyway so the panels
            // match the clone even when a checkbox value is unchanged.
            chkReteProtezioneEsterna.Checked = caratteristicheTecnicheClone.ReteEsternaPresente;
            chkReteProtezioneInterna.Checked = caratteristicheTecnicheClone.ReteInternaPresente;
            // Only the internal and external handlers may also reset their terminal combo; the
            // sprinkler handler just writes EAttiva and reloads.
            chkReteSprinkler.Checked = caratteristicheTecnicheClone.ReteSprinklerPresente;

            LoadDatiAntincendio();
            // The summary is built here and rebuilt on every tab change, so it is current
            // whichever tab the screen opens on.
            LoadMaterialiEComponenti();

            // The fire protection tab is shown and selected only for IMPIANTO_ANTINCENDIO
            // certifications. For other types it is hidden, and the detection tabs or the summary
            // stay available.
            if (certificazione.TipoCertificazione == Enums.TipoCertificazione.IMPIANTO_ANTINCENDIO)
            {
                tabAntincendio.PageVisible = true;
                // Selecting the tab here can raise SelectedPageChanged, which rebuilds the summary
                // a second time.
                tabControl.SelectedTabPage = tabAntincendio;
            }
            else
            {
                tabAntincendio.PageVisible = false;
            }
            
            // The detection sub-controls receive objects inside the clone, so their Commit writes
            // into the clone before it is copied back.
            ctrlRivelazioneGas.SetData(caratteristicheTecnicheClone.RivelazioneGas);
            ctrlRivelazioneFumiECalore.SetData(caratteristicheTecnicheClone.RivelazioneFumoECalore);
        }

        /// <summary>
        /// Carica i dati nella sezione Antincendio
        /// </summary>
        private void LoadDatiAntincendio()
        {
            // The section can be disabled as a whole by the data, independently of which networks
            // are present.
            tabAntincendio.PageEnabled = caratteristicheTecnicheClone.AttivaSezioneAntincendio;
            // Disabling a panel also disables every editor inside it; the values those editors
            // show are set separately below.
            pnlReteInterna.Enabled = caratteristicheTecnicheClone.ReteInternaPresente;
            pnlReteEsterna.Enabled = caratteristicheTecnicheClone.ReteEsternaPresente;
            pnlReteSprinkler.Enabled = caratteristicheTecnicheClone.ReteSprinklerPresente;

            if (caratteristicheTecnicheClone.ReteInternaPresente)
            {
                // Each assignment raises the editor's change handler, which writes the same value
                // back into the clone and notifies observers. For example, a LivelloRischio of 1
                // selects "Livello II", and the handler stores 1 again.
                cmbLivelloUNIInterna.EditValue = (int)caratteristicheTecnicheClone.ReteInterna.LivelloRischio;
                sePortataReteInterna.EditValue = caratteristicheTecnicheClone.ReteInterna.PortataMinima;
                sePressioneReteInterna.EditValue = caratteristicheTecnicheClone.ReteInterna.PressioneMinima;
                cmbTerminaleInterna.EditValue = (int)caratteristicheTecnicheClone.ReteInterna.TipoTerminale;
            }
            else
            {
                cmbLivelloUNIInterna.EditValue = null;
                sePortataReteInterna.EditValue = null;
                sePressioneReteInterna.EditValue = null;
                cmbTerminaleInterna.EditValue = null;
            }

            if (caratteristicheTecnicheClone.ReteEsternaPresente)
            {
                cmbLivelloUNIEsterna.EditValue = (int)caratteristicheTecnicheClone.ReteEsterna.LivelloRischio;
                sePortataReteEsterna.EditValue = caratteristicheTecnicheClone.ReteEsterna.PortataMinima;
                sePressioneReteEsterna.EditValue = caratteristicheTecnicheClone.ReteEsterna.PressioneMinima;
                cmbTerminaleEsterna.EditValue = (int)caratteristicheTecnicheClone.ReteEsterna.TipoTerminale;
            }
            else
            {
                cmbLivelloUNIEsterna.EditValue = null;
                sePortataReteEsterna.EditValue = null;
                sePressioneReteEsterna.EditValue = null;
                cmbTerminaleEsterna.EditValue = null;
            }

            if (caratteristicheTecnicheClone.ReteSprinklerPresente)
            {
                // The hazard combo holds values 0 to 2 for LH, OH and HH; the cast turns the enum
                // into the int that those items carry.
                cmbLivelloPericolositaSprinkler.EditValue = (int)caratteristicheTecnicheClone.ReteSprinkler.LivelloPericolosita;
                sePressioneReteSprinkler.EditValue = caratteristicheTecnicheClone.ReteSprinkler.PressioneMinima;
                seDensitaScaricaReteSprinkler.EditValue = caratteristicheTecnicheClone.ReteSprinkler.DensitaScaricaMinima;
                seAreaOperativaReteSprinkler.EditValue = caratteristicheTecnicheClone.ReteSprinkler.DimensioneAreaCalcolo;
            }
            else
            {
                cmbLivelloPericolositaSprinkler.EditValue = null;
                sePressioneReteSprinkler.EditValue = null;
                seDensitaScaricaReteSprinkler.EditValue = null;
                seAreaOperativaReteSprinkler.EditValue = null;
            }

            // The water supply fields apply only when at least one of the three networks is
            // present; with none they are disabled and cleared, so the supply type, duration and
            // RTF notes show as empty.
            if (caratteristicheTecnicheClone.ReteInternaPresente || caratteristicheTecnicheClone.ReteEsternaPresente || caratteristicheTecnicheClone.ReteSprinklerPresente)
            {
                // Each of the four supply controls is re-enabled explicitly, because the branch
                // below may have disabled them on an earlier reload.
                imgComboTipoAlimentazione.Enabled = true;
                seDurataAlimentazione.Enabled = true;
                rtbDescrizioneAlimentazioneAntincendio.Enabled = true;
                btnDescrizioneAerazioneVentilazione.Enabled = true;

                // The combo values are the integer values of the enums, so the enum members must
                // keep the numbers used by the combo items: 0–4 for the supply type, 0–2 for the
                // UNI levels and hazard levels, and 0–3 for the terminals.
                imgComboTipoAlimentazione.EditValue = (int)caratteristicheTecnicheClone.Alimentazione.TipoAlimentazione;
                seDurataAlimentazione.EditValue = caratteristicheTecnicheClone.Alimentazione.DurataInMinuti;
                // Assigning RtfText goes through no handler in this class; the clone's notes
                // change only through the edit button.
                rtbDescrizioneAlimentazioneAntincendio.RtfText = caratteristicheTecnicheClone.Alimentazione.NoteDescrittive;
            }
            else
            {
                imgComboTipoAlimentazione.Enabled = false;
                seDurataAlimentazione.Enabled = false;
                rtbDescrizioneAlimentazioneAntincendio.Enabled = false;
                btnDescrizioneAerazioneVentilazione.Enabled = false;

                // The supply type handler ignores null, but the duration handler turns null into 0
                // through Convert.ToInt32. When the editor's value changes, the clone's
                // DurataInMinuti becomes 0 while no network is present.
                imgComboTipoAlimentazione.EditValue = null;
                seDurataAlimentazione.EditValue = null;
                // Only the displayed text is emptied; the notes stored in the clone are left as
                // they were.
                rtbDescrizioneAlimentazioneAntincendio.RtfText = null;
            }
        }

        /// <summary>
        /// Carica l'elenco dei i materiali e i componenti
        /// </summary>
        private void LoadMaterialiEComponenti()
        {
            // The list starts empty on each call, so rows never accumulate across rebuilds.
            List<RiferimentoMaterialeUM> elencoProgettazioneAntincendio =
                new List<RiferimentoMaterialeUM>();
            
            // The summary is read from the stored characteristics, not from the clone, so it
            // reflects the committed state plus whatever AggiornaSezioneCaratteristicheTecniche
            // produced in SetData.
            ICaratteristicheTecniche ct = certificazione.CaratteristicheTecniche;

            // Rows for groups 19, 20 and 21 are added in this order, and the grid shows them in
            // that order.
            elencoProgettazioneAntincendio.AddRange(
                ct.GetRighe(certificazione, 19));
            // GetRighe is called with the certification and a group number. AddRange concatenates
            // the three results with no de-duplication, so a row returned for two groups appears
            // twice.
            elencoProgettazioneAntincendio.AddRange(
                ct.GetRighe(certificazione, 20));
            elencoProgettazioneAntincendio.AddRange(
                ct.GetRighe(certificazione, 21));

            // A new list is bound on every call; the grid is read-only, so nothing edited here
            // needs to be kept.
            gridCtrlMaterialiEComponenti.DataSource = elencoProgettazioneAntincendio;
        }

        #region EventiVisualizzazioneHelp

        private void btnIndicazioniCompilazione_Click(object sender, EventArgs e)
        {
            // Instance is a shared form, so every property is set on each click, overwriting what
            // an earlier call left in it, before ShowHint.
            FrmHelpNormativo frmHelpHint = FrmHelpNormativo.Instance;
            frmHelpHint.Text = @"Indicazioni di compilazione";
            frmHelpHint.RtfSource = HelpRTF;
            frmHelpHint.Intestazione = @"Relazione tecnico-descrittiva";
            frmHelpHint.ShowHint();
        }
        #endregion

        #region EventiMaterialiEComponenti
        private void tabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // The summary is rebuilt on every tab change so that it follows the latest data
            // whenever the summary tab is opened.
            LoadMaterialiEComponenti();
        }
        private void btnExportXLS_Click(object sender, EventArgs e)
        {
            // The using block disposes the designer-created saveFileDialog field after the first
            // export. Later exports reuse that same disposed instance.
            using (SaveFileDialog sfd = saveFileDialog)
            {
                // The export writes the legacy binary .xls format through the grid view, with its
                // current columns and order.
                sfd.Filter = @"Microsoft Excel (*.xls)|*.xls";
                DialogResult result = sfd.ShowDialog();
                // FileName is read even after Cancel; the check below keeps that value from being
                // used.
                string path = sfd.FileName;
                // Export happens only when the user confirms and the chosen path is not blank.
                if (result == DialogResult.OK && !string.IsNullOrWhiteSpace(path))
                {
                    gridViewMaterialiEComponenti.ExportToXls(path);
                }
            }
        }

        private void lblHelp_Click(object sender, EventArgs e)
        {
            // The help control and the dialog are both disposed once the modal dialog returns;
            // SetCtrl places the control in the dialog before it is shown.
            using (CtrlHelpModificaMateriale ctrl = new CtrlHelpModificaMateriale())
            {
                using (FrmBaseDialogCtrlADFPraticus ctrlDlg =
                       new FrmBaseDialogCtrlADFPraticus())
                {
                    ctrlDlg.SetCtrl(ctrl);
                    ctrlDlg.Text = @"Consulta l'Help normativo";
                    ctrlDlg.ShowDialog();
                    // This assignment runs after the modal dialog has closed.
                    ctrlDlg.ShowInTaskbar = true;
                }
            }
        }
        

        #endregion

        #region EventiImpiantoAntincendio
        private void chkReteProtezioneInterna_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is written before the check and the reload, so both see the new state.
            // Unchecking skips the terminal step, and the reload then clears and disables the
            // panel.
            caratteristicheTecnicheClone.ReteInterna.EAttiva = chkReteProtezioneInterna.Checked;
            if (caratteristicheTecnicheClone.ReteInterna.EAttiva &&
                cmbTerminaleInterna.Properties.Items.GetItem((int)caratteristicheTecnicheClone.ReteInterna.TipoTerminale) == null)
            {
                // Worked case: the internal combo holds values 0 and 1 only, so a stored terminal
                // of 2 finds no item. SelectedIndex 0 selects value 0, its handler stores that in
                // the clone, and the reload then shows it.
                cmbTerminaleInterna.SelectedIndex = 0;
            }
            // Reloading after the flag changes re-enables or disables the panel and either fills
            // the editors from the clone or clears them. Setting the terminal index first means an
            // activated network whose stored terminal is not in the list starts with the first
            // item, "naspo", rather than an empty terminal.
            LoadDatiAntincendio();
        }

        private void chkReteProtezioneEsterna_CheckedChanged(object sender, EventArgs e)
        {
            caratteristicheTecnicheClone.ReteEsterna.EAttiva = chkReteProtezioneEsterna.Checked;
            if (caratteristicheTecnicheClone.ReteEsterna.EAttiva &&
                cmbTerminaleEsterna.Properties.Items.GetItem((int)caratteristicheTecnicheClone.ReteEsterna.TipoTerminale) == null)
            {
                // The first external terminal item has value 2 ("soprasuolo"), not 0, because the
                // external combo lists only values 2 and 3 of the terminal type.
                cmbTerminaleEsterna.SelectedIndex = 0;
            }
            // The reload reads the terminal back from the clone, so the combo shows the value just
            // stored by the index change.
            LoadDatiAntincendio();
        }
        private void chkReteSprinkler_CheckedChanged(object sender, EventArgs e)
        {
            // No default is applied here; an activated sprinkler network shows whatever hazard
            // level, pressure, density and area the clone already holds.
            caratteristicheTecnicheClone.ReteSprinkler.EAttiva = chkReteSprinkler.Checked;
            LoadDatiAntincendio();
        }
      
        private void btnDescrizioneAlimentazioneAntincendio_Click(object sender, EventArgs e)
        {
            using (FrmRTFEditor frmRtt = new FrmRTFEditor())
            {
                // The editor starts from the text currently displayed, which LoadDatiAntincendio
                // took from the clone.
                frmRtt.ctrlTextEditor.SetRtf(rtbDescrizioneAlimentazioneAntincendio.RtfText);
                DialogResult dr = frmRtt.ShowDialog();

                // The dialog result is read from the form's property; the local dr holds the same
                // value. Any result other than OK leaves both the displayed text and the clone
                // unchanged.
                if (frmRtt.DialogResult == DialogResult.OK)
                {
                    rtbDescrizioneAlimentazioneAntincendio.RtfText = frmRtt.GetContent();
                    // The clone takes the RTF text back from the display control after assignment,
                    // so it stores the text as the control holds it, not the raw editor content.
                    caratteristicheTecnicheClone.Alimentazione.NoteDescrittive = rtbDescrizioneAlimentazioneAntincendio.RtfText;
                    // Observers are notified only on OK, unlike the editor handlers, which notify
                    // on every change, including changes made during reloads.
                    NotifyObserver(new ModifiedDataEventArgs(true));
                }
            }
        }

        private void imgComboTipoAlimentazione_EditValueChanged(object sender, EventArgs e)
        {
            // A null value comes from the reload that clears the editors and is ignored, so the
            // clone keeps its previous supply type; observers are notified either way.
            if(imgComboTipoAlimentazione.EditValue !=null) caratteristicheTecnicheClone.Alimentazione.TipoAlimentazione = (EnumTipoAlimentazione)imgComboTipoAlimentazione.EditValue;
            NotifyObserver(new ModifiedDataEventArgs(true));
        }

        private void cmbTerminaleInterna_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Casting the boxed int to the enum works because the combo item values are ints; a
            // value of any other boxed type would throw here.
            if(cmbTerminaleInterna.EditValue !=null) caratteristicheTecnicheClone.ReteInterna.TipoTerminale = (EnumTipoTerminale)cmbTerminaleInterna.EditValue;
            // The internal combo gives 0 for naspo and 1 for idrante, and the cast stores those
            // numbers as EnumTipoTerminale values.
            NotifyObserver(new ModifiedDataEventArgs(true));
        }

        private void cmbTerminaleEsterna_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The item values here are 2 and 3, so selecting sottosuolo stores the terminal type
            // with value 3.
            if(cmbTerminaleEsterna.EditValue !=null) caratteristicheTecnicheClone.ReteEsterna.TipoTerminale = (EnumTipoTerminale)cmbTerminaleEsterna.EditValue;
            NotifyObserver(new ModifiedDataEventArgs(true));
        }

        private void cmbLivelloPericolositaSprinkler_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting OH gives value 1, which is stored as the enum member with value 1; a
            // cleared combo leaves the previous level in the clone.
            if(cmbLivelloPericolositaSprinkler.EditValue !=null) caratteristicheTecnicheClone.ReteSprinkler.LivelloPericolosita = (EnumLivelloPericolositaSprinkler)cmbLivelloPericolositaSprinkler.EditValue;
            NotifyObserver(new ModifiedDataEventArgs(true));
        }

        private void cmbLivelloUNIInterna_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cmbLivelloUNIInterna.EditValue !=null) caratteristicheTecnicheClone.ReteInterna.LivelloRischio = (EnumLivelloRischioIdranti)cmbLivelloUNIInterna.EditValue;
            NotifyObserver(new ModifiedDataEventArgs(true));
        }

        private void cmbLivelloUNIEsterna_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same mapping as the internal UNI combo, written to the external network.
            if(cmbLivelloUNIEsterna.EditValue !=null) caratteristicheTecnicheClone.ReteEsterna.LivelloRischio = (EnumLivelloRischioIdranti)cmbLivelloUNIEsterna.EditValue;
            NotifyObserver(new ModifiedDataEventArgs(true));
        }

        private void sePressioneReteSprinkler_EditValueChanged(object sender, EventArgs e)
        {
            // This handler reads Value, unlike the other spin handlers, which read EditValue
            // through Convert.
            caratteristicheTecnicheClone.ReteSprinkler.PressioneMinima = (double)sePressioneReteSprinkler.Value;
            NotifyObserver(new ModifiedDataEventArgs(true));
        }

        private void sePressioneReteInterna_EditValueChanged(object sender, EventArgs e)
        {
            caratteristicheTecnicheClone.ReteInterna.PressioneMinima = Convert.ToDouble(sePressioneReteInterna.EditValue);
            NotifyObserver(new ModifiedDataEventArgs(true));
        }

        private void sePressioneReteEsterna_EditValueChanged(object sender, EventArgs e)
        {
            // The same conversion for the external network; its editor also caps input at 100.
            caratteristicheTecnicheClone.ReteEsterna.PressioneMinima = Convert.ToDouble(sePressioneReteEsterna.EditValue);
            NotifyObserver(new ModifiedDataEventArgs(true));
        }

        private void seDensitaScaricaReteSprinkler_EditValueChanged(object sender, EventArgs e)
        {
            // Density is capped at 10000 by the editor and shown with two decimals through the N2
            // mask.
            caratteristicheTecnicheClone.ReteSprinkler.DensitaScaricaMinima = Convert.ToDouble(seDensitaScaricaReteSprinkler.EditValue);
            NotifyObserver(new ModifiedDataEventArgs(true));
        }

        private void sePortataReteInterna_EditValueChanged(object sender, EventArgs e)
        {
            // Flow uses an N0 mask, so typed values are whole numbers up to 10000, stored as
            // double.
            caratteristicheTecnicheClone.ReteInterna.PortataMinima = Convert.ToDouble(sePortataReteInterna.EditValue);
            NotifyObserver(new ModifiedDataEventArgs(true));
        }

        private void sePortataReteEsterna_EditValueChanged(object sender, EventArgs e)
        {
            // Same flow conversion and limits as the internal network.
            caratteristicheTecnicheClone.ReteEsterna.PortataMinima = Convert.ToDouble(sePortataReteEsterna.EditValue);
            NotifyObserver(new ModifiedDataEventArgs(true));
        }

        private void seAreaOperativaReteSprinkler_EditValueChanged(object sender, EventArgs e)
        {
            // Area shares the N0 mask and the 10000 limit; a null from a reload becomes 0.
            caratteristicheTecnicheClone.ReteSprinkler.DimensioneAreaCalcolo = Convert.ToDouble(seAreaOperativaReteSprinkler.EditValue);
            NotifyObserver(new ModifiedDataEventArgs(true));
        }

        private void seDurataAlimentazione_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 rounds the decimal editor value to the nearest integer. The mask is
            // N0 and the maximum is 480 minutes, so in practice the value stays a whole number
            // from 0 to 480.
            caratteristicheTecnicheClone.Alimentazione.DurataInMinuti = Convert.ToInt32(seDurataAlimentazione.EditValue);
            NotifyObserver(new ModifiedDataEventArgs(true));
        }
        #endregion

        private void tabControl_Click(object sender, EventArgs e)
        {

        }
    }




    #endregion
}
