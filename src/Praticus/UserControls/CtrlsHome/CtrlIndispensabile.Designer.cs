namespace Praticus.UserControls.CtrlsHome
{
    partial class CtrlIndispensabile
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.lblTitolo = new DevExpress.XtraEditors.LabelControl();
            this.lblDescrizione = new DevExpress.XtraEditors.LabelControl();
            this.lblNumero = new DevExpress.XtraEditors.LabelControl();
            this.pnlTitolo = new DevExpress.XtraEditors.PanelControl();
            this.picPlay = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitolo)).BeginInit();
            this.pnlTitolo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPlay)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitolo
            // 
            this.lblTitolo.AllowHtmlString = true;
            this.lblTitolo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblTitolo.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTitolo.Appearance.ForeColor = System.Drawing.Color.FromArgb(92, 92, 92);
            this.lblTitolo.Appearance.Options.UseBackColor = true;
            this.lblTitolo.Appearance.Options.UseFont = true;
            this.lblTitolo.Appearance.Options.UseForeColor = true;
            this.lblTitolo.Appearance.Options.UseTextOptions = true;
            this.lblTitolo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblTitolo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblTitolo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTitolo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitolo.Location = new System.Drawing.Point(0, 0);
            this.lblTitolo.Name = "lblTitolo";
            this.lblTitolo.ShowToolTips = false;
            this.lblTitolo.Size = new System.Drawing.Size(160, 28);
            this.lblTitolo.TabIndex = 4;
            this.lblTitolo.Text = "Lavora velocemente con PriMus-C";
            this.lblTitolo.ToolTip = " ";
            this.toolTip1.SetToolTip(this.lblTitolo, " ");
            this.lblTitolo.Click += new System.EventHandler(this.CtrlIndispensabile_Click);
            this.lblTitolo.MouseEnter += new System.EventHandler(this.CtrlIndispensabile_MouseEnter);
            this.lblTitolo.MouseLeave += new System.EventHandler(this.CtrlIndispensabile_MouseLeave);
            // 
            // lblDescrizione
            // 
            this.lblDescrizione.AllowHtmlString = true;
            this.lblDescrizione.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblDescrizione.Appearance.Font = new System.Drawing.Font("Arial", 6.75F);
            this.lblDescrizione.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.lblDescrizione.Appearance.Options.UseBackColor = true;
            this.lblDescrizione.Appearance.Options.UseFont = true;
            this.lblDescrizione.Appearance.Options.UseForeColor = true;
            this.lblDescrizione.Appearance.Options.UseTextOptions = true;
            this.lblDescrizione.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblDescrizione.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblDescrizione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDescrizione.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescrizione.Location = new System.Drawing.Point(0, 28);
            this.lblDescrizione.Name = "lblDescrizione";
            this.lblDescrizione.ShowToolTips = false;
            this.lblDescrizione.Size = new System.Drawing.Size(160, 60);
            this.lblDescrizione.TabIndex = 5;
            this.lblDescrizione.Text = "Lavorare velocemtene con Impiantus-LIBRETT0";
            this.lblDescrizione.ToolTip = " ";
            this.toolTip1.SetToolTip(this.lblDescrizione, " ");
            this.lblDescrizione.Click += new System.EventHandler(this.CtrlIndispensabile_Click);
            this.lblDescrizione.MouseEnter += new System.EventHandler(this.CtrlIndispensabile_MouseEnter);
            this.lblDescrizione.MouseLeave += new System.EventHandler(this.CtrlIndispensabile_MouseLeave);
            // 
            // lblNumero
            // 
            this.lblNumero.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblNumero.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblNumero.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.lblNumero.Appearance.Options.UseBackColor = true;
            this.lblNumero.Appearance.Options.UseFont = true;
            this.lblNumero.Appearance.Options.UseForeColor = true;
            this.lblNumero.Appearance.Options.UseTextOptions = true;
            this.lblNumero.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblNumero.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblNumero.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNumero.Location = new System.Drawing.Point(8, 72);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(24, 16);
            this.lblNumero.TabIndex = 6;
            this.lblNumero.Text = "1/7";
            this.lblNumero.ToolTip = " ";
            this.toolTip1.SetToolTip(this.lblNumero, " ");
            this.lblNumero.Click += new System.EventHandler(this.CtrlIndispensabile_Click);
            this.lblNumero.MouseEnter += new System.EventHandler(this.CtrlIndispensabile_MouseEnter);
            this.lblNumero.MouseLeave += new System.EventHandler(this.CtrlIndispensabile_MouseLeave);
            // 
            // pnlTitolo
            // 
            this.pnlTitolo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTitolo.Controls.Add(this.lblDescrizione);
            this.pnlTitolo.Controls.Add(this.lblTitolo);
            this.pnlTitolo.Location = new System.Drawing.Point(120, 0);
            this.pnlTitolo.Name = "pnlTitolo";
            this.pnlTitolo.Size = new System.Drawing.Size(160, 88);
            this.pnlTitolo.TabIndex = 7;
            // 
            // picPlay
            // 
            this.picPlay.BackColor = System.Drawing.Color.Transparent;
            this.picPlay.Image = Praticus.ResHomeRight.Play;
            this.picPlay.Location = new System.Drawing.Point(45, 23);
            this.picPlay.Name = "picPlay";
            this.picPlay.Size = new System.Drawing.Size(32, 32);
            this.picPlay.TabIndex = 8;
            this.picPlay.TabStop = false;
            this.toolTip1.SetToolTip(this.picPlay, " ");
            this.picPlay.MouseClick += new System.Windows.Forms.MouseEventHandler(this.CtrlIndispensabile_Click);
            this.picPlay.MouseEnter += new System.EventHandler(this.CtrlIndispensabile_MouseEnter);
            this.picPlay.MouseLeave += new System.EventHandler(this.CtrlIndispensabile_MouseLeave);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Click del mouse per aprire";
            // 
            // CtrlIndispensabile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.Controls.Add(this.picPlay);
            this.Controls.Add(this.pnlTitolo);
            this.Controls.Add(this.lblNumero);
            this.Name = "CtrlIndispensabile";
            this.Size = new System.Drawing.Size(280, 88);
            this.toolTip1.SetToolTip(this, " ");
            this.Click += new System.EventHandler(this.CtrlIndispensabile_Click);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.CtrlIndispensabile_Paint);
            this.MouseEnter += new System.EventHandler(this.CtrlIndispensabile_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.CtrlIndispensabile_MouseLeave);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitolo)).EndInit();
            this.pnlTitolo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPlay)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblTitolo;
        private DevExpress.XtraEditors.LabelControl lblDescrizione;
        private DevExpress.XtraEditors.LabelControl lblNumero;
        private DevExpress.XtraEditors.PanelControl pnlTitolo;
        private System.Windows.Forms.PictureBox picPlay;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
