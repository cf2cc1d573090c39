/*
 * Shows the zones of a fire detection system in a grid and lets the user add, remove or open them.
 * SetData stores the system and binds the grid to the collection from its GetZone. The add and
 * details buttons both go through EditZona, which opens a modal dialog hosting CtrlZona on the
 * chosen zone and refreshes the grid after OK. Removing and adding call GetZone on the stored
 * system, so they rely on SetData having bound one first.
 */
using Praticus.Common;
using Praticus.Common.Antincendio;
using Praticus.Forms;
using System;
using System.Windows.Forms;

namespace Praticus.UserControls.Antincendio
{
    public class CtrlZone : CtrlBasePraticus
    {
        private DevExpress.XtraEditors.StyleController buttonEdit_StyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController chkLast_StyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController emailAllegatiPraticus_StyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController emailPraticus_StyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController evidenziatoPraticus_StyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController groupBoxPraticusInGroup_StyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController groupBoxPraticus_StyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController publicPraticus_StyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController stampa_StyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController usePraticusPingers_StyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.LabelControl lblLocali;
        private DevExpress.XtraGrid.GridControl gridCtrlZone;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewZone;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repAltezza;
        private DevExpress.XtraEditors.SimpleButton btnRemZona;
        private DevExpress.XtraEditors.SimpleButton btnAddZona;
        private DevExpress.XtraEditors.SimpleButton btnDettagliZona;
        private Common.Antincendio.IRivelazione rivelatore;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        private System.ComponentModel.IContainer components = null;
        public CtrlZone()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Only an IRivelazione is accepted. Any other object is ignored, and the previously bound
        /// system and grid stay as they were.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is Common.Antincendio.IRivelazione)
            {
                rivelatore = obj as Common.Antincendio.IRivelazione;
                // The grid takes the object GetZone returns as its source; every later change goes
                // through GetZone again and is shown only after RefreshDataSource.
                var GetZoneObj = rivelatore.GetZone();
                gridCtrlZone.DataSource = GetZoneObj;
            }
        }
        private void btnAddzone_Click(object sender, EventArgs e)
        {
            // A fresh zone that is not in any list; EditZona adds it only if the dialog ends with
            // OK.
            ZonaProtetta zona = new ZonaProtetta();
            EditZona(zona, true);
        }
        private void btnRemLocale_Click(object sender, EventArgs e)
        {
            // GetFocusedRow returns the row object, and the as cast gives null when no row is
            // focused or the row is not a ZonaProtetta.
            ZonaProtetta zona = gridViewZone.GetFocusedRow() as ZonaProtetta;
            // No row is focused when the grid is empty, so there is nothing to remove.
            if (zona != null)
            {
                rivelatore.GetZone().Remove(zona);
                // The grid is bound directly to the list from GetZone, so removing from that list
                // must be followed by a refresh to update the rows.
                gridCtrlZone.RefreshDataSource();
            }
        }
        private void btnDettagliZona_Click(object sender, EventArgs e)
        {
            // Opens the focused zone with the flag false, so the dialog works on the zone already
            // in the list and nothing is added.
            ZonaProtetta zona = gridViewZone.GetFocusedRow() as ZonaProtetta;
            if (zona != null)
                EditZona(zona, false);
        }
        /// <summary>
        /// Opens the zone dialog. The flag is true for a zone not yet in the list and false for one
        /// already in it.
        /// </summary>
        private void EditZona(ZonaProtetta zona, bool modifica)
        {
            // Both the hosted control and the dialog are created anew on each call and disposed
            // when the using blocks end, after the dialog closes.
            using (CtrlZona ctrl = new CtrlZona())
            {
                using (FrmBaseDialogCtrlADFPraticus frm = new FrmBaseDialogCtrlADFPraticus())
                {
                    frm.SetCtrl(ctrl);
                    frm.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                    // The dialog receives certificazione before the zone itself.
                    frm.SetData(certificazione);
                    frm.SetData(zona);
                    frm.FormBorderStyle = FormBorderStyle.FixedSingle;
                    // With no control box and a fixed border, the dialog has no title-bar close,
                    // minimize or maximize buttons and cannot be resized.
                    frm.ControlBox = false;
                    frm.MaximizeBox = false;
                    frm.MinimizeBox = false;
                    // ShowDialog blocks until the dialog closes, so the list and grid are touched
                    // only after the user has finished.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // When the flag is true the zone is new, and it joins the system's list
                        // only after the dialog returns OK. A cancelled add leaves the list
                        // untouched.
                        if (modifica)
                            rivelatore.GetZone().Add(zona);
                        gridCtrlZone.RefreshDataSource();
                        // Moves focus to the last row, which after an add is the zone just
                        // appended.
                        gridViewZone.MoveLast();
                        // Places cell focus on the Nome column of the focused row.
                        gridViewZone.FocusedColumn = colNome;
                    }
                }
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class still disposes the child controls, including the grid and buttons.
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out the label at the left, the 544-pixel grid from x 129, and the three 24 by 23
        /// buttons stacked at x 680, 32 pixels apart at y 0, 32 and 64. BeginInit and EndInit
        /// bracket the property setting so each component applies its settings once, at the end.
        /// </summary>
        private void InitializeComponent()
        {
            lblLocali = new DevExpress.XtraEditors.LabelControl();
            gridCtrlZone = new DevExpress.XtraGrid.GridControl();
            gridViewZone = new DevExpress.XtraGrid.Views.Grid.GridView();
            colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            repAltezza = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            btnAddZona = new DevExpress.XtraEditors.SimpleButton();
            btnRemZona = new DevExpress.XtraEditors.SimpleButton();
            btnDettagliZona = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)pnlMain).BeginInit();
            pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.stampa_StyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.emailPraticus_StyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkLast_StyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.emailAllegatiPraticus_StyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.evidenziatoPraticus_StyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.usePraticusPingers_StyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.publicPraticus_StyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.groupBoxPraticus_StyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.groupBoxPraticusInGroup_StyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.buttonEdit_StyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gridCtrlZone).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewZone).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repAltezza).BeginInit();
            SuspendLayout();
            // 
            // pnlMain
            // 
            pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            pnlMain.Appearance.Options.UseBackColor = true;
            pnlMain.Controls.Add(btnDettagliZona);
            pnlMain.Controls.Add(btnRemZona);
            pnlMain.Controls.Add(btnAddZona);
            pnlMain.Controls.Add(gridCtrlZone);
            pnlMain.Controls.Add(lblLocali);
            pnlMain.Location = new System.Drawing.Point(0, 0);
            pnlMain.Size = new System.Drawing.Size(710, 94);
            // 
            // stampa_StyleController
            // 
            this.stampa_StyleController.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.stampa_StyleController.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.stampa_StyleController.Appearance.Options.UseBackColor = true;
            this.stampa_StyleController.Appearance.Options.UseForeColor = true;
            // 
            // emailPraticus_StyleController
            // 
            this.emailPraticus_StyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.emailPraticus_StyleController.Appearance.Options.UseForeColor = true;
            // 
            // chkLast_StyleController
            // 
            this.chkLast_StyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.chkLast_StyleController.Appearance.Options.UseForeColor = true;
            // 
            // emailAllegatiPraticus_StyleController
            // 
            this.emailAllegatiPraticus_StyleController.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.emailAllegatiPraticus_StyleController.Appearance.Options.UseFont = true;
            this.emailAllegatiPraticus_StyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.emailAllegatiPraticus_StyleController.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.emailAllegatiPraticus_StyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.emailAllegatiPraticus_StyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.emailAllegatiPraticus_StyleController.AppearanceDisabled.Options.UseFont = true;
            this.emailAllegatiPraticus_StyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.emailAllegatiPraticus_StyleController.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.emailAllegatiPraticus_StyleController.AppearanceDropDown.Options.UseFont = true;
            this.emailAllegatiPraticus_StyleController.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.emailAllegatiPraticus_StyleController.AppearanceDropDownHeader.Options.UseFont = true;
            this.emailAllegatiPraticus_StyleController.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.emailAllegatiPraticus_StyleController.AppearanceFocused.Options.UseFont = true;
            this.emailAllegatiPraticus_StyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.emailAllegatiPraticus_StyleController.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.emailAllegatiPraticus_StyleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.emailAllegatiPraticus_StyleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // evidenziatoPraticus_StyleController
            // 
            this.evidenziatoPraticus_StyleController.Appearance.BackColor = System.Drawing.Color.White;
            this.evidenziatoPraticus_StyleController.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.evidenziatoPraticus_StyleController.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.evidenziatoPraticus_StyleController.Appearance.Options.UseBackColor = true;
            this.evidenziatoPraticus_StyleController.Appearance.Options.UseFont = true;
            this.evidenziatoPraticus_StyleController.Appearance.Options.UseForeColor = true;
            this.evidenziatoPraticus_StyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.evidenziatoPraticus_StyleController.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.evidenziatoPraticus_StyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.evidenziatoPraticus_StyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.evidenziatoPraticus_StyleController.AppearanceDisabled.Options.UseFont = true;
            this.evidenziatoPraticus_StyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.evidenziatoPraticus_StyleController.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.evidenziatoPraticus_StyleController.AppearanceDropDown.Options.UseFont = true;
            this.evidenziatoPraticus_StyleController.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.evidenziatoPraticus_StyleController.AppearanceDropDownHeader.Options.UseFont = true;
            this.evidenziatoPraticus_StyleController.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.evidenziatoPraticus_StyleController.AppearanceFocused.Options.UseFont = true;
            this.evidenziatoPraticus_StyleController.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.evidenziatoPraticus_StyleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // usePraticusPingers_StyleController
            // 
            this.usePraticusPingers_StyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.usePraticusPingers_StyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.usePraticusPingers_StyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.usePraticusPingers_StyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.usePraticusPingers_StyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.usePraticusPingers_StyleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // publicPraticus_StyleController
            // 
            this.publicPraticus_StyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            this.publicPraticus_StyleController.Appearance.Options.UseFont = true;
            this.publicPraticus_StyleController.Appearance.Options.UseForeColor = true;
            // 
            // groupBoxPraticus_StyleController
            // 
            this.groupBoxPraticus_StyleController.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.groupBoxPraticus_StyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.groupBoxPraticus_StyleController.Appearance.Options.UseFont = true;
            this.groupBoxPraticus_StyleController.Appearance.Options.UseForeColor = true;
            this.groupBoxPraticus_StyleController.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.groupBoxPraticus_StyleController.AppearanceDisabled.Options.UseFont = true;
            this.groupBoxPraticus_StyleController.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.groupBoxPraticus_StyleController.AppearanceDropDown.Options.UseFont = true;
            this.groupBoxPraticus_StyleController.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.groupBoxPraticus_StyleController.AppearanceDropDownHeader.Options.UseFont = true;
            this.groupBoxPraticus_StyleController.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.groupBoxPraticus_StyleController.AppearanceFocused.Options.UseFont = true;
            this.groupBoxPraticus_StyleController.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.groupBoxPraticus_StyleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // groupBoxPraticusInGroup_StyleController
            // 
            this.groupBoxPraticusInGroup_StyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.groupBoxPraticusInGroup_StyleController.Appearance.Options.UseForeColor = true;
            // 
            // buttonEdit_StyleController
            // 
            this.buttonEdit_StyleController.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.buttonEdit_StyleController.Appearance.Options.UseFont = true;
            this.buttonEdit_StyleController.Appearance.Options.UseForeColor = true;
            // 
            // lblLocali
            // 
            this.lblLocali.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblLocali.Appearance.Options.UseForeColor = true;
            this.lblLocali.Appearance.Options.UseTextOptions = true;
            this.lblLocali.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblLocali.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblLocali.Location = new System.Drawing.Point(16, 0);
            this.lblLocali.Name = "lblLocali";
            this.lblLocali.Size = new System.Drawing.Size(104, 20);
            this.lblLocali.TabIndex = 99;
            this.lblLocali.Text = "Zone";
            // 
            // gridCtrlZone
            // 
            this.gridCtrlZone.Location = new System.Drawing.Point(129, 0);
            this.gridCtrlZone.MainView = gridViewZone;
            this.gridCtrlZone.Name = "gridCtrlZone";
            this.gridCtrlZone.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repAltezza});
            this.gridCtrlZone.Size = new System.Drawing.Size(544, 93);
            this.gridCtrlZone.TabIndex = 100;
            this.gridCtrlZone.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewZone});
            // 
            // gridViewZone
            // 
            this.gridViewZone.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNome,
            this.colDescrizione});
            this.gridViewZone.GridControl = this.gridCtrlZone;
            this.gridViewZone.Name = "gridViewZone";
            this.gridViewZone.OptionsCustomization.AllowGroup = false;
            this.gridViewZone.OptionsView.ShowGroupPanel = false;
            this.gridViewZone.OptionsView.ShowIndicator = false;
            // 
            // colNome
            // 
            this.colNome.AppearanceHeader.Options.UseTextOptions = true;
            this.colNome.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNome.Caption = "Nome";
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 0;
            this.colNome.Width = 160;
            // 
            // colDescrizione
            // 
            this.colDescrizione.AppearanceHeader.Options.UseTextOptions = true;
            this.colDescrizione.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDescrizione.Caption = "Descrizione";
            this.colDescrizione.FieldName = "Descrizione";
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.Visible = true;
            this.colDescrizione.VisibleIndex = 1;
            this.colDescrizione.Width = 94;
            // 
            // repAltezza
            // 
            this.repAltezza.AutoHeight = false;
            this.repAltezza.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repAltezza.Mask.EditMask = "N1";
            this.repAltezza.Mask.UseMaskAsDisplayFormat = true;
            this.repAltezza.Name = "repAltezza";
            // 
            // btnAddZona
            // 
            this.btnAddZona.ImageOptions.Image = Properties.Resources.piu;
            this.btnAddZona.Location = new System.Drawing.Point(680, 0);
            this.btnAddZona.Name = "btnAddZona";
            this.btnAddZona.Size = new System.Drawing.Size(24, 23);
            this.btnAddZona.TabIndex = 101;
            this.btnAddZona.Text = "Aggiungi zona";
            this.btnAddZona.ToolTip = "Aggiungi zona";
            this.btnAddZona.Click += new System.EventHandler(this.btnAddzone_Click);
            // 
            // btnRemZona
            // 
            this.btnRemZona.ImageOptions.Image = Properties.Resources.meno;
            this.btnRemZona.Location = new System.Drawing.Point(680, 32);
            this.btnRemZona.Name = "btnRemZona";
            this.btnRemZona.Size = new System.Drawing.Size(24, 23);
            this.btnRemZona.TabIndex = 102;
            this.btnRemZona.Text = "Rimuovi zona";
            this.btnRemZona.ToolTip = "Rimuovi zona";
            this.btnRemZona.Click += new System.EventHandler(this.btnRemLocale_Click);
            // 
            // btnDettagliZona
            // 
            this.btnDettagliZona.ImageOptions.Image = ResVarie.VisualizzaDettagli;
            this.btnDettagliZona.Location = new System.Drawing.Point(680, 64);
            this.btnDettagliZona.Name = "btnDettagliZona";
            this.btnDettagliZona.Size = new System.Drawing.Size(24, 23);
            this.btnDettagliZona.TabIndex = 103;
            this.btnDettagliZona.Text = "Visualizza zona";
            this.btnDettagliZona.ToolTip = "Visualizza zona";
            this.btnDettagliZona.Click += new System.EventHandler(this.btnDettagliZona_Click);
            // 
            // CtrlZone
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.HeaderVisible = false;
            this.Name = "CtrlZone";
            this.Size = new System.Drawing.Size(710, 94);
            this.Titolo = "Zona";
            ((System.ComponentModel.ISupportInitialize)pnlMain).EndInit();
            pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.stampa_StyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.emailPraticus_StyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkLast_StyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.emailAllegatiPraticus_StyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.evidenziatoPraticus_StyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.usePraticusPingers_StyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.publicPraticus_StyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.groupBoxPraticus_StyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.groupBoxPraticusInGroup_StyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.buttonEdit_StyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridCtrlZone).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewZone).EndInit();
            ((System.ComponentModel.ISupportInitialize)repAltezza).EndInit();
            ResumeLayout(false);

        }
    }
}
