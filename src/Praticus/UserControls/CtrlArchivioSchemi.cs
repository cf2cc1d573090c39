using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Praticus.Biz;
using Praticus.Common.Schemi;

namespace Praticus.UserControls
{
    /// <summary>
    /// Picks a preconfigured scheme (program archive first, then the user's) to start a new sheet
    /// from; GetSchema gives the one selected, or null.
    /// </summary>
    public class CtrlArchivioSchemi : CtrlBaseADFPraticus
    {
        private readonly ListBoxControl lstSchemi = new ListBoxControl { Dock = DockStyle.Fill, DisplayMember = nameof(Schema.Titolo) };

        public CtrlArchivioSchemi()
        {
            pnlMain.Controls.Add(lstSchemi);
        }

        /// <summary>
        /// Receives the installation and the archive's DocManager; the schemes offered are the same
        /// for every installation, so the list is only filled on the first call.
        /// </summary>
        public override void SetData(object obj)
        {
            if (lstSchemi.Items.Count == 0)
            {
                foreach (SchemiHelper archivio in new[] { DataStoreManager.SchemiProgramma, DataStoreManager.SchemiUtente }.Where(a => a != null))
                    lstSchemi.Items.AddRange(archivio.GetSchemi().ToArray<object>());
            }
        }

        public Schema GetSchema()
        {
            return lstSchemi.SelectedItem as Schema;
        }
    }
}
