/*
 * Shows one tile with a title, description, counter and preview picture. SetData fills the labels
 * and loads the preview, the hover handlers darken the background, and a click on the labels, the
 * play picture or the tile hands the stored link to the license object. SetData must run before
 * any click, since the click handler uses licenseBase.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using LicenceBase = Storage.LicenseBase;

namespace Praticus.UserControls.CtrlsHome
{
    public partial class CtrlIndispensabile : UserControl
    {
        private LicenceBase licenseBase;
        public CtrlIndispensabile()
        {
            InitializeComponent();
        }

        private string link = string.Empty;
        private Image image = null;
        public void SetData(string titolo, string descrizione, string numero, string previewFilePath, string link, LicenceBase licenseBase)
        {
            lblTitolo.Text = titolo;
            lblDescrizione.Text = descrizione;
            lblNumero.Text = numero;
            this.link = link;
            this.licenseBase = licenseBase;
            // Any failure, such as a missing or null path or an unreadable image, leaves image
            // null, so Paint shows an empty area.
            try
            {
                using (System.IO.FileStream fileStream = new System.IO.FileStream(previewFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    image = Image.FromStream(fileStream);
                }
            }
            catch { image = null; }
        }

        private void CtrlIndispensabile_MouseEnter(object sender, EventArgs e)
        {
            BackColor = Color.FromArgb(210, 210, 210);
        }
        private void CtrlIndispensabile_MouseLeave(object sender, EventArgs e)
        {
            // Restores the background colour the designer sets at start.
            BackColor = Color.FromArgb(235, 235, 235);
        }

        private void CtrlIndispensabile_Click(object sender, EventArgs e)
        {
            licenseBase.VideoTutorialLink(link);
        }

        private void CtrlIndispensabile_Paint(object sender, PaintEventArgs e)
        {
            // Made anew on every paint; the preview is scaled into it, whatever its own size.
            Bitmap back = new Bitmap(106, 60);
            if (image!=null)
            {
                using (Graphics templateGraph = Graphics.FromImage(back)) { templateGraph.DrawImage(image, 0, 0, back.Width, back.Height); }               
            }
            System.Drawing.Imaging.ImageAttributes atr = new System.Drawing.Imaging.ImageAttributes();           
            // This rectangle is the destination: the whole 106×60 bitmap is drawn unscaled at 8,8.
            Rectangle source = new Rectangle(8, 8, back.Width, back.Height);
            e.Graphics.DrawImage(back, source, 0, 0, back.Width, back.Height, GraphicsUnit.Pixel, atr);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The preview belongs to this control, so it is released here.
            if (image!=null) {  image.Dispose(); }
            base.Dispose(disposing);
        }
    }
}
