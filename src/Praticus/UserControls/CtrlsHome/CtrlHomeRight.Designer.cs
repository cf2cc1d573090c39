namespace Praticus.UserControls.CtrlsHome
{
	partial class CtrlHomeRight
	{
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
			this.pnlSeparatore = new DevExpress.XtraEditors.PanelControl();
			this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
			this.lblHelp = new DevExpress.XtraEditors.LabelControl();
			this.lblForum = new DevExpress.XtraEditors.LabelControl();
			this.lblVideoTutorial = new DevExpress.XtraEditors.LabelControl();
			this.lblAltriServizi = new DevExpress.XtraEditors.LabelControl();
			this.lblAmiCus = new DevExpress.XtraEditors.LabelControl();
			this.lblAggiornamentiDaInternet = new DevExpress.XtraEditors.LabelControl();
			this.pnlInformazioni = new DevExpress.XtraEditors.PanelControl();
			this.richEditControl1 = new DevExpress.XtraRichEdit.RichEditControl();
			this.pnlInformazioniTop = new DevExpress.XtraEditors.PanelControl();
			this.lblInformazioni = new DevExpress.XtraEditors.LabelControl();
			this.lblInformazioniGliph = new DevExpress.XtraEditors.LabelControl();
			this.pnlIndispensabili = new DevExpress.XtraEditors.PanelControl();
			this.pnlSeparatore2 = new DevExpress.XtraEditors.PanelControl();
			this.scrollableIndispensabili = new DevExpress.XtraEditors.XtraScrollableControl();
			this.lblIndispensabiliInfo = new DevExpress.XtraEditors.LabelControl();
			this.lblIndispensabili = new DevExpress.XtraEditors.LabelControl();
			this.pnlFill = new DevExpress.XtraEditors.PanelControl();
			this.scollableFill = new DevExpress.XtraEditors.XtraScrollableControl();
			this.pnlLeft = new DevExpress.XtraEditors.PanelControl();
			((System.ComponentModel.ISupportInitialize)(this.pnlSeparatore)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlInformazioni)).BeginInit();
			this.pnlInformazioni.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlInformazioniTop)).BeginInit();
			this.pnlInformazioniTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlIndispensabili)).BeginInit();
			this.pnlIndispensabili.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlSeparatore2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlFill)).BeginInit();
			this.pnlFill.SuspendLayout();
			this.scollableFill.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlSeparatore
			// 
			this.pnlSeparatore.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlSeparatore.Location = new System.Drawing.Point(0, 8);
			this.pnlSeparatore.Name = "pnlSeparatore";
			this.pnlSeparatore.Size = new System.Drawing.Size(1, 696);
			this.pnlSeparatore.TabIndex = 15;
			// 
			// pnlButtons
			// 
			this.pnlButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlButtons.Controls.Add(this.lblHelp);
			this.pnlButtons.Controls.Add(this.lblForum);
			this.pnlButtons.Controls.Add(this.lblVideoTutorial);
			this.pnlButtons.Controls.Add(this.lblAltriServizi);
			this.pnlButtons.Controls.Add(this.lblAmiCus);
			this.pnlButtons.Controls.Add(this.lblAggiornamentiDaInternet);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlButtons.Location = new System.Drawing.Point(11, 8);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(287, 208);
			this.pnlButtons.TabIndex = 16;
			// 
			// lblHelp
			// 
			this.lblHelp.AllowHtmlString = true;
			this.lblHelp.Appearance.BackColor = System.Drawing.Color.White;
			this.lblHelp.Appearance.BorderColor = System.Drawing.Color.Silver;
			this.lblHelp.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblHelp.Appearance.Image = global::Praticus.ResHomeRight.Help;
			this.lblHelp.Appearance.Options.UseBackColor = true;
			this.lblHelp.Appearance.Options.UseBorderColor = true;
			this.lblHelp.Appearance.Options.UseFont = true;
			this.lblHelp.Appearance.Options.UseImage = true;
			this.lblHelp.Appearance.Options.UseTextOptions = true;
			this.lblHelp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblHelp.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
			this.lblHelp.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.lblHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblHelp.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.lblHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
			this.lblHelp.Location = new System.Drawing.Point(0, 1);
			this.lblHelp.Name = "lblHelp";
			this.lblHelp.Padding = new System.Windows.Forms.Padding(4, 0, 4, 8);
			this.lblHelp.Size = new System.Drawing.Size(92, 92);
			this.lblHelp.TabIndex = 6;
			this.lblHelp.Text = "<br>Help";
			this.lblHelp.Click += new System.EventHandler(this.lblHelp_Click);
			this.lblHelp.MouseEnter += new System.EventHandler(this.labelControl_MouseEnter);
			this.lblHelp.MouseLeave += new System.EventHandler(this.labelControl_MouseLeave);
			// 
			// lblForum
			// 
			this.lblForum.AllowHtmlString = true;
			this.lblForum.Appearance.BackColor = System.Drawing.Color.White;
			this.lblForum.Appearance.BorderColor = System.Drawing.Color.Silver;
			this.lblForum.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblForum.Appearance.Image = global::Praticus.ResHomeRight.Forum;
			this.lblForum.Appearance.Options.UseBackColor = true;
			this.lblForum.Appearance.Options.UseBorderColor = true;
			this.lblForum.Appearance.Options.UseFont = true;
			this.lblForum.Appearance.Options.UseImage = true;
			this.lblForum.Appearance.Options.UseTextOptions = true;
			this.lblForum.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblForum.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
			this.lblForum.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.lblForum.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblForum.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.lblForum.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
			this.lblForum.Location = new System.Drawing.Point(97, 1);
			this.lblForum.Name = "lblForum";
			this.lblForum.Padding = new System.Windows.Forms.Padding(4, 0, 4, 8);
			this.lblForum.Size = new System.Drawing.Size(92, 92);
			this.lblForum.TabIndex = 5;
			this.lblForum.Text = "<br>Forum";
			this.lblForum.Click += new System.EventHandler(this.lblForum_Click);
			this.lblForum.MouseEnter += new System.EventHandler(this.labelControl_MouseEnter);
			this.lblForum.MouseLeave += new System.EventHandler(this.labelControl_MouseLeave);
			// 
			// lblVideoTutorial
			// 
			this.lblVideoTutorial.AllowHtmlString = true;
			this.lblVideoTutorial.Appearance.BackColor = System.Drawing.Color.White;
			this.lblVideoTutorial.Appearance.BorderColor = System.Drawing.Color.Silver;
			this.lblVideoTutorial.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblVideoTutorial.Appearance.Image = global::Praticus.ResHomeRight.VideoTutorial;
			this.lblVideoTutorial.Appearance.Options.UseBackColor = true;
			this.lblVideoTutorial.Appearance.Options.UseBorderColor = true;
			this.lblVideoTutorial.Appearance.Options.UseFont = true;
			this.lblVideoTutorial.Appearance.Options.UseImage = true;
			this.lblVideoTutorial.Appearance.Options.UseTextOptions = true;
			this.lblVideoTutorial.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblVideoTutorial.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
			this.lblVideoTutorial.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.lblVideoTutorial.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblVideoTutorial.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.lblVideoTutorial.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
			this.lblVideoTutorial.Location = new System.Drawing.Point(0, 98);
			this.lblVideoTutorial.Name = "lblVideoTutorial";
			this.lblVideoTutorial.Padding = new System.Windows.Forms.Padding(4, 0, 4, 8);
			this.lblVideoTutorial.Size = new System.Drawing.Size(92, 92);
			this.lblVideoTutorial.TabIndex = 2;
			this.lblVideoTutorial.Text = "<br>VideoTutorial...";
			this.lblVideoTutorial.Click += new System.EventHandler(this.lblVideoTutorial_Click);
			this.lblVideoTutorial.MouseEnter += new System.EventHandler(this.labelControl_MouseEnter);
			this.lblVideoTutorial.MouseLeave += new System.EventHandler(this.labelControl_MouseLeave);
			// 
			// lblAltriServizi
			// 
			this.lblAltriServizi.AllowHtmlString = true;
			this.lblAltriServizi.Appearance.BackColor = System.Drawing.Color.White;
			this.lblAltriServizi.Appearance.BorderColor = System.Drawing.Color.Silver;
			this.lblAltriServizi.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblAltriServizi.Appearance.Image = global::Praticus.ResHomeRight.AltriServizi;
			this.lblAltriServizi.Appearance.Options.UseBackColor = true;
			this.lblAltriServizi.Appearance.Options.UseBorderColor = true;
			this.lblAltriServizi.Appearance.Options.UseFont = true;
			this.lblAltriServizi.Appearance.Options.UseImage = true;
			this.lblAltriServizi.Appearance.Options.UseTextOptions = true;
			this.lblAltriServizi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblAltriServizi.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
			this.lblAltriServizi.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.lblAltriServizi.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblAltriServizi.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.lblAltriServizi.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
			this.lblAltriServizi.Location = new System.Drawing.Point(193, 98);
			this.lblAltriServizi.Name = "lblAltriServizi";
			this.lblAltriServizi.Padding = new System.Windows.Forms.Padding(4, 0, 4, 8);
			this.lblAltriServizi.Size = new System.Drawing.Size(92, 92);
			this.lblAltriServizi.TabIndex = 3;
			this.lblAltriServizi.Text = "<br>Altri servizi";
			this.lblAltriServizi.Click += new System.EventHandler(this.lblAltriServizi_Click);
			this.lblAltriServizi.MouseEnter += new System.EventHandler(this.labelControl_MouseEnter);
			this.lblAltriServizi.MouseLeave += new System.EventHandler(this.labelControl_MouseLeave);
			// 
			// lblAmiCus
			// 
			this.lblAmiCus.AllowHtmlString = true;
			this.lblAmiCus.Appearance.BackColor = System.Drawing.Color.White;
			this.lblAmiCus.Appearance.BorderColor = System.Drawing.Color.Silver;
			this.lblAmiCus.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblAmiCus.Appearance.Image = global::Praticus.ResHomeRight.Amicus;
			this.lblAmiCus.Appearance.Options.UseBackColor = true;
			this.lblAmiCus.Appearance.Options.UseBorderColor = true;
			this.lblAmiCus.Appearance.Options.UseFont = true;
			this.lblAmiCus.Appearance.Options.UseImage = true;
			this.lblAmiCus.Appearance.Options.UseTextOptions = true;
			this.lblAmiCus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblAmiCus.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
			this.lblAmiCus.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.lblAmiCus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblAmiCus.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.lblAmiCus.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
			this.lblAmiCus.Location = new System.Drawing.Point(193, 1);
			this.lblAmiCus.Name = "lblAmiCus";
			this.lblAmiCus.Padding = new System.Windows.Forms.Padding(4, 0, 4, 8);
			this.lblAmiCus.Size = new System.Drawing.Size(92, 92);
			this.lblAmiCus.TabIndex = 4;
			this.lblAmiCus.Text = "<br>AmiCus";
			this.lblAmiCus.Click += new System.EventHandler(this.lblAmicus_Click);
			this.lblAmiCus.MouseEnter += new System.EventHandler(this.labelControl_MouseEnter);
			this.lblAmiCus.MouseLeave += new System.EventHandler(this.labelControl_MouseLeave);
			// 
			// lblAggiornamentiDaInternet
			// 
			this.lblAggiornamentiDaInternet.AllowHtmlString = true;
			this.lblAggiornamentiDaInternet.Appearance.BackColor = System.Drawing.Color.White;
			this.lblAggiornamentiDaInternet.Appearance.BorderColor = System.Drawing.Color.Silver;
			this.lblAggiornamentiDaInternet.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblAggiornamentiDaInternet.Appearance.Image = global::Praticus.ResHomeRight.AggiornamentoInternet;
			this.lblAggiornamentiDaInternet.Appearance.Options.UseBackColor = true;
			this.lblAggiornamentiDaInternet.Appearance.Options.UseBorderColor = true;
			this.lblAggiornamentiDaInternet.Appearance.Options.UseFont = true;
			this.lblAggiornamentiDaInternet.Appearance.Options.UseImage = true;
			this.lblAggiornamentiDaInternet.Appearance.Options.UseTextOptions = true;
			this.lblAggiornamentiDaInternet.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblAggiornamentiDaInternet.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
			this.lblAggiornamentiDaInternet.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.lblAggiornamentiDaInternet.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblAggiornamentiDaInternet.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.lblAggiornamentiDaInternet.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
			this.lblAggiornamentiDaInternet.Location = new System.Drawing.Point(97, 98);
			this.lblAggiornamentiDaInternet.Name = "lblAggiornamentiDaInternet";
			this.lblAggiornamentiDaInternet.Padding = new System.Windows.Forms.Padding(4, 0, 4, 8);
			this.lblAggiornamentiDaInternet.Size = new System.Drawing.Size(92, 92);
			this.lblAggiornamentiDaInternet.TabIndex = 1;
			this.lblAggiornamentiDaInternet.Text = "Aggiornamenti da internet...";
			this.lblAggiornamentiDaInternet.Click += new System.EventHandler(this.lblAggiornamentiDaInternet_Click);
			this.lblAggiornamentiDaInternet.MouseEnter += new System.EventHandler(this.labelControl_MouseEnter);
			this.lblAggiornamentiDaInternet.MouseLeave += new System.EventHandler(this.labelControl_MouseLeave);
			// 
			// pnlInformazioni
			// 
			this.pnlInformazioni.Appearance.BackColor = System.Drawing.Color.White;
			this.pnlInformazioni.Appearance.Options.UseBackColor = true;
			this.pnlInformazioni.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlInformazioni.Controls.Add(this.richEditControl1);
			this.pnlInformazioni.Controls.Add(this.pnlInformazioniTop);
			this.pnlInformazioni.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlInformazioni.Location = new System.Drawing.Point(0, 256);
			this.pnlInformazioni.Name = "pnlInformazioni";
			this.pnlInformazioni.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.pnlInformazioni.Size = new System.Drawing.Size(287, 232);
			this.pnlInformazioni.TabIndex = 17;
			// 
			// richEditControl1
			// 
			this.richEditControl1.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
			this.richEditControl1.Appearance.Text.Options.UseFont = true;
			this.richEditControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.richEditControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richEditControl1.Location = new System.Drawing.Point(0, 40);
			this.richEditControl1.Margin = new System.Windows.Forms.Padding(0);
			this.richEditControl1.Name = "richEditControl1";
			this.richEditControl1.Options.Behavior.Copy = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
			this.richEditControl1.Options.Behavior.CreateNew = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
			this.richEditControl1.Options.Behavior.Cut = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
			this.richEditControl1.Options.Behavior.Drag = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
			this.richEditControl1.Options.Behavior.Drop = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
			this.richEditControl1.Options.Behavior.FontSource = DevExpress.XtraRichEdit.RichEditBaseValueSource.Control;
			this.richEditControl1.Options.Behavior.MaxZoomFactor = 0.26F;
			this.richEditControl1.Options.Behavior.MinZoomFactor = 0.26F;
			this.richEditControl1.Options.Behavior.Open = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
			this.richEditControl1.Options.Behavior.Paste = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
			this.richEditControl1.Options.Behavior.Printing = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
			this.richEditControl1.Options.Behavior.Save = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
			this.richEditControl1.Options.Behavior.SaveAs = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
			this.richEditControl1.Options.Behavior.ShowPopupMenu = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
			this.richEditControl1.Options.Behavior.UseFontSubstitution = false;
			this.richEditControl1.Options.HorizontalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
			this.richEditControl1.Options.HorizontalScrollbar.Visibility = DevExpress.XtraRichEdit.RichEditScrollbarVisibility.Hidden;
			this.richEditControl1.Options.Hyperlinks.ModifierKeys = DevExpress.Portable.Input.PortableKeys.None;
			this.richEditControl1.Options.Hyperlinks.ShowToolTip = false;
			this.richEditControl1.Options.Layout.SimpleView.AllowTablesToExtendIntoMargins = false;
			this.richEditControl1.Options.Layout.SimpleView.MatchHorizontalTableIndentsToTextEdge = false;
			this.richEditControl1.Options.RangePermissions.Visibility = DevExpress.XtraRichEdit.RichEditRangePermissionVisibility.Hidden;
			this.richEditControl1.Options.VerticalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
			this.richEditControl1.ReadOnly = true;
			this.richEditControl1.ShowCaretInReadOnly = false;
			this.richEditControl1.Size = new System.Drawing.Size(287, 192);
			this.richEditControl1.TabIndex = 0;
			this.richEditControl1.TabStop = false;
			this.richEditControl1.Views.DraftView.ZoomFactor = 0.25F;
			this.richEditControl1.Views.PrintLayoutView.ZoomFactor = 0.25F;
			this.richEditControl1.Views.SimpleView.ZoomFactor = 0.25F;
			// 
			// pnlInformazioniTop
			// 
			this.pnlInformazioniTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlInformazioniTop.Controls.Add(this.lblInformazioni);
			this.pnlInformazioniTop.Controls.Add(this.lblInformazioniGliph);
			this.pnlInformazioniTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlInformazioniTop.Location = new System.Drawing.Point(0, 8);
			this.pnlInformazioniTop.Name = "pnlInformazioniTop";
			this.pnlInformazioniTop.Size = new System.Drawing.Size(287, 32);
			this.pnlInformazioniTop.TabIndex = 3;
			// 
			// lblInformazioni
			// 
			this.lblInformazioni.Appearance.BackColor = System.Drawing.Color.White;
			this.lblInformazioni.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.lblInformazioni.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(92)))), ((int)(((byte)(92)))));
			this.lblInformazioni.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblInformazioni.Appearance.Options.UseBackColor = true;
			this.lblInformazioni.Appearance.Options.UseFont = true;
			this.lblInformazioni.Appearance.Options.UseForeColor = true;
			this.lblInformazioni.Appearance.Options.UseImageAlign = true;
			this.lblInformazioni.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblInformazioni.Location = new System.Drawing.Point(32, 0);
			this.lblInformazioni.Name = "lblInformazioni";
			this.lblInformazioni.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
			this.lblInformazioni.Size = new System.Drawing.Size(264, 32);
			this.lblInformazioni.TabIndex = 1;
			this.lblInformazioni.Text = "Informazioni e Assistenza";
			// 
			// lblInformazioniGliph
			// 
			this.lblInformazioniGliph.Appearance.BackColor = System.Drawing.Color.White;
			this.lblInformazioniGliph.Appearance.Image = global::Praticus.ResHomeRight.Info;
			this.lblInformazioniGliph.Appearance.Options.UseBackColor = true;
			this.lblInformazioniGliph.Appearance.Options.UseImage = true;
			this.lblInformazioniGliph.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblInformazioniGliph.Location = new System.Drawing.Point(-2, 0);
			this.lblInformazioniGliph.Name = "lblInformazioniGliph";
			this.lblInformazioniGliph.Size = new System.Drawing.Size(32, 32);
			this.lblInformazioniGliph.TabIndex = 2;
			// 
			// pnlIndispensabili
			// 
			this.pnlIndispensabili.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlIndispensabili.Controls.Add(this.pnlSeparatore2);
			this.pnlIndispensabili.Controls.Add(this.scrollableIndispensabili);
			this.pnlIndispensabili.Controls.Add(this.lblIndispensabiliInfo);
			this.pnlIndispensabili.Controls.Add(this.lblIndispensabili);
			this.pnlIndispensabili.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlIndispensabili.Location = new System.Drawing.Point(0, 0);
			this.pnlIndispensabili.Name = "pnlIndispensabili";
			this.pnlIndispensabili.Size = new System.Drawing.Size(287, 256);
			this.pnlIndispensabili.TabIndex = 0;
			// 
			// pnlSeparatore2
			// 
			this.pnlSeparatore2.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlSeparatore2.Location = new System.Drawing.Point(0, 72);
			this.pnlSeparatore2.Name = "pnlSeparatore2";
			this.pnlSeparatore2.Size = new System.Drawing.Size(287, 1);
			this.pnlSeparatore2.TabIndex = 16;
			// 
			// scrollableIndispensabili
			// 
			this.scrollableIndispensabili.AllowTouchScroll = true;
			this.scrollableIndispensabili.AlwaysScrollActiveControlIntoView = false;
			this.scrollableIndispensabili.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
			this.scrollableIndispensabili.Appearance.Options.UseBackColor = true;
			this.scrollableIndispensabili.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scrollableIndispensabili.FireScrollEventOnMouseWheel = true;
			this.scrollableIndispensabili.Location = new System.Drawing.Point(0, 72);
			this.scrollableIndispensabili.Name = "scrollableIndispensabili";
			this.scrollableIndispensabili.Size = new System.Drawing.Size(287, 184);
			this.scrollableIndispensabili.TabIndex = 0;
			// 
			// lblIndispensabiliInfo
			// 
			this.lblIndispensabiliInfo.AllowHtmlString = true;
			this.lblIndispensabiliInfo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
			this.lblIndispensabiliInfo.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblIndispensabiliInfo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(92)))), ((int)(((byte)(92)))));
			this.lblIndispensabiliInfo.Appearance.Options.UseBackColor = true;
			this.lblIndispensabiliInfo.Appearance.Options.UseFont = true;
			this.lblIndispensabiliInfo.Appearance.Options.UseForeColor = true;
			this.lblIndispensabiliInfo.Appearance.Options.UseTextOptions = true;
			this.lblIndispensabiliInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.lblIndispensabiliInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblIndispensabiliInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblIndispensabiliInfo.Location = new System.Drawing.Point(0, 24);
			this.lblIndispensabiliInfo.Name = "lblIndispensabiliInfo";
			this.lblIndispensabiliInfo.Padding = new System.Windows.Forms.Padding(4);
			this.lblIndispensabiliInfo.Size = new System.Drawing.Size(287, 48);
			this.lblIndispensabiliInfo.TabIndex = 1;
			this.lblIndispensabiliInfo.Text = "I video che non puoi non vedere se vuoi iniziare a lavorare subito nel modo corretto.\r\nSolo pochi minuti per usare al meglio Impiantus!";
			// 
			// lblIndispensabili
			// 
			this.lblIndispensabili.AllowHtmlString = true;
			this.lblIndispensabili.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
			this.lblIndispensabili.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.lblIndispensabili.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(92)))), ((int)(((byte)(92)))));
			this.lblIndispensabili.Appearance.Options.UseBackColor = true;
			this.lblIndispensabili.Appearance.Options.UseFont = true;
			this.lblIndispensabili.Appearance.Options.UseForeColor = true;
			this.lblIndispensabili.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblIndispensabili.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblIndispensabili.Location = new System.Drawing.Point(0, 0);
			this.lblIndispensabili.Name = "lblIndispensabili";
			this.lblIndispensabili.Padding = new System.Windows.Forms.Padding(4);
			this.lblIndispensabili.Size = new System.Drawing.Size(287, 24);
			this.lblIndispensabili.TabIndex = 0;
			this.lblIndispensabili.Text = "GLI INDISPENSABILI!!!";
			// 
			// pnlFill
			// 
			this.pnlFill.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlFill.Controls.Add(this.scollableFill);
			this.pnlFill.Controls.Add(this.pnlButtons);
			this.pnlFill.Controls.Add(this.pnlLeft);
			this.pnlFill.Controls.Add(this.pnlSeparatore);
			this.pnlFill.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlFill.Location = new System.Drawing.Point(0, 0);
			this.pnlFill.Name = "pnlFill";
			this.pnlFill.Padding = new System.Windows.Forms.Padding(0, 8, 14, 16);
			this.pnlFill.Size = new System.Drawing.Size(312, 720);
			this.pnlFill.TabIndex = 18;
			// 
			// scollableFill
			// 
			this.scollableFill.AllowTouchScroll = true;
			this.scollableFill.AlwaysScrollActiveControlIntoView = false;
			this.scollableFill.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
			this.scollableFill.Appearance.Options.UseBackColor = true;
			this.scollableFill.Controls.Add(this.pnlIndispensabili);
			this.scollableFill.Controls.Add(this.pnlInformazioni);
			this.scollableFill.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scollableFill.FireScrollEventOnMouseWheel = true;
			this.scollableFill.Location = new System.Drawing.Point(11, 216);
			this.scollableFill.Name = "scollableFill";
			this.scollableFill.Size = new System.Drawing.Size(287, 488);
			this.scollableFill.TabIndex = 19;
			// 
			// pnlLeft
			// 
			this.pnlLeft.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlLeft.Location = new System.Drawing.Point(1, 8);
			this.pnlLeft.Name = "pnlLeft";
			this.pnlLeft.Size = new System.Drawing.Size(10, 696);
			this.pnlLeft.TabIndex = 18;
			// 
			// CtrlHomeRight
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.pnlFill);
			this.Name = "CtrlHomeRight";
			this.Size = new System.Drawing.Size(312, 720);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.CtrlHomeRight_HelpRequested);
			((System.ComponentModel.ISupportInitialize)(this.pnlSeparatore)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlInformazioni)).EndInit();
			this.pnlInformazioni.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlInformazioniTop)).EndInit();
			this.pnlInformazioniTop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlIndispensabili)).EndInit();
			this.pnlIndispensabili.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlSeparatore2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlFill)).EndInit();
			this.pnlFill.ResumeLayout(false);
			this.scollableFill.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
			this.ResumeLayout(false);

		}

		private DevExpress.XtraEditors.PanelControl pnlSeparatore;
		private DevExpress.XtraEditors.PanelControl pnlButtons;
		private DevExpress.XtraEditors.PanelControl pnlInformazioni;
		private DevExpress.XtraEditors.PanelControl pnlIndispensabili;
		private DevExpress.XtraEditors.XtraScrollableControl scrollableIndispensabili;
		private DevExpress.XtraEditors.LabelControl lblIndispensabili;
		private DevExpress.XtraEditors.LabelControl lblInformazioni;
		private DevExpress.XtraEditors.PanelControl pnlFill;
		private DevExpress.XtraEditors.LabelControl lblAggiornamentiDaInternet;
		private DevExpress.XtraEditors.LabelControl lblHelp;
		private DevExpress.XtraEditors.LabelControl lblForum;
		private DevExpress.XtraEditors.LabelControl lblVideoTutorial;
		private DevExpress.XtraEditors.LabelControl lblAltriServizi;
		private DevExpress.XtraEditors.LabelControl lblAmiCus;
		private DevExpress.XtraEditors.PanelControl pnlInformazioniTop;
		private DevExpress.XtraEditors.LabelControl lblInformazioniGliph;
		private DevExpress.XtraEditors.LabelControl lblIndispensabiliInfo;
		private DevExpress.XtraEditors.PanelControl pnlSeparatore2;
		private DevExpress.XtraEditors.PanelControl pnlLeft;
		private DevExpress.XtraEditors.XtraScrollableControl scollableFill;
		private DevExpress.XtraRichEdit.RichEditControl richEditControl1;
	}
}
