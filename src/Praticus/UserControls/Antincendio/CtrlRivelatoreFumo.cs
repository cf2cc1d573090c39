/*
 * Edits one smoke detector on a page whose fields sit at fixed coordinates in pnlMain. SetData
 * keeps the detector and a clone of it, and LoadData fills the editors from the clone with the
 * change handler detached. Every later edit runs one handler that copies all editor values into
 * the clone and sets UserChange. Commit copies the clone over the detector only when that flag is
 * set, then clears it. The distance sub-control receives the same clone.
 */
using DevExpress.XtraEditors;
using Praticus.Common.Antincendio;
using System;
using System.Drawing;

namespace Praticus.UserControls.Antincendio
{
    /// <summary>
    /// Page of a smoke detector, as CtrlRivelatoreCalore is of a heat detector: the editors change
    /// a clone, which Commit copies over the detector passed to SetData.
    /// </summary>
    public class CtrlRivelatoreFumo : CtrlBasePraticus
    {
        /// <summary>
        /// Set by any editor change and cleared by Commit; it decides whether Commit writes
        /// anything.
        /// </summary>
        private bool UserChange;
        /// <summary>
        /// The detector the page was given; it changes only in Commit.
        /// </summary>
        public RivelatoreFumo rivelatoreFumo;
        /// <summary>
        /// The copy the editors write to and LoadData reads from.
        /// </summary>
        public RivelatoreFumo rivelatoreFumoClone;

        private readonly TextEdit txtNomeRivelatore = new TextEdit { Location = new Point(192, 16), Size = new Size(184, 20) };
        private readonly TextEdit txtTipologiaRivelatore = new TextEdit { Location = new Point(576, 16), Size = new Size(184, 20) };
        private readonly SpinEdit seMaxAreaSorvegliata = new SpinEdit { Location = new Point(192, 40), Size = new Size(184, 20) };
        private readonly SpinEdit seRaggioCopertura = new SpinEdit { Location = new Point(576, 40), Size = new Size(184, 20) };
        private readonly CheckEdit chkPuntiformiPresenti = new CheckEdit { Location = new Point(8, 64), Size = new Size(368, 20), Text = "Rivelatori puntiformi presenti" };
        private readonly TextEdit txtTipologiaPuntiformi = new TextEdit { Location = new Point(576, 64), Size = new Size(184, 20) };
        private readonly CtrlDistanzeRivelatori ctrlDistanzeRivelatori = new CtrlDistanzeRivelatori { Location = new Point(0, 88), Size = new Size(764, 70) };

        public CtrlRivelatoreFumo()
        {
            this.Size = new Size(763, 185);
            // Labels sit at x 8 for the left column and x 392 for the right; their editors sit at
            // x 192 and x 576 on the same rows.
            this.pnlMain.Controls.Add(new LabelControl { Text = "Nome del rivelatore", Location = new Point(8, 16) });
            this.pnlMain.Controls.Add(new LabelControl { Text = "Tipologia del rivelatore", Location = new Point(392, 16) });
            this.pnlMain.Controls.Add(new LabelControl { Text = "Massima area sorvegliata (m²)", Location = new Point(8, 40) });
            this.pnlMain.Controls.Add(new LabelControl { Text = "Raggio di copertura (m)", Location = new Point(392, 40) });
            this.pnlMain.Controls.Add(new LabelControl { Text = "Tipologia dei puntiformi", Location = new Point(392, 64) });
            this.pnlMain.Controls.AddRange(new System.Windows.Forms.Control[] { txtNomeRivelatore, txtTipologiaRivelatore, seMaxAreaSorvegliata, seRaggioCopertura, chkPuntiformiPresenti, txtTipologiaPuntiformi, ctrlDistanzeRivelatori });
        }

        public override void SetData(object obj)
        {
            // Any other object is ignored and leaves the page as it was.
            if (obj is RivelatoreFumo)
            {
                this.rivelatoreFumo = obj as RivelatoreFumo;
                // Edits go to the clone, so the detector passed in stays as it was until Commit.
                this.rivelatoreFumoClone = this.rivelatoreFumo.Clone() as RivelatoreFumo;
                this.LoadData();
            }
        }

