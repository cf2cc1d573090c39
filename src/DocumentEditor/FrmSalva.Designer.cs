using StandardLabelStyleController = A.StandardLabelStyleController;
using StandardEditStyleController = A.StandardEditStyleController;
namespace DocumentEditor
{
    partial class FrmSalva
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSalva));
            this.ContainerPanel = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnAnnulla = new DevExpress.XtraEditors.SimpleButton();
            this.btnConferma = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelStyleController1 = new StandardLabelStyleController();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtNomeModello = new DevExpress.XtraEditors.TextEdit();
            this.editStyleController1 = new StandardEditStyleController();
            this.tvModelli = new DevExpress.XtraTreeList.TreeList();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colPath = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colProtected = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.MainPanel = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ContainerPanel)).BeginInit();
            this.ContainerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labelStyleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeModello.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editStyleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvModelli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).BeginInit();
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContainer
            // 
            this.ContainerPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.ContainerPanel.Appearance.Options.UseBackColor = true;
            this.ContainerPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ContainerPanel.Controls.Add(this.panelControl1);
            this.ContainerPanel.Controls.Add(this.labelControl2);
            this.ContainerPanel.Controls.Add(this.labelControl1);
            this.ContainerPanel.Controls.Add(this.txtNomeModello);
            this.ContainerPanel.Controls.Add(this.tvModelli);
            resources.ApplyResources(this.ContainerPanel, "pnlContainer");
            this.ContainerPanel.Name = "pnlContainer";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnAnnulla);
            this.panelControl1.Controls.Add(this.btnConferma);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // btnAnnulla
            // 
            resources.ApplyResources(this.btnAnnulla, "btnAnnulla");
            this.btnAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnnulla.Name = "btnAnnulla";
            // 
            // btnConferma
            // 
            resources.ApplyResources(this.btnConferma, "btnConferma");
            this.btnConferma.Name = "btnConferma";
            this.btnConferma.Click += new System.EventHandler(this.btnSalva_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.StyleController = this.labelStyleController1;
            // 
            // labelStyleController1
            // 
            this.labelStyleController1.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.labelStyleController1.Appearance.Options.UseForeColor = true;
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.StyleController = this.labelStyleController1;
            // 
            // txtNomeModello
            // 
            resources.ApplyResources(this.txtNomeModello, "txtNomeModello");
            this.txtNomeModello.Name = "txtNomeModello";
            this.txtNomeModello.Properties.MaxLength = 200;
            this.txtNomeModello.StyleController = this.editStyleController1;
            // 
            // editStyleController1
            // 
            this.editStyleController1.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.editStyleController1.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.editStyleController1.AppearanceDisabled.Options.UseBackColor = true;
            this.editStyleController1.AppearanceDisabled.Options.UseForeColor = true;
            this.editStyleController1.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.editStyleController1.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // tvModelli
            // 
            this.tvModelli.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.tvModelli.Appearance.Empty.Options.UseBackColor = true;
            this.tvModelli.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.tvModelli.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.tvModelli.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.tvModelli.Appearance.EvenRow.Options.UseBackColor = true;
            this.tvModelli.Appearance.EvenRow.Options.UseBorderColor = true;
            this.tvModelli.Appearance.EvenRow.Options.UseForeColor = true;
            this.tvModelli.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.tvModelli.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.tvModelli.Appearance.FocusedCell.Options.UseBackColor = true;
            this.tvModelli.Appearance.FocusedCell.Options.UseForeColor = true;
            this.tvModelli.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.tvModelli.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.tvModelli.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.tvModelli.Appearance.FocusedRow.Options.UseBackColor = true;
            this.tvModelli.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.tvModelli.Appearance.FocusedRow.Options.UseForeColor = true;
            this.tvModelli.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.tvModelli.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.tvModelli.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.tvModelli.Appearance.FooterPanel.Options.UseBackColor = true;
            this.tvModelli.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.tvModelli.Appearance.FooterPanel.Options.UseForeColor = true;
            this.tvModelli.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.tvModelli.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.tvModelli.Appearance.GroupButton.Options.UseBackColor = true;
            this.tvModelli.Appearance.GroupButton.Options.UseBorderColor = true;
            this.tvModelli.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.tvModelli.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.tvModelli.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.tvModelli.Appearance.GroupFooter.Options.UseBackColor = true;
            this.tvModelli.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.tvModelli.Appearance.GroupFooter.Options.UseForeColor = true;
            this.tvModelli.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.tvModelli.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.tvModelli.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.tvModelli.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.tvModelli.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.tvModelli.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.tvModelli.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            this.tvModelli.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.tvModelli.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.tvModelli.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.tvModelli.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.tvModelli.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.tvModelli.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.tvModelli.Appearance.HorzLine.Options.UseBackColor = true;
            this.tvModelli.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.tvModelli.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.tvModelli.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.tvModelli.Appearance.OddRow.Options.UseBackColor = true;
            this.tvModelli.Appearance.OddRow.Options.UseBorderColor = true;
            this.tvModelli.Appearance.OddRow.Options.UseForeColor = true;
            this.tvModelli.Appearance.Preview.Font = ((System.Drawing.Font)(resources.GetObject("tvModelli.Appearance.Preview.Font")));
            this.tvModelli.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.tvModelli.Appearance.Preview.Options.UseFont = true;
            this.tvModelli.Appearance.Preview.Options.UseForeColor = true;
            this.tvModelli.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.tvModelli.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.tvModelli.Appearance.Row.Options.UseBackColor = true;
            this.tvModelli.Appearance.Row.Options.UseForeColor = true;
            this.tvModelli.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.tvModelli.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.tvModelli.Appearance.SelectedRow.Options.UseBackColor = true;
            this.tvModelli.Appearance.SelectedRow.Options.UseForeColor = true;
            this.tvModelli.Appearance.TreeLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            this.tvModelli.Appearance.TreeLine.Options.UseBackColor = true;
            this.tvModelli.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.tvModelli.Appearance.VertLine.Options.UseBackColor = true;
            this.tvModelli.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colName,
            this.colPath,
            this.colProtected});
            this.tvModelli.ColumnsImageList = this.imageCollection1;
            resources.ApplyResources(this.tvModelli, "tvModelli");
            this.tvModelli.Name = "tvModelli";
            this.tvModelli.BeginUnboundLoad();
            this.tvModelli.AppendNode(new object[] { null, null, null }, -1);
            this.tvModelli.AppendNode(new object[] { null, null, null }, 0);
            this.tvModelli.AppendNode(new object[] { null, null, null }, -1);
            this.tvModelli.EndUnboundLoad();
            this.tvModelli.OptionsBehavior.Editable = false;
            this.tvModelli.OptionsBehavior.EditorShowMode = DevExpress.XtraTreeList.TreeListEditorShowMode.MouseDownFocused;
            this.tvModelli.OptionsMenu.EnableColumnMenu = false;
            this.tvModelli.OptionsMenu.EnableFooterMenu = false;
            this.tvModelli.OptionsMenu.ShowExpandCollapseItems = false;
            this.tvModelli.OptionsNavigation.AutoMoveRowFocus = true;
            this.tvModelli.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.tvModelli.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.tvModelli.OptionsView.ShowColumns = false;
            this.tvModelli.OptionsView.ShowHorzLines = false;
            this.tvModelli.OptionsView.ShowIndicator = false;
            this.tvModelli.OptionsView.ShowVertLines = false;
            this.tvModelli.SelectImageList = this.imageCollection1;
            this.tvModelli.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.tvModelli_FocusedNodeChanged);
            // 
            // colName
            // 
            this.colName.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colName.AppearanceHeader.Font")));
            this.colName.AppearanceHeader.Options.UseFont = true;
            resources.ApplyResources(this.colName, "colName");
            this.colName.Name = "colName";
            // 
            // colPath
            // 
            this.colPath.Name = "colPath";
            // 
            // colProtected
            // 
            this.colProtected.FieldName = "colProtected";
            this.colProtected.Name = "colProtected";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "Documenti.png");
            // 
            // pnlMain
            // 
            this.MainPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.MainPanel.Appearance.Options.UseBackColor = true;
            this.MainPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.MainPanel.Controls.Add(this.ContainerPanel);
            resources.ApplyResources(this.MainPanel, "pnlMain");
            this.MainPanel.Name = "pnlMain";
            // 
            // FrmSalva
            // 
            this.AcceptButton = this.btnConferma;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAnnulla;
            this.Controls.Add(this.MainPanel);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSalva";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.ContainerPanel)).EndInit();
            this.ContainerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.labelStyleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeModello.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editStyleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvModelli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).EndInit();
            this.MainPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected DevExpress.XtraEditors.PanelControl ContainerPanel;
        private DevExpress.XtraEditors.SimpleButton btnAnnulla;
        private DevExpress.XtraEditors.SimpleButton btnConferma;
        private DevExpress.XtraTreeList.TreeList tvModelli;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPath;
        private DevExpress.XtraEditors.TextEdit txtNomeModello;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colProtected;
        private DevExpress.Utils.ImageCollection imageCollection1;
        protected DevExpress.XtraEditors.PanelControl MainPanel;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private StandardLabelStyleController labelStyleController1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private StandardEditStyleController editStyleController1;
    }
}
