/*
 * Shows and manages one attachment of an InputAllegato, which is either a file copied into the
 * project's attachment folder or a reference to a drawing (Tavola) of the current
 * CertificazioneImpianto. The owner passes a DocManager, a CertificazioneImpianto and an
 * InputAllegato through SetData; of these three calls, only the InputAllegato one reloads the
 * view, so the other two should come first or validation and file loading are skipped.
 * LoadAnteprima checks the stored reference, sets the four side buttons and the caption, then
 * shows one of three overlapping preview panels (image, PDF or CAD). The add, associate and remove
 * handlers change the input's data element and update the same panels and buttons directly, and
 * associating a drawing also raises ModifyElencoTavoleEvent.
 */
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.DataElements;
using Praticus.Event;
using Praticus.Forms;
using Praticus.Properties;
using O2S.Components.PDFView4NET;
using System;
using System.Windows.Forms;

namespace Praticus.UserControls
{
    public partial class CtrlAllegatoPerInput : UserControl
    {
        /// <summary>
        /// While this is null LoadAnteprima does nothing, so the designer layout stays as built.
        /// </summary>
        InputAllegato input = null;
        /// <summary>
        /// Supplies FolderPathAllegati and FolderPathTavole; when null, LoadAnteprima skips the
        /// existence checks and cannot build file paths.
        /// </summary>
        DocManager docManager = null;
        /// <summary>
        /// Its AllegatiETavole.Tavole list is searched by Guid to resolve drawing references.
        /// </summary>
        CertificazioneImpianto impianto = null;

        public CtrlAllegatoPerInput()
        {
            InitializeComponent();
            // input is still null at construction, so this call changes nothing; the real load
            // comes from SetData or RefreshData.
            LoadAnteprima();
        }

        /// <summary>
        /// Raised by btnAssociaTavola_Click every time the drawing list dialog closes, OK or not,
        /// with the plant's current drawing list.
        /// </summary>
        public event ModifyElencoTavoleEventHandler ModifyElencoTavoleEvent;

