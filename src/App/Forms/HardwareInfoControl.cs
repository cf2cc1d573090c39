/*
 * Shows one RTF document read-only, with Save and Print buttons. The host calls SetSource first
 * and then InitializeDocument. The first InitializeDocument extracts HwInfo.rtf through
 * ResourceExtractor using the stored name, key and language, reads it into a cached string and
 * deletes the file. Later calls show the cached text without extracting again. Save writes the
 * displayed document as RTF after checking that an existing target file is not locked.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace App.Forms
{
    public sealed class HardwareInfoControl : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private PanelControl pnlTop;
        private SimpleButton btnSalva;
        private SimpleButton btnStampa;
        private SaveFileDialog saveFileDialog;
        private XtraScrollableControl scrollableControl;
        private RichEditControl richEditControl;
        private string sourceName;
        private string sourceKey;
        private string hardwareInfoRtf;
        private string language = "IT";

        public HardwareInfoControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before the first InitializeDocument, because the values are read only when the
        /// document is loaded.
        /// </summary>
        public void SetSource(string name, string key, string languageCode)
        {
            this.sourceName = name;
            this.sourceKey = key;
            this.language = languageCode;
        }

        public void InitializeDocument()
        {
            // Runs on every call: the first section gets zero margins and all three views get zoom
            // 1 before any text is assigned.
            this.richEditControl.Document.Sections[0].Margins.Top = 0f;
            this.richEditControl.Document.Sections[0].Margins.Right = 0f;
            this.richEditControl.Document.Sections[0].Margins.Bottom = 0f;
            this.richEditControl.Document.Sections[0].Margins.Left = 0f;
            this.richEditControl.Views.SimpleView.ZoomFactor = 1f;
            this.richEditControl.Views.PrintLayoutView.ZoomFactor = 1f;
            this.richEditControl.Views.DraftView.ZoomFactor = 1f;
            // A null cache means nothing has been loaded yet. The load blocks the calling thread,
            // so the buttons are disabled and a wait cursor is shown until it returns.
            if (this.hardwareInfoRtf == null)
            {
                base.Cursor = Cursors.WaitCursor;
                this.btnStampa.Enabled = false;
                this.btnSalva.Enabled = false;
                // Placeholder RTF: Tahoma as font 0, one colour table entry selected by \cf1, and
                // \fs28, which is in half-points, so 14 pt.
                string str = @"{\rtf1\ansi\deff0 {\fonttbl {\f0 Tahoma;}} {\colortbl ;\red142\green98\blue36 ;} \f0\cf1\fs28 ";
                str = str + SaveMessageStrings.AggiornamentoDelleInformazioniDelSistema;
                str = str + "}";
                this.richEditControl.RtfText = str;
                this.LoadHardwareInfo();
                this.btnStampa.Enabled = true;
                this.btnSalva.Enabled = true;
                base.Cursor = Cursors.Default;
            }
            // Assigned on every call, so a repeated call shows the cached text again.
            this.richEditControl.RtfText = this.hardwareInfoRtf;
        }

        private void LoadHardwareInfo()
        {
            // The relative path resolves against the current working directory, for the
            // extraction, the read and the delete alike.
            if (ResourceExtractor.ExtractResource("HwInfo.rtf", this.sourceName, this.sourceKey, this.language))
            {
                this.hardwareInfoRtf = File.ReadAllText("HwInfo.rtf");
                if (File.Exists("HwInfo.rtf"))
                {
                    File.Delete("HwInfo.rtf");
                }
                // 0x1388 is 5000, so a successful load adds a five-second blocking pause.
                Thread.Sleep(0x1388);
            }
            else
            {
                // On failure the cache holds this message instead of RTF, so later calls do not
                // try the extraction again.
                this.hardwareInfoRtf = SaveMessageStrings.InformazioniNonDisponibili;
            }
        }

        private void btnStampa_Click(object sender, EventArgs e)
        {
            this.richEditControl.ShowPrintDialog();
        }

        private void btnSalva_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Title = SaveMessageStrings.SalvaInFormatoRTF;
                dialog.FileName = string.Empty;
                dialog.Filter = "Rich Text Format (*.rtf)|*.rtf";
                dialog.FilterIndex = 1;
                dialog.OverwritePrompt = true;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The save goes ahead if the file is new, or if it exists and is not locked. A
                    // locked existing file skips to the message at the end.
                    if (!File.Exists(dialog.FileName) || !FileLockChecker.IsFileLocked(dialog.FileName))
                    {
                        try
                        {
                            Cursor = Cursors.WaitCursor;
                            this.richEditControl.SaveDocument(dialog.FileName, DocumentFormat.Rtf);
                            Cursor = Cursors.Default;
                            MessageDialogs.ShowInfo(string.Format(SaveMessageStrings.OperazioneEseguitaCorrettamenteSalvatoIlDocumentoNelFile0, dialog.FileName), false);
                        }
                        catch
                        {
                            Cursor = Cursors.Default;
                            MessageDialogs.ShowInfo(string.Format(SaveMessageStrings.ImpossibileSalvareIlFile0, dialog.FileName), false);
                        }
                    }
                    else
                    {
                        MessageDialogs.ShowInfo(string.Format(SaveMessageStrings.ImpossibileSalvareIlFile0IlFileÈInUsoDaUnAltraApplicazione, dialog.FileName), false);
                    }
                }
            }
        }

        /// <summary>
        /// Disposes designer-owned components only when called from Dispose, not from the
        /// finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: the button panel and a scroll host that holds the read-only editor. Editing,
        /// clipboard, open, save and popup-menu capabilities are disabled, and zoom is held at
        /// 0.26.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HardwareInfoControl));
            this.pnlTop = new PanelControl();
            this.btnSalva = new SimpleButton();
            this.btnStampa = new SimpleButton();
            this.saveFileDialog = new SaveFileDialog();
            this.scrollableControl = new XtraScrollableControl();
            this.richEditControl = new RichEditControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.scrollableControl.SuspendLayout();
            base.SuspendLayout();
            this.pnlTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTop.Controls.Add(this.btnSalva);
            this.pnlTop.Controls.Add(this.btnStampa);
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.Name = "pnlTop";
            resources.ApplyResources(this.btnSalva, "btnSalva");
            this.btnSalva.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSalva.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnSalva.Appearance.Font")));
            this.btnSalva.Appearance.Options.UseBackColor = true;
            this.btnSalva.Appearance.Options.UseFont = true;
            this.btnSalva.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSalva.ImageOptions.Image = ImageResources.SalvaSmall;
            this.btnSalva.Name = "btnSalva";
            this.btnSalva.Click += btnSalva_Click;
            resources.ApplyResources(this.btnStampa, "btnStampa");
            this.btnStampa.Appearance.BackColor = System.Drawing.Color.White;
            this.btnStampa.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnStampa.Appearance.Font")));
            this.btnStampa.Appearance.Options.UseBackColor = true;
            this.btnStampa.Appearance.Options.UseFont = true;
            this.btnStampa.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnStampa.ImageOptions.Image = ImageResources.StampaSmall;
            this.btnStampa.Name = "btnStampa";
            this.btnStampa.Click += btnStampa_Click;
            resources.ApplyResources(this.scrollableControl, "scrollableControl");
            this.scrollableControl.Controls.Add(this.richEditControl);
            this.scrollableControl.Name = "scrollableControl";
            this.richEditControl.ActiveViewType = RichEditViewType.Simple;
            this.richEditControl.Appearance.Text.Options.UseFont = true;
            this.richEditControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.richEditControl, "richEditControl1");
            this.richEditControl.LayoutUnit = DocumentLayoutUnit.Pixel;
            this.richEditControl.Name = "richEditControl1";
            this.richEditControl.Options.Behavior.Copy = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            this.richEditControl.Options.Behavior.CreateNew = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            this.richEditControl.Options.Behavior.Cut = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            this.richEditControl.Options.Behavior.Drag = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            this.richEditControl.Options.Behavior.Drop = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            this.richEditControl.Options.Behavior.FontSource = DevExpress.XtraRichEdit.RichEditBaseValueSource.Control;
            this.richEditControl.Options.Behavior.MaxZoomFactor = 0.26F;
            this.richEditControl.Options.Behavior.MinZoomFactor = 0.26F;
            this.richEditControl.Options.Behavior.Open = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            this.richEditControl.Options.Behavior.Paste = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            this.richEditControl.Options.Behavior.Printing = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            this.richEditControl.Options.Behavior.Save = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            this.richEditControl.Options.Behavior.SaveAs = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            this.richEditControl.Options.Behavior.ShowPopupMenu = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            this.richEditControl.Options.Behavior.UseFontSubstitution = false;
#pragma warning disable CS0618 // Type or member is obsolete
            this.richEditControl.Options.HorizontalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            this.richEditControl.Options.HorizontalScrollbar.Visibility = RichEditScrollbarVisibility.Hidden;
            this.richEditControl.Options.Hyperlinks.ModifierKeys = DevExpress.Portable.Input.PortableKeys.None;
            this.richEditControl.Options.Hyperlinks.ShowToolTip = false;
            this.richEditControl.Options.Layout.SimpleView.MatchHorizontalTableIndentsToTextEdge = false;
            this.richEditControl.Options.RangePermissions.Visibility = DevExpress.XtraRichEdit.RichEditRangePermissionVisibility.Hidden;
            this.richEditControl.Options.VerticalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
#pragma warning restore CS0618 // Type or member is obsolete
            this.richEditControl.ReadOnly = true;
            this.richEditControl.ShowCaretInReadOnly = false;
            this.richEditControl.TabStop = false;
            this.richEditControl.Views.SimpleView.ZoomFactor = 0.26F;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.scrollableControl);
            this.Controls.Add(this.pnlTop);
            this.Name = "CtrlHardwareInfo";
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.scrollableControl.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
