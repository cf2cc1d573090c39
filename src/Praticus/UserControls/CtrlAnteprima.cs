/*
 * Shows a file as an image fitted to the control or, when it cannot be loaded as one, by its name
 * in a label. LoadAnteprima resets both before each load, and a double click on either one opens
 * the full-screen form for the last name loaded, but only when TuttoSchermo is set.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Praticus.UserControls
{
    /// <summary>
    /// Preview of an attachment's file: an image is shown fitted to the control, any other file
    /// by its name; a name that isn't a file clears it. TuttoSchermo lets a double click open FrmTuttoSchermo.
    /// </summary>
    public class CtrlAnteprima : UserControl
    {
        private readonly PictureBox picAnteprima = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
        private readonly Label lblFile = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        private string fileName = string.Empty;

        public CtrlAnteprima()
        {
            Controls.Add(picAnteprima);
            Controls.Add(lblFile);
            picAnteprima.DoubleClick += ApriTuttoSchermo;
            lblFile.DoubleClick += ApriTuttoSchermo;
        }

        public bool TuttoSchermo { get; set; }

        /// <summary>
        /// The extension is compared ignoring case, so "a.PDF" counts; a name with no extension
        /// gives false.
        /// </summary>
        public static bool IsPDFFile(string fileName)
        {
            return string.Equals(Path.GetExtension(fileName), ".pdf", StringComparison.OrdinalIgnoreCase);
        }

        public void LoadAnteprima(string fileName)
        {
            // A null name becomes empty, so File.Exists fails and ApriTuttoSchermo's length check
            // stops the double click.
            this.fileName = fileName ?? string.Empty;
            // The previous image is disposed before it is dropped, which frees its GDI+ resources.
            picAnteprima.Image?.Dispose();
            picAnteprima.Image = null;
            lblFile.Text = string.Empty;
            if (!File.Exists(this.fileName)) return;
            try
            {
                // The loaded image is copied into a new Bitmap and then disposed, so the file is
                // not kept locked.
                using (var immagine = Image.FromFile(this.fileName)) picAnteprima.Image = new Bitmap(immagine);
            }
            catch (Exception ex) when (ex is OutOfMemoryException || ex is IOException || ex is ArgumentException)
            {
                lblFile.Text = Path.GetFileName(this.fileName);
            }
            picAnteprima.Visible = picAnteprima.Image != null;
        }

        private void ApriTuttoSchermo(object sender, EventArgs e)
        {
            if (!TuttoSchermo || fileName.Length == 0) return;
            using (var frm = new FrmTuttoSchermo(fileName)) frm.ShowDialog(this);
        }
    }
}
