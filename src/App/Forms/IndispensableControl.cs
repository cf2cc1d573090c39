/*
 * Shows one tutorial entry as a clickable tile: a title, a description, a number, a play picture
 * and a thumbnail painted straight onto the control. Populate fills the labels, stores the link
 * and its handler, and loads the thumbnail from a file. Clicking the control or any of its
 * children sends the stored link to the handler through OnOpenTutorial. Hovering over any part
 * darkens the background, and leaving restores it. Populate must run before the first click,
 * because the handler is only set there.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace App.Forms
{
    public sealed class IndispensableControl : UserControl
    {
        private Image thumbnailImage;

        private string tutorialLink = string.Empty;

        private TutorialLinkHandler linkHandler;

        private IContainer components;

        private DevExpress.XtraEditors.LabelControl titleLabel;

        private DevExpress.XtraEditors.LabelControl descriptionLabel;

        private DevExpress.XtraEditors.LabelControl numberLabel;

        private DevExpress.XtraEditors.PanelControl titlePanel;

        private PictureBox playPicture;

        private ToolTip toolTip;

        public IndispensableControl()
        {
            InitializeComponent();
        }

        public void Populate(string title, string description, string number, string imagePath, string link, TutorialLinkHandler handler)
        {
            titleLabel.Text = title;
            descriptionLabel.Text = description;
            numberLabel.Text = number;
            tutorialLink = link;
            linkHandler = handler;
            // The image is copied so the stream can be closed right after loading, since GDI+ may
            // need the source stream for the loaded image's lifetime.
            FileStream fileStream = null;
            try
            {
                fileStream = new FileStream(imagePath, FileMode.Open, FileAccess.Read);
                using (Image loadedImage = Image.FromStream(fileStream))
                {
                    thumbnailImage = new Bitmap(loadedImage);
                }
            }
            catch
            {
                // Any load failure, such as a missing file or an unreadable image, leaves no
                // thumbnail. Painting then draws a blank 106x60 area instead.
                thumbnailImage = null;
            }
            finally
            {
                // The stream stays null if its constructor threw, so the null check covers both
                // the failed and the successful open.
                fileStream?.Dispose();
            }
        }

        private void OnMouseEnterItem(object sender, EventArgs e)
        {
            // Leaving restores 235, the same background that InitializeComponent sets. If one
            // value changes, the other must change with it or the resting color will shift after
            // the first hover.
            BackColor = Color.FromArgb(210, 210, 210);
        }

        private void OnMouseLeaveItem(object sender, EventArgs e)
        {
            BackColor = Color.FromArgb(235, 235, 235);
        }

        private void OnOpenTutorial(object sender, EventArgs e)
        {
            linkHandler.VideoTutorialLink(tutorialLink);
        }

        private void OnPaintThumbnail(object sender, PaintEventArgs e)
        {
            // The thumbnail is scaled into a fixed 106x60 bitmap and drawn at (8,8), so it covers
            // pixels 8 to 114 across and 8 to 68 down, whatever the source size.
            Bitmap bitmap = new Bitmap(106, 60);
            if (thumbnailImage != null)
            {
                Graphics graphics = Graphics.FromImage(bitmap);
                graphics.DrawImage(thumbnailImage, 0, 0, bitmap.Width, bitmap.Height);
                graphics.Dispose();
            }
            System.Drawing.Imaging.ImageAttributes imageAttr = new System.Drawing.Imaging.ImageAttributes();
            Rectangle dest = new Rectangle(8, 8, bitmap.Width, bitmap.Height);
            e.Graphics.DrawImage(bitmap, dest, 0, 0, bitmap.Width, bitmap.Height, GraphicsUnit.Pixel, imageAttr);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The copied thumbnail belongs to this control and is freed along with it.
            thumbnailImage?.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The same click and hover handlers are attached to every child and to the control itself,
        /// so the whole tile acts as one item.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(IndispensableControl));
            titleLabel = new DevExpress.XtraEditors.LabelControl();
            descriptionLabel = new DevExpress.XtraEditors.LabelControl();
            numberLabel = new DevExpress.XtraEditors.LabelControl();
            titlePanel = new DevExpress.XtraEditors.PanelControl();
            playPicture = new PictureBox();
            toolTip = new ToolTip(components);
            ((ISupportInitialize)titlePanel).BeginInit();
            titlePanel.SuspendLayout();
            ((ISupportInitialize)playPicture).BeginInit();
            SuspendLayout();
            titleLabel.AllowHtmlString = true;
            titleLabel.Appearance.BackColor = Color.Transparent;
            titleLabel.Appearance.Font = (Font)resources.GetObject("lblTitolo.Appearance.Font");
            titleLabel.Appearance.ForeColor = Color.FromArgb(92, 92, 92);
            titleLabel.Appearance.Options.UseBackColor = true;
            titleLabel.Appearance.Options.UseFont = true;
            titleLabel.Appearance.Options.UseForeColor = true;
            titleLabel.Appearance.Options.UseTextOptions = true;
            titleLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            titleLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(titleLabel, "lblTitolo");
            titleLabel.Name = "lblTitolo";
            titleLabel.ShowToolTips = false;
            toolTip.SetToolTip(titleLabel, resources.GetString("lblTitolo.ToolTip1"));
            titleLabel.Click += OnOpenTutorial;
            titleLabel.MouseEnter += OnMouseEnterItem;
            titleLabel.MouseLeave += OnMouseLeaveItem;
            descriptionLabel.AllowHtmlString = true;
            descriptionLabel.Appearance.BackColor = Color.Transparent;
            descriptionLabel.Appearance.Font = (Font)resources.GetObject("lblDescrizione.Appearance.Font");
            descriptionLabel.Appearance.ForeColor = Color.Gray;
            descriptionLabel.Appearance.Options.UseBackColor = true;
            descriptionLabel.Appearance.Options.UseFont = true;
            descriptionLabel.Appearance.Options.UseForeColor = true;
            descriptionLabel.Appearance.Options.UseTextOptions = true;
            descriptionLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            descriptionLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(descriptionLabel, "lblDescrizione");
            descriptionLabel.Name = "lblDescrizione";
            descriptionLabel.ShowToolTips = false;
            toolTip.SetToolTip(descriptionLabel, resources.GetString("lblDescrizione.ToolTip1"));
            descriptionLabel.Click += OnOpenTutorial;
            descriptionLabel.MouseEnter += OnMouseEnterItem;
            descriptionLabel.MouseLeave += OnMouseLeaveItem;
            numberLabel.Appearance.BackColor = Color.Transparent;
            numberLabel.Appearance.Font = (Font)resources.GetObject("lblNumero.Appearance.Font");
            numberLabel.Appearance.ForeColor = Color.Gray;
            numberLabel.Appearance.Options.UseBackColor = true;
            numberLabel.Appearance.Options.UseFont = true;
            numberLabel.Appearance.Options.UseForeColor = true;
            numberLabel.Appearance.Options.UseTextOptions = true;
            numberLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            numberLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(numberLabel, "lblNumero");
            numberLabel.Name = "lblNumero";
            toolTip.SetToolTip(numberLabel, resources.GetString("lblNumero.ToolTip1"));
            numberLabel.Click += OnOpenTutorial;
            numberLabel.MouseEnter += OnMouseEnterItem;
            numberLabel.MouseLeave += OnMouseLeaveItem;
            titlePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            titlePanel.Controls.Add(descriptionLabel);
            titlePanel.Controls.Add(titleLabel);
            resources.ApplyResources(titlePanel, "pnlTitolo");
            titlePanel.Name = "pnlTitolo";
            playPicture.BackColor = Color.Transparent;
            playPicture.Image = ResHomeRight.Play;
            resources.ApplyResources(playPicture, "picPlay");
            playPicture.Name = "picPlay";
            playPicture.TabStop = false;
            toolTip.SetToolTip(playPicture, resources.GetString("picPlay.ToolTip"));
            playPicture.MouseClick += OnOpenTutorial;
            playPicture.MouseEnter += OnMouseEnterItem;
            playPicture.MouseLeave += OnMouseLeaveItem;
            toolTip.IsBalloon = true;
            toolTip.ToolTipIcon = ToolTipIcon.Info;
            toolTip.ToolTipTitle = "Click del mouse per aprire";
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(235, 235, 235);
            Controls.Add(playPicture);
            Controls.Add(titlePanel);
            Controls.Add(numberLabel);
            Name = "CtrlIndispensabile";
            toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            Click += OnOpenTutorial;
            Paint += OnPaintThumbnail;
            MouseEnter += OnMouseEnterItem;
            MouseLeave += OnMouseLeaveItem;
            ((ISupportInitialize)titlePanel).EndInit();
            titlePanel.ResumeLayout(false);
            ((ISupportInitialize)playPicture).EndInit();
            ResumeLayout(false);
        }
    }
}
