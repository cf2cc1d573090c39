/*
 * Hosts a two-tab editor for a RapportoTecnicoVerifica. On the Dati tab, ctrlDatiRTV edits the
 * report data; on the print tab, ctrlStampaDocumento1 composes and shows its printed document.
 * SetData dispatches each incoming object by runtime type and stores the report and the print
 * descriptor in fields for later tab switches and file loads. Changes to the list of tables raised
 * by the data control are passed on to this control's own subscribers. Leaving the Dati tab
 * commits the data and refreshes the print control with the report. A StampaDocumento must be set
 * before an RTF manager arrives.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Praticus.Common;
using Praticus.Common.Termoidraulico.RTV;
using Praticus.Event;
using System.IO;
using System.Windows.Forms;

namespace Praticus.UserControls.Termoidraulico
{
    public partial class CtrlRapportoRTV : CtrlBasePraticus
    {
        public CtrlRapportoRTV()
        {
            InitializeComponent();
            // Inizializza indirizzo help in linea
            helpFile = Resources.HelpFiles.ModuliRTVGas;

            ctrlStampaDocumento1.StampaDocumentoEvent += CtrlStampaDocumento1_StampaDocumentoEvent;
            // Relays table-list changes from the data control so that whatever contains this
            // control can react to them.
            ctrlDatiRTV.ModifyElencoTavoleEvent += CtrlDatiRTV_ModifyElencoTavoleEvent;
        }

        public event ModifyElencoTavoleEventHandler ModifyElencoTavoleEvent;
        public void OnModifyElencoTavole(ModifyElencoTavoleEventArgs e)
        {
            if (ModifyElencoTavoleEvent != null)
                ModifyElencoTavoleEvent(this, e);
        }
        /// <summary>
        /// Forwards the same event args unchanged, with this control as the sender.
        /// </summary>
        private void CtrlDatiRTV_ModifyElencoTavoleEvent(object sender, ModifyElencoTavoleEventArgs e)
        {
            OnModifyElencoTavole(e);
        }

        private RapportoTecnicoVerifica rapportoRTV = null;
        private StampaDocumento stampaDocumento = null;

        public override void SetData(object obj)
        {
            if (obj is Biz.DocManager)
            {
                this.docManager = obj as Biz.DocManager;
                this.po = docManager.Documento;
                ctrlStampaDocumento1.SetData(docManager);
                ctrlDatiRTV.SetData(docManager);
            }
            else if (obj is CertificazioneImpianto)
            {
                // A CertificazioneImpianto goes only to the data control; the print control does
                // not receive it.
                ctrlDatiRTV.SetData(obj);
            }
            else if (obj is Documento)
            {
                po = obj as Documento;
                ctrlStampaDocumento1.SetData(po);
                ctrlDatiRTV.SetData(po);
            }
            else if (obj is RapportoTecnicoVerifica)
            {
                rapportoRTV = obj as RapportoTecnicoVerifica;
                ctrlDatiRTV.SetData(rapportoRTV);
                ctrlStampaDocumento1.SetData(rapportoRTV);
            }
            else if (obj is StampaDocumento)
            {
                stampaDocumento = obj as StampaDocumento;
                ctrlStampaDocumento1.StampaDocumento = stampaDocumento;
            }
            else if (obj is Solrozo.Stampa.RTF.RTFManagerBase)
            {
                ctrlStampaDocumento1.RTFManager = obj as Solrozo.Stampa.RTF.RTFManagerBase;
                // Needs the StampaDocumento from an earlier SetData call for its path.
                ctrlStampaDocumento1.CaricaMostraFile(stampaDocumento.FullFileName);
            }
        }

        public override void Commit()
        {
            // Only the data control is validated; if it fails, neither child commits.
            if (ValidateData())
            {
                ctrlDatiRTV.Commit();
                ctrlStampaDocumento1.Commit();
            }
        }

        public override bool ValidateData()
        {
            return ctrlDatiRTV.ValidateData();
        }

        private void CtrlStampaDocumento1_StampaDocumentoEvent(object sender, StampaDocumentoEventArgs e)
        {
            ctrlStampaDocumento1.Componi();
        }

        private void tabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Commit runs first so the report handed to the print control holds the edits just
            // made. No validation happens on this path.
            if (e.PrevPage == tabPageDati)
            {
                ctrlDatiRTV.Commit();
                ctrlStampaDocumento1.SetData(rapportoRTV);
            }
        }
        internal void GeneraDocumentoDiStampa()
        {
            // Selecting the print tab fires SelectedPageChanged, which commits Dati edits if that
            // tab was current. Composition runs only when the file does not exist yet.
            tabControl.SelectedTabPage = tabPageRelazione;
            if (!File.Exists(stampaDocumento.FullFileName))
                ctrlStampaDocumento1.Componi();
            ctrlStampaDocumento1.ShowTextEditor(true);
            ctrlStampaDocumento1.ShowWarning(false);
        }
    }
}
