/*
 * Fills an about-style license panel from a LicenseManager: version, licensed user, expiry date
 * when one is set, and a product-specific logo. The confirm button ends the dialog with an OK
 * result.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Licensing
{
    public partial class InformationForm : BaseForm
    {
        public InformationForm(LicenseManager license, string version)
        {
            // Must run first, since it creates the labels written to below.
            InitializeComponent();
            lblVersione.Text = "v." + version;
            lblLicenza.Text = license.User;
            // DateTime.MinValue means no expiry, so the caption and date are hidden.
            if (license.DataScadenza != DateTime.MinValue)
            {
                lblValidoFinoA.Visible = true;
                lblDataScadenza.Visible = true;
                lblDataScadenza.Text = license.DataScadenza.ToString("dd/MM/yyyy");
            }
            else
            {
                lblValidoFinoA.Visible = false;
                lblDataScadenza.Visible = false;
            }
            switch (license.Software)
            {
                case LicenseManager.SoftwareProduct.Flash50:
                // Unlisted products get the same logo as Flash50.
                default:
                    lblTitolo.Image = ImageResources.LogoFlash;
                    break;
                case LicenseManager.SoftwareProduct.Dico:
                    lblTitolo.Image = ImageResources.LogoDico;
                    break;
                case LicenseManager.SoftwareProduct.ProgEx:
                    lblTitolo.Image = ImageResources.LogoProgEx;
                    break;
            }
        }

        private void btnConferma_Click(object sender, EventArgs e)
        {
            // For a form shown with ShowDialog, this closes it and returns OK.
            DialogResult = DialogResult.OK;
        }
    }
}
