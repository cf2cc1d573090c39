namespace App.Forms;

using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

partial class HomeRightControl
{
/// <summary> 
/// Clean up any resources being used.
/// </summary>
/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
protected override void Dispose(bool disposing)
{
    if (disposing && (components != null))
    {
        components.Dispose();
    }
    base.Dispose(disposing);
}

#region Component Designer generated code

/// <summary> 
/// Required method for Designer support - do not modify 
/// the contents of this method with the code editor.
/// </summary>
private void InitializeComponent()
{
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomeRightControl));
    this.pnlFill = new DevExpress.XtraEditors.PanelControl();
    this.scollableFill = new DevExpress.XtraEditors.XtraScrollableControl();
    this.pnlSeparatore2 = new DevExpress.XtraEditors.PanelControl();
    this.pnlIndispensabili = new DevExpress.XtraEditors.PanelControl();
    this.scrollableIndispensabili = new DevExpress.XtraEditors.XtraScrollableControl();
    this.lblIndispensabiliInfo = new DevExpress.XtraEditors.LabelControl();
    this.lblIndispensabili = new DevExpress.XtraEditors.LabelControl();
    this.pnlInformazioni = new DevExpress.XtraEditors.PanelControl();
    this.richEditControl1 = new DevExpress.XtraRichEdit.RichEditControl();
    this.pnlInformazioniTop = new DevExpress.XtraEditors.PanelControl();
    this.lblInformazioni = new DevExpress.XtraEditors.LabelControl();
    this.lblInformazioniGliph = new DevExpress.XtraEditors.LabelControl();
    this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
    this.lblHelp = new DevExpress.XtraEditors.LabelControl();
    this.lblForum = new DevExpress.XtraEditors.LabelControl();
    this.lblVideoTutorial = new DevExpress.XtraEditors.LabelControl();
    this.lblAltriServizi = new DevExpress.XtraEditors.LabelControl();
    this.lblAmiCus = new DevExpress.XtraEditors.LabelControl();
    this.lblAggiornamentiDaInternet = new DevExpress.XtraEditors.LabelControl();
    this.pnlSeparatore = new DevExpress.XtraEditors.PanelControl();
    this.pnlLeft = new DevExpress.XtraEditors.PanelControl();
    ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
    this.pnlButtons.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pnlInformazioni)).BeginInit();
    this.pnlInformazioni.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pnlInformazioniTop)).BeginInit();
    this.pnlInformazioniTop.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pnlIndispensabili)).BeginInit();
    this.pnlIndispensabili.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pnlSeparatore2)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.pnlSeparatore)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.pnlFill)).BeginInit();
    this.pnlFill.SuspendLayout();
    this.scollableFill.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).BeginInit();
    this.SuspendLayout();
    // 
    // pnlFill
    // 
    resources.ApplyResources(this.pnlFill, "pnlFill");
    this.pnlFill.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
    this.pnlFill.Controls.Add(this.scollableFill);
    this.pnlFill.Controls.Add(this.pnlButtons);
    this.pnlFill.Controls.Add(this.pnlLeft);
    this.pnlFill.Controls.Add(this.pnlSeparatore);
    this.pnlFill.Name = "pnlFill";
    // 
    // scollableFill
    // 
    resources.ApplyResources(this.scollableFill, "scollableFill");
    this.scollableFill.AllowTouchScroll = true;
    this.scollableFill.AlwaysScrollActiveControlIntoView = false;
    this.scollableFill.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
    this.scollableFill.Appearance.Options.UseBackColor = true;
    this.scollableFill.Controls.Add(this.pnlIndispensabili);
    this.scollableFill.Controls.Add(this.pnlInformazioni);
    this.scollableFill.FireScrollEventOnMouseWheel = true;
    this.scollableFill.Name = "scollableFill";
    // 
    // pnlSeparatore2
    // 
    resources.ApplyResources(this.pnlSeparatore2, "pnlSeparatore2");
    this.pnlSeparatore2.Name = "pnlSeparatore2";
    // 
    // pnlIndispensabili
    // 
    resources.ApplyResources(this.pnlIndispensabili, "pnlIndispensabili");
    this.pnlIndispensabili.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
    this.pnlIndispensabili.Controls.Add(this.pnlSeparatore2);
    this.pnlIndispensabili.Controls.Add(this.scrollableIndispensabili);
    this.pnlIndispensabili.Controls.Add(this.lblIndispensabiliInfo);
    this.pnlIndispensabili.Controls.Add(this.lblIndispensabili);
    this.pnlIndispensabili.Name = "pnlIndispensabili";
    // 
    // scrollableIndispensabili
    // 
    resources.ApplyResources(this.scrollableIndispensabili, "scrollableIndispensabili");
    this.scrollableIndispensabili.AllowTouchScroll = true;
    this.scrollableIndispensabili.AlwaysScrollActiveControlIntoView = false;
    this.scrollableIndispensabili.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
    this.scrollableIndispensabili.Appearance.Options.UseBackColor = true;
    this.scrollableIndispensabili.FireScrollEventOnMouseWheel = true;
    this.scrollableIndispensabili.Name = "scrollableIndispensabili";
    // 
    // lblIndispensabiliInfo
    // 
    resources.ApplyResources(this.lblIndispensabiliInfo, "lblIndispensabiliInfo");
    this.lblIndispensabiliInfo.AllowHtmlString = true;
    this.lblIndispensabiliInfo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
    this.lblIndispensabiliInfo.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblIndispensabiliInfo.Appearance.Font")));
    this.lblIndispensabiliInfo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(92)))), ((int)(((byte)(92)))));
    this.lblIndispensabiliInfo.Appearance.Options.UseBackColor = true;
    this.lblIndispensabiliInfo.Appearance.Options.UseFont = true;
    this.lblIndispensabiliInfo.Appearance.Options.UseForeColor = true;
    this.lblIndispensabiliInfo.Appearance.Options.UseTextOptions = true;
    this.lblIndispensabiliInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
    this.lblIndispensabiliInfo.Name = "lblIndispensabiliInfo";
    // 
    // lblIndispensabili
    // 
    resources.ApplyResources(this.lblIndispensabili, "lblIndispensabili");
    this.lblIndispensabili.AllowHtmlString = true;
    this.lblIndispensabili.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
    this.lblIndispensabili.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblIndispensabili.Appearance.Font")));
    this.lblIndispensabili.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(92)))), ((int)(((byte)(92)))));
    this.lblIndispensabili.Appearance.Options.UseBackColor = true;
    this.lblIndispensabili.Appearance.Options.UseFont = true;
    this.lblIndispensabili.Appearance.Options.UseForeColor = true;
    this.lblIndispensabili.Name = "lblIndispensabili";
    // 
    // pnlInformazioni
    // 
    resources.ApplyResources(this.pnlInformazioni, "pnlInformazioni");
    this.pnlInformazioni.Appearance.BackColor = System.Drawing.Color.White;
    this.pnlInformazioni.Appearance.Options.UseBackColor = true;
    this.pnlInformazioni.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
    this.pnlInformazioni.Controls.Add(this.richEditControl1);
    this.pnlInformazioni.Controls.Add(this.pnlInformazioniTop);
    this.pnlInformazioni.Name = "pnlInformazioni";
    // 
    // richEditControl1
    // 
    this.richEditControl1.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
    this.richEditControl1.Appearance.Text.Options.UseFont = true;
    this.richEditControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
    resources.ApplyResources(this.richEditControl1, "richEditControl1");
    this.richEditControl1.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
    this.richEditControl1.Name = "richEditControl1";
    ((DevExpress.XtraRichEdit.RichEditControlOptionsBase)(this.richEditControl1.Options)).Behavior.Copy = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
    ((DevExpress.XtraRichEdit.RichEditControlOptionsBase)(this.richEditControl1.Options)).Behavior.CreateNew = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
    ((DevExpress.XtraRichEdit.RichEditControlOptionsBase)(this.richEditControl1.Options)).Behavior.Cut = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
    ((DevExpress.XtraRichEdit.RichEditControlOptionsBase)(this.richEditControl1.Options)).Behavior.Drag = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
    ((DevExpress.XtraRichEdit.RichEditControlOptionsBase)(this.richEditControl1.Options)).Behavior.Drop = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
    ((DevExpress.XtraRichEdit.RichEditControlOptionsBase)(this.richEditControl1.Options)).Behavior.FontSource = DevExpress.XtraRichEdit.RichEditBaseValueSource.Control;
    ((DevExpress.XtraRichEdit.RichEditControlOptionsBase)(this.richEditControl1.Options)).Behavior.MaxZoomFactor = 0.26F;
    ((DevExpress.XtraRichEdit.RichEditControlOptionsBase)(this.richEditControl1.Options)).Behavior.MinZoomFactor = 0.26F;
    ((DevExpress.XtraRichEdit.RichEditControlOptionsBase)(this.richEditControl1.Options)).Behavior.Open = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
    ((DevExpress.XtraRichEdit.RichEditControlOptionsBase)(this.richEditControl1.Options)).Behavior.Paste = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
    ((DevExpress.XtraRichEdit.RichEditControlOptionsBase)(this.richEditControl1.Options)).Behavior.Printing = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
    ((DevExpress.XtraRichEdit.RichEditControlOptionsBase)(this.richEditControl1.Options)).Behavior.Save = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
    ((DevExpress.XtraRichEdit.RichEditControlOptionsBase)(this.richEditControl1.Options)).Behavior.SaveAs = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
    ((DevExpress.XtraRichEdit.RichEditControlOptionsBase)(this.richEditControl1.Options)).Behavior.ShowPopupMenu = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
    ((DevExpress.XtraRichEdit.RichEditControlOptionsBase)(this.richEditControl1.Options)).Behavior.UseFontSubstitution = false;
    this.richEditControl1.Options.HorizontalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
    this.richEditControl1.Options.HorizontalScrollbar.Visibility = DevExpress.XtraRichEdit.RichEditScrollbarVisibility.Hidden;
    ((DevExpress.XtraRichEdit.RichEditControlOptionsBase)(this.richEditControl1.Options)).Hyperlinks.ModifierKeys = DevExpress.Portable.Input.PortableKeys.None;
    ((DevExpress.XtraRichEdit.RichEditControlOptionsBase)(this.richEditControl1.Options)).Hyperlinks.ShowToolTip = false;
    ((DevExpress.XtraRichEdit.RichEditControlOptionsBase)(this.richEditControl1.Options)).Layout.SimpleView.MatchHorizontalTableIndentsToTextEdge = false;
    ((DevExpress.XtraRichEdit.RichEditControlOptionsBase)(this.richEditControl1.Options)).RangePermissions.Visibility = DevExpress.XtraRichEdit.RichEditRangePermissionVisibility.Hidden;
    this.richEditControl1.Options.VerticalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
    this.richEditControl1.ReadOnly = true;
    this.richEditControl1.ShowCaretInReadOnly = false;
    this.richEditControl1.TabStop = false;
    this.richEditControl1.Views.DraftView.ZoomFactor = 0.25F;
    this.richEditControl1.Views.PrintLayoutView.ZoomFactor = 0.25F;
    this.richEditControl1.Views.SimpleView.ZoomFactor = 0.25F;
    // 
    // pnlInformazioniTop
    // 
    resources.ApplyResources(this.pnlInformazioniTop, "pnlInformazioniTop");
    this.pnlInformazioniTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
    this.pnlInformazioniTop.Controls.Add(this.lblInformazioni);
    this.pnlInformazioniTop.Controls.Add(this.lblInformazioniGliph);
    this.pnlInformazioniTop.Name = "pnlInformazioniTop";
    // 
    // lblInformazioni
    // 
    resources.ApplyResources(this.lblInformazioni, "lblInformazioni");
    this.lblInformazioni.Appearance.BackColor = System.Drawing.Color.White;
    this.lblInformazioni.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblInformazioni.Appearance.Font")));
    this.lblInformazioni.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(92)))), ((int)(((byte)(92)))));
    this.lblInformazioni.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.lblInformazioni.Appearance.Options.UseBackColor = true;
    this.lblInformazioni.Appearance.Options.UseFont = true;
    this.lblInformazioni.Appearance.Options.UseForeColor = true;
    this.lblInformazioni.Appearance.Options.UseImageAlign = true;
    this.lblInformazioni.Name = "lblInformazioni";
    // 
    // lblInformazioniGliph
    // 
    resources.ApplyResources(this.lblInformazioniGliph, "lblInformazioniGliph");
    this.lblInformazioniGliph.Appearance.BackColor = System.Drawing.Color.White;
    this.lblInformazioniGliph.Appearance.Image = ResHomeRight.Info;
    this.lblInformazioniGliph.Appearance.Options.UseBackColor = true;
    this.lblInformazioniGliph.Appearance.Options.UseImage = true;
    this.lblInformazioniGliph.Name = "lblInformazioniGliph";
    // 
    // pnlButtons
    // 
    resources.ApplyResources(this.pnlButtons, "pnlButtons");
    this.pnlButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
    this.pnlButtons.Controls.Add(this.lblHelp);
    this.pnlButtons.Controls.Add(this.lblForum);
    this.pnlButtons.Controls.Add(this.lblVideoTutorial);
    this.pnlButtons.Controls.Add(this.lblAltriServizi);
    this.pnlButtons.Controls.Add(this.lblAmiCus);
    this.pnlButtons.Controls.Add(this.lblAggiornamentiDaInternet);
    this.pnlButtons.Name = "pnlButtons";
    // 
    // lblHelp
    // 
    resources.ApplyResources(this.lblHelp, "lblHelp");
    this.lblHelp.AllowHtmlString = true;
    this.lblHelp.Appearance.BackColor = System.Drawing.Color.White;
    this.lblHelp.Appearance.BorderColor = System.Drawing.Color.Silver;
    this.lblHelp.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblHelp.Appearance.Font")));
    this.lblHelp.Appearance.Image = ResHomeRight.Help;
    this.lblHelp.Appearance.Options.UseBackColor = true;
    this.lblHelp.Appearance.Options.UseBorderColor = true;
    this.lblHelp.Appearance.Options.UseFont = true;
    this.lblHelp.Appearance.Options.UseImage = true;
    this.lblHelp.Appearance.Options.UseTextOptions = true;
    this.lblHelp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.lblHelp.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
    this.lblHelp.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
    this.lblHelp.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.lblHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
    this.lblHelp.Name = "lblHelp";
    this.lblHelp.Click += new System.EventHandler(this.LblHelp_Click);
    this.lblHelp.MouseEnter += new System.EventHandler(this.LblButton_MouseEnter);
    this.lblHelp.MouseLeave += new System.EventHandler(this.LblButton_MouseLeave);
    // 
    // lblForum
    // 
    resources.ApplyResources(this.lblForum, "lblForum");
    this.lblForum.AllowHtmlString = true;
    this.lblForum.Appearance.BackColor = System.Drawing.Color.White;
    this.lblForum.Appearance.BorderColor = System.Drawing.Color.Silver;
    this.lblForum.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblForum.Appearance.Font")));
    this.lblForum.Appearance.Image = ResHomeRight.Forum;
    this.lblForum.Appearance.Options.UseBackColor = true;
    this.lblForum.Appearance.Options.UseBorderColor = true;
    this.lblForum.Appearance.Options.UseFont = true;
    this.lblForum.Appearance.Options.UseImage = true;
    this.lblForum.Appearance.Options.UseTextOptions = true;
    this.lblForum.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.lblForum.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
    this.lblForum.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
    this.lblForum.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.lblForum.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
    this.lblForum.Name = "lblForum";
    this.lblForum.Click += new System.EventHandler(this.LblForum_Click);
    this.lblForum.MouseEnter += new System.EventHandler(this.LblButton_MouseEnter);
    this.lblForum.MouseLeave += new System.EventHandler(this.LblButton_MouseLeave);
    // 
    // lblVideoTutorial
    // 
    resources.ApplyResources(this.lblVideoTutorial, "lblVideoTutorial");
    this.lblVideoTutorial.AllowHtmlString = true;
    this.lblVideoTutorial.Appearance.BackColor = System.Drawing.Color.White;
    this.lblVideoTutorial.Appearance.BorderColor = System.Drawing.Color.Silver;
    this.lblVideoTutorial.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblVideoTutorial.Appearance.Font")));
    this.lblVideoTutorial.Appearance.Image = ResHomeRight.VideoTutorial;
    this.lblVideoTutorial.Appearance.Options.UseBackColor = true;
    this.lblVideoTutorial.Appearance.Options.UseBorderColor = true;
    this.lblVideoTutorial.Appearance.Options.UseFont = true;
    this.lblVideoTutorial.Appearance.Options.UseImage = true;
    this.lblVideoTutorial.Appearance.Options.UseTextOptions = true;
    this.lblVideoTutorial.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.lblVideoTutorial.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
    this.lblVideoTutorial.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
    this.lblVideoTutorial.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.lblVideoTutorial.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
    this.lblVideoTutorial.Name = "lblVideoTutorial";
    this.lblVideoTutorial.Click += new System.EventHandler(this.LblVideoTutorial_Click);
    this.lblVideoTutorial.MouseEnter += new System.EventHandler(this.LblButton_MouseEnter);
    this.lblVideoTutorial.MouseLeave += new System.EventHandler(this.LblButton_MouseLeave);
    // 
    // lblAltriServizi
    // 
    resources.ApplyResources(this.lblAltriServizi, "lblAltriServizi");
    this.lblAltriServizi.AllowHtmlString = true;
    this.lblAltriServizi.Appearance.BackColor = System.Drawing.Color.White;
    this.lblAltriServizi.Appearance.BorderColor = System.Drawing.Color.Silver;
    this.lblAltriServizi.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblAltriServizi.Appearance.Font")));
    this.lblAltriServizi.Appearance.Image = ResHomeRight.AltriServizi;
    this.lblAltriServizi.Appearance.Options.UseBackColor = true;
    this.lblAltriServizi.Appearance.Options.UseBorderColor = true;
    this.lblAltriServizi.Appearance.Options.UseFont = true;
    this.lblAltriServizi.Appearance.Options.UseImage = true;
    this.lblAltriServizi.Appearance.Options.UseTextOptions = true;
    this.lblAltriServizi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.lblAltriServizi.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
    this.lblAltriServizi.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
    this.lblAltriServizi.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.lblAltriServizi.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
    this.lblAltriServizi.Name = "lblAltriServizi";
    this.lblAltriServizi.Click += new System.EventHandler(this.LblAltriServizi_Click);
    this.lblAltriServizi.MouseEnter += new System.EventHandler(this.LblButton_MouseEnter);
    this.lblAltriServizi.MouseLeave += new System.EventHandler(this.LblButton_MouseLeave);
    // 
    // lblAmiCus
    // 
    resources.ApplyResources(this.lblAmiCus, "lblAmiCus");
    this.lblAmiCus.AllowHtmlString = true;
    this.lblAmiCus.Appearance.BackColor = System.Drawing.Color.White;
    this.lblAmiCus.Appearance.BorderColor = System.Drawing.Color.Silver;
    this.lblAmiCus.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblAmiCus.Appearance.Font")));
    this.lblAmiCus.Appearance.Image = ResHomeRight.Amicus;
    this.lblAmiCus.Appearance.Options.UseBackColor = true;
    this.lblAmiCus.Appearance.Options.UseBorderColor = true;
    this.lblAmiCus.Appearance.Options.UseFont = true;
    this.lblAmiCus.Appearance.Options.UseImage = true;
    this.lblAmiCus.Appearance.Options.UseTextOptions = true;
    this.lblAmiCus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.lblAmiCus.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
    this.lblAmiCus.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
    this.lblAmiCus.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.lblAmiCus.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
    this.lblAmiCus.Name = "lblAmiCus";
    this.lblAmiCus.Click += new System.EventHandler(this.LblAmiCus_Click);
    this.lblAmiCus.MouseEnter += new System.EventHandler(this.LblButton_MouseEnter);
    this.lblAmiCus.MouseLeave += new System.EventHandler(this.LblButton_MouseLeave);
    // 
    // lblAggiornamentiDaInternet
    // 
    resources.ApplyResources(this.lblAggiornamentiDaInternet, "lblAggiornamentiDaInternet");
    this.lblAggiornamentiDaInternet.AllowHtmlString = true;
    this.lblAggiornamentiDaInternet.Appearance.BackColor = System.Drawing.Color.White;
    this.lblAggiornamentiDaInternet.Appearance.BorderColor = System.Drawing.Color.Silver;
    this.lblAggiornamentiDaInternet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblAggiornamentiDaInternet.Appearance.Font")));
    this.lblAggiornamentiDaInternet.Appearance.Image = ResHomeRight.AggiornamentoInternet;
    this.lblAggiornamentiDaInternet.Appearance.Options.UseBackColor = true;
    this.lblAggiornamentiDaInternet.Appearance.Options.UseBorderColor = true;
    this.lblAggiornamentiDaInternet.Appearance.Options.UseFont = true;
    this.lblAggiornamentiDaInternet.Appearance.Options.UseImage = true;
    this.lblAggiornamentiDaInternet.Appearance.Options.UseTextOptions = true;
    this.lblAggiornamentiDaInternet.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.lblAggiornamentiDaInternet.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
    this.lblAggiornamentiDaInternet.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
    this.lblAggiornamentiDaInternet.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.lblAggiornamentiDaInternet.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
    this.lblAggiornamentiDaInternet.Name = "lblAggiornamentiDaInternet";
    this.lblAggiornamentiDaInternet.Click += new System.EventHandler(this.LblAggiornamentiDaInternet_Click);
    this.lblAggiornamentiDaInternet.MouseEnter += new System.EventHandler(this.LblButton_MouseEnter);
    this.lblAggiornamentiDaInternet.MouseLeave += new System.EventHandler(this.LblButton_MouseLeave);
    // 
    // pnlSeparatore
    // 
    resources.ApplyResources(this.pnlSeparatore, "pnlSeparatore");
    this.pnlSeparatore.Name = "pnlSeparatore";
    // 
    // pnlLeft
    // 
    resources.ApplyResources(this.pnlLeft, "pnlLeft");
    this.pnlLeft.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
    this.pnlLeft.Name = "pnlLeft";
    // 
    // CtrlHomeRight
    // 
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
    this.BackColor = System.Drawing.Color.White;
    this.Controls.Add(this.pnlFill);
    this.Name = "CtrlHomeRight";
    resources.ApplyResources(this, "$this");
    this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.CtrlHomeRight_HelpRequested);
    ((System.ComponentModel.ISupportInitialize)(this.pnlFill)).EndInit();
    this.pnlFill.ResumeLayout(false);
    this.scollableFill.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
    this.pnlButtons.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.pnlInformazioni)).EndInit();
    this.pnlInformazioni.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.pnlInformazioniTop)).EndInit();
    this.pnlInformazioniTop.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.pnlIndispensabili)).EndInit();
    this.pnlIndispensabili.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.pnlSeparatore2)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pnlSeparatore)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
    this.ResumeLayout(false);

}
#endregion


}
