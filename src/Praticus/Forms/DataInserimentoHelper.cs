/*
 * Asks for the entry date and the standard of a new document in a modal dialog built in code. Both
 * properties start at today and DM_37_2008. Only OK copies the edited values back, so a cancelled
 * dialog leaves them as they were.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Praticus.Common.Enums;

namespace Praticus.Forms
{
    /// <summary>
    /// First step of a new document: asks for the entry date and the standard. The values are
    /// kept only when the user confirms.
    /// </summary>
    public class DataInserimentoHelper
    {
        /// <summary>
        /// Parallel to normative: the combo text at index i selects normative[i], so both arrays
        /// must keep the same order and length.
        /// </summary>
        private static readonly string[] testiNormativa = { "D.M. 37/2008", "Raccolta R - 2009" };
        private static readonly TipoNormativa[] normative = { TipoNormativa.DM_37_2008, TipoNormativa.RACCOLTA_R_2009 };

        public DataInserimentoHelper()
        {
            DataInserimento = DateTime.Today;
            Normativa = TipoNormativa.DM_37_2008;
        }

        public DateTime DataInserimento { get; private set; }

        public TipoNormativa Normativa { get; private set; }

        /// <summary>
        /// Passed on unchanged to the certification chooser.
        /// </summary>
        public bool ScegliCampoEstrattoConto { get; set; }

        /// <summary>
        /// Shows the dialog; OK stores the date (an empty date keeps today) and the standard.
        /// </summary>
        public DialogResult ShowDialog()
        {
            using (XtraForm frm = new XtraForm())
            {
                LabelControl lblData = new LabelControl() { Text = "Data di inserimento:", Location = new Point(12, 16), AutoSize = true };
                // The editor starts from the stored date, so showing the dialog again shows the
                // last confirmed value.
                DateEdit dtData = new DateEdit() { Location = new Point(140, 12), Size = new Size(160, 20), DateTime = DataInserimento };
                LabelControl lblNormativa = new LabelControl() { Text = "Normativa:", Location = new Point(12, 48), AutoSize = true };
                ComboBoxEdit cmbNormativa = new ComboBoxEdit() { Location = new Point(140, 44), Size = new Size(160, 20) };
                cmbNormativa.Properties.Items.AddRange(testiNormativa);
                // IndexOf returns -1 for a standard not in the array, which leaves the combo with
                // no selection.
                cmbNormativa.SelectedIndex = Array.IndexOf(normative, Normativa);
                SimpleButton btnAnnulla = new SimpleButton() { Text = "&Annulla", DialogResult = DialogResult.Cancel, Location = new Point(148, 84), Size = new Size(72, 24) };
                SimpleButton btnConferma = new SimpleButton() { Text = "&Conferma", DialogResult = DialogResult.OK, Location = new Point(228, 84), Size = new Size(72, 24) };

                frm.Text = "Nuovo documento";
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.MaximizeBox = false;
                frm.MinimizeBox = false;
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ClientSize = new Size(316, 120);
                frm.Controls.AddRange(new Control[] { lblData, dtData, lblNormativa, cmbNormativa, btnAnnulla, btnConferma });
                frm.AcceptButton = btnConferma;
                frm.CancelButton = btnAnnulla;

                // Annulla, Esc or closing the window returns Cancel and skips the block below.
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // DateTime.MinValue counts as an empty date and keeps the previous value;
                    // .Date drops any time part, so 14:30 on a day is stored as that day at
                    // midnight.
                    if (dtData.DateTime != DateTime.MinValue)
                        DataInserimento = dtData.DateTime.Date;
                    // With no selection, for example after the -1 from IndexOf, the previous
                    // standard is kept.
                    if (cmbNormativa.SelectedIndex >= 0)
                        Normativa = normative[cmbNormativa.SelectedIndex];
                }
                // The using block disposes the form and its controls only after the values above
                // have been read.
                return result;
            }
        }
    }
}