        /// <summary>
        /// Works in three stages: validate the stored reference, set buttons and caption, then load
        /// the matching preview.
        /// </summary>
        private void LoadAnteprima()
        {
            // per prima cosa gestisco i pulsanti di aggiunta dell'allegato (add e associa tavola)
            // se l'input è un allegato vero e proprio (documento aggiunto ad hoc) allora non sono richieste operazioni (carico e mostro il documento)
            // se invece nell'input è inserito il riferimento a una tavola CAD del progetto corrente, allora devo renderla visibile all'utente
            // e disabilitare l'aggiunta di un nuovo allegato

            if (input != null)
            {
                // The cast with as turns a missing element or one of another type into null, which
                // every stage below treats as no attachment.
                DatoAllegatoInput datoPerAllegato = input.GetDataElement() as DatoAllegatoInput;

                // gestisco la visibilità dei pulsanti "aggiungi allegato" e "associa tavola"
                // =========================================================================

                // prima di tutto verifico che la tavola o il file allegato esistano, in caso ci sia qualcosa che non torna azzero l'allegato
                bool allegatoValido = datoPerAllegato != null;
                // Validation runs only when both docManager and impianto are set; otherwise any
                // non-null element is taken as valid.
                if (allegatoValido && docManager != null && impianto != null)
                {
                    if (datoPerAllegato.IsTavolaDocumento)
                    {
                        // Drawing references are matched on Tavola.Guid against IdTavola, so a
                        // drawing removed from the plant gives null here.
                        Tavola tavolaSelezionateDaCaricare = impianto.AllegatiETavole.Tavole.Find(item => item.Guid == datoPerAllegato.IdTavola);
                        if (tavolaSelezionateDaCaricare == null)
                        {
                            allegatoValido = false;  // questo forza l'azzeramento
                            // Clearing the flag and the id changes the stored element itself, so
                            // the stale drawing reference is dropped from the data and not only
                            // from the display.
                            datoPerAllegato.IsTavolaDocumento = false;
                            datoPerAllegato.IdTavola = string.Empty;
                        }
                    }
                    else
                    {
                        // Valore holds a name relative to the attachment folder, e.g. Valore
                        // "pianta.jpg" becomes FolderPathAllegati combined with "pianta.jpg".
                        string pathAllegato = System.IO.Path.Combine(docManager.FolderPathAllegati, input.GetDataElement().Valore);
                        if (!System.IO.File.Exists(pathAllegato))
                        {
                            // Unlike the drawing case, the element is left unchanged here; only
                            // the buttons and panels are reset below.
                            allegatoValido = false;  // questo forza l'azzeramento
                        }
                    }
                }

                // Empty state: adding and associating are enabled, preview and remove are
                // disabled, and the empty image panel is shown.
                if (!allegatoValido)
                {
                    btnAdd.Enabled = true;
                    btnAssociaTavola.Enabled = true;
                    btnAnteprima.Enabled = false;
                    btnRimuoviAllegato.Enabled = false;
                    btnAllegato.EditValue = null;
                    picImage.Image = null;
                    pnlImage.Visible = true;
                    pnlPDF.Visible = false;
                    pnlCAD.Visible = false;
                }
                else
                {
                    btnAdd.Enabled = false;
                    btnAssociaTavola.Enabled = false;
                    btnAnteprima.Enabled = true;
                    btnRimuoviAllegato.Enabled = true;
                    // With impianto null the drawing branch is skipped and the caption falls back
                    // to Valore.
                    if (datoPerAllegato.IsTavolaDocumento && impianto != null)
                    {
                        // The same lookup as in validation; it can still fail here when validation
                        // was skipped because docManager was null.
                        Tavola tavolaSelezionateDaCaricare = impianto.AllegatiETavole.Tavole.Find(item => item.Guid == datoPerAllegato.IdTavola);
                        if (tavolaSelezionateDaCaricare != null)
                        {
                            btnAllegato.EditValue = tavolaSelezionateDaCaricare.Descrizione;
                        }
                        else
                        {
                            // Reverts to the empty-state buttons, though the caption keeps its
                            // previous value.
                            btnAdd.Enabled = true;
                            btnAssociaTavola.Enabled = true;
                            btnAnteprima.Enabled = false;
                            btnRimuoviAllegato.Enabled = false;
                        }
                    }
                    else
                    {
                        btnAllegato.EditValue = input.GetDataElement().Valore;
                    }
                }

                // gestisco ora la parte operativa, quindi se c'è il riferimento alla tavola carico la tavola, se c'è un allegato aggiunto, carico il file
                if (datoPerAllegato != null)
                {
                    // This stage depends on datoPerAllegato alone, not on allegatoValido, so a
                    // missing attachment file still reaches the file branch below.
                    if (datoPerAllegato.IsTavolaDocumento && impianto != null)
                    {
                        Tavola tavolaSelezionateDaCaricare = impianto.AllegatiETavole.Tavole.Find(item => item.Guid == datoPerAllegato.IdTavola);
                        if (tavolaSelezionateDaCaricare != null)
                        {
                            // FileVDCL is a name relative to the drawings folder.
                            string cadFileToLoad = System.IO.Path.Combine(docManager.FolderPathTavole, tavolaSelezionateDaCaricare.FileVDCL);
                            pnlImage.Visible = false;
                            pnlCAD.Visible = true;
                            pnlPDF.Visible = false;
                            LoadCad(cadFileToLoad);
                        }
                        else
                        {
                            // Same clearing as in validation, reached when validation was skipped.
                            datoPerAllegato.IsTavolaDocumento = false;
                            datoPerAllegato.IdTavola = string.Empty;
                            pnlImage.Visible = true;
                            pnlImage.Invalidate();
                            pnlCAD.Visible = false;
                            pnlPDF.Visible = false;
                            // Releases any PDF previously loaded into the designer's document
                            // while its panel is hidden.
                            if (document != null) document.Close();
                        }
                    }
                    else
                    {
                        if (docManager != null)
                        {
                            string currFile = System.IO.Path.Combine(docManager.FolderPathAllegati, input.GetDataElement().Valore);
                            // Type checks run in order image, PDF, CAD; a file matching none
                            // leaves the panel visibility unchanged.
                            if (Praticus.Biz.ImageManager.IsImageFile(currFile))
                            {
                                picImage.Image = Praticus.Biz.ImageManager.LoadImage(currFile);
                                pnlImage.Visible = true;
                                pnlImage.Invalidate();
                                pnlCAD.Visible = false;
                                pnlPDF.Visible = false;
                            }
                            else
                                if (CtrlAnteprima.IsPDFFile(currFile))
                            {
                                pnlImage.Visible = false;
                                pnlCAD.Visible = false;
                                // The document is loaded before the PDF panel is made visible.
                                LoadPDF(currFile);
                                pnlPDF.Visible = true;
                                pnlPDF.Invalidate();
                            }
                            else
                                    if (Praticus.Biz.ImageManager.IsCADFile(currFile))
                            {
                                pnlImage.Visible = false;
                                pnlCAD.Visible = true;
                                pnlPDF.Visible = false;
                                LoadCad(currFile);
                            }
                        }
                        else
                        {
                            // Without docManager no path can be built, so only the empty image
                            // panel is shown.
                            pnlImage.Visible = true;
                            pnlImage.Invalidate();
                            pnlCAD.Visible = false;
                            pnlPDF.Visible = false;
                            if (document != null) document.Close();
                        }
                    }
                }
                else
                {
                    pnlImage.Visible = true;
                    pnlImage.Invalidate();
                    pnlCAD.Visible = false;
                    pnlPDF.Visible = false;
                    if (document != null) document.Close();
                }
            }
        }

