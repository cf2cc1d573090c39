using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Praticus.UserControls
{
    /// <summary>
    /// Shows an attachment's file full screen: an image is drawn fitted to the screen, any other
    /// file is named and can be opened with its own program. Stampa prints the file.
    /// </summary>
    public class FrmTuttoSchermo : Form
    {
        private readonly string pathFile;

        public FrmTuttoSchermo(string pathFile)
        {
            this.pathFile = pathFile;
            Text = Path.GetFileName(pathFile);
            WindowState = FormWindowState.Maximized;
            KeyPreview = true;
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
            Image immagine = null;
            try { immagine = Image.FromFile(pathFile); }
            catch (Exception ex) when (ex is OutOfMemoryException || ex is IOException || ex is ArgumentException) { }
            if (immagine != null)
                Controls.Add(new PictureBox { Dock = DockStyle.Fill, Image = immagine, SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.Black });
            else
            {
                var lnk = new LinkLabel { Dock = DockStyle.Fill, Text = pathFile, TextAlign = ContentAlignment.MiddleCenter };
                lnk.LinkClicked += (s, e) => Process.Start(new ProcessStartInfo(pathFile) { UseShellExecute = true });
                Controls.Add(lnk);
            }
        }

        /// <summary>Prints the file through the program the system associates with it.</summary>
        public void Stampa()
        {
            Process.Start(new ProcessStartInfo(pathFile) { Verb = "print", UseShellExecute = true });
        }
    }
}
