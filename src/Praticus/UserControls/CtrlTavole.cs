/*
 * Fills a list with the given sheets, showing each one's Descrizione.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Praticus.Common;

namespace Praticus.UserControls
{
    /// <summary>The page of the project tree's sheets folder: the installation's sheets, by description.</summary>
    public class CtrlTavole : CtrlBasePraticus
    {
        private readonly ListBoxControl lstTavole = new ListBoxControl { Dock = DockStyle.Fill, DisplayMember = nameof(Tavola.Descrizione) };

        public CtrlTavole()
        {
            pnlMain.Controls.Add(lstTavole);
            Titolo = "Tavole";
        }

        public override void SetData(object obj)
        {
            if (obj is List<Tavola> tavole)
            {
                // The list is replaced, not appended to. Data of any other type leaves it
                // unchanged.
                lstTavole.Items.Clear();
                lstTavole.Items.AddRange(tavole.ToArray<object>());
            }
        }
    }
}