        /// <summary>
        /// Dispatches on the runtime type and ignores anything else; only an InputAllegato triggers
        /// LoadAnteprima.
        /// </summary>
        public void SetData(object obj)
        {
            if (obj is DocManager)
            {
                docManager = obj as DocManager;
            }
            else if (obj is CertificazioneImpianto) 
            {
                impianto = obj as CertificazioneImpianto;
            }
            else if (obj is InputAllegato)
            {
                input = obj as InputAllegato;
                LoadAnteprima();
            }
        }

        /// <summary>
        /// Blocking pan and the action manager keeps the CAD preview fixed on the view set by
        /// LoadCad; other actions go ahead.
        /// </summary>
        private void vdraw_ActionStart(object sender, string actionName, ref bool cancel)
        {
            if (actionName == "BaseAction_ActionPan"
                || actionName == "BaseAction_ActionManager")
                cancel = true;
        }

        /// <summary>
        /// Every wheel event is cancelled, so the preview cannot be zoomed by the user.
        /// </summary>
        private void vdraw_vdMouseWheel(System.Windows.Forms.MouseEventArgs e, ref bool cancel)
        {
            cancel = true;
        }

        /// <summary>
        /// EnsureDocument must run first so ActiveDocument exists before Open and the settings
        /// below.
        /// </summary>
        private void LoadCad(string fileName)
        {
            vdraw.EnsureDocument();

            bool loaded = vdraw.ActiveDocument.Open(fileName);
            // Zooming to the extents and then scaling by 1.1 fits the whole drawing in the panel.
            vdraw.ActiveDocument.ZoomExtents();
            vdraw.ActiveDocument.ZoomScale(1.1);
            // Sets a white background for the preview.
            vdraw.ActiveDocument.Palette.SetBkColorFixForground(System.Drawing.Color.White);

            vdraw.SetCustomMousePointer(Cursors.Arrow);
            // Together with the arrow cursor, these settings turn off grips, auto focus and the
            // UCS axis in the preview.
            vdraw.ActiveDocument.EnableAutoGripOn = false;
            vdraw.ActiveDocument.EnableAutoFocus = false;
            vdraw.ActiveDocument.ShowUCSAxis = false;
        }

        /// <summary>
        /// Any error while opening or loading is swallowed, and the fit-to-width zoom is set either
        /// way.
        /// </summary>
        private void LoadPDF(string filePath)
        {
            try
            {
                System.IO.FileStream pdfStream = new System.IO.FileStream(filePath, System.IO.FileMode.Open);
                document.Load(pdfStream);
                pdfStream.Close();
            }
            catch (Exception)
            {
            }
            pdfPageView.ZoomMode = PDFZoomMode.FitToWidth;
        }

        /// <summary>
        /// Checks for subscribers before raising, so an event with no listeners is a no-op.
        /// </summary>
        private void OnModifyElencoTavole(ModifyElencoTavoleEventArgs e)
        {
            if (ModifyElencoTavoleEvent != null) ModifyElencoTavoleEvent(this, e);
        }


        #region Eventi