        public override void LoadData()
        {
            // The handler is detached while the editors are filled, so loading does not mark the
            // page as changed.
            this.SetEvents(false);
            this.txtNomeRivelatore.Text = this.rivelatoreFumoClone.NomeRivelatore;
            this.txtTipologiaRivelatore.Text = this.rivelatoreFumoClone.TipologiaRivelatoriFumo;
            this.seMaxAreaSorvegliata.EditValue = this.rivelatoreFumoClone.AreaSorvegliataRivelatoriFumo;
            this.seRaggioCopertura.EditValue = this.rivelatoreFumoClone.RaggioCoperturaRivelatoriFumo;
            this.chkPuntiformiPresenti.Checked = this.rivelatoreFumoClone.RivelatoriPuntiformiPresenti;
            this.txtTipologiaPuntiformi.Text = this.rivelatoreFumoClone.TipologiaRivelatoriFumoPuntiformi;
            // The puntiformi type can be typed only while puntiformi are marked present.
            this.txtTipologiaPuntiformi.Enabled = this.rivelatoreFumoClone.RivelatoriPuntiformiPresenti;
            // The distance control works on the same clone. Its own edits do not pass through
            // Editor_EditValueChanged, so they do not set UserChange.
            this.ctrlDistanzeRivelatori.SetData(this.rivelatoreFumoClone);
            this.SetEvents(true);
        }

        protected override void SetEvents(bool enablesAll)
        {
            // Every handler is removed first, even when it is attached again, so repeated calls
            // never subscribe it twice; removing a handler that is not attached does nothing.
            this.txtNomeRivelatore.EditValueChanged -= this.Editor_EditValueChanged;
            this.txtTipologiaRivelatore.EditValueChanged -= this.Editor_EditValueChanged;
            this.seMaxAreaSorvegliata.EditValueChanged -= this.Editor_EditValueChanged;
            this.seRaggioCopertura.EditValueChanged -= this.Editor_EditValueChanged;
            // The check box reports through CheckedChanged but shares the same handler.
            this.chkPuntiformiPresenti.CheckedChanged -= this.Editor_EditValueChanged;
            this.txtTipologiaPuntiformi.EditValueChanged -= this.Editor_EditValueChanged;
            if (enablesAll)
            {
                this.txtNomeRivelatore.EditValueChanged += this.Editor_EditValueChanged;
                this.txtTipologiaRivelatore.EditValueChanged += this.Editor_EditValueChanged;
                this.seMaxAreaSorvegliata.EditValueChanged += this.Editor_EditValueChanged;
                this.seRaggioCopertura.EditValueChanged += this.Editor_EditValueChanged;
                this.chkPuntiformiPresenti.CheckedChanged += this.Editor_EditValueChanged;
                this.txtTipologiaPuntiformi.EditValueChanged += this.Editor_EditValueChanged;
            }
        }

        /// <summary>
        /// Copies only when an edit has set UserChange, as CtrlRivelatoreCalore does.
        /// </summary>
        public override void Commit()
        {
            // With no edit since the last load or commit, the detector is left alone.
            if (this.UserChange)
            {
                this.rivelatoreFumo.Copy(this.rivelatoreFumoClone);
                // Cleared so a second Commit with no new edit copies nothing.
                this.UserChange = false;
            }
        }

        private void Editor_EditValueChanged(object sender, EventArgs e)
        {
            // Every field is rewritten whichever editor changed, so after any change the clone
            // matches all the editors.
            this.rivelatoreFumoClone.NomeRivelatore = this.txtNomeRivelatore.Text;
            this.rivelatoreFumoClone.TipologiaRivelatoriFumo = this.txtTipologiaRivelatore.Text;
            // The spin editors hold decimals; the detector stores metres and square metres as doubles.
            this.rivelatoreFumoClone.AreaSorvegliataRivelatoriFumo = (double)this.seMaxAreaSorvegliata.Value;
            // For example, a Value of 7.5m is stored as 7.5.
            this.rivelatoreFumoClone.RaggioCoperturaRivelatoriFumo = (double)this.seRaggioCopertura.Value;
            this.rivelatoreFumoClone.RivelatoriPuntiformiPresenti = this.chkPuntiformiPresenti.Checked;
            this.rivelatoreFumoClone.TipologiaRivelatoriFumoPuntiformi = this.txtTipologiaPuntiformi.Text;
            // Unchecking disables the type editor but keeps its text, which is still copied into
            // the clone above.
            this.txtTipologiaPuntiformi.Enabled = this.chkPuntiformiPresenti.Checked;
            // Set last, after the clone holds the new values.
            this.UserChange = true;
        }
    }
}
