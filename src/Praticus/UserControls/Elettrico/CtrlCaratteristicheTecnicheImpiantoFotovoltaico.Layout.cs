/*
 * Builds the control's layout: a tab control with headers on the right, holding six pages of
 * combos, spin editors, grids and read-only rich-text boxes, each wired to its handlers.
 */
#region Using directives

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using TitledPanel = App.Panels.TitledPanel;

#endregion

namespace Praticus.UserControls.Elettrico
{
    public partial class CtrlCaratteristicheTecnicheImpiantoFotovoltaico : CtrlBasePraticus
    {
        /// <summary>
        /// Each BeginInit and SuspendLayout call here is paired with an EndInit or ResumeLayout
        /// call at the end, so the property settings in between are applied as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            tabControl = new DevExpress.XtraTab.XtraTabControl();
            tabCaratteristiche = new DevExpress.XtraTab.XtraTabPage();
            pnlCaratteristicheGenerali = new TitledPanel(components);
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            imgTipoApparecchiatureQuadri = new DevExpress.XtraEditors.ImageComboBoxEdit();
            lblTipoApparecchiatureQuadri = new DevExpress.XtraEditors.LabelControl();
            imgComboTipoFornitura = new DevExpress.XtraEditors.ImageComboBoxEdit();
            gridCtrlCriteriServizio = new DevExpress.XtraGrid.GridControl();
            gridViewCriteriServizio = new DevExpress.XtraGrid.Views.Grid.GridView();
            colDescrizioneCriterioServizio = new DevExpress.XtraGrid.Columns.GridColumn();
            txtDescrizioneAltriInterventi = new DevExpress.XtraEditors.TextEdit();
            btnRemCriterio = new DevExpress.XtraEditors.SimpleButton();
            lblDescrizioneAlimentazione = new DevExpress.XtraEditors.LabelControl();
            btnAddCriterio = new DevExpress.XtraEditors.SimpleButton();
            lblTipologiaAlimentazione = new DevExpress.XtraEditors.LabelControl();
            seCadutaTensione = new DevExpress.XtraEditors.SpinEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            seFattorePotenza = new DevExpress.XtraEditors.SpinEdit();
            imgComboCorrenteCC = new DevExpress.XtraEditors.ImageComboBoxEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            imgComboSistemaAlimentazione = new DevExpress.XtraEditors.ImageComboBoxEdit();
            imgComboSistemaElettrico = new DevExpress.XtraEditors.ImageComboBoxEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            tabCircuitiDorsali = new DevExpress.XtraTab.XtraTabPage();
            pnlCircuitiDorsali = new TitledPanel(components);
            gridCtrlPosaConduttureDorsali = new DevExpress.XtraGrid.GridControl();
            gridViewPosaConduttureDorsali = new DevExpress.XtraGrid.Views.Grid.GridView();
            colPosaConduttureDorsali = new DevExpress.XtraGrid.Columns.GridColumn();
            repComboTipiPosa = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            btnRemPosa = new DevExpress.XtraEditors.SimpleButton();
            btnAddPosa = new DevExpress.XtraEditors.SimpleButton();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            imgMassimaCorrenteImpiego = new DevExpress.XtraEditors.ImageComboBoxEdit();
            labelControl17 = new DevExpress.XtraEditors.LabelControl();
            tabCircuitiTerminali = new DevExpress.XtraTab.XtraTabPage();
            panelControlEx3 = new TitledPanel(components);
            gridCtrlPosizionamento = new DevExpress.XtraGrid.GridControl();
            gridViewPosizionamento = new DevExpress.XtraGrid.Views.Grid.GridView();
            colDescrizionePosizionamento = new DevExpress.XtraGrid.Columns.GridColumn();
            repApparecchi = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            colQuota = new DevExpress.XtraGrid.Columns.GridColumn();
            btnRemPosizionamento = new DevExpress.XtraEditors.SimpleButton();
            btnAddPosizionamento = new DevExpress.XtraEditors.SimpleButton();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            gridCtrlPosaConduttureTerminali = new DevExpress.XtraGrid.GridControl();
            gridViewPosaConduttureTerminali = new DevExpress.XtraGrid.Views.Grid.GridView();
            colPosaConduttureTerminali = new DevExpress.XtraGrid.Columns.GridColumn();
            repTipoPosa2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            btnRemPosaTerminali = new DevExpress.XtraEditors.SimpleButton();
            btnAddPosaTerminali = new DevExpress.XtraEditors.SimpleButton();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            tabMessaATerra = new DevExpress.XtraTab.XtraTabPage();
            pnlImpiantoMessaATerra = new TitledPanel(components);
            txtDescrizioneAltraNaturaTerreno = new DevExpress.XtraEditors.TextEdit();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            tbFlessibilita = new DevExpress.XtraBars.BarButtonItem();
            tbSicurezzaAmbientale = new DevExpress.XtraBars.BarButtonItem();
            tbAltro = new DevExpress.XtraBars.BarButtonItem();
            lblAltro = new DevExpress.XtraEditors.LabelControl();
            imgComboNaturaTerreno = new DevExpress.XtraEditors.ImageComboBoxEdit();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            rtbDescrizioneImpiantoTerra = new DevExpress.XtraRichEdit.RichEditControl();
            btnEditRTFImpiantoTerra = new DevExpress.XtraEditors.SimpleButton();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            imgImpiantoMessaATerra = new DevExpress.XtraEditors.ImageComboBoxEdit();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            pnlDescrizioneAerazioneVentilazione = new DevExpress.XtraEditors.PanelControl();
            rtbDescrizioeReteEquipotenziale = new DevExpress.XtraRichEdit.RichEditControl();
            btnEditRTFReteEquipotenziale = new DevExpress.XtraEditors.SimpleButton();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            imgReteEquipotenziale = new DevExpress.XtraEditors.ImageComboBoxEdit();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            tabScaricheAtmosferiche = new DevExpress.XtraTab.XtraTabPage();
            panelControlEx1 = new TitledPanel(components);
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            rtbScaricheAtmosferiche = new DevExpress.XtraRichEdit.RichEditControl();
            btnEditScaricheAtmosferiche = new DevExpress.XtraEditors.SimpleButton();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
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
            btnIndicazioniCompilazione = new DevExpress.XtraEditors.SimpleButton();
            saveFileDialog = new SaveFileDialog();
            popupMenu = new DevExpress.XtraBars.PopupMenu(components);
            ((ISupportInitialize)pnlMain).BeginInit();
            pnlMain.SuspendLayout();
            ((ISupportInitialize)styleIntestazione).BeginInit();
            ((ISupportInitialize)styleTestoGrigio).BeginInit();
            ((ISupportInitialize)styleEtichettaGrigia).BeginInit();
            ((ISupportInitialize)styleInputGrassetto).BeginInit();
            ((ISupportInitialize)styleInputEvidenziato).BeginInit();
            ((ISupportInitialize)styleInputReadOnly).BeginInit();
            ((ISupportInitialize)styleTestoMagenta).BeginInit();
            ((ISupportInitialize)styleEtichettaGrassetto).BeginInit();
            ((ISupportInitialize)styleEtichetta).BeginInit();
            ((ISupportInitialize)styleLink).BeginInit();
            ((ISupportInitialize)styleManager).BeginInit();
            ((ISupportInitialize)repositoryItemSpinEdit1).BeginInit();
            ((ISupportInitialize)tabControl).BeginInit();
            tabControl.SuspendLayout();
            tabCaratteristiche.SuspendLayout();
            ((ISupportInitialize)pnlCaratteristicheGenerali).BeginInit();
            pnlCaratteristicheGenerali.SuspendLayout();
            ((ISupportInitialize)imgTipoApparecchiatureQuadri.Properties).BeginInit();
            ((ISupportInitialize)imgComboTipoFornitura.Properties).BeginInit();
            ((ISupportInitialize)gridCtrlCriteriServizio).BeginInit();
            ((ISupportInitialize)gridViewCriteriServizio).BeginInit();
            ((ISupportInitialize)txtDescrizioneAltriInterventi.Properties).BeginInit();
            ((ISupportInitialize)seCadutaTensione.Properties).BeginInit();
            ((ISupportInitialize)seFattorePotenza.Properties).BeginInit();
            ((ISupportInitialize)imgComboCorrenteCC.Properties).BeginInit();
            ((ISupportInitialize)imgComboSistemaAlimentazione.Properties).BeginInit();
            ((ISupportInitialize)imgComboSistemaElettrico.Properties).BeginInit();
            tabCircuitiDorsali.SuspendLayout();
            ((ISupportInitialize)pnlCircuitiDorsali).BeginInit();
            pnlCircuitiDorsali.SuspendLayout();
            ((ISupportInitialize)gridCtrlPosaConduttureDorsali).BeginInit();
            ((ISupportInitialize)gridViewPosaConduttureDorsali).BeginInit();
            ((ISupportInitialize)repComboTipiPosa).BeginInit();
            ((ISupportInitialize)imgMassimaCorrenteImpiego.Properties).BeginInit();
            tabCircuitiTerminali.SuspendLayout();
            ((ISupportInitialize)panelControlEx3).BeginInit();
            panelControlEx3.SuspendLayout();
            ((ISupportInitialize)gridCtrlPosizionamento).BeginInit();
            ((ISupportInitialize)gridViewPosizionamento).BeginInit();
            ((ISupportInitialize)repApparecchi).BeginInit();
            ((ISupportInitialize)gridCtrlPosaConduttureTerminali).BeginInit();
            ((ISupportInitialize)gridViewPosaConduttureTerminali).BeginInit();
            ((ISupportInitialize)repTipoPosa2).BeginInit();
            tabMessaATerra.SuspendLayout();
            ((ISupportInitialize)pnlImpiantoMessaATerra).BeginInit();
            pnlImpiantoMessaATerra.SuspendLayout();
            ((ISupportInitialize)txtDescrizioneAltraNaturaTerreno.Properties).BeginInit();
            ((ISupportInitialize)barManager1).BeginInit();
            ((ISupportInitialize)imgComboNaturaTerreno.Properties).BeginInit();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)imgImpiantoMessaATerra.Properties).BeginInit();
            ((ISupportInitialize)pnlDescrizioneAerazioneVentilazione).BeginInit();
            pnlDescrizioneAerazioneVentilazione.SuspendLayout();
            ((ISupportInitialize)imgReteEquipotenziale.Properties).BeginInit();
            tabScaricheAtmosferiche.SuspendLayout();
            ((ISupportInitialize)panelControlEx1).BeginInit();
            panelControlEx1.SuspendLayout();
            ((ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            tabRiepologoComponentiEMateriali.SuspendLayout();
            ((ISupportInitialize)panelControlEx5).BeginInit();
            panelControlEx5.SuspendLayout();
            ((ISupportInitialize)gridCtrlMaterialiEComponenti).BeginInit();
            ((ISupportInitialize)gridViewMaterialiEComponenti).BeginInit();
            ((ISupportInitialize)repositoryItemImageComboBox3).BeginInit();
            ((ISupportInitialize)popupMenu).BeginInit();
            SuspendLayout();
            // 
            // pnlMain
            // 
            pnlMain.Appearance.BackColor = Color.White;
            pnlMain.Appearance.Options.UseBackColor = true;
            pnlMain.Controls.Add(tabControl);
            pnlMain.Size = new Size(812, 581);
            // 
            // ctrlHeader1
            // 
            ctrlHeader1.Appearance.BackColor = Color.White;
            ctrlHeader1.Appearance.Options.UseBackColor = true;
            ctrlHeader1.Size = new Size(812, 27);
            ctrlHeader1.Titolo = "Relazione tecnico - descrittiva";
            // 
            // styleIntestazione
            // 
            styleIntestazione.Appearance.BackColor = Color.LightSteelBlue;
            styleIntestazione.Appearance.ForeColor = Color.Navy;
            styleIntestazione.Appearance.Options.UseBackColor = true;
            styleIntestazione.Appearance.Options.UseForeColor = true;
            // 
            // styleTestoGrigio
            // 
            styleTestoGrigio.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
            styleTestoGrigio.Appearance.Options.UseFont = true;
            styleTestoGrigio.Appearance.Options.UseForeColor = true;
            // 
            // styleEtichettaGrigia
            // 
            styleEtichettaGrigia.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
            styleEtichettaGrigia.Appearance.Options.UseForeColor = true;
            // 
            // styleInputGrassetto
            // 
            styleInputGrassetto.Appearance.FontStyleDelta = FontStyle.Bold;
            styleInputGrassetto.Appearance.Options.UseFont = true;
            styleInputGrassetto.AppearanceDisabled.BackColor = Color.FromArgb(245, 245, 245);
            styleInputGrassetto.AppearanceDisabled.FontStyleDelta = FontStyle.Bold;
            styleInputGrassetto.AppearanceDisabled.ForeColor = Color.FromArgb(245, 245, 245);
            styleInputGrassetto.AppearanceDisabled.Options.UseBackColor = true;
            styleInputGrassetto.AppearanceDisabled.Options.UseFont = true;
            styleInputGrassetto.AppearanceDisabled.Options.UseForeColor = true;
            styleInputGrassetto.AppearanceDropDown.FontStyleDelta = FontStyle.Bold;
            styleInputGrassetto.AppearanceDropDown.Options.UseFont = true;
            styleInputGrassetto.AppearanceDropDownHeader.FontStyleDelta = FontStyle.Bold;
            styleInputGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
            styleInputGrassetto.AppearanceFocused.FontStyleDelta = FontStyle.Bold;
            styleInputGrassetto.AppearanceFocused.Options.UseFont = true;
            styleInputGrassetto.AppearanceReadOnly.BackColor = Color.FromArgb(245, 245, 245);
            styleInputGrassetto.AppearanceReadOnly.FontStyleDelta = FontStyle.Bold;
            styleInputGrassetto.AppearanceReadOnly.Options.UseBackColor = true;
            styleInputGrassetto.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleInputEvidenziato
            // 
            styleInputEvidenziato.Appearance.BackColor = Color.White;
            styleInputEvidenziato.Appearance.FontStyleDelta = FontStyle.Bold;
            styleInputEvidenziato.Appearance.ForeColor = Color.Maroon;
            styleInputEvidenziato.Appearance.Options.UseBackColor = true;
            styleInputEvidenziato.Appearance.Options.UseFont = true;
            styleInputEvidenziato.Appearance.Options.UseForeColor = true;
            styleInputEvidenziato.AppearanceDisabled.BackColor = Color.FromArgb(245, 245, 245);
            styleInputEvidenziato.AppearanceDisabled.FontStyleDelta = FontStyle.Bold;
            styleInputEvidenziato.AppearanceDisabled.ForeColor = Color.FromArgb(245, 245, 245);
            styleInputEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
            styleInputEvidenziato.AppearanceDisabled.Options.UseFont = true;
            styleInputEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
            styleInputEvidenziato.AppearanceDropDown.FontStyleDelta = FontStyle.Bold;
            styleInputEvidenziato.AppearanceDropDown.Options.UseFont = true;
            styleInputEvidenziato.AppearanceDropDownHeader.FontStyleDelta = FontStyle.Bold;
            styleInputEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
            styleInputEvidenziato.AppearanceFocused.FontStyleDelta = FontStyle.Bold;
            styleInputEvidenziato.AppearanceFocused.Options.UseFont = true;
            styleInputEvidenziato.AppearanceReadOnly.FontStyleDelta = FontStyle.Bold;
            styleInputEvidenziato.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleInputReadOnly
            // 
            styleInputReadOnly.AppearanceDisabled.BackColor = Color.FromArgb(245, 245, 245);
            styleInputReadOnly.AppearanceDisabled.ForeColor = Color.FromArgb(245, 245, 245);
            styleInputReadOnly.AppearanceDisabled.Options.UseBackColor = true;
            styleInputReadOnly.AppearanceDisabled.Options.UseForeColor = true;
            styleInputReadOnly.AppearanceReadOnly.BackColor = Color.FromArgb(245, 245, 245);
            styleInputReadOnly.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleTestoMagenta
            // 
            styleTestoMagenta.Appearance.ForeColor = Color.FromArgb(208, 34, 123);
            styleTestoMagenta.Appearance.Options.UseFont = true;
            styleTestoMagenta.Appearance.Options.UseForeColor = true;
            // 
            // styleEtichettaGrassetto
            // 
            styleEtichettaGrassetto.Appearance.FontStyleDelta = FontStyle.Bold;
            styleEtichettaGrassetto.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
            styleEtichettaGrassetto.Appearance.Options.UseFont = true;
            styleEtichettaGrassetto.Appearance.Options.UseForeColor = true;
            styleEtichettaGrassetto.AppearanceDisabled.FontStyleDelta = FontStyle.Bold;
            styleEtichettaGrassetto.AppearanceDisabled.Options.UseFont = true;
            styleEtichettaGrassetto.AppearanceDropDown.FontStyleDelta = FontStyle.Bold;
            styleEtichettaGrassetto.AppearanceDropDown.Options.UseFont = true;
            styleEtichettaGrassetto.AppearanceDropDownHeader.FontStyleDelta = FontStyle.Bold;
            styleEtichettaGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
            styleEtichettaGrassetto.AppearanceFocused.FontStyleDelta = FontStyle.Bold;
            styleEtichettaGrassetto.AppearanceFocused.Options.UseFont = true;
            styleEtichettaGrassetto.AppearanceReadOnly.FontStyleDelta = FontStyle.Bold;
            styleEtichettaGrassetto.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleEtichetta
            // 
            styleEtichetta.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
            styleEtichetta.Appearance.Options.UseForeColor = true;
            // 
            // styleLink
            // 
            styleLink.Appearance.ForeColor = SystemColors.HotTrack;
            styleLink.Appearance.Options.UseFont = true;
            styleLink.Appearance.Options.UseForeColor = true;
            // 
            // repositoryItemSpinEdit1
            // 
            repositoryItemSpinEdit1.AutoHeight = false;
            repositoryItemSpinEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repositoryItemSpinEdit1.Mask.EditMask = "N2";
            repositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemSpinEdit1.MaxValue = new decimal(new int[] { 15000, 0, 0, 0 });
            repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // tabControl
            // 
            tabControl.Dock = DockStyle.Fill;
            tabControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            tabControl.Location = new Point(0, 0);
            tabControl.Name = "tabControl";
            tabControl.SelectedTabPage = tabCaratteristiche;
            tabControl.Size = new Size(812, 581);
            tabControl.TabIndex = 11;
            tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tabCaratteristiche, tabCircuitiDorsali, tabCircuitiTerminali, tabMessaATerra, tabScaricheAtmosferiche, tabRiepologoComponentiEMateriali });
            tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(TabControl_SelectedPageChanged);
            // 
            // tabCaratteristiche
            // 
            tabCaratteristiche.Controls.Add(pnlCaratteristicheGenerali);
            tabCaratteristiche.Name = "tabCaratteristiche";
            tabCaratteristiche.Size = new Size(810, 556);
            tabCaratteristiche.Text = "Caratteristiche";
            // 
            // pnlCaratteristicheGenerali
            // 
            pnlCaratteristicheGenerali.Anchor = AnchorStyles.None;
            pnlCaratteristicheGenerali.BorderStyle = BorderStyles.NoBorder;
            pnlCaratteristicheGenerali.Controls.Add(labelControl14);
            pnlCaratteristicheGenerali.Controls.Add(imgTipoApparecchiatureQuadri);
            pnlCaratteristicheGenerali.Controls.Add(lblTipoApparecchiatureQuadri);
            pnlCaratteristicheGenerali.Controls.Add(imgComboTipoFornitura);
            pnlCaratteristicheGenerali.Controls.Add(gridCtrlCriteriServizio);
            pnlCaratteristicheGenerali.Controls.Add(txtDescrizioneAltriInterventi);
            pnlCaratteristicheGenerali.Controls.Add(btnRemCriterio);
            pnlCaratteristicheGenerali.Controls.Add(lblDescrizioneAlimentazione);
            pnlCaratteristicheGenerali.Controls.Add(btnAddCriterio);
            pnlCaratteristicheGenerali.Controls.Add(lblTipologiaAlimentazione);
            pnlCaratteristicheGenerali.Controls.Add(seCadutaTensione);
            pnlCaratteristicheGenerali.Controls.Add(labelControl4);
            pnlCaratteristicheGenerali.Controls.Add(labelControl5);
            pnlCaratteristicheGenerali.Controls.Add(seFattorePotenza);
            pnlCaratteristicheGenerali.Controls.Add(imgComboCorrenteCC);
            pnlCaratteristicheGenerali.Controls.Add(labelControl1);
            pnlCaratteristicheGenerali.Controls.Add(labelControl3);
            pnlCaratteristicheGenerali.Controls.Add(imgComboSistemaAlimentazione);
            pnlCaratteristicheGenerali.Controls.Add(imgComboSistemaElettrico);
            pnlCaratteristicheGenerali.Controls.Add(labelControl2);
            pnlCaratteristicheGenerali.Location = new Point(18, 110);
            pnlCaratteristicheGenerali.Name = "pnlCaratteristicheGenerali";
            pnlCaratteristicheGenerali.PanelLineStyleController = null;
            pnlCaratteristicheGenerali.Size = new Size(778, 292);
            pnlCaratteristicheGenerali.TabIndex = 4;
            pnlCaratteristicheGenerali.Title = "Caratteristiche generali e quadri";
            pnlCaratteristicheGenerali.TitleStyleController = null;
            pnlCaratteristicheGenerali.UseDefaultStyle = true;
            // 
            // labelControl14
            // 
            labelControl14.Appearance.Options.UseTextOptions = true;
            labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl14.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl14.Location = new Point(192, 236);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new Size(176, 20);
            labelControl14.StyleController = styleEtichetta;
            styleManager.SetStyleController(labelControl14, styleEtichetta);
            labelControl14.TabIndex = 95;
            labelControl14.Text = "Descrizione altro";
            // 
            // imgTipoApparecchiatureQuadri
            // 
            imgTipoApparecchiatureQuadri.Location = new Point(560, 260);
            imgTipoApparecchiatureQuadri.Name = "imgTipoApparecchiatureQuadri";
            imgTipoApparecchiatureQuadri.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            imgTipoApparecchiatureQuadri.Properties.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem("tipo modulare per barra DIN", 0, -1), new ImageComboBoxItem("tipo integrato", 1, -1) });
            imgTipoApparecchiatureQuadri.Size = new Size(160, 20);
            styleManager.SetStyleController(imgTipoApparecchiatureQuadri, null);
            imgTipoApparecchiatureQuadri.TabIndex = 92;
            imgTipoApparecchiatureQuadri.SelectedIndexChanged += ImgTipoApparecchiatureQuadri_SelectedIndexChanged;
            // 
            // lblTipoApparecchiatureQuadri
            // 
            lblTipoApparecchiatureQuadri.Appearance.Options.UseTextOptions = true;
            lblTipoApparecchiatureQuadri.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblTipoApparecchiatureQuadri.AutoSizeMode = LabelAutoSizeMode.None;
            lblTipoApparecchiatureQuadri.Location = new Point(376, 260);
            lblTipoApparecchiatureQuadri.Name = "lblTipoApparecchiatureQuadri";
            lblTipoApparecchiatureQuadri.Size = new Size(176, 20);
            lblTipoApparecchiatureQuadri.StyleController = styleEtichetta;
            styleManager.SetStyleController(lblTipoApparecchiatureQuadri, styleEtichetta);
            lblTipoApparecchiatureQuadri.TabIndex = 93;
            lblTipoApparecchiatureQuadri.Text = "Tipo apparecchiature quadri";
            // 
            // imgComboTipoFornitura
            // 
            imgComboTipoFornitura.Location = new Point(216, 32);
            imgComboTipoFornitura.Name = "imgComboTipoFornitura";
            imgComboTipoFornitura.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            imgComboTipoFornitura.Properties.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem("contatore di rete", 0, -1), new ImageComboBoxItem("impianto fotovoltaico", 1, -1), new ImageComboBoxItem("gruppo elettrogeno", 2, -1), new ImageComboBoxItem("gruppo di continuità", 3, -1), new ImageComboBoxItem("cabina di trasformazione", 4, -1) });
            imgComboTipoFornitura.Size = new Size(160, 20);
            styleManager.SetStyleController(imgComboTipoFornitura, null);
            imgComboTipoFornitura.TabIndex = 0;
            imgComboTipoFornitura.SelectedIndexChanged += ImcComboTipoFornitura_EditValueChanged;
            imgComboTipoFornitura.EditValueChanged += ImcComboTipoFornitura_EditValueChanged;
            // 
            // gridCtrlCriteriServizio
            // 
            gridCtrlCriteriServizio.Location = new Point(216, 104);
            gridCtrlCriteriServizio.MainView = gridViewCriteriServizio;
            gridCtrlCriteriServizio.Name = "gridCtrlCriteriServizio";
            gridCtrlCriteriServizio.Size = new Size(504, 128);
            gridCtrlCriteriServizio.TabIndex = 91;
            gridCtrlCriteriServizio.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewCriteriServizio });
            // 
            // gridViewCriteriServizio
            // 
            gridViewCriteriServizio.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colDescrizioneCriterioServizio });
            gridViewCriteriServizio.GridControl = gridCtrlCriteriServizio;
            gridViewCriteriServizio.Name = "gridViewCriteriServizio";
            gridViewCriteriServizio.OptionsDetail.EnableMasterViewMode = false;
            gridViewCriteriServizio.OptionsView.ShowDetailButtons = false;
            gridViewCriteriServizio.OptionsView.ShowGroupPanel = false;
            gridViewCriteriServizio.OptionsView.ShowIndicator = false;
            // 
            // colDescrizioneCriterioServizio
            // 
            colDescrizioneCriterioServizio.AppearanceHeader.Options.UseTextOptions = true;
            colDescrizioneCriterioServizio.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colDescrizioneCriterioServizio.Caption = "Descrizione";
            colDescrizioneCriterioServizio.FieldName = "Descrizione";
            colDescrizioneCriterioServizio.Name = "colDescrizioneCriterioServizio";
            colDescrizioneCriterioServizio.Visible = true;
            colDescrizioneCriterioServizio.VisibleIndex = 0;
            // 
            // txtDescrizioneAltriInterventi
            // 
            txtDescrizioneAltriInterventi.Location = new Point(376, 236);
            txtDescrizioneAltriInterventi.Name = "txtDescrizioneAltriInterventi";
            txtDescrizioneAltriInterventi.Size = new Size(344, 20);
            styleManager.SetStyleController(txtDescrizioneAltriInterventi, null);
            txtDescrizioneAltriInterventi.TabIndex = 94;
            txtDescrizioneAltriInterventi.EditValueChanged += txtDescrizioneAltriInterventi_EditValueChanged;
            // 
            // btnRemCriterio
            // 
            btnRemCriterio.ImageOptions.Image = Properties.Resources.meno;
            btnRemCriterio.Location = new Point(728, 136);
            btnRemCriterio.Name = "btnRemCriterio";
            btnRemCriterio.Size = new Size(24, 24);
            styleManager.SetStyleController(btnRemCriterio, null);
            btnRemCriterio.TabIndex = 90;
            btnRemCriterio.Text = "Rimuovi";
            btnRemCriterio.ToolTip = "Rimuovi criterio";
            btnRemCriterio.Click += BtnRemCriterio_Click;
            // 
            // lblDescrizioneAlimentazione
            // 
            lblDescrizioneAlimentazione.Appearance.Options.UseTextOptions = true;
            lblDescrizioneAlimentazione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblDescrizioneAlimentazione.AutoSizeMode = LabelAutoSizeMode.None;
            lblDescrizioneAlimentazione.Location = new Point(32, 104);
            lblDescrizioneAlimentazione.Name = "lblDescrizioneAlimentazione";
            lblDescrizioneAlimentazione.Size = new Size(176, 20);
            lblDescrizioneAlimentazione.StyleController = styleEtichetta;
            styleManager.SetStyleController(lblDescrizioneAlimentazione, styleEtichetta);
            lblDescrizioneAlimentazione.TabIndex = 24;
            lblDescrizioneAlimentazione.Text = "Criteri di servizio";
            // 
            // btnAddCriterio
            // 
            btnAddCriterio.ImageOptions.Image = Properties.Resources.piu;
            btnAddCriterio.Location = new Point(728, 104);
            btnAddCriterio.Name = "btnAddCriterio";
            btnAddCriterio.Size = new Size(24, 24);
            styleManager.SetStyleController(btnAddCriterio, null);
            btnAddCriterio.TabIndex = 7;
            btnAddCriterio.Text = "Aggiungi";
            btnAddCriterio.ToolTip = "Aggiungi criterio";
            btnAddCriterio.Click += BtnAddCriterio_Click;
            // 
            // lblTipologiaAlimentazione
            // 
            lblTipologiaAlimentazione.Appearance.Options.UseTextOptions = true;
            lblTipologiaAlimentazione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblTipologiaAlimentazione.AutoSizeMode = LabelAutoSizeMode.None;
            lblTipologiaAlimentazione.Location = new Point(32, 32);
            lblTipologiaAlimentazione.Name = "lblTipologiaAlimentazione";
            lblTipologiaAlimentazione.Size = new Size(176, 20);
            lblTipologiaAlimentazione.StyleController = styleEtichetta;
            styleManager.SetStyleController(lblTipologiaAlimentazione, styleEtichetta);
            lblTipologiaAlimentazione.TabIndex = 77;
            lblTipologiaAlimentazione.Text = "Tipo di fornitura";
            // 
            // seCadutaTensione
            // 
            seCadutaTensione.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            seCadutaTensione.Location = new Point(560, 80);
            seCadutaTensione.Name = "seCadutaTensione";
            seCadutaTensione.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            seCadutaTensione.Properties.Mask.EditMask = "n1";
            seCadutaTensione.Properties.Mask.UseMaskAsDisplayFormat = true;
            seCadutaTensione.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            seCadutaTensione.Size = new Size(100, 20);
            styleManager.SetStyleController(seCadutaTensione, null);
            seCadutaTensione.TabIndex = 6;
            seCadutaTensione.EditValueChanged += SeCadutaTensione_EditValueChanged;
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Options.UseTextOptions = true;
            labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl4.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl4.Location = new Point(32, 80);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new Size(176, 20);
            labelControl4.StyleController = styleEtichetta;
            styleManager.SetStyleController(labelControl4, styleEtichetta);
            labelControl4.TabIndex = 79;
            labelControl4.Text = "Fattore di potenza";
            // 
            // labelControl5
            // 
            labelControl5.Appearance.Options.UseTextOptions = true;
            labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl5.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl5.Location = new Point(416, 80);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new Size(136, 20);
            labelControl5.StyleController = styleEtichetta;
            styleManager.SetStyleController(labelControl5, styleEtichetta);
            labelControl5.TabIndex = 87;
            labelControl5.Text = "Caduta di tensione (%)";
            // 
            // seFattorePotenza
            // 
            seFattorePotenza.EditValue = new decimal(new int[] { 1, 0, 0, 131072 });
            seFattorePotenza.Location = new Point(216, 80);
            seFattorePotenza.Name = "seFattorePotenza";
            seFattorePotenza.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            seFattorePotenza.Properties.Mask.EditMask = "n2";
            seFattorePotenza.Properties.Mask.UseMaskAsDisplayFormat = true;
            seFattorePotenza.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 131072 });
            seFattorePotenza.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 131072 });
            seFattorePotenza.Size = new Size(100, 20);
            styleManager.SetStyleController(seFattorePotenza, null);
            seFattorePotenza.TabIndex = 2;
            seFattorePotenza.EditValueChanged += SeFattoreDiPontenza_EditValueChanged;
            // 
            // imgComboCorrenteCC
            // 
            imgComboCorrenteCC.Location = new Point(216, 56);
            imgComboCorrenteCC.Name = "imgComboCorrenteCC";
            imgComboCorrenteCC.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            imgComboCorrenteCC.Properties.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem("3 kA", 3000D, -1), new ImageComboBoxItem("4,5 kA", 4500D, -1), new ImageComboBoxItem("6 kA", 6000D, -1), new ImageComboBoxItem("7,5 kA", 7500D, -1), new ImageComboBoxItem("10 kA", 10000D, -1), new ImageComboBoxItem("12 kA", 12000D, -1), new ImageComboBoxItem("15 kA", 15000D, -1) });
            imgComboCorrenteCC.Size = new Size(160, 20);
            styleManager.SetStyleController(imgComboCorrenteCC, null);
            imgComboCorrenteCC.TabIndex = 4;
            imgComboCorrenteCC.EditValueChanged += ImgComboCorrenteCC_EditValueChanged;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl1.Location = new Point(416, 32);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(136, 20);
            labelControl1.StyleController = styleEtichetta;
            styleManager.SetStyleController(labelControl1, styleEtichetta);
            labelControl1.TabIndex = 81;
            labelControl1.Text = "Sistema di alimentazione";
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Options.UseTextOptions = true;
            labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl3.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl3.Location = new Point(32, 56);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(176, 20);
            labelControl3.StyleController = styleEtichetta;
            styleManager.SetStyleController(labelControl3, styleEtichetta);
            labelControl3.TabIndex = 85;
            labelControl3.Text = "Corrente di c.c. origine";
            // 
            // imgComboSistemaAlimentazione
            // 
            imgComboSistemaAlimentazione.Location = new Point(560, 32);
            imgComboSistemaAlimentazione.Name = "imgComboSistemaAlimentazione";
            imgComboSistemaAlimentazione.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            imgComboSistemaAlimentazione.Properties.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem("monofase", 0, -1), new ImageComboBoxItem("trifase", 1, -1) });
            imgComboSistemaAlimentazione.Size = new Size(160, 20);
            styleManager.SetStyleController(imgComboSistemaAlimentazione, null);
            imgComboSistemaAlimentazione.TabIndex = 1;
            imgComboSistemaAlimentazione.EditValueChanged += ImgComboSistemaAlimentazione_EditValueChanged;
            // 
            // imgComboSistemaElettrico
            // 
            imgComboSistemaElettrico.Location = new Point(560, 56);
            imgComboSistemaElettrico.Name = "imgComboSistemaElettrico";
            imgComboSistemaElettrico.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            imgComboSistemaElettrico.Properties.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem("sistema TT", 0, -1), new ImageComboBoxItem("sistema TN-C", 1, -1), new ImageComboBoxItem("sistema TN-S", 2, -1), new ImageComboBoxItem("sistema IT", 3, -1) });
            imgComboSistemaElettrico.Size = new Size(160, 20);
            styleManager.SetStyleController(imgComboSistemaElettrico, null);
            imgComboSistemaElettrico.TabIndex = 3;
            imgComboSistemaElettrico.EditValueChanged += ImgComboSistemaElettrico_EditValueChanged;
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Options.UseTextOptions = true;
            labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl2.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl2.Location = new Point(416, 56);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(136, 20);
            labelControl2.StyleController = styleEtichetta;
            styleManager.SetStyleController(labelControl2, styleEtichetta);
            labelControl2.TabIndex = 83;
            labelControl2.Text = "Sistema elettrico";
            // 
            // tabCircuitiDorsali
            // 
            tabCircuitiDorsali.Controls.Add(pnlCircuitiDorsali);
            tabCircuitiDorsali.Name = "tabCircuitiDorsali";
            tabCircuitiDorsali.Size = new Size(810, 556);
            tabCircuitiDorsali.Text = "Circuiti dorsali";
            // 
            // pnlCircuitiDorsali
            // 
            pnlCircuitiDorsali.Anchor = AnchorStyles.None;
            pnlCircuitiDorsali.BorderStyle = BorderStyles.NoBorder;
            pnlCircuitiDorsali.Controls.Add(gridCtrlPosaConduttureDorsali);
            pnlCircuitiDorsali.Controls.Add(btnRemPosa);
            pnlCircuitiDorsali.Controls.Add(btnAddPosa);
            pnlCircuitiDorsali.Controls.Add(labelControl6);
            pnlCircuitiDorsali.Controls.Add(imgMassimaCorrenteImpiego);
            pnlCircuitiDorsali.Controls.Add(labelControl17);
            pnlCircuitiDorsali.Location = new Point(18, 110);
            pnlCircuitiDorsali.Name = "pnlCircuitiDorsali";
            pnlCircuitiDorsali.PanelLineStyleController = null;
            pnlCircuitiDorsali.Size = new Size(778, 284);
            pnlCircuitiDorsali.TabIndex = 2;
            pnlCircuitiDorsali.Title = "Circuiti dorsali";
            pnlCircuitiDorsali.TitleStyleController = null;
            pnlCircuitiDorsali.UseDefaultStyle = true;
            // 
            // gridCtrlPosaConduttureDorsali
            // 
            gridCtrlPosaConduttureDorsali.Location = new Point(216, 56);
            gridCtrlPosaConduttureDorsali.MainView = gridViewPosaConduttureDorsali;
            gridCtrlPosaConduttureDorsali.Name = "gridCtrlPosaConduttureDorsali";
            gridCtrlPosaConduttureDorsali.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repComboTipiPosa });
            gridCtrlPosaConduttureDorsali.Size = new Size(376, 152);
            gridCtrlPosaConduttureDorsali.TabIndex = 95;
            gridCtrlPosaConduttureDorsali.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewPosaConduttureDorsali });
            // 
            // gridViewPosaConduttureDorsali
            // 
            gridViewPosaConduttureDorsali.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colPosaConduttureDorsali });
            gridViewPosaConduttureDorsali.GridControl = gridCtrlPosaConduttureDorsali;
            gridViewPosaConduttureDorsali.Name = "gridViewPosaConduttureDorsali";
            gridViewPosaConduttureDorsali.OptionsView.ShowGroupPanel = false;
            gridViewPosaConduttureDorsali.OptionsView.ShowIndicator = false;
            // 
            // colPosaConduttureDorsali
            // 
            colPosaConduttureDorsali.AppearanceHeader.Options.UseTextOptions = true;
            colPosaConduttureDorsali.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colPosaConduttureDorsali.Caption = "Descrizione";
            colPosaConduttureDorsali.ColumnEdit = repComboTipiPosa;
            colPosaConduttureDorsali.FieldName = "Descrizione";
            colPosaConduttureDorsali.Name = "colPosaConduttureDorsali";
            colPosaConduttureDorsali.Visible = true;
            colPosaConduttureDorsali.VisibleIndex = 0;
            // 
            // repComboTipiPosa
            // 
            repComboTipiPosa.AutoHeight = false;
            repComboTipiPosa.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repComboTipiPosa.Items.AddRange(new object[] { "tubazione protettiva rigida", "tubazione protettiva corrugata flessibile", "tubazione zincata per esterni", "canaline", "passarelle", "tubazione interrata", "tubazione sotto intonaco", "a vista in cavi multipolari" });
            repComboTipiPosa.Name = "repComboTipiPosa";
            // 
            // btnRemPosa
            // 
            btnRemPosa.ImageOptions.Image = Properties.Resources.meno;
            btnRemPosa.Location = new Point(600, 88);
            btnRemPosa.Name = "btnRemPosa";
            btnRemPosa.Size = new Size(24, 24);
            styleManager.SetStyleController(btnRemPosa, null);
            btnRemPosa.TabIndex = 2;
            btnRemPosa.Text = "Rimuovi";
            btnRemPosa.ToolTip = "Rimuovi posa";
            btnRemPosa.Click += BtnRemPosa_Click;
            // 
            // btnAddPosa
            // 
            btnAddPosa.ImageOptions.Image = Properties.Resources.piu;
            btnAddPosa.Location = new Point(600, 56);
            btnAddPosa.Name = "btnAddPosa";
            btnAddPosa.Size = new Size(24, 24);
            styleManager.SetStyleController(btnAddPosa, null);
            btnAddPosa.TabIndex = 1;
            btnAddPosa.Text = "Aggiungi";
            btnAddPosa.ToolTip = "Aggiungi posa";
            btnAddPosa.Click += BtnAddPosa_Click;
            // 
            // labelControl6
            // 
            labelControl6.Appearance.Options.UseTextOptions = true;
            labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl6.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl6.Location = new Point(32, 56);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new Size(176, 20);
            labelControl6.StyleController = styleEtichetta;
            styleManager.SetStyleController(labelControl6, styleEtichetta);
            labelControl6.TabIndex = 93;
            labelControl6.Text = "Posa delle condutture";
            // 
            // imgMassimaCorrenteImpiego
            // 
            imgMassimaCorrenteImpiego.Location = new Point(216, 32);
            imgMassimaCorrenteImpiego.Name = "imgMassimaCorrenteImpiego";
            imgMassimaCorrenteImpiego.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            imgMassimaCorrenteImpiego.Properties.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem("10 A", 10D, -1), new ImageComboBoxItem("16 A", 16D, -1), new ImageComboBoxItem("20 A", 20D, -1), new ImageComboBoxItem("25 A", 25D, -1), new ImageComboBoxItem("32 A", 32D, -1), new ImageComboBoxItem("40 A", 40D, -1), new ImageComboBoxItem("50 A", 50D, -1), new ImageComboBoxItem("63 A", 63D, -1), new ImageComboBoxItem("80 A", 80D, -1), new ImageComboBoxItem("100 A", 100D, -1) });
            imgMassimaCorrenteImpiego.Size = new Size(160, 20);
            styleManager.SetStyleController(imgMassimaCorrenteImpiego, null);
            imgMassimaCorrenteImpiego.TabIndex = 0;
            imgMassimaCorrenteImpiego.EditValueChanged += ImgMassimaCorrenteImpiego_EditValueChanged;
            // 
            // labelControl17
            // 
            labelControl17.Appearance.Options.UseTextOptions = true;
            labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl17.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl17.Location = new Point(40, 32);
            labelControl17.Name = "labelControl17";
            labelControl17.Size = new Size(168, 20);
            labelControl17.StyleController = styleEtichetta;
            styleManager.SetStyleController(labelControl17, styleEtichetta);
            labelControl17.TabIndex = 75;
            labelControl17.Text = "Massima corrente d'impiego";
            // 
            // tabCircuitiTerminali
            // 
            tabCircuitiTerminali.Controls.Add(panelControlEx3);
            tabCircuitiTerminali.Name = "tabCircuitiTerminali";
            tabCircuitiTerminali.Size = new Size(810, 556);
            tabCircuitiTerminali.Text = "Circuiti terminali";
            // 
            // panelControlEx3
            // 
            panelControlEx3.Anchor = AnchorStyles.None;
            panelControlEx3.BorderStyle = BorderStyles.NoBorder;
            panelControlEx3.Controls.Add(gridCtrlPosizionamento);
            panelControlEx3.Controls.Add(btnRemPosizionamento);
            panelControlEx3.Controls.Add(btnAddPosizionamento);
            panelControlEx3.Controls.Add(labelControl8);
            panelControlEx3.Controls.Add(gridCtrlPosaConduttureTerminali);
            panelControlEx3.Controls.Add(btnRemPosaTerminali);
            panelControlEx3.Controls.Add(btnAddPosaTerminali);
            panelControlEx3.Controls.Add(labelControl7);
            panelControlEx3.Location = new Point(18, 110);
            panelControlEx3.Name = "panelControlEx3";
            panelControlEx3.PanelLineStyleController = null;
            panelControlEx3.Size = new Size(778, 352);
            panelControlEx3.TabIndex = 3;
            panelControlEx3.Title = "Circuiti terminali";
            panelControlEx3.TitleStyleController = null;
            panelControlEx3.UseDefaultStyle = true;
            // 
            // gridCtrlPosizionamento
            // 
            gridCtrlPosizionamento.Location = new Point(216, 188);
            gridCtrlPosizionamento.MainView = gridViewPosizionamento;
            gridCtrlPosizionamento.Name = "gridCtrlPosizionamento";
            gridCtrlPosizionamento.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repApparecchi });
            gridCtrlPosizionamento.Size = new Size(376, 152);
            gridCtrlPosizionamento.TabIndex = 97;
            gridCtrlPosizionamento.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewPosizionamento });
            // 
            // gridViewPosizionamento
            // 
            gridViewPosizionamento.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colDescrizionePosizionamento, colQuota });
            gridViewPosizionamento.GridControl = gridCtrlPosizionamento;
            gridViewPosizionamento.Name = "gridViewPosizionamento";
            gridViewPosizionamento.OptionsView.ShowGroupPanel = false;
            gridViewPosizionamento.OptionsView.ShowIndicator = false;
            // 
            // colDescrizionePosizionamento
            // 
            colDescrizionePosizionamento.AppearanceHeader.Options.UseTextOptions = true;
            colDescrizionePosizionamento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colDescrizionePosizionamento.Caption = "Descrizione";
            colDescrizionePosizionamento.ColumnEdit = repApparecchi;
            colDescrizionePosizionamento.FieldName = "Nome";
            colDescrizionePosizionamento.Name = "colDescrizionePosizionamento";
            colDescrizionePosizionamento.Visible = true;
            colDescrizionePosizionamento.VisibleIndex = 0;
            // 
            // repApparecchi
            // 
            repApparecchi.AutoHeight = false;
            repApparecchi.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repApparecchi.Items.AddRange(new object[] { "Quadri elettrici", "Suoneria", "Campanello", "Ronzatore", "Citofono", "Pulsante a tirante", "Presa a spina", "Presa a spina a tenuta stagna", "Presa tv", "Presa telefono", "Presa rete LAN", "Cassetta porta frutti", "Cassetta di derivazione", "Interruttori", "<Altro...>" });
            repApparecchi.Name = "repApparecchi";
            // 
            // colQuota
            // 
            colQuota.AppearanceHeader.Options.UseTextOptions = true;
            colQuota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colQuota.Caption = "Quota (m)";
            colQuota.ColumnEdit = repositoryItemSpinEdit1;
            colQuota.FieldName = "Quota";
            colQuota.Name = "colQuota";
            colQuota.Visible = true;
            colQuota.VisibleIndex = 1;
            // 
            // btnRemPosizionamento
            // 
            btnRemPosizionamento.ImageOptions.Image = Properties.Resources.meno;
            btnRemPosizionamento.Location = new Point(600, 220);
            btnRemPosizionamento.Name = "btnRemPosizionamento";
            btnRemPosizionamento.Size = new Size(24, 24);
            styleManager.SetStyleController(btnRemPosizionamento, null);
            btnRemPosizionamento.TabIndex = 6;
            btnRemPosizionamento.Text = "Rimuovi";
            btnRemPosizionamento.ToolTip = "Rimuovi posizionamento";
            btnRemPosizionamento.Click += BtnRemPosizionamento_Click;
            // 
            // btnAddPosizionamento
            // 
            btnAddPosizionamento.ImageOptions.Image = Properties.Resources.piu;
            btnAddPosizionamento.Location = new Point(600, 188);
            btnAddPosizionamento.Name = "btnAddPosizionamento";
            btnAddPosizionamento.Size = new Size(24, 24);
            styleManager.SetStyleController(btnAddPosizionamento, null);
            btnAddPosizionamento.TabIndex = 5;
            btnAddPosizionamento.Text = "Aggiungi";
            btnAddPosizionamento.ToolTip = "Aggiungi posizionamento";
            btnAddPosizionamento.Click += BtnAddPosizionamento_Click;
            // 
            // labelControl8
            // 
            labelControl8.Appearance.Options.UseTextOptions = true;
            labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl8.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl8.Location = new Point(8, 188);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new Size(200, 20);
            labelControl8.StyleController = styleEtichetta;
            styleManager.SetStyleController(labelControl8, styleEtichetta);
            labelControl8.TabIndex = 96;
            labelControl8.Text = "Posizionamento apparecchi-componenti";
            // 
            // gridCtrlPosaConduttureTerminali
            // 
            gridCtrlPosaConduttureTerminali.Location = new Point(216, 32);
            gridCtrlPosaConduttureTerminali.MainView = gridViewPosaConduttureTerminali;
            gridCtrlPosaConduttureTerminali.Name = "gridCtrlPosaConduttureTerminali";
            gridCtrlPosaConduttureTerminali.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repTipoPosa2 });
            gridCtrlPosaConduttureTerminali.Size = new Size(376, 152);
            gridCtrlPosaConduttureTerminali.TabIndex = 95;
            gridCtrlPosaConduttureTerminali.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewPosaConduttureTerminali });
            // 
            // gridViewPosaConduttureTerminali
            // 
            gridViewPosaConduttureTerminali.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colPosaConduttureTerminali });
            gridViewPosaConduttureTerminali.GridControl = gridCtrlPosaConduttureTerminali;
            gridViewPosaConduttureTerminali.Name = "gridViewPosaConduttureTerminali";
            gridViewPosaConduttureTerminali.OptionsView.ShowGroupPanel = false;
            gridViewPosaConduttureTerminali.OptionsView.ShowIndicator = false;
            // 
            // colPosaConduttureTerminali
            // 
            colPosaConduttureTerminali.AppearanceHeader.Options.UseTextOptions = true;
            colPosaConduttureTerminali.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colPosaConduttureTerminali.Caption = "Descrizione";
            colPosaConduttureTerminali.ColumnEdit = repTipoPosa2;
            colPosaConduttureTerminali.FieldName = "Descrizione";
            colPosaConduttureTerminali.Name = "colPosaConduttureTerminali";
            colPosaConduttureTerminali.Visible = true;
            colPosaConduttureTerminali.VisibleIndex = 0;
            // 
            // repTipoPosa2
            // 
            repTipoPosa2.AutoHeight = false;
            repTipoPosa2.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repTipoPosa2.Items.AddRange(new object[] { "tubazione protettiva rigida", "tubazione protettiva corrugata flessibile", "tubazione zincata per esterni", "canaline", "passarelle", "tubazione interrata", "tubazione sotto intonaco", "a vista in cavi multipolari" });
            repTipoPosa2.Name = "repTipoPosa2";
            // 
            // btnRemPosaTerminali
            // 
            btnRemPosaTerminali.ImageOptions.Image = Properties.Resources.meno;
            btnRemPosaTerminali.Location = new Point(600, 64);
            btnRemPosaTerminali.Name = "btnRemPosaTerminali";
            btnRemPosaTerminali.Size = new Size(24, 24);
            styleManager.SetStyleController(btnRemPosaTerminali, null);
            btnRemPosaTerminali.TabIndex = 1;
            btnRemPosaTerminali.Text = "Rimuovi";
            btnRemPosaTerminali.ToolTip = "Rimuovi posa";
            btnRemPosaTerminali.Click += BtnRemPosaTerminali_Click;
            // 
            // btnAddPosaTerminali
            // 
            btnAddPosaTerminali.ImageOptions.Image = Properties.Resources.piu;
            btnAddPosaTerminali.Location = new Point(600, 32);
            btnAddPosaTerminali.Name = "btnAddPosaTerminali";
            btnAddPosaTerminali.Size = new Size(24, 24);
            styleManager.SetStyleController(btnAddPosaTerminali, null);
            btnAddPosaTerminali.TabIndex = 0;
            btnAddPosaTerminali.Text = "Aggiungi";
            btnAddPosaTerminali.ToolTip = "Aggiungi posa";
            btnAddPosaTerminali.Click += BtnAddPosaTerminali_Click;
            // 
            // labelControl7
            // 
            labelControl7.Appearance.Options.UseTextOptions = true;
            labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl7.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl7.Location = new Point(32, 32);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new Size(176, 20);
            labelControl7.StyleController = styleEtichetta;
            styleManager.SetStyleController(labelControl7, styleEtichetta);
            labelControl7.TabIndex = 93;
            labelControl7.Text = "Posa delle condutture";
            // 
            // tabMessaATerra
            // 
            tabMessaATerra.Appearance.PageClient.BackColor = Color.White;
            tabMessaATerra.Appearance.PageClient.Options.UseBackColor = true;
            tabMessaATerra.Controls.Add(pnlImpiantoMessaATerra);
            tabMessaATerra.Name = "tabMessaATerra";
            tabMessaATerra.Size = new Size(810, 556);
            tabMessaATerra.Text = "Messa a terra";
            // 
            // pnlImpiantoMessaATerra
            // 
            pnlImpiantoMessaATerra.Anchor = AnchorStyles.None;
            pnlImpiantoMessaATerra.BorderStyle = BorderStyles.NoBorder;
            pnlImpiantoMessaATerra.Controls.Add(txtDescrizioneAltraNaturaTerreno);
            pnlImpiantoMessaATerra.Controls.Add(lblAltro);
            pnlImpiantoMessaATerra.Controls.Add(imgComboNaturaTerreno);
            pnlImpiantoMessaATerra.Controls.Add(labelControl13);
            pnlImpiantoMessaATerra.Controls.Add(panelControl1);
            pnlImpiantoMessaATerra.Controls.Add(btnEditRTFImpiantoTerra);
            pnlImpiantoMessaATerra.Controls.Add(labelControl12);
            pnlImpiantoMessaATerra.Controls.Add(imgImpiantoMessaATerra);
            pnlImpiantoMessaATerra.Controls.Add(labelControl11);
            pnlImpiantoMessaATerra.Controls.Add(pnlDescrizioneAerazioneVentilazione);
            pnlImpiantoMessaATerra.Controls.Add(btnEditRTFReteEquipotenziale);
            pnlImpiantoMessaATerra.Controls.Add(labelControl10);
            pnlImpiantoMessaATerra.Controls.Add(imgReteEquipotenziale);
            pnlImpiantoMessaATerra.Controls.Add(labelControl9);
            pnlImpiantoMessaATerra.Location = new Point(18, 110);
            pnlImpiantoMessaATerra.Name = "pnlImpiantoMessaATerra";
            pnlImpiantoMessaATerra.PanelLineStyleController = null;
            pnlImpiantoMessaATerra.Size = new Size(776, 384);
            pnlImpiantoMessaATerra.TabIndex = 3;
            pnlImpiantoMessaATerra.Title = "Impianto di messa a terra";
            pnlImpiantoMessaATerra.TitleStyleController = null;
            pnlImpiantoMessaATerra.UseDefaultStyle = true;
            // 
            // txtDescrizioneAltraNaturaTerreno
            // 
            txtDescrizioneAltraNaturaTerreno.Enabled = false;
            txtDescrizioneAltraNaturaTerreno.Location = new Point(464, 352);
            txtDescrizioneAltraNaturaTerreno.MenuManager = barManager1;
            txtDescrizioneAltraNaturaTerreno.Name = "txtDescrizioneAltraNaturaTerreno";
            txtDescrizioneAltraNaturaTerreno.Size = new Size(272, 20);
            styleManager.SetStyleController(txtDescrizioneAltraNaturaTerreno, null);
            txtDescrizioneAltraNaturaTerreno.TabIndex = 5;
            txtDescrizioneAltraNaturaTerreno.ToolTip = "Indicare una descrizione per l'altra natura del terreno";
            txtDescrizioneAltraNaturaTerreno.EditValueChanged += txtDescrizioneAltraNaturaTerreno_EditValueChanged;
            // 
            // barManager1
            // 
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { tbFlessibilita, tbSicurezzaAmbientale, tbAltro });
            barManager1.MaxItemId = 3;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new Size(812, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 608);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new Size(812, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 0);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new Size(0, 608);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(812, 0);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new Size(0, 608);
            // 
            // tbFlessibilita
            // 
            tbFlessibilita.Caption = "Flessibilità nel tempo";
            tbFlessibilita.Id = 0;
            tbFlessibilita.Name = "tbFlessibilita";
            tbFlessibilita.Tag = 0;
            tbFlessibilita.ItemClick += BarBtnAdd_ItemClick;
            // 
            // tbSicurezzaAmbientale
            // 
            tbSicurezzaAmbientale.Caption = "Sicurezza ambientale";
            tbSicurezzaAmbientale.Id = 1;
            tbSicurezzaAmbientale.Name = "tbSicurezzaAmbientale";
            tbSicurezzaAmbientale.Tag = 1;
            tbSicurezzaAmbientale.ItemClick += BarBtnAdd_ItemClick;
            // 
            // tbAltro
            // 
            tbAltro.Caption = "Altro";
            tbAltro.Id = 2;
            tbAltro.Name = "tbAltro";
            tbAltro.Tag = 10000;
            tbAltro.ItemClick += BarBtnAdd_ItemClick;
            // 
            // lblAltro
            // 
            lblAltro.Appearance.Options.UseTextOptions = true;
            lblAltro.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblAltro.AutoSizeMode = LabelAutoSizeMode.None;
            lblAltro.Location = new Point(392, 352);
            lblAltro.Name = "lblAltro";
            lblAltro.Size = new Size(64, 20);
            lblAltro.StyleController = styleEtichetta;
            styleManager.SetStyleController(lblAltro, styleEtichetta);
            lblAltro.TabIndex = 88;
            lblAltro.Text = "Altro";
            // 
            // imgComboNaturaTerreno
            // 
            imgComboNaturaTerreno.Enabled = false;
            imgComboNaturaTerreno.Location = new Point(216, 352);
            imgComboNaturaTerreno.Name = "imgComboNaturaTerreno";
            imgComboNaturaTerreno.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            imgComboNaturaTerreno.Properties.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem("calcare scarsamento frantumato", 0, -1), new ImageComboBoxItem("sabbia ghiaiosa", 1, -1), new ImageComboBoxItem("sabbia argillosa mediamente consolidata", 2, -1), new ImageComboBoxItem("pozzolana sciolta", 3, -1), new ImageComboBoxItem("argilla fluvio-lacustre", 4, -1), new ImageComboBoxItem("altro", 255, -1) });
            imgComboNaturaTerreno.Size = new Size(160, 20);
            styleManager.SetStyleController(imgComboNaturaTerreno, null);
            imgComboNaturaTerreno.TabIndex = 4;
            imgComboNaturaTerreno.SelectedIndexChanged += ImgComboNaturaTerreno_SelectedIndexChanged;
            // 
            // labelControl13
            // 
            labelControl13.Appearance.Options.UseTextOptions = true;
            labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl13.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl13.Location = new Point(40, 352);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new Size(168, 20);
            labelControl13.StyleController = styleEtichetta;
            styleManager.SetStyleController(labelControl13, styleEtichetta);
            labelControl13.TabIndex = 87;
            labelControl13.Text = "Natura del terreno";
            // 
            // panelControl1
            // 
            panelControl1.AllowDrop = true;
            panelControl1.BorderStyle = BorderStyles.Simple;
            panelControl1.Controls.Add(rtbDescrizioneImpiantoTerra);
            panelControl1.Location = new Point(216, 216);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(520, 132);
            panelControl1.TabIndex = 86;
            // 
            // rtbDescrizioneImpiantoTerra
            // 
            rtbDescrizioneImpiantoTerra.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            rtbDescrizioneImpiantoTerra.BorderStyle = BorderStyles.NoBorder;
            rtbDescrizioneImpiantoTerra.Dock = DockStyle.Fill;
            rtbDescrizioneImpiantoTerra.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            rtbDescrizioneImpiantoTerra.Location = new Point(2, 2);
            rtbDescrizioneImpiantoTerra.MenuManager = barManager1;
            rtbDescrizioneImpiantoTerra.Name = "rtbDescrizioneImpiantoTerra";
            rtbDescrizioneImpiantoTerra.ReadOnly = true;
            rtbDescrizioneImpiantoTerra.ShowCaretInReadOnly = false;
            rtbDescrizioneImpiantoTerra.Size = new Size(516, 128);
            rtbDescrizioneImpiantoTerra.TabIndex = 28;
            rtbDescrizioneImpiantoTerra.Views.SimpleView.Padding = new DevExpress.Portable.PortablePadding(20, 10, 10, 0);
            rtbDescrizioneImpiantoTerra.Views.SimpleView.ZoomFactor = 0.75F;
            // 
            // btnEditRTFImpiantoTerra
            // 
            btnEditRTFImpiantoTerra.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnEditRTFImpiantoTerra.Enabled = false;
            btnEditRTFImpiantoTerra.ImageOptions.Image = ResSezioneDatiInput.ModificaRTF;
            btnEditRTFImpiantoTerra.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnEditRTFImpiantoTerra.Location = new Point(744, 216);
            btnEditRTFImpiantoTerra.Name = "btnEditRTFImpiantoTerra";
            btnEditRTFImpiantoTerra.Size = new Size(24, 24);
            styleManager.SetStyleController(btnEditRTFImpiantoTerra, null);
            btnEditRTFImpiantoTerra.TabIndex = 3;
            btnEditRTFImpiantoTerra.ToolTip = "Modifica descrizione";
            btnEditRTFImpiantoTerra.Click += BtnEditRTFImpiantoTerra_Click;
            // 
            // labelControl12
            // 
            labelControl12.Appearance.Options.UseTextOptions = true;
            labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl12.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl12.Location = new Point(40, 216);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new Size(168, 20);
            labelControl12.StyleController = styleEtichetta;
            styleManager.SetStyleController(labelControl12, styleEtichetta);
            labelControl12.TabIndex = 84;
            labelControl12.Text = "Descrizione impianto";
            // 
            // imgImpiantoMessaATerra
            // 
            imgImpiantoMessaATerra.Location = new Point(216, 192);
            imgImpiantoMessaATerra.Name = "imgImpiantoMessaATerra";
            imgImpiantoMessaATerra.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            imgImpiantoMessaATerra.Properties.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem("sì", true, -1), new ImageComboBoxItem("no", false, -1) });
            imgImpiantoMessaATerra.Size = new Size(160, 20);
            styleManager.SetStyleController(imgImpiantoMessaATerra, null);
            imgImpiantoMessaATerra.TabIndex = 2;
            imgImpiantoMessaATerra.EditValueChanged += ImgImpiantoMessaATerra_EditValueChanged;
            // 
            // labelControl11
            // 
            labelControl11.Appearance.Options.UseTextOptions = true;
            labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl11.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl11.Location = new Point(40, 192);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new Size(168, 20);
            labelControl11.StyleController = styleEtichetta;
            styleManager.SetStyleController(labelControl11, styleEtichetta);
            labelControl11.TabIndex = 82;
            labelControl11.Text = "Impianto messa a terra";
            // 
            // pnlDescrizioneAerazioneVentilazione
            // 
            pnlDescrizioneAerazioneVentilazione.AllowDrop = true;
            pnlDescrizioneAerazioneVentilazione.BorderStyle = BorderStyles.Simple;
            pnlDescrizioneAerazioneVentilazione.Controls.Add(rtbDescrizioeReteEquipotenziale);
            pnlDescrizioneAerazioneVentilazione.Location = new Point(216, 56);
            pnlDescrizioneAerazioneVentilazione.Name = "pnlDescrizioneAerazioneVentilazione";
            pnlDescrizioneAerazioneVentilazione.Size = new Size(520, 132);
            pnlDescrizioneAerazioneVentilazione.TabIndex = 81;
            // 
            // rtbDescrizioeReteEquipotenziale
            // 
            rtbDescrizioeReteEquipotenziale.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            rtbDescrizioeReteEquipotenziale.BorderStyle = BorderStyles.NoBorder;
            rtbDescrizioeReteEquipotenziale.Dock = DockStyle.Fill;
            rtbDescrizioeReteEquipotenziale.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            rtbDescrizioeReteEquipotenziale.Location = new Point(2, 2);
            rtbDescrizioeReteEquipotenziale.MenuManager = barManager1;
            rtbDescrizioeReteEquipotenziale.Name = "rtbDescrizioeReteEquipotenziale";
            rtbDescrizioeReteEquipotenziale.ReadOnly = true;
            rtbDescrizioeReteEquipotenziale.ShowCaretInReadOnly = false;
            rtbDescrizioeReteEquipotenziale.Size = new Size(516, 128);
            rtbDescrizioeReteEquipotenziale.TabIndex = 28;
            rtbDescrizioeReteEquipotenziale.Views.SimpleView.Padding = new DevExpress.Portable.PortablePadding(20, 10, 10, 0);
            rtbDescrizioeReteEquipotenziale.Views.SimpleView.ZoomFactor = 0.75F;
            // 
            // btnEditRTFReteEquipotenziale
            // 
            btnEditRTFReteEquipotenziale.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnEditRTFReteEquipotenziale.Enabled = false;
            btnEditRTFReteEquipotenziale.ImageOptions.Image = ResSezioneDatiInput.ModificaRTF;
            btnEditRTFReteEquipotenziale.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnEditRTFReteEquipotenziale.Location = new Point(744, 56);
            btnEditRTFReteEquipotenziale.Name = "btnEditRTFReteEquipotenziale";
            btnEditRTFReteEquipotenziale.Size = new Size(24, 24);
            styleManager.SetStyleController(btnEditRTFReteEquipotenziale, null);
            btnEditRTFReteEquipotenziale.TabIndex = 1;
            btnEditRTFReteEquipotenziale.ToolTip = "Modifica descrizione";
            btnEditRTFReteEquipotenziale.Click += BtnEditRTFReteEquipotenziale_Click;
            // 
            // labelControl10
            // 
            labelControl10.Appearance.Options.UseTextOptions = true;
            labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl10.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl10.Location = new Point(40, 56);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new Size(168, 20);
            labelControl10.StyleController = styleEtichetta;
            styleManager.SetStyleController(labelControl10, styleEtichetta);
            labelControl10.TabIndex = 79;
            labelControl10.Text = "Descrizione rete equipotenziale";
            // 
            // imgReteEquipotenziale
            // 
            imgReteEquipotenziale.Location = new Point(216, 32);
            imgReteEquipotenziale.Name = "imgReteEquipotenziale";
            imgReteEquipotenziale.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            imgReteEquipotenziale.Properties.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem("sì", true, -1), new ImageComboBoxItem("no", false, -1) });
            imgReteEquipotenziale.Size = new Size(160, 20);
            styleManager.SetStyleController(imgReteEquipotenziale, null);
            imgReteEquipotenziale.TabIndex = 0;
            imgReteEquipotenziale.EditValueChanged += ImgReteEquipotenziale_EditValueChanged;
            // 
            // labelControl9
            // 
            labelControl9.Appearance.Options.UseTextOptions = true;
            labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl9.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl9.Location = new Point(40, 32);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new Size(168, 20);
            labelControl9.StyleController = styleEtichetta;
            styleManager.SetStyleController(labelControl9, styleEtichetta);
            labelControl9.TabIndex = 77;
            labelControl9.Text = "Rete equipotenziale";
            // 
            // tabScaricheAtmosferiche
            // 
            tabScaricheAtmosferiche.Controls.Add(panelControlEx1);
            tabScaricheAtmosferiche.Name = "tabScaricheAtmosferiche";
            tabScaricheAtmosferiche.Size = new Size(810, 556);
            tabScaricheAtmosferiche.Text = "Scariche atmosferiche";
            // 
            // panelControlEx1
            // 
            panelControlEx1.Anchor = AnchorStyles.None;
            panelControlEx1.BorderStyle = BorderStyles.NoBorder;
            panelControlEx1.Controls.Add(panelControl2);
            panelControlEx1.Controls.Add(btnEditScaricheAtmosferiche);
            panelControlEx1.Controls.Add(labelControl15);
            panelControlEx1.Location = new Point(16, 102);
            panelControlEx1.Name = "panelControlEx1";
            panelControlEx1.PanelLineStyleController = null;
            panelControlEx1.Size = new Size(778, 352);
            panelControlEx1.TabIndex = 4;
            panelControlEx1.Title = "Scariche atmosferiche";
            panelControlEx1.TitleStyleController = null;
            panelControlEx1.UseDefaultStyle = true;
            // 
            // panelControl2
            // 
            panelControl2.AllowDrop = true;
            panelControl2.BorderStyle = BorderStyles.Simple;
            panelControl2.Controls.Add(rtbScaricheAtmosferiche);
            panelControl2.Location = new Point(240, 110);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new Size(495, 132);
            panelControl2.TabIndex = 84;
            // 
            // rtbScaricheAtmosferiche
            // 
            rtbScaricheAtmosferiche.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            rtbScaricheAtmosferiche.BorderStyle = BorderStyles.NoBorder;
            rtbScaricheAtmosferiche.Dock = DockStyle.Fill;
            rtbScaricheAtmosferiche.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            rtbScaricheAtmosferiche.Location = new Point(2, 2);
            rtbScaricheAtmosferiche.MenuManager = barManager1;
            rtbScaricheAtmosferiche.Name = "rtbScaricheAtmosferiche";
            rtbScaricheAtmosferiche.ReadOnly = true;
            rtbScaricheAtmosferiche.ShowCaretInReadOnly = false;
            rtbScaricheAtmosferiche.Size = new Size(491, 128);
            rtbScaricheAtmosferiche.TabIndex = 28;
            rtbScaricheAtmosferiche.Views.SimpleView.Padding = new DevExpress.Portable.PortablePadding(20, 10, 10, 0);
            rtbScaricheAtmosferiche.Views.SimpleView.ZoomFactor = 0.75F;
            rtbScaricheAtmosferiche.TextChanged += richEditScaricheAtmosferiche_TextChanged;
            // 
            // btnEditScaricheAtmosferiche
            // 
            btnEditScaricheAtmosferiche.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnEditScaricheAtmosferiche.ImageOptions.Image = ResSezioneDatiInput.ModificaRTF;
            btnEditScaricheAtmosferiche.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnEditScaricheAtmosferiche.Location = new Point(744, 110);
            btnEditScaricheAtmosferiche.Name = "btnEditScaricheAtmosferiche";
            btnEditScaricheAtmosferiche.Size = new Size(24, 24);
            styleManager.SetStyleController(btnEditScaricheAtmosferiche, null);
            btnEditScaricheAtmosferiche.TabIndex = 82;
            btnEditScaricheAtmosferiche.ToolTip = "Modifica descrizione";
            btnEditScaricheAtmosferiche.Click += btnEditScaricheAtmosferiche_Click;
            // 
            // labelControl15
            // 
            labelControl15.Appearance.Options.UseTextOptions = true;
            labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl15.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            labelControl15.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl15.Location = new Point(-16, 112);
            labelControl15.Name = "labelControl15";
            labelControl15.Size = new Size(247, 48);
            labelControl15.StyleController = styleEtichetta;
            styleManager.SetStyleController(labelControl15, styleEtichetta);
            labelControl15.TabIndex = 83;
            labelControl15.Text = "Descrizione degli impianti di protezione contro le scariche atmosferiche";
            // 
            // tabRiepologoComponentiEMateriali
            // 
            tabRiepologoComponentiEMateriali.Controls.Add(panelControlEx5);
            tabRiepologoComponentiEMateriali.Name = "tabRiepologoComponentiEMateriali";
            tabRiepologoComponentiEMateriali.Size = new Size(810, 556);
            tabRiepologoComponentiEMateriali.Text = "Riepilogo materiali e componenti";
            // 
            // panelControlEx5
            // 
            panelControlEx5.Anchor = AnchorStyles.None;
            panelControlEx5.BorderStyle = BorderStyles.NoBorder;
            panelControlEx5.Controls.Add(lblHelp);
            panelControlEx5.Controls.Add(btnDettagli);
            panelControlEx5.Controls.Add(gridCtrlMaterialiEComponenti);
            panelControlEx5.Location = new Point(18, 44);
            panelControlEx5.Name = "panelControlEx5";
            panelControlEx5.PanelLineStyleController = null;
            panelControlEx5.Size = new Size(776, 469);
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
            lblHelp.AutoSizeMode = LabelAutoSizeMode.None;
            lblHelp.BorderStyle = BorderStyles.NoBorder;
            lblHelp.GruppoAssociato = null;
            lblHelp.InputAssociato = null;
            lblHelp.Location = new Point(748, 32);
            lblHelp.Name = "lblHelp";
            lblHelp.Size = new Size(20, 20);
            styleManager.SetStyleController(lblHelp, null);
            lblHelp.TabIndex = 24;
            lblHelp.Text = "[?]";
            lblHelp.ToolTip = "Consulta l'help...";
            lblHelp.Click += LblHelp_Click;
            // 
            // btnDettagli
            // 
            btnDettagli.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnDettagli.ImageOptions.Image = Properties.Resources.SalvaXls;
            btnDettagli.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnDettagli.Location = new Point(746, 56);
            btnDettagli.Margin = new Padding(0, 0, 0, 8);
            btnDettagli.Name = "btnDettagli";
            btnDettagli.Size = new Size(24, 24);
            styleManager.SetStyleController(btnDettagli, null);
            btnDettagli.TabIndex = 21;
            btnDettagli.Click += BtnExportXLS_Click;
            // 
            // gridCtrlMaterialiEComponenti
            // 
            gridCtrlMaterialiEComponenti.Anchor = AnchorStyles.None;
            gridCtrlMaterialiEComponenti.Location = new Point(8, 32);
            gridCtrlMaterialiEComponenti.MainView = gridViewMaterialiEComponenti;
            gridCtrlMaterialiEComponenti.Margin = new Padding(0);
            gridCtrlMaterialiEComponenti.Name = "gridCtrlMaterialiEComponenti";
            gridCtrlMaterialiEComponenti.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemImageComboBox3 });
            gridCtrlMaterialiEComponenti.Size = new Size(735, 428);
            gridCtrlMaterialiEComponenti.TabIndex = 2;
            gridCtrlMaterialiEComponenti.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewMaterialiEComponenti });
            // 
            // gridViewMaterialiEComponenti
            // 
            gridViewMaterialiEComponenti.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridViewMaterialiEComponenti.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridViewMaterialiEComponenti.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colRiferimento, gcUbicazione, colDescrizione, colMarca, colModello, colPosa, colMarchiatura, colQuantita });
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
            repositoryItemImageComboBox3.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repositoryItemImageComboBox3.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem("Certificati", 0, -1), new ImageComboBoxItem("Non certificati", 1, -1), new ImageComboBoxItem("Installabili", 2, -1), new ImageComboBoxItem("Non indicata", 3, -1) });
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
            styleManager.SetStyleController(btnIndicazioniCompilazione, null);
            btnIndicazioniCompilazione.TabIndex = 12;
            btnIndicazioniCompilazione.TabStop = false;
            btnIndicazioniCompilazione.Text = "Guida alla compilazione...";
            btnIndicazioniCompilazione.ToolTip = "Guida alla compilazione";
            btnIndicazioniCompilazione.Click += BtnIndicazioniCompilazione_Click;
            // 
            // popupMenu
            // 
            popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(tbFlessibilita), new DevExpress.XtraBars.LinkPersistInfo(tbSicurezzaAmbientale), new DevExpress.XtraBars.LinkPersistInfo(tbAltro) });
            popupMenu.Manager = barManager1;
            popupMenu.Name = "popupMenu";
            // 
            // CtrlCaratteristicheTecnicheImpiantoFotovoltaico
            // 
            Appearance.Font = new Font("Tahoma", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            Appearance.Options.UseFont = true;
            AutoScrollMinSize = new Size(800, 520);
            Controls.Add(btnIndicazioniCompilazione);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "CtrlCaratteristicheTecnicheImpiantoFotovoltaico";
            Size = new Size(812, 608);
            Titolo = "Relazione tecnico - descrittiva";
            Controls.SetChildIndex(barDockControlTop, 0);
            Controls.SetChildIndex(barDockControlBottom, 0);
            Controls.SetChildIndex(barDockControlRight, 0);
            Controls.SetChildIndex(barDockControlLeft, 0);
            Controls.SetChildIndex(ctrlHeader1, 0);
            Controls.SetChildIndex(btnIndicazioniCompilazione, 0);
            Controls.SetChildIndex(pnlMain, 0);
            ((ISupportInitialize)pnlMain).EndInit();
            pnlMain.ResumeLayout(false);
            ((ISupportInitialize)styleIntestazione).EndInit();
            ((ISupportInitialize)styleTestoGrigio).EndInit();
            ((ISupportInitialize)styleEtichettaGrigia).EndInit();
            ((ISupportInitialize)styleInputGrassetto).EndInit();
            ((ISupportInitialize)styleInputEvidenziato).EndInit();
            ((ISupportInitialize)styleInputReadOnly).EndInit();
            ((ISupportInitialize)styleTestoMagenta).EndInit();
            ((ISupportInitialize)styleEtichettaGrassetto).EndInit();
            ((ISupportInitialize)styleEtichetta).EndInit();
            ((ISupportInitialize)styleLink).EndInit();
            ((ISupportInitialize)styleManager).EndInit();
            ((ISupportInitialize)repositoryItemSpinEdit1).EndInit();
            ((ISupportInitialize)tabControl).EndInit();
            tabControl.ResumeLayout(false);
            tabCaratteristiche.ResumeLayout(false);
            ((ISupportInitialize)pnlCaratteristicheGenerali).EndInit();
            pnlCaratteristicheGenerali.ResumeLayout(false);
            ((ISupportInitialize)imgTipoApparecchiatureQuadri.Properties).EndInit();
            ((ISupportInitialize)imgComboTipoFornitura.Properties).EndInit();
            ((ISupportInitialize)gridCtrlCriteriServizio).EndInit();
            ((ISupportInitialize)gridViewCriteriServizio).EndInit();
            ((ISupportInitialize)txtDescrizioneAltriInterventi.Properties).EndInit();
            ((ISupportInitialize)seCadutaTensione.Properties).EndInit();
            ((ISupportInitialize)seFattorePotenza.Properties).EndInit();
            ((ISupportInitialize)imgComboCorrenteCC.Properties).EndInit();
            ((ISupportInitialize)imgComboSistemaAlimentazione.Properties).EndInit();
            ((ISupportInitialize)imgComboSistemaElettrico.Properties).EndInit();
            tabCircuitiDorsali.ResumeLayout(false);
            ((ISupportInitialize)pnlCircuitiDorsali).EndInit();
            pnlCircuitiDorsali.ResumeLayout(false);
            ((ISupportInitialize)gridCtrlPosaConduttureDorsali).EndInit();
            ((ISupportInitialize)gridViewPosaConduttureDorsali).EndInit();
            ((ISupportInitialize)repComboTipiPosa).EndInit();
            ((ISupportInitialize)imgMassimaCorrenteImpiego.Properties).EndInit();
            tabCircuitiTerminali.ResumeLayout(false);
            ((ISupportInitialize)panelControlEx3).EndInit();
            panelControlEx3.ResumeLayout(false);
            ((ISupportInitialize)gridCtrlPosizionamento).EndInit();
            ((ISupportInitialize)gridViewPosizionamento).EndInit();
            ((ISupportInitialize)repApparecchi).EndInit();
            ((ISupportInitialize)gridCtrlPosaConduttureTerminali).EndInit();
            ((ISupportInitialize)gridViewPosaConduttureTerminali).EndInit();
            ((ISupportInitialize)repTipoPosa2).EndInit();
            tabMessaATerra.ResumeLayout(false);
            ((ISupportInitialize)pnlImpiantoMessaATerra).EndInit();
            pnlImpiantoMessaATerra.ResumeLayout(false);
            ((ISupportInitialize)txtDescrizioneAltraNaturaTerreno.Properties).EndInit();
            ((ISupportInitialize)barManager1).EndInit();
            ((ISupportInitialize)imgComboNaturaTerreno.Properties).EndInit();
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)imgImpiantoMessaATerra.Properties).EndInit();
            ((ISupportInitialize)pnlDescrizioneAerazioneVentilazione).EndInit();
            pnlDescrizioneAerazioneVentilazione.ResumeLayout(false);
            ((ISupportInitialize)imgReteEquipotenziale.Properties).EndInit();
            tabScaricheAtmosferiche.ResumeLayout(false);
            ((ISupportInitialize)panelControlEx1).EndInit();
            panelControlEx1.ResumeLayout(false);
            ((ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            tabRiepologoComponentiEMateriali.ResumeLayout(false);
            ((ISupportInitialize)panelControlEx5).EndInit();
            panelControlEx5.ResumeLayout(false);
            ((ISupportInitialize)gridCtrlMaterialiEComponenti).EndInit();
            ((ISupportInitialize)gridViewMaterialiEComponenti).EndInit();
            ((ISupportInitialize)repositoryItemImageComboBox3).EndInit();
            ((ISupportInitialize)popupMenu).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
