// Base of the archive list control: App.Archivi.CtrlGestioneArchiviBase under the names the
// control uses, with the style controllers its designer assigns.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Praticus.Archivi.UserControls.Base
{
    public class ctrlGestioneArchiviWizardBase : App.Archivi.CtrlGestioneArchiviBase
    {
        protected StyleController styleEdit = new StyleController(), styleEditGrassetto = new StyleController(),
            styleEditGrassettoGrigio = new StyleController(), styleEditObbligatorio = new StyleController(),
            styleEvidenziato = new StyleController(), styleLabel = new StyleController(), styleLabelEvidenziata = new StyleController(),
            styleLabelGrigia = new StyleController(), styleLink = new StyleController(), styleTestoGrigio = new StyleController();
        protected App.Forms.PlainStyleController styleProvider = new App.Forms.PlainStyleController();

        /// <summary>The help topic of the control.</summary>
        protected string HelpFileMask { get { return HelpTopic; } set { HelpTopic = value; } }

        /// <summary>Loads the archives, filtered by the search text when one is given.</summary>
        protected void InvocaMetodoCaricaEventualmenteParametroRicerca(string stringaRicerca)
        {
            ReloadDataSource(stringaRicerca);
            LoadArchivi(new List<string>());
        }

        /// <summary>Lists the archives again, keeping those already open from edit and delete.</summary>
        public void FilterAvoidArchive(List<string> archiviAperti) { LoadArchivi(archiviAperti); }

        protected void OnAddArchivio_Click(object sender, EventArgs e) { AddArchivioClick(sender, e); }
        protected void OnEditArchivio_Click(object sender, EventArgs e) { EditArchivioClick(sender, e); }
        protected void OnDeleteArchivio_Click(object sender, EventArgs e) { DeleteArchivioClick(sender, e); }
        protected void OnDuplicaArchivio_Click(object sender, EventArgs e) { DuplicateArchivioClick(sender, e); }
        protected void OnAggiornaArchivio_Click(object sender, EventArgs e) { RefreshGridClick(sender, e); }
        protected void OnAzzeraParametri_Click(object sender, EventArgs e) { ClearSearchClick(sender, e); }
        protected void OnMouseDoubleClickGridCtrl(object sender, MouseEventArgs e) { GridMouseDoubleClick(sender, e); }
    }
}