        /// <summary>
        /// Flow: pick a file, ask for a free name, point the input at it, copy the file, preview it
        /// and switch the buttons.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Only the extension of the chosen file is kept; the stored name comes from
                // FrmNomeAllegato.
                string file = System.IO.Path.GetFileName(openFileDialog1.FileName);

                // chiedo a che nome salvare l'allegato nella cartella del progetto

                FrmNomeAllegato frm = new FrmNomeAllegato();
                bool redo = true;
                string newFileName = string.Empty;
                // Repeats until the name is free, e.g. name "foto" with source "a.png" gives
                // "foto.png" in the attachment folder; if that file exists, a warning is shown and
                // the same form is shown again.
                while (redo)
                {
                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                    {
                        // Cancel leaves the input and the display untouched.
                        return;
                    }

                    newFileName = frm.NomeAllegato + System.IO.Path.GetExtension(file);
                    newFileName = System.IO.Path.Combine(docManager.FolderPathAllegati, newFileName);
                    redo = System.IO.File.Exists(newFileName);

                    if (redo) Praticus.Global.Core.ManageMessage.Warning("Il nome indicato esiste già per il progetto corrente.\r\nScegliere un nome differente per l'allegato.", false);
                }

                // The input is updated before the copy and stores only the bare file name, as
                // LoadAnteprima expects.
                input.SetDataElement(new DatoAllegatoInput(System.IO.Path.GetFileName(newFileName), false));

                // copio poi il file che l'utente ha selezionato all'interno della cartella del progetto
                try
                {
                    // A failed copy is swallowed while the input already names the target, so a
                    // later LoadAnteprima finds no file and resets the display.
                    System.IO.File.Copy(openFileDialog1.FileName, newFileName, true);
                    // Normal attributes drop any read-only flag copied from the source, so a later
                    // delete of the file is not blocked by it.
                    System.IO.File.SetAttributes(newFileName, System.IO.FileAttributes.Normal);
                }
                catch { }

                btnAllegato.EditValue = System.IO.Path.GetFileName(newFileName);

                // carico sulla relativa anteprima il file selezionato dall'utente
                if (ImageManager.IsImageFile(newFileName))
                {
                    picImage.Image = ImageManager.LoadImage(newFileName);
                    pnlImage.Visible = true;
                    pnlImage.Invalidate();
                }
                else
                    if (CtrlAnteprima.IsPDFFile(newFileName))
                {
                    pnlImage.Visible = false;
                    LoadPDF(newFileName);
                    pnlPDF.Visible = true;
                    pnlPDF.Invalidate();
                }
                else
                        if (ImageManager.IsCADFile(newFileName))
                {
                    pnlImage.Visible = false;
                    pnlCAD.Visible = true;
                    pnlPDF.Visible = false;
                    LoadCad(newFileName);
                }

