// Stand-in for DevExpress.XtraEditors.PictureEdit: hosts a PictureBox; EditValue is an Image or the
// bytes of one.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public partial class PictureEdit : BaseEdit
    {
        readonly PictureBox box = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Normal };
        /// <summary>
        /// No context menu for loading, saving or clipboard is offered here, unlike the DevExpress
        /// PictureEdit, which shows one by default.
        /// </summary>
        public PictureEdit()
        {
            Controls.Add(box);
            box.Click += (s, e) => OnClick(e);
            box.DoubleClick += (s, e) => OnDoubleClick(e);
            box.MouseDown += (s, e) => OnMouseDown(e);
            box.MouseUp += (s, e) => OnMouseUp(e);
            box.MouseMove += (s, e) => OnMouseMove(e);
            box.MouseEnter += (s, e) => OnMouseEnter(e);
            box.MouseLeave += (s, e) => OnMouseLeave(e);
            Size = new Size(100, 96);
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        public Image Image { get => box.Image; set => EditValue = value; }
        protected override void UpdateDisplay()
        {
            var v = EditValue;
            if (v is Image i) box.Image = i;
            else if (v is byte[] b && b.Length > 0) { try { box.Image = Image.FromStream(new MemoryStream(b)); } catch (ArgumentException) { box.Image = null; } }
            else box.Image = null;
        }
        protected override void OnPropertiesChanged()
        {
            // Only Zoom is mapped: every other PictureSizeMode, such as Stretch or Squeeze, shows
            // the image clipped at normal size, where DevExpress scales it.
            box.SizeMode = Properties.SizeMode == PictureSizeMode.Zoom ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.Normal;
            box.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            Properties.Appearance.ApplyTo(box, null);
        }
    }
}
