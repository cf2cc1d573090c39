
namespace Praticus.UserControls
{
    partial class CtrlAcquistaModulo
    {
        private DevExpress.XtraEditors.LabelControl lblOminoLettera;
        private DevExpress.XtraEditors.HyperLinkEdit hleEmail;
        private DevExpress.XtraEditors.LabelControl lblEmail;
        private DevExpress.XtraEditors.HyperLinkEdit hleIndirizzoWeb;
        private DevExpress.XtraEditors.LabelControl lblIndirizzoWeb;
        private DevExpress.XtraEditors.LabelControl lblFax;
        private DevExpress.XtraEditors.LabelControl lblTelefonoTesto;
        private DevExpress.XtraEditors.LabelControl lblTelefono;
        private DevExpress.XtraEditors.LabelControl lblFaxTesto;
        private DevExpress.XtraEditors.LabelControl lblemailTexto;
        private DevExpress.XtraEditors.LabelControl lblIndirizzoWebTesto;
        private DevExpress.XtraEditors.LabelControl lblIndicazioniModulo;
        private A.StandardLabelStyleController styleLabelStandard1;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblOminoLettera = new DevExpress.XtraEditors.LabelControl();
            this.hleEmail = new DevExpress.XtraEditors.HyperLinkEdit();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.hleIndirizzoWeb = new DevExpress.XtraEditors.HyperLinkEdit();
            this.lblIndirizzoWeb = new DevExpress.XtraEditors.LabelControl();
            this.lblFax = new DevExpress.XtraEditors.LabelControl();
            this.lblTelefonoTesto = new DevExpress.XtraEditors.LabelControl();
            this.lblTelefono = new DevExpress.XtraEditors.LabelControl();
            this.lblFaxTesto = new DevExpress.XtraEditors.LabelControl();
            this.lblemailTexto = new DevExpress.XtraEditors.LabelControl();
            this.lblIndirizzoWebTesto = new DevExpress.XtraEditors.LabelControl();
            this.lblIndicazioniModulo = new DevExpress.XtraEditors.LabelControl();
            this.styleLabelStandard1 = new A.StandardLabelStyleController();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hleEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hleIndirizzoWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard1)).BeginInit();
            this.SuspendLayout();
            this.Titolo = "[Modulo]";
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lblIndicazioniModulo);
            this.pnlMain.Controls.Add(this.lblOminoLettera);
            this.pnlMain.Controls.Add(this.lblIndirizzoWebTesto);
            this.pnlMain.Controls.Add(this.lblFax);
            this.pnlMain.Controls.Add(this.lblemailTexto);
            this.pnlMain.Controls.Add(this.lblEmail);
            this.pnlMain.Controls.Add(this.lblIndirizzoWeb);
            this.pnlMain.Controls.Add(this.lblTelefono);
            this.pnlMain.Controls.Add(this.hleEmail);
            this.pnlMain.Controls.Add(this.lblTelefonoTesto);
            this.pnlMain.Controls.Add(this.lblFaxTesto);
            this.pnlMain.Controls.Add(this.hleIndirizzoWeb);
            this.pnlMain.Size = new System.Drawing.Size(520, 167);
            // 
            // lblOminoLettera
            // 
            this.lblOminoLettera.Appearance.Image = ResAcquistaModulo.OminoConLettera;
            this.lblOminoLettera.Appearance.Options.UseImage = true;
            this.lblOminoLettera.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOminoLettera.Location = new System.Drawing.Point(384, 56);
            this.lblOminoLettera.Name = "lblOminoLettera";
            this.lblOminoLettera.Size = new System.Drawing.Size(120, 104);
            this.lblOminoLettera.TabIndex = 53;
            // 
            // hleEmail
            // 
            this.hleEmail.Location = new System.Drawing.Point(88, 64);
            this.hleEmail.Name = "hleEmail";
            this.hleEmail.Properties.AutoHeight = false;
            this.hleEmail.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hleEmail.Size = new System.Drawing.Size(288, 22);
            this.hleEmail.TabIndex = 59;
            this.hleEmail.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hleEmail_OpenLink);
            // 
            // lblEmail
            // 
            this.lblEmail.Appearance.Image = ResAcquistaModulo.Email;
            this.lblEmail.Appearance.Options.UseImage = true;
            this.lblEmail.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEmail.Location = new System.Drawing.Point(8, 64);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(16, 16);
            this.lblEmail.TabIndex = 49;
            // 
            // hleIndirizzoWeb
            // 
            this.hleIndirizzoWeb.Location = new System.Drawing.Point(88, 88);
            this.hleIndirizzoWeb.Name = "hleIndirizzoWeb";
            this.hleIndirizzoWeb.Properties.AutoHeight = false;
            this.hleIndirizzoWeb.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hleIndirizzoWeb.Size = new System.Drawing.Size(288, 22);
            this.hleIndirizzoWeb.TabIndex = 58;
            this.hleIndirizzoWeb.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hleIndirizzoWeb_OpenLink);
            // 
            // lblIndirizzoWeb
            // 
            this.lblIndirizzoWeb.Appearance.Image = ResAcquistaModulo.IndirizzoWeb;
            this.lblIndirizzoWeb.Appearance.Options.UseImage = true;
            this.lblIndirizzoWeb.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblIndirizzoWeb.Location = new System.Drawing.Point(8, 88);
            this.lblIndirizzoWeb.Name = "lblIndirizzoWeb";
            this.lblIndirizzoWeb.Size = new System.Drawing.Size(16, 16);
            this.lblIndirizzoWeb.TabIndex = 50;
            // 
            // lblFax
            // 
            this.lblFax.Appearance.Image = ResAcquistaModulo.Fax;
            this.lblFax.Appearance.Options.UseImage = true;
            this.lblFax.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFax.Location = new System.Drawing.Point(8, 112);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(16, 16);
            this.lblFax.TabIndex = 51;
            // 
            // lblTelefonoTesto
            // 
            this.lblTelefonoTesto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTelefonoTesto.Location = new System.Drawing.Point(32, 136);
            this.lblTelefonoTesto.Name = "lblTelefonoTesto";
            this.lblTelefonoTesto.Size = new System.Drawing.Size(224, 22);
            this.lblTelefonoTesto.StyleController = this.styleLabelStandard1;
            this.lblTelefonoTesto.TabIndex = 57;
            this.lblTelefonoTesto.Text = "o telefonando al numero 0000.000001.";
            // 
            // lblTelefono
            // 
            this.lblTelefono.Appearance.Image = ResAcquistaModulo.Telefono;
            this.lblTelefono.Appearance.Options.UseImage = true;
            this.lblTelefono.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTelefono.Location = new System.Drawing.Point(8, 136);
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.Size = new System.Drawing.Size(16, 16);
            this.lblTelefono.TabIndex = 52;
            // 
            // lblFaxTesto
            // 
            this.lblFaxTesto.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFaxTesto.Appearance.Options.UseImageAlign = true;
            this.lblFaxTesto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFaxTesto.Location = new System.Drawing.Point(32, 112);
            this.lblFaxTesto.Name = "lblFaxTesto";
            this.lblFaxTesto.Size = new System.Drawing.Size(248, 22);
            this.lblFaxTesto.StyleController = this.styleLabelStandard1;
            this.lblFaxTesto.TabIndex = 56;
            this.lblFaxTesto.Text = "o inviando un fax al numero 0000.000002";
            // 
            // lblemailTexto
            // 
            this.lblemailTexto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblemailTexto.Location = new System.Drawing.Point(32, 64);
            this.lblemailTexto.Name = "lblemailTexto";
            this.lblemailTexto.Size = new System.Drawing.Size(56, 16);
            this.lblemailTexto.StyleController = this.styleLabelStandard1;
            this.lblemailTexto.TabIndex = 54;
            this.lblemailTexto.Text = "e-mail  ";
            // 
            // lblIndirizzoWebTesto
            // 
            this.lblIndirizzoWebTesto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblIndirizzoWebTesto.Location = new System.Drawing.Point(32, 88);
            this.lblIndirizzoWebTesto.Name = "lblIndirizzoWebTesto";
            this.lblIndirizzoWebTesto.Size = new System.Drawing.Size(56, 16);
            this.lblIndirizzoWebTesto.StyleController = this.styleLabelStandard1;
            this.lblIndirizzoWebTesto.TabIndex = 55;
            this.lblIndirizzoWebTesto.Text = "indirizzo";
            // 
            // lblIndicazioniModulo
            // 
            this.lblIndicazioniModulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblIndicazioniModulo.Appearance.Options.UseImageAlign = true;
            this.lblIndicazioniModulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblIndicazioniModulo.Location = new System.Drawing.Point(16, 8);
            this.lblIndicazioniModulo.Name = "lblIndicazioniModulo";
            this.lblIndicazioniModulo.Size = new System.Drawing.Size(496, 15);
            this.lblIndicazioniModulo.TabIndex = 60;
            this.lblIndicazioniModulo.Text = "[Modulo]";
            // 
            // styleLabelStandard1
            // 
            this.styleLabelStandard1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.styleLabelStandard1.Appearance.Options.UseForeColor = true;
            // 
            // CtrlAcquistaModulo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.Titolo = "[Modulo]";
            this.Name = "CtrlAcquistaModulo";
            this.Size = new System.Drawing.Size(520, 194);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hleEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hleIndirizzoWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