                // e disabilito aggiunta allegato e associazione tavole
                btnAdd.Enabled = false;
                // Same button state as a valid attachment in LoadAnteprima.
                btnAssociaTavola.Enabled = false;
                btnRimuoviAllegato.Enabled = true;
                btnAnteprima.Enabled = true;
            }
        }

        /// <summary>
        /// Checking Valore means an existing drawing reference also blocks a new association until
        /// it is removed.
        /// </summary>
        private void btnAssociaTavola_Click(object sender, EventArgs e)
        {
            // prima di effettuare l'associazione verifico che non ci sia già un documento allegato
            // perché in tal caso la procedura non può andare a buon fine dato che non si capirebbe quale file poi effettivamente mostrare
            // con l'utente. meglio esigere la cancellazione del documento allegato prima di procedere alla selezione della tavola.
            if (input.GetDataElement() == null || string.IsNullOrEmpty(input.GetDataElement().Valore))
            {
                using (FrmElencoTavole frm = new FrmElencoTavole())
                {
                    // Both setters run before ShowDialog so the dialog has the folders and the
                    // plant's drawings.
                    frm.SetData(docManager);
                    frm.SetData(impianto);

                    DialogResult dr = frm.ShowDialog();

                    OnModifyElencoTavole(new ModifyElencoTavoleEventArgs(impianto, impianto.AllegatiETavole.Tavole));

                    if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // The description becomes the value and the Guid goes into IdTavola, which
                        // is what LoadAnteprima uses to find the drawing again.
                        DatoAllegatoInput datoTavola = new DatoAllegatoInput(frm.GetTavolaSelezionata().Descrizione, true, false)
                                                                { IdTavola = frm.GetTavolaSelezionata().Guid };

                        input.SetDataElement(datoTavola);
                        // Built the same way as in LoadAnteprima, from the drawings folder and
                        // FileVDCL.
                        string cadFileToLoad = System.IO.Path.Combine(docManager.FolderPathTavole, frm.GetTavolaSelezionata().FileVDCL);
                        LoadCad(cadFileToLoad);

                        // visualizzo il desitivo di tavola caricato nella textbox che presenta gli allegati
                        btnAllegato.EditValue = frm.GetTavolaSelezionata().Descrizione;

                        // mostro la tavola CAD selezionata all'interno dell'anteprima degli allegati
                        pnlImage.Visible = false;
                        pnlPDF.Visible = false;
                        pnlCAD.Visible = true;

                        // e disabilito aggiunta allegato e associazione tavole
                        btnAdd.Enabled = false;
                        btnAssociaTavola.Enabled = false;
                        btnRimuoviAllegato.Enabled = true;
                        btnAnteprima.Enabled = true;
                    }
                }
            }
            else
            {
                Praticus.Global.Core.ManageMessage.Warning("Prima di associare la tavola è necessario rimuovere l'allegato già esistente.", false);
            }
        }

        private void btnRimuoviAllegato_Click(object sender, EventArgs e)
        {
            // faccio prima di tutto una prima chiarezza: se per caso l'allegato invece che riferirsi a un file esternamente caricato
            // fosse associato a una tavola del progetto corrente non provo a cancellare il file perché si tratta di un fail grave

            if (Praticus.Global.Core.ManageMessage.Question("Rimuovere il file allegato?", false) == DialogResult.Yes)
            {
                DatoAllegatoInput datoPerAllegato = input.GetDataElement() as DatoAllegatoInput;

                // For drawing references only the reference is cleared; nothing in
                // FolderPathTavole is deleted.
                if (!datoPerAllegato.IsTavolaDocumento)
                {
                    string fileEliminare = System.IO.Path.Combine(docManager.FolderPathAllegati, datoPerAllegato.Valore);
                    try
                    {
                        // Delete errors are swallowed and the reference is cleared anyway.
                        System.IO.File.Delete(fileEliminare);
                    }
                    catch
                    {
                    }
                }

                // A null element is the empty state that LoadAnteprima and btnAssociaTavola_Click
                // check for.
                input.SetDataElement(null);

                btnAllegato.EditValue = null;
                picImage.Image = null;
                // Forces an immediate repaint of the cleared picture.
                picImage.Update();
                pnlImage.Visible = true;
                pnlPDF.Visible = false;
                pnlPDF.Invalidate();
                pnlImage.Invalidate();
                pnlCAD.Visible = false;

                // abilito aggiunta allegato e associazione tavole
                btnAdd.Enabled = true;
                btnAssociaTavola.Enabled = true;
                btnRimuoviAllegato.Enabled = false;
                btnAnteprima.Enabled = false;
            }
        }

        /// <summary>
        /// Resolves the full path the same way LoadAnteprima does and opens it in a modal
        /// full-screen form.
        /// </summary>
        private void btnAnteprima_Click(object sender, EventArgs e)
        {
            if (input.GetDataElement() != null)
            {
                DatoAllegatoInput dt = input.GetDataElement() as DatoAllegatoInput;
                string pathFile = string.Empty;
                if (!dt.IsTavolaDocumento)
                {
                    pathFile = System.IO.Path.Combine(docManager.FolderPathAllegati, input.GetDataElement().Valore);
                }
                else
                {
                    // The drawing is found again by Guid from the stored IdTavola.
                    Tavola t = impianto.AllegatiETavole.Tavole.Find(item => item.Guid == dt.IdTavola);
                    pathFile = System.IO.Path.Combine(docManager.FolderPathTavole, t.FileVDCL);
                }

                using (FrmTuttoSchermo video = new FrmTuttoSchermo(pathFile))
                {
                    DialogResult dr = video.ShowDialog();
                }
            }
        }

        #endregion

        /// <summary>
        /// Re-runs validation and loading with the current fields, so references to deleted
        /// drawings or files are reset.
        /// </summary>
        internal void RefreshData()
        {
            LoadAnteprima();
        }
    }
}
