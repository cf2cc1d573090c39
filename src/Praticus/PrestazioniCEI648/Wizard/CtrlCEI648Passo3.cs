/*
 * Shows a dwelling unit's home-automation devices in a grid, with the performance level computed
 * from them shown underneath. SetData takes the unit and calls LoadData, which binds the grid to
 * the unit's ListaDomotica and refreshes the level. Adding a row, deleting a row or toggling a
 * Presente checkbox marks the step dirty, and each applied change calls RicalcolaLivello to redraw
 * the level. The description can be edited only on rows whose Modificabile flag is true.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Praticus.Common.Enums;
using Praticus.UserControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace Praticus.PrestazioniCEI648.Wizard
{
    public class CtrlCEI648Passo3 : CtrlBasePraticus
    {
        private DevExpress.XtraEditors.StyleController ceFreeText = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController cmbCastext = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController cmbFossetto = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// Set to true by add, delete and checkbox changes, and reset to false by LoadData.
        /// </summary>
        private bool isDirty;
        private DevExpress.XtraEditors.StyleController styleControllerError = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerReadOnly = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerWarning = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController txtCastext = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraGrid.GridControl gridCtrlDomotica;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDomotica;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private SimpleButton btnAggiungiDomotica;
        private SimpleButton btnEliminaDomotica;
        private ImageList imageListLivelli;
        private ImageList imageListEsito;
        private PanelControl pnlBackDatiGenerali;
        private RepositoryItemComboBox repDomotica;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private App.Panels.TitledPanel pnlRiepilogo;
        private PanelControl panelControl1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private RepositoryItemCheckEdit repDomoticaPresente;
        private CtrlLivelloPrestazioni ctrlLivelloPrestazioni;
        /// <summary>
        /// Null until SetData receives a UnitaAbitativa; LoadData and RicalcolaLivello dereference
        /// it, so SetData must run before either of them.
        /// </summary>
        private UnitaAbitativa unitaAbitativa=null;

        private System.ComponentModel.IContainer components = null;

        public CtrlCEI648Passo3()
        {
            InitializeComponent();
            HelpFile = Praticus.Resources.HelpFiles.CtrlCEI648Passo3;
            InitImageList();
        }

        /// <summary>
        /// Any other object type is ignored, so the current unit and the grid contents stay as they
        /// were.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is UnitaAbitativa)
            {
                unitaAbitativa = obj as UnitaAbitativa;
                LoadData();
            }
        }

        /// <summary>
        /// Clearing before adding keeps the level images at indexes 0 to 2 and the outcome images
        /// at 0 to 1, even if this runs more than once.
        /// </summary>
        private void InitImageList()
        {
            imageListLivelli.Images.Clear();
            imageListLivelli.Images.Add(ResElettricoV3.Livello1);
            imageListLivelli.Images.Add(ResElettricoV3.Livello2);
            imageListLivelli.Images.Add(ResElettricoV3.Livello3);
            imageListEsito.Images.Clear();
            imageListEsito.Images.Add(ResElettricoV3.Errore);
            imageListEsito.Images.Add(ResElettricoV3.InCorrezione);
        }

        //Override della eventuale funzione di LoadData definita in user control ctrlBasePraticus
        public override void LoadData()
        {
            // The handler is detached while the grid is rebound, so no CheckedChanged raised
            // during the rebind reaches it.
            repDomoticaPresente.CheckedChanged -= repDomoticaPresente_CheckedChanged;
            // Setting null first makes the grid rebind even when the same list instance is
            // assigned again.
            gridCtrlDomotica.DataSource = null;
            gridCtrlDomotica.DataSource = unitaAbitativa.ListaDomotica;
            repDomoticaPresente.CheckedChanged += repDomoticaPresente_CheckedChanged;
            isDirty = false;
            ReadOnly = false;
            RicalcolaLivello();
        }

        /// <summary>
        /// CalcolaLivello on the unit computes the level; this method only passes the result to the
        /// display control.
        /// </summary>
        private void RicalcolaLivello()
        {
            
            EnumLivelliPrestazione64_8V3 livello = unitaAbitativa.CalcolaLivello();
            ctrlLivelloPrestazioni.ShowLivello(livello);

        }

        /// <summary>
        /// Returns the Dettaglio of the first selected row. Returns null when nothing is selected,
        /// when that row is a group row, or when the row is not a Dettaglio.
        /// </summary>
        private Dettaglio GetDettaglioSelezionato()
        {
            Dettaglio retD = null;
            var riga = gridViewDomotica.GetSelectedRows();
            if (riga != null && riga.Length > 0)
            {
                if (!gridViewDomotica.IsGroupRow(riga[0]))
                    retD = gridViewDomotica.GetRow(riga[0]) as Dettaglio;
            }
            return retD;
        }

        private void btnAggiungiDomotica_Click(object sender, EventArgs e)
        {
            // New rows are user-defined, so they are editable, deletable and start as present, and
            // the level is recalculated right away.
            Dettaglio dtl = new Dettaglio(StringhePrestazioni.DescrizioneDispositivo) { Modificabile = true, Presente = true };
            unitaAbitativa.ListaDomotica.Add(dtl);
            gridCtrlDomotica.RefreshDataSource();
            isDirty = true;
            RicalcolaLivello();
        }

        private void btnEliminaDomotica_Click(object sender, EventArgs e)
        {
            Dettaglio dtl = GetDettaglioSelezionato();
            // Rows with Modificabile false cannot be deleted, and pressing the button on them does
            // nothing and shows no message.
            if (dtl != null && dtl.Modificabile == true)
            {
                if (Praticus.Global.Core.ManageMessage.Question(StringhePrestazioni.QEliminareApparecchiatura, false) == System.Windows.Forms.DialogResult.Yes)
                {
                    bool esito = unitaAbitativa.ListaDomotica.Remove(dtl);
                    gridCtrlDomotica.RefreshDataSource();
                    RicalcolaLivello();
                }
                // This runs whenever an editable row was selected, even if the user answers No.
                isDirty = true;
            }
        }

        private void repDomoticaPresente_CheckedChanged(object sender, EventArgs e)
        {
            // PostEditor writes the checkbox value into the Dettaglio before CalcolaLivello reads
            // it. Without it, the level would be computed from the old Presente value.
            bool ret = gridViewDomotica.PostEditor();
            isDirty = true;
            RicalcolaLivello();
        }

        /// <summary>
        /// Only the description column is locked or unlocked here. It is editable only when the
        /// focused row is Modificabile, and it is locked when no row is selected. The Presente
        /// column stays editable on every row.
        /// </summary>
        private void gridViewDomotica_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            Dettaglio dtl=GetDettaglioSelezionato();
            if(dtl!=null)
                gridColumn1.OptionsColumn.AllowEdit = dtl.Modificabile;
            else
                gridColumn1.OptionsColumn.AllowEdit = false;
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.repDomotica = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.pnlBackDatiGenerali = new DevExpress.XtraEditors.PanelControl();
            this.pnlRiepilogo = new App.Panels.TitledPanel(this.components);
            this.btnAggiungiDomotica = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminaDomotica = new DevExpress.XtraEditors.SimpleButton();
            this.gridCtrlDomotica = new DevExpress.XtraGrid.GridControl();
            this.gridViewDomotica = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repDomoticaPresente = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.imageListLivelli = new System.Windows.Forms.ImageList(this.components);
            this.imageListEsito = new System.Windows.Forms.ImageList(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ctrlLivelloPrestazioni = new Praticus.PrestazioniCEI648.Wizard.CtrlLivelloPrestazioni();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceFreeText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCastext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCastext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFossetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDomotica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlDomotica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDomotica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDomoticaPresente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBackDatiGenerali)).BeginInit();
            this.pnlBackDatiGenerali.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRiepilogo)).BeginInit();
            this.pnlRiepilogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlBackDatiGenerali);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(776, 360);
            this.pnlMain.TabIndex = 0;
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            this.ctrlHeader1.Titolo = "Prestazioni CEI 64-8";
            // 
            // styleController1
            // 
            this.styleController1.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleController1.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleController1.Appearance.Options.UseBackColor = true;
            this.styleController1.Appearance.Options.UseForeColor = true;
            // 
            // styleController
            // 
            this.styleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleController.Appearance.Options.UseFont = true;
            this.styleController.Appearance.Options.UseForeColor = true;
            // 
            // ceFreeText
            // 
            this.ceFreeText.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.ceFreeText.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerWarning
            // 
            this.styleControllerWarning.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerWarning.Appearance.Options.UseFont = true;
            this.styleControllerWarning.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerWarning.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerWarning.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerWarning.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerWarning.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerWarning.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerWarning.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerWarning.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerWarning.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerWarning.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerWarning.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerWarning.AppearanceFocused.Options.UseFont = true;
            this.styleControllerWarning.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerWarning.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerWarning.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleControllerWarning.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerDisabled
            // 
            this.styleControllerDisabled.Appearance.BackColor = System.Drawing.Color.White;
            this.styleControllerDisabled.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerDisabled.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleControllerDisabled.Appearance.Options.UseBackColor = true;
            this.styleControllerDisabled.Appearance.Options.UseFont = true;
            this.styleControllerDisabled.Appearance.Options.UseForeColor = true;
            this.styleControllerDisabled.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerDisabled.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerDisabled.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerDisabled.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerDisabled.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerDisabled.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerDisabled.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerDisabled.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerDisabled.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerDisabled.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerDisabled.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerDisabled.AppearanceFocused.Options.UseFont = true;
            this.styleControllerDisabled.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerDisabled.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerReadOnly
            // 
            this.styleControllerReadOnly.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerReadOnly.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerReadOnly.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerReadOnly.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerReadOnly.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerReadOnly.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // cmbCastext
            // 
            this.cmbCastext.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.cmbCastext.Appearance.Options.UseFont = true;
            this.cmbCastext.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerError
            // 
            this.styleControllerError.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerError.Appearance.Options.UseForeColor = true;
            // 
            // txtCastext
            // 
            this.txtCastext.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.txtCastext.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.txtCastext.Appearance.Options.UseFont = true;
            this.txtCastext.Appearance.Options.UseForeColor = true;
            this.txtCastext.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.txtCastext.AppearanceDisabled.Options.UseFont = true;
            this.txtCastext.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.txtCastext.AppearanceDropDown.Options.UseFont = true;
            this.txtCastext.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.txtCastext.AppearanceDropDownHeader.Options.UseFont = true;
            this.txtCastext.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.txtCastext.AppearanceFocused.Options.UseFont = true;
            this.txtCastext.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.txtCastext.AppearanceReadOnly.Options.UseFont = true;
            // 
            // cmbFossetto
            // 
            this.cmbFossetto.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.cmbFossetto.Appearance.Options.UseFont = true;
            this.cmbFossetto.Appearance.Options.UseForeColor = true;
            // 
            // repDomotica
            // 
            this.repDomotica.AutoHeight = false;
            this.repDomotica.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repDomotica.Items.AddRange(new object[] {
            "Antintrusione",
            "Controllo carichi",
            "Gestione comando luci",
            "Gestione temperatura",
            "Gestione scenari",
            "Controllo remoto",
            "Sistema diffusione sonora",
            "Rilevazione incendio",
            "Sistema antincendio / allagamento",
            "<Altro>"});
            this.repDomotica.Name = "repDomotica";
            // 
            // btnAggiungiDomotica
            // 
            this.btnAggiungiDomotica.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnAggiungiDomotica.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAggiungiDomotica.Location = new System.Drawing.Point(720, 24);
            this.btnAggiungiDomotica.Name = "btnAggiungiDomotica";
            this.btnAggiungiDomotica.Size = new System.Drawing.Size(24, 24);
            toolTipItem1.Text = "Aggiungi nuova dotazione";
            superToolTip1.Items.Add(toolTipItem1);
            this.btnAggiungiDomotica.SuperTip = superToolTip1;
            this.btnAggiungiDomotica.TabIndex = 1;
            this.btnAggiungiDomotica.Text = "...";
            this.btnAggiungiDomotica.Click += new System.EventHandler(this.btnAggiungiDomotica_Click);
            // 
            // btnEliminaDomotica
            // 
            this.btnEliminaDomotica.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnEliminaDomotica.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnEliminaDomotica.Location = new System.Drawing.Point(720, 56);
            this.btnEliminaDomotica.Name = "btnEliminaDomotica";
            this.btnEliminaDomotica.Size = new System.Drawing.Size(24, 24);
            toolTipItem2.Text = "Elimina dotazione selezionata";
            superToolTip2.Items.Add(toolTipItem2);
            this.btnEliminaDomotica.SuperTip = superToolTip2;
            this.btnEliminaDomotica.TabIndex = 2;
            this.btnEliminaDomotica.Text = "...";
            this.btnEliminaDomotica.Click += new System.EventHandler(this.btnEliminaDomotica_Click);
            // 
            // gridCtrlDomotica
            // 
            this.gridCtrlDomotica.AllowDrop = true;
            this.gridCtrlDomotica.Location = new System.Drawing.Point(8, 24);
            this.gridCtrlDomotica.MainView = this.gridViewDomotica;
            this.gridCtrlDomotica.Name = "gridCtrlDomotica";
            this.gridCtrlDomotica.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repDomoticaPresente});
            this.gridCtrlDomotica.Size = new System.Drawing.Size(704, 164);
            this.gridCtrlDomotica.TabIndex = 3;
            this.gridCtrlDomotica.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDomotica});
            // 
            // gridViewDomotica
            // 
            this.gridViewDomotica.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewDomotica.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewDomotica.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridViewDomotica.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewDomotica.GridControl = this.gridCtrlDomotica;
            this.gridViewDomotica.Name = "gridViewDomotica";
            this.gridViewDomotica.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewDomotica.OptionsCustomization.AllowFilter = false;
            this.gridViewDomotica.OptionsCustomization.AllowGroup = false;
            this.gridViewDomotica.OptionsCustomization.AllowSort = false;
            this.gridViewDomotica.OptionsMenu.EnableColumnMenu = false;
            this.gridViewDomotica.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewDomotica.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gridViewDomotica.OptionsView.ShowGroupPanel = false;
            this.gridViewDomotica.OptionsView.ShowIndicator = false;
            this.gridViewDomotica.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewDomotica_FocusedRowChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Descrizione";
            this.gridColumn1.FieldName = "Descrizione";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 249;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Presente";
            this.gridColumn2.ColumnEdit = this.repDomoticaPresente;
            this.gridColumn2.FieldName = "Presente";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // repDomoticaPresente
            // 
            this.repDomoticaPresente.AutoHeight = false;
            this.repDomoticaPresente.Name = "repDomoticaPresente";
            this.repDomoticaPresente.CheckedChanged += new System.EventHandler(this.repDomoticaPresente_CheckedChanged);
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // imageListLivelli
            // 
            this.imageListLivelli.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListLivelli.ImageSize = new System.Drawing.Size(8, 20);
            this.imageListLivelli.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageListEsito
            // 
            this.imageListEsito.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListEsito.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListEsito.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pnlBackDatiGenerali
            // 
            this.pnlBackDatiGenerali.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlBackDatiGenerali.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlBackDatiGenerali.Appearance.Options.UseBackColor = true;
            this.pnlBackDatiGenerali.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBackDatiGenerali.Controls.Add(this.pnlRiepilogo);
            this.pnlBackDatiGenerali.Controls.Add(this.panelControl1);
            this.pnlBackDatiGenerali.Location = new System.Drawing.Point(4, 8);
            this.pnlBackDatiGenerali.Name = "pnlBackDatiGenerali";
            this.pnlBackDatiGenerali.Size = new System.Drawing.Size(768, 352);
            this.pnlBackDatiGenerali.TabIndex = 0;
            // 
            // pnlRiepilogo
            // 
            this.pnlRiepilogo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlRiepilogo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlRiepilogo.Controls.Add(this.btnAggiungiDomotica);
            this.pnlRiepilogo.Controls.Add(this.btnEliminaDomotica);
            this.pnlRiepilogo.Controls.Add(this.gridCtrlDomotica);
            this.pnlRiepilogo.Location = new System.Drawing.Point(8, 8);
            this.pnlRiepilogo.Name = "pnlRiepilogo";
            this.pnlRiepilogo.PanelLineStyleController = null;
            this.pnlRiepilogo.Size = new System.Drawing.Size(752, 200);
            this.pnlRiepilogo.TabIndex = 10;
            this.pnlRiepilogo.Title = "Dotazioni domotiche";
            this.pnlRiepilogo.TitleStyleController = null;
            this.pnlRiepilogo.UseDefaultStyle = true;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.ctrlLivelloPrestazioni);
            this.panelControl1.Location = new System.Drawing.Point(8, 208);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(752, 144);
            this.panelControl1.TabIndex = 10;
            // 
            // ctrlLivelloPrestazioni
            // 
            this.ctrlLivelloPrestazioni.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctrlLivelloPrestazioni.AutoScroll = true;
            this.ctrlLivelloPrestazioni.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlLivelloPrestazioni.Espandi = false;
            this.ctrlLivelloPrestazioni.HeaderVisible = false;
            this.ctrlLivelloPrestazioni.Livello = Praticus.Common.Enums.EnumLivelliPrestazione64_8V3.UNDEFINED;
            this.ctrlLivelloPrestazioni.Location = new System.Drawing.Point(176, 0);
            this.ctrlLivelloPrestazioni.Name = "ctrlLivelloPrestazioni";
            this.ctrlLivelloPrestazioni.ReadOnly = false;
            this.ctrlLivelloPrestazioni.Size = new System.Drawing.Size(400, 144);
            this.ctrlLivelloPrestazioni.TabIndex = 9;
            this.ctrlLivelloPrestazioni.Titolo = "Empty";
            // 
            // CtrlCEI648Passo3
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.HeaderVisible = false;
            this.Name = "CtrlCEI648Passo3";
            this.Size = new System.Drawing.Size(776, 360);
            this.Titolo = "Prestazioni CEI 64-8";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceFreeText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCastext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCastext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFossetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDomotica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlDomotica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDomotica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDomoticaPresente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBackDatiGenerali)).EndInit();
            this.pnlBackDatiGenerali.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRiepilogo)).EndInit();
            this.pnlRiepilogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
