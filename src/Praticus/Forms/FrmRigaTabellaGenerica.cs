/*
 * Edits one row through a sequence of calls made by the caller. The SetData overloads store the
 * installation, the table and the row. InitColumns then builds the label and text-box pairs from
 * the table's columns, LoadData copies the row's values into the boxes, and Commit parses them
 * back. Boxes and row columns are matched by position only, so the table's column order has to
 * follow the row's.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using Praticus.Common;
using Praticus.Common.DataElements;

namespace Praticus.Forms
{
    /// <summary>
    /// Edits one row of a table input (OK / Annulla): a text box for each column of the table,
    /// filled from the row by LoadData and written back to it by Commit.
    /// </summary>
    public class FrmRigaTabellaGenerica : Form
    {
        private CertificazioneImpianto impianto;
        private InputTabellaExcel tabella;
        private DatoRigaTabellaExcel riga;
        private readonly List<TextBox> caselle = new List<TextBox>();
        private readonly Label lblCaption = new Label { Dock = DockStyle.Top, Height = 24 };
        private readonly TableLayoutPanel pannello = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };

        public FrmRigaTabellaGenerica()
        {
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
            var annulla = new Button { Text = "Annulla", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            var pulsanti = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            pulsanti.Controls.Add(ok);
            pulsanti.Controls.Add(annulla);
            Controls.Add(pannello);
            Controls.Add(lblCaption);
            Controls.Add(pulsanti);
            AcceptButton = ok;
            CancelButton = annulla;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(420, 300);
        }

        public void SetData(CertificazioneImpianto impianto) => this.impianto = impianto;

        /// <summary>
        /// With any Input that is not an InputTabellaExcel, tabella becomes null.
        /// </summary>
        public void SetData(Input tabella) => this.tabella = tabella as InputTabellaExcel;

        public void SetData(DatoRigaTabellaExcel riga) => this.riga = riga;

        public void SetCaption(string caption) => lblCaption.Text = caption;

        /// <summary>One labelled text box for each column of the table.</summary>
        public void InitColumns()
        {
            // Both lists are cleared so that a repeated call rebuilds the grid instead of
            // appending to it, and caselle stays aligned with the panel's boxes.
            pannello.Controls.Clear();
            caselle.Clear();
            foreach (ColonnaTabellaExcel colonna in tabella.Colonne)
            {
                var casella = new TextBox { Dock = DockStyle.Fill };
                // Label first, box second: with two columns, the panel puts each pair on one row.
                pannello.Controls.Add(new Label { Text = colonna.Label, AutoSize = true, Anchor = AnchorStyles.Left });
                pannello.Controls.Add(casella);
                caselle.Add(casella);
            }
        }

        public void LoadData()
        {
            // Bounded by both counts: with 5 boxes and 3 row columns, only the first three boxes
            // get text and the others keep theirs.
            for (int i = 0; i < caselle.Count && i < riga.Colonne.Count; i++)
                caselle[i].Text = riga.Colonne[i].ToString();
        }

        /// <summary>Writes the texts into the row's columns; a number that does not read keeps the old value.</summary>
        public void Commit()
        {
            for (int i = 0; i < caselle.Count && i < riga.Colonne.Count; i++)
            {
                string testo = caselle[i].Text;
                switch (riga.Colonne[i])
                {
                    // No culture is passed, so the current culture applies: "12" sets 12, while
                    // "12.5" or an empty box fails and keeps the old value.
                    case DatoIntero intero:
                        if (int.TryParse(testo, out int numero))
                            intero.Valore = numero;
                        break;
                    case DatoDecimal dec:
                        // Read with the XML culture, not the user's, so NumberStyles.Number
                        // accepts that culture's decimal and thousands separators.
                        if (decimal.TryParse(testo, NumberStyles.Number, Global.CultureManager.XmlCulture, out decimal valore))
                            dec.Valore = valore;
                        break;
                    // Any other column type takes the raw text.
                    default:
                        riga.Colonne[i].Valore = testo;
                        break;
                }
            }
        }
    }
}
