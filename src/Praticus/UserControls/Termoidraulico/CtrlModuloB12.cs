/*
 * Hosts a two-tab editor for a ModuloB12. On the Dati tab, ctrlDatiModuloB12 edits the module's
 * data; on the print tab, ctrlStampaDocumento1 composes and shows its document. SetData routes
 * each incoming object to one or both child controls by its runtime type, and keeps the module and
 * the print descriptor in fields. Leaving the Dati tab commits the edited data and re-sends the
 * module to the print control, so composition works on current values. A StampaDocumento must
 * reach SetData before an RTF manager does, because loading the shown file reads its path.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Praticus.Common;
using Praticus.Common.Termoidraulico;
using Praticus.Event;
using System.IO;
using System.Windows.Forms;

namespace Praticus.UserControls.Termoidraulico
{
    public partial class CtrlModuloB12 : CtrlBasePraticus
    {
        public CtrlModuloB12()
        {
            InitializeComponent();
            // Inizializza indirizzo help in linea
            helpFile = Resources.HelpFiles.ModuliB12Gas;

            // A print request from the child control is answered by composing the document.
            ctrlStampaDocumento1.StampaDocumentoEvent += CtrlStampaDocumento1_StampaDocumentoEvent;
        }

        public event StampaDocumentoEventHandler StampaDocumentoEvent;
        public void OnStampaDocumentEvent(StampaDocumentoEventArgs e)
        {
            if (StampaDocumentoEvent != null)
                StampaDocumentoEvent(this, e);
        }

        private ModuloB12 moduloB12 = null;
        private StampaDocumento stampaDocumento = null;

        public override void SetData(object obj)
        {
            if (obj is Biz.DocManager)
            {
                this.docManager = obj as Biz.DocManager;
                this.po = docManager.Documento;
                ctrlStampaDocumento1.SetData(docManager);
                ctrlDatiModuloB12.SetData(docManager);
            }
            else if (obj is Documento)
            {
                po = obj as Documento;
                ctrlStampaDocumento1.SetData(po);
                ctrlDatiModuloB12.SetData(po);
            }
            else if (obj is ModuloB12)
            {
                moduloB12 = obj as ModuloB12;
                ctrlDatiModuloB12.SetData(moduloB12);
                ctrlStampaDocumento1.SetData(moduloB12);
            }
            else if (obj is StampaDocumento)
            {
                stampaDocumento = obj as StampaDocumento;
                ctrlStampaDocumento1.StampaDocumento = stampaDocumento;
            }
            else if (obj is Solrozo.Stampa.RTF.RTFManagerBase)
            {
                ctrlStampaDocumento1.RTFManager = obj as Solrozo.Stampa.RTF.RTFManagerBase;
                // Reads the path from the StampaDocumento stored by an earlier SetData call.
                ctrlStampaDocumento1.CaricaMostraFile(stampaDocumento.FullFileName);
            }
        }

        public override void Commit()
        {
            // Neither child commits unless the data control validates.
            if (ValidateData())
            {
                ctrlDatiModuloB12.Commit();
                ctrlStampaDocumento1.Commit();
            }
        }

        public override bool ValidateData()
        {
            return ctrlDatiModuloB12.ValidateData();
        }

        private void CtrlStampaDocumento1_StampaDocumentoEvent(object sender, StampaDocumentoEventArgs e)
        {
            ctrlStampaDocumento1.Componi();
        }
        private void tabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Commit runs before SetData so the print control receives the module with the values
            // just edited. This path skips ValidateData.
            if (e.PrevPage == tabPageDati)
            {
                ctrlDatiModuloB12.Commit();
                ctrlStampaDocumento1.SetData(moduloB12);
            }
        }
        internal void GeneraDocumentoDiStampa()
        {
            // Selecting the print tab fires SelectedPageChanged, which commits pending Dati edits
            // when that tab was current. An existing file is kept, and the document is only
            // composed when the file is missing.
            tabControl.SelectedTabPage = tabPageRelazione;
            if (!File.Exists(stampaDocumento.FullFileName))
                ctrlStampaDocumento1.Componi();
            ctrlStampaDocumento1.ShowTextEditor(true);
            ctrlStampaDocumento1.ShowWarning(false);
        }
    }
}
