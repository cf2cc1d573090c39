/*
 * Shows the attachments of a CertificazioneImpianto in a grid and lets the user add, remove,
 * export, print and edit them. SetData has to be called once with the CertificazioneImpianto and
 * once with the DocManager before LoadData or any button is used, because every handler reads
 * impianto or docManager. Each attachment's file is found by combining
 * docManager.FolderPathAllegati with its FileName. Adding, removing or editing an attachment
 * changes the shared list ListaAllegati, refreshes the grid and raises ModifyAllegatoEvent with
 * the AGGIUNGI, ELIMINA or AGGIORNA action.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Praticus.Common;
using Praticus.Event;
using Praticus.Forms;
using Praticus.Resources;
using System;
using System.IO;
using System.Security;
using System.Windows.Forms;

namespace Praticus.UserControls
{
    public partial class CtrlAllegati : CtrlBasePraticus
    {
        /// <summary>
        /// SetData resets this to false, and it becomes true after an add (confirmed or cancelled)
        /// or a confirmed removal.
        /// </summary>
        private bool isModified;
        /// <summary>
        /// Holds the list that the grid shows and that the add and remove handlers change. It stays
        /// null until SetData receives a CertificazioneImpianto.
        /// </summary>
        private CertificazioneImpianto impianto = null;
        /// <summary>
        /// Raised only through OnModifyAllegato, with the action and the attachment involved.
        /// </summary>
        public event ModifyAllegatoEventHandler ModifyAllegatoEvent;

        public CtrlAllegati()
        {
            InitializeComponent();

            // Reading help goes through the base class's helpFile, set here after the designer
            // controls exist.
            helpFile = HelpFiles.CtrlAllegati;
        }

        /// <summary>
        /// Raises the event only when something is subscribed, so a control with no listeners does
        /// not throw.
        /// </summary>
        public void OnModifyAllegato(ModifyAllegatoEventArgs e)
        {
            if (ModifyAllegatoEvent != null)
                ModifyAllegatoEvent(this, e);
        }

        /// <summary>
        /// Takes one object per call and stores it in the field that matches its type; objects of
        /// any other type are ignored. Every call, including one with an ignored type, resets
        /// isModified.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is CertificazioneImpianto)
                impianto = obj as CertificazioneImpianto;
            else if (obj is Biz.DocManager)
                docManager = obj as Biz.DocManager;

            isModified = false;
        }

        public override void LoadData()
        {
            // The grid binds straight to the live list, so adds and removals on it appear after
            // RefreshDataSource.
            gridCtrlAllegati.DataSource = impianto.AllegatiETavole.Allegati.ListaAllegati;
            gridCtrlAllegati.RefreshDataSource();
        }

        #region Event Buttons Pressed
        /// <summary>
        /// Public way to start the add flow; the click handler does not read its sender or args, so
        /// passing nulls is harmless.
        /// </summary>
        public void Aggiungi()
        {
            btnAggiungi_Click(null, null);
        }

        private void btnStampaTutti_Click(object sender, EventArgs e)
        {
            // Printing all needs a focused row; an empty grid has none, so the click does nothing
            // and asks nothing.
            Allegato allegatoCorrente = gridViewAllegati.GetFocusedRow() as Allegato;
            if (allegatoCorrente != null)
            {
                if (Praticus.Global.Core.ManageMessage.Question("Stampare tutti gli allegati?", false) == DialogResult.No)
                    return;

                // Two scans decide the final message. Example: three attachments, two with
                // Inserito true, gives true and true, so the partial-success message is shown.
                bool allegatiInseriti = impianto.AllegatiETavole.Allegati.ListaAllegati.Find(its => its.Inserito) != null;
                bool allegatiNonInseriti = (impianto.AllegatiETavole.Allegati.ListaAllegati.Find(its => !its.Inserito) != null);

                // Each attachment goes through Stampa with showMessage false, so no per-file
                // questions or warnings appear and missing files are skipped.
                impianto.AllegatiETavole.Allegati.ListaAllegati.ForEach(its => Stampa(its, false));

                // Both kinds present gives the partial message; none inserted gives the warning;
                // all inserted gives the success message.
                if (allegatiNonInseriti && allegatiInseriti)
                    Praticus.Global.Core.ManageMessage.Show("L'operazione richiesta è andata a buon fine. Per alcune voci in elenco NON è stato possibile completare la stessa in quanto l'allegato non è stato ancora associato.", false);
                else
                    if (!allegatiInseriti)
                    Praticus.Global.Core.ManageMessage.Warning("Impossibile procedere con l'operazione richiesta: NON è stato associato un file alle voci in elenco.", false);
                else if (!allegatiNonInseriti)
                    Praticus.Global.Core.ManageMessage.Show("Operazione completata con successo.", false);

            }
        }

        private void btnAggiungi_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog, and the control placed in it, once the flow
            // ends.
            using (FrmBaseDialogCtrlADFPraticus frm = new FrmBaseDialogCtrlADFPraticus())
            {
                frm.Text = "Aggiungi allegato";

                // The new Allegato is handed to CtrlAllegato for editing and joins the list only
                // if the dialog ends with OK.
                Allegato allegato = new Allegato();
                CtrlAllegato ctrl = new CtrlAllegato();

                frm.SetCtrl(ctrl);
                frm.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                ctrl.SetData(docManager);
                ctrl.SetData(allegato);

                DialogResult result = frm.ShowDialog();
                // Abort reopens the same dialog with the same control and data until the user
                // gives any other result.
                while (result == DialogResult.Abort)
                {
                    result = frm.ShowDialog();
                }

                // On OK the attachment is appended, subscribers get AGGIUNGI, and the grid is
                // redrawn from the changed list.
                if(result == DialogResult.OK)
                {
                    impianto.AllegatiETavole.Allegati.ListaAllegati.Add(allegato);
                    OnModifyAllegato(new ModifyAllegatoEventArgs(ModifyAllegatoEventArgs.ModifyAllegatoAction.AGGIUNGI, allegato, string.Empty));

                    gridCtrlAllegati.RefreshDataSource();
                }
            }
            
            isModified = true;
        }

        private void btnRimuovi_Click(object sender, EventArgs e)
        {
            Allegato allegatoCorrente = gridViewAllegati.GetFocusedRow() as Allegato;
            if (allegatoCorrente != null)
                if (Praticus.Global.Core.ManageMessage.Question("Eliminare l'allegato selezionato?", false) == DialogResult.Yes)
                {
                    #region Elimino file allegato
                    // The file on disk is removed before the list entry, and only after the user
                    // answers Yes.
                    string srcFile = Path.Combine(docManager.FolderPathAllegati, allegatoCorrente.FileName);

                    try
                    {
                        if (File.Exists(srcFile))
                            File.Delete(srcFile);
                    }
                    catch
                    {
                    }
                    #endregion

                    // The data source is detached before Remove and attached again afterwards, so
                    // the grid rebuilds its rows from the changed list.
                    gridCtrlAllegati.DataSource = null;
                    gridCtrlAllegati.RefreshDataSource();
                    bool esitoRimuovi = impianto.AllegatiETavole.Allegati.ListaAllegati.Remove(allegatoCorrente);

                    gridCtrlAllegati.DataSource = impianto.AllegatiETavole.Allegati.ListaAllegati;
                    gridCtrlAllegati.RefreshDataSource();

                    // ELIMINA is raised after the grid is rebound, with the removed attachment.
                    OnModifyAllegato(new ModifyAllegatoEventArgs(ModifyAllegatoEventArgs.ModifyAllegatoAction.ELIMINA, allegatoCorrente, string.Empty));

                    isModified = true;
                }
        }

        private void btnEsporta_Click(object sender, EventArgs e)
        {
            Allegato allegatoCorrente = gridViewAllegati.GetFocusedRow() as Allegato;
            // Export needs a focused attachment marked Inserito. A focused one without a file gets
            // a warning, and no focused row does nothing.
            if (allegatoCorrente != null && allegatoCorrente.Inserito)
            {
                if (Praticus.Global.Core.ManageMessage.Question("Esportare l'allegato selezionato?", false) == DialogResult.No)
                    return;

                string srcFile = Path.Combine(docManager.FolderPathAllegati, allegatoCorrente.FileName);
                // The filter is built from the source extension. For example, ".pdf" gives "File
                // .pdf(*.pdf)|*.pdf".
                saveFileDialog1.Filter = "File " + Path.GetExtension(srcFile) + "(*"+ Path.GetExtension(srcFile) + ")|*" + Path.GetExtension(srcFile);
                saveFileDialog1.FileName = "Nome allegato da esportare";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string dest = saveFileDialog1.FileName;

                    try
                    {
                        // Any existing destination is overwritten; any exception from the copy
                        // leads to the warning instead of the success message.
                        File.Copy(srcFile, dest, true);
                        Praticus.Global.Core.ManageMessage.Show("L'allegato è stato esportato con successo.", false);
                    }
                    catch
                    {
                        Praticus.Global.Core.ManageMessage.Warning("Impossibile esportare l'allegato selezionato.", false);
                    }
                }
            }
            else if(allegatoCorrente != null)
            {
                Praticus.Global.Core.ManageMessage.Warning("Impossibile esportare l'allegato selezionato.", false);
            }
        }

        private void btnStampa_Click(object sender, EventArgs e)
        {
            Allegato allegatoCorrente = gridViewAllegati.GetFocusedRow() as Allegato;
            // There are three outcomes: no focused row, a focused row with no associated file, or
            // printing with prompts.
            if (allegatoCorrente == null)
            {
                Praticus.Global.Core.ManageMessage.Warning("Non ci sono documenti da stampare.", false);
            }
            else if(!allegatoCorrente.Inserito)
            {
                Praticus.Global.Core.ManageMessage.Warning("Impossibile stampare l'allegato selezionato.\r\nNon è stato associato alcun file all'allegato selezionato.", false);
            }
            else
            {
                // With showMessage true, Stampa asks before printing and explains unsupported
                // formats.
                Stampa(allegatoCorrente, true);
            }
        }

        /// <summary>
        /// The extension is compared case-insensitively: RTF files print through FrmRTFEditor and
        /// PDF files through FrmTuttoSchermo. With showMessage false nothing is asked and nothing
        /// is reported.
        /// </summary>
        private void Stampa(Allegato al, bool showMessage)
        {
            string srcFile = Path.Combine(docManager.FolderPathAllegati, al.FileName);

            if (File.Exists(srcFile))
            {
                if (Path.GetExtension(srcFile).Equals(".RTF", StringComparison.OrdinalIgnoreCase))
                {
                    if (showMessage && Praticus.Global.Core.ManageMessage.Question("Stampare il file associato?", false) == DialogResult.No)
                        return;

                    FrmRTFEditor frm = new FrmRTFEditor();
                    frm.Stampa(srcFile);
                }
                else if (Path.GetExtension(srcFile).Equals(".DWG", StringComparison.OrdinalIgnoreCase) || Path.GetExtension(srcFile).Equals(".DXF", StringComparison.OrdinalIgnoreCase))
                {
                    if (showMessage && Praticus.Global.Core.ManageMessage.Question("Stampare il file associato?", false) == DialogResult.No)
                        return;
                }
                else if (Path.GetExtension(srcFile).Equals(".PDF", StringComparison.OrdinalIgnoreCase))
                {
                    if (showMessage && Praticus.Global.Core.ManageMessage.Question("Stampare il file associato?", false) == DialogResult.No)
                        return;

                    FrmTuttoSchermo frm = new FrmTuttoSchermo(srcFile);
                    frm.Stampa();
                }
                else if (showMessage)
                {
                    // Shown only when prompts are on and the extension is not one of those handled
                    // above.
                    string messaggio = "NON è possibile eseguire la stampa del file associato all'allegato perchè NON è nel formato RTF o PDF."
                                    + "\r\n" + Global.Core.ApplicationInfo.ApplicationNameForLabel
                                    + " consente di stampare solo file in formato RTF o PDF."
                                    + "\r\nPer procedere con la stampa di questo documento, esportare il file sul computer locale quindi utilizzare un programma specifico.";

                    Praticus.Global.Core.ManageMessage.Show(messaggio, false);
                }
            }
            else if (showMessage)
            {
                // A missing file is reported only for a single print; printing all skips it
                // silently.
                Praticus.Global.Core.ManageMessage.Warning("Impossibile stampare l'allegato selezionato.\r\nNon è stato associato alcun file all'allegato selezionato.", false);
            }
        }
        #endregion

        #region Metodi privati
        /// <summary>
        /// Double-clicking a row and the details button both go to ShowDettagli.
        /// </summary>
        private void gridViewAllegati_DoubleClick(object sender, EventArgs e)
        {
            ShowDettagli();
        }

        private void btnDettagli_Click(object sender, EventArgs e)
        {
            ShowDettagli();
        }

        private void CtrlAllegati_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Praticus.Biz.Utilities.ShowHelp(HelpFiles.CtrlAllegato);
        }

        /// <summary>
        /// Edits the focused attachment in place through CtrlAllegato. A non-OK result calls
        /// ctrl.Undo, AGGIORNA is raised in both cases, and then the grid is refreshed.
        /// </summary>
        private void ShowDettagli()
        {
            #region Stampo il dettaglio
            Allegato allegatoCorrente = gridViewAllegati.GetFocusedRow() as Allegato;
            if (allegatoCorrente != null)
            {
                using (FrmBaseDialogCtrlADFPraticus frm = new FrmBaseDialogCtrlADFPraticus())
                {
                    frm.Text = "Mostra allegato";
                    CtrlAllegato ctrl = new CtrlAllegato();
                    ctrl.SetData(docManager);
                    ctrl.SetData(allegatoCorrente);
                    frm.SetCtrl(ctrl);
                    frm.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);

                    frm.StartPosition = FormStartPosition.CenterParent;
                    DialogResult result = frm.ShowDialog();
                    // Abort reopens the dialog, as in the add flow.
                    while(result == DialogResult.Abort)
                    {
                        result = frm.ShowDialog();
                    }

                    if (result == DialogResult.OK)
                    {
                        OnModifyAllegato(new ModifyAllegatoEventArgs(ModifyAllegatoEventArgs.ModifyAllegatoAction.AGGIORNA, allegatoCorrente, string.Empty));
                    }
                    else
                    {
                        // On cancel, ctrl.Undo runs before the same AGGIORNA notification that OK
                        // sends.
                        ctrl.Undo();
                        OnModifyAllegato(new ModifyAllegatoEventArgs(ModifyAllegatoEventArgs.ModifyAllegatoAction.AGGIORNA, allegatoCorrente, string.Empty));
                    }

                    gridCtrlAllegati.RefreshDataSource();
                }
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Disposes the designer container, which also received pnlContent in its constructor, and
        /// then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
