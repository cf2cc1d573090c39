using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using SubSystems.TE;
using StandardLabelStyleController = A.StandardLabelStyleController;
using StandardEditStyleController = A.StandardEditStyleController;

namespace DocumentEditor {
    partial class FindReplaceControl {
        private Tern tern;

        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo richiesto per il supporto della finestra di progettazione.
        /// Non modificare il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindReplaceControl));
            this.styleController1 = new StandardLabelStyleController();
            this.styleEdit = new StandardEditStyleController();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabTrova = new DevExpress.XtraTab.XtraTabPage();
            this.pnlTrova = new DevExpress.XtraEditors.PanelControl();
            this.btnTrova = new DevExpress.XtraEditors.SimpleButton();
            this.tabSostituisci = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btnSostituisciTutto = new DevExpress.XtraEditors.SimpleButton();
            this.txtSostituisci = new DevExpress.XtraEditors.TextEdit();
            this.btnSostituisci = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.chkMaiuscoleMinuscole = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.chkSoloParoleIntere = new DevExpress.XtraEditors.CheckEdit();
            this.txtTrova = new DevExpress.XtraEditors.TextEdit();
            this.btnSuccessivo = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrecedente = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabTrova.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTrova)).BeginInit();
            this.pnlTrova.SuspendLayout();
            this.tabSostituisci.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSostituisci.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMaiuscoleMinuscole.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSoloParoleIntere.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrova.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // styleController1
            // 
            this.styleController1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("styleLabelStandard.Appearance.ForeColor")));
            this.styleController1.Appearance.Options.UseForeColor = true;
            // 
            // styleEdit
            // 
            this.styleEdit.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("styleEditStandard.AppearanceDisabled.BackColor")));
            this.styleEdit.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("styleEditStandard.AppearanceDisabled.ForeColor")));
            this.styleEdit.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEdit.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEdit.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("styleEditStandard.AppearanceReadOnly.BackColor")));
            this.styleEdit.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabTrova;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabTrova,
            this.tabSostituisci});
            // 
            // tabTrova
            // 
            this.tabTrova.Controls.Add(this.pnlTrova);
            this.tabTrova.Name = "tabTrova";
            resources.ApplyResources(this.tabTrova, "tabTrova");
            // 
            // pnlTrova
            // 
            this.pnlTrova.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pnlTrova.Appearance.BackColor")));
            this.pnlTrova.Appearance.Options.UseBackColor = true;
            this.pnlTrova.Controls.Add(this.btnTrova);
            resources.ApplyResources(this.pnlTrova, "pnlTrova");
            this.pnlTrova.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlTrova.LookAndFeel.UseWindowsXPTheme = true;
            this.pnlTrova.Name = "pnlTrova";
            // 
            // btnTrova
            // 
            this.btnTrova.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btnTrova.Appearance.BackColor")));
            this.btnTrova.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.btnTrova, "btnTrova");
            this.btnTrova.Name = "btnTrova";
            this.btnTrova.Click += new System.EventHandler(this.btnTrova_Click);
            // 
            // tabSostituisci
            // 
            this.tabSostituisci.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("tabSostituisci.Appearance.PageClient.BackColor")));
            this.tabSostituisci.Appearance.PageClient.Options.UseBackColor = true;
            this.tabSostituisci.Controls.Add(this.panelControl1);
            this.tabSostituisci.Name = "tabSostituisci";
            resources.ApplyResources(this.tabSostituisci, "tabSostituisci");
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BackColor")));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.btnSostituisciTutto);
            this.panelControl1.Controls.Add(this.txtSostituisci);
            this.panelControl1.Controls.Add(this.btnSostituisci);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl1.Name = "panelControl1";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.StyleController = this.styleController1;
            // 
            // btnSostituisciTutto
            // 
            this.btnSostituisciTutto.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btnSostituisciTutto.Appearance.BackColor")));
            this.btnSostituisciTutto.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.btnSostituisciTutto, "btnSostituisciTutto");
            this.btnSostituisciTutto.Name = "btnSostituisciTutto";
            this.btnSostituisciTutto.Click += new System.EventHandler(this.btnSostituisciTutto_Click);
            // 
            // txtSostituisci
            // 
            resources.ApplyResources(this.txtSostituisci, "txtSostituisci");
            this.txtSostituisci.Name = "txtSostituisci";
            this.txtSostituisci.StyleController = this.styleEdit;
            // 
            // btnSostituisci
            // 
            this.btnSostituisci.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btnSostituisci.Appearance.BackColor")));
            this.btnSostituisci.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.btnSostituisci, "btnSostituisci");
            this.btnSostituisci.Name = "btnSostituisci";
            this.btnSostituisci.Click += new System.EventHandler(this.btnSostituisci_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("groupControl1.Appearance.BackColor")));
            this.groupControl1.Appearance.Options.UseBackColor = true;
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.chkMaiuscoleMinuscole);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.chkSoloParoleIntere);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.StyleController = this.styleController1;
            // 
            // chkMaiuscoleMinuscole
            // 
            resources.ApplyResources(this.chkMaiuscoleMinuscole, "chkMaiuscoleMinuscole");
            this.chkMaiuscoleMinuscole.Name = "chkMaiuscoleMinuscole";
            this.chkMaiuscoleMinuscole.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("chkMaiuscoleMinuscole.Properties.Appearance.ForeColor")));
            this.chkMaiuscoleMinuscole.Properties.Appearance.Options.UseForeColor = true;
            this.chkMaiuscoleMinuscole.Properties.Caption = resources.GetString("chkMaiuscoleMinuscole.Properties.Caption");
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.StyleController = this.styleController1;
            // 
            // chkSoloParoleIntere
            // 
            resources.ApplyResources(this.chkSoloParoleIntere, "chkSoloParoleIntere");
            this.chkSoloParoleIntere.Name = "chkSoloParoleIntere";
            this.chkSoloParoleIntere.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("chkSoloParoleIntere.Properties.Appearance.ForeColor")));
            this.chkSoloParoleIntere.Properties.Appearance.Options.UseForeColor = true;
            this.chkSoloParoleIntere.Properties.Caption = resources.GetString("chkSoloParoleIntere.Properties.Caption");
            // 
            // txtTrova
            // 
            resources.ApplyResources(this.txtTrova, "txtTrova");
            this.txtTrova.Name = "txtTrova";
            this.txtTrova.StyleController = this.styleEdit;
            // 
            // btnSuccessivo
            // 
            this.btnSuccessivo.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btnSuccessivo.Appearance.BackColor")));
            this.btnSuccessivo.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.btnSuccessivo, "btnSuccessivo");
            this.btnSuccessivo.Name = "btnSuccessivo";
            this.btnSuccessivo.Click += new System.EventHandler(this.btnSuccessivo_Click);
            // 
            // btnPrecedente
            // 
            this.btnPrecedente.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btnPrecedente.Appearance.BackColor")));
            this.btnPrecedente.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.btnPrecedente, "btnPrecedente");
            this.btnPrecedente.Name = "btnPrecedente";
            this.btnPrecedente.Click += new System.EventHandler(this.btnPrecedente_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.StyleController = this.styleController1;
            // 
            // FindReplaceControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.txtTrova);
            this.Controls.Add(this.btnSuccessivo);
            this.Controls.Add(this.btnPrecedente);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.tabControl);
            this.Name = "CtrlTrova";
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabTrova.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTrova)).EndInit();
            this.pnlTrova.ResumeLayout(false);
            this.tabSostituisci.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSostituisci.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkMaiuscoleMinuscole.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSoloParoleIntere.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrova.Properties)).EndInit();
            this.ResumeLayout(false);

            }

        #endregion

        private StandardLabelStyleController styleController1;
        private StandardEditStyleController styleEdit;
        private DevExpress.XtraTab.XtraTabPage tabTrova;
        private DevExpress.XtraTab.XtraTabPage tabSostituisci;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSostituisci;
        private DevExpress.XtraEditors.PanelControl pnlTrova;
        private DevExpress.XtraEditors.SimpleButton btnTrova;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btnSostituisciTutto;
        private DevExpress.XtraEditors.TextEdit txtSostituisci;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit chkMaiuscoleMinuscole;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit chkSoloParoleIntere;
        private DevExpress.XtraEditors.TextEdit txtTrova;
        private DevExpress.XtraEditors.SimpleButton btnSuccessivo;
        private DevExpress.XtraEditors.SimpleButton btnPrecedente;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private bool mostraSostituisci = true;
    }
}
