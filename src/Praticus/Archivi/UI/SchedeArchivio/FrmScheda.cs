// The dialog showing an archive element's panel with
// OK/Annulla; OK validates and commits the panel; the panel's change notices are passed on.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Praticus.Archivi.UserControls.CtrlDataElements;
using Praticus.Event;

namespace Praticus.Archivi.UI.SchedeArchivio
{
    public class FrmScheda : XtraForm
    {
        /// <summary>
        /// The hosted panel; the OK button validates and commits it.
        /// </summary>
        private readonly AbsDataElementUserControl scheda;

        public event EventHandler<ModifiedDataEventArgs> ModifiedData;

        public FrmScheda(AbsDataElementUserControl scheda)
        {
            this.scheda = scheda;
            // Re-raises the panel's ModifiedData with this form as sender and the same arguments.
            scheda.ModifiedData += (s, e) => ModifiedData?.Invoke(this, e);
            var pulsanti = new PanelControl { Dock = DockStyle.Bottom, Height = 34 };
            var ok = new SimpleButton { Text = "OK", Dock = DockStyle.Right };
            var annulla = new SimpleButton { Text = "Annulla", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            // Commit runs only after ValidateData succeeds, and only then is DialogResult set,
            // which closes the modal dialog; failed validation keeps it open.
            ok.Click += (s, e) => { if (scheda.ValidateData()) { scheda.Commit(); DialogResult = DialogResult.OK; } };
            pulsanti.Controls.Add(ok);
            pulsanti.Controls.Add(annulla);
            // Computed before Dock is set to Fill, so it uses the panel's own size: a 400x300
            // panel gives a 400x334 client area.
            ClientSize = new System.Drawing.Size(scheda.Width, scheda.Height + pulsanti.Height);
            scheda.Dock = DockStyle.Fill;
            Controls.Add(scheda);
            // Added after the panel, so it is docked first at the bottom and the Fill panel takes
            // the space above it.
            Controls.Add(pulsanti);
            CancelButton = annulla;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>Passes read-only, new and exchange settings on to the panel.</summary>
        public void InitControlli(bool readOnly, bool isNew, bool scambiaEnabled)
        {
            (scheda as ICtrlDataElement)?.SetReadOnly(readOnly, isNew, scambiaEnabled);
        }
    }
}
