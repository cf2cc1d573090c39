using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Praticus.Common;
using Praticus.QuadroElettrico.NetworkElements;
using Praticus.UserControls;

namespace Praticus.Forms
{
    /// <summary>
    /// Print preview of an electrical panel's diagram: hosts CtrlStampaQuadro (pages, format,
    /// export). Stampa prints every page; Conferma keeps the print settings in the panel
    /// (Commit) and closes with OK; Annulla closes leaving the panel as it was.
    /// </summary>
    public class FrmStampaQuadro : XtraForm
    {
        private readonly CtrlStampaQuadro ctrlStampaQuadro = new CtrlStampaQuadro();

        public FrmStampaQuadro()
        {
            Text = "Anteprima di stampa del quadro";
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(1000, 720);
            var pnlPulsanti = new PanelControl { Dock = DockStyle.Bottom, Height = 40 };
            var btnStampa = new SimpleButton { Text = "Stampa", Width = 90, Left = 8, Top = 8 };
            var btnConferma = new SimpleButton { Text = "Conferma", Width = 90, Top = 8, Anchor = AnchorStyles.Top | AnchorStyles.Right };
            var btnAnnulla = new SimpleButton { Text = "Annulla", Width = 90, Top = 8, Anchor = AnchorStyles.Top | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            btnConferma.Left = ClientSize.Width - 196;
            btnAnnulla.Left = ClientSize.Width - 98;
            btnStampa.Click += (s, e) => ctrlStampaQuadro.Stampa();
            btnConferma.Click += (s, e) => { ctrlStampaQuadro.Commit(); DialogResult = DialogResult.OK; };
            pnlPulsanti.Controls.Add(btnStampa);
            pnlPulsanti.Controls.Add(btnConferma);
            pnlPulsanti.Controls.Add(btnAnnulla);
            ctrlStampaQuadro.Dock = DockStyle.Fill;
            Controls.Add(ctrlStampaQuadro);
            Controls.Add(pnlPulsanti);
            CancelButton = btnAnnulla;
        }

        /// <summary>The document first: the control draws the panel with it.</summary>
        public void SetData(Documento documento, Quadro quadro)
        {
            ctrlStampaQuadro.SetData(documento);
            ctrlStampaQuadro.SetData(quadro);
        }
    }
}
