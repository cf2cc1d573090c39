using System;
using VectorDraw.Actions;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.Disegno;
using Praticus.Disegno.PersonalizzazioniDisegno;
using Praticus.Event;
using System.Windows.Forms;
using Praticus.UserControls;
using VectorDraw.Geometry;

namespace Praticus.DrawState.Disegno
{
    /// <summary>
    /// Classe che permette l'inserimento di un'immagine nell'area del disegno.
    /// </summary>
    public class DrawStateImage : BaseDrawStatePraticus, IDisposable
    {
        #region Attributi
        /// <summary>
        /// Replaced on every confirmed click; the instance built in EnterState is only used to
        /// populate the properties panel.
        /// </summary>
        private vdImage currentImage = null;
        private Immagine immagine = null;

        /// <summary>
        /// Created per click and disposed right after the dialog closes; Dispose(true) only covers
        /// a dialog still left open.
        /// </summary>
        private FileDialog openFile = null;
        #endregion

        #region Metodi

        /// <summary>
        /// Costruttore di default della classe DrawStateImage.
        /// </summary>
        /// <param name="documento">Documento</param>
        /// <param name="tavola">Tavola</param>
        /// <param name="vdraw">VectorDrawBaseControl</param>
        /// <param name="ctrl">UserControls.IDrawableContainer</param>
        /// <param name="referencePath">Cartella di destinazione delle immagini</param>
        public DrawStateImage(Documento documento, Tavola tavola, VectorDrawBaseControl vdraw, UserControls.IDrawableContainer ctrl, string referencePath)
            : base(documento, vdraw, ctrl)
        {
            this.tavola = tavola;
            this.referencePath = referencePath;
        }

        ~DrawStateImage()
        {
            Dispose(false);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The finalizer passes false, so managed objects such as the dialog are never touched
            // on the finalizer thread.
            if (disposing)
                if (openFile != null)
                {
                    this.openFile.Dispose();
                    this.openFile = null;
                }
        }

        /// <summary>
        /// Metodo che, tramite alcuni invocazioni a metodi VDraw, esegue le operazioni di disegno di un'immagine.
        /// </summary>
        public override void EnterState()
        {
            // Chiamo il metodo della classe base che innesca lo scatenarsi dell'eventHandler 'StateChanged'.
            base.EnterState();

            // Rimozione di tutti gli elementi delle selezioni.
            vdraw.ActiveDocument.Selections[0].RemoveAll();

            // Inizializzo la variabile 'currentImage' e 'immagine'.
            currentImage = new vdImage();
            immagine = new Immagine(currentImage, vdraw.ActiveDocument);
            // The command has no loop; insertion happens in vdraw_MouseClick and OnAfterAddItem.
            vdraw.SetCustomMousePointer(CursorHandler.GetCursor(Cursori.IMMAGINE));

            this.iControl.NotifyAction(Common.Enums.EnumNotifableAction.ShowProperties, this.immagine);

            // Imposta il flag del comando dell'immagine per permettere la selezione dell'immagine.
            this.iControl.NotifyAction(Common.Enums.EnumNotifableAction.ReadOnlySelezionaImmagine, true);

            // Registrazione all'evento 'OnAfterAddItem'.
            vdraw.ActiveDocument.OnAfterAddItem += ActiveDocument_OnAfterAddItem;
            vdraw.MouseClick += vdraw_MouseClick;
            
        }

        /// <summary>
        /// Metodo che esegue tutte l'operazioni di chiusura del ciclo di insermento dell'immagine.
        /// </summary>
        public override void ExitState()
        {
            if (automaValido)
            {
                automaValido = false;
                // Rimozione della registrazione all'evento 'OnAfterAddItem'.
                vdraw.ActiveDocument.OnAfterAddItem -= ActiveDocument_OnAfterAddItem;
                vdraw.MouseClick -= vdraw_MouseClick;

                // Annulla il comando
                vdraw.ActiveDocument.CommandAction.Cancel();

                this.iControl.UpdateOsnapMode();

                // Notifico l'uscita dal comando e richiamo il metodo 'ExitState' della classe genitrice.
                this.iControl.NotifyAction(Common.Enums.EnumNotifableAction.ExitState, null);
                base.ExitState();
            }
        }

        #endregion

        #region IDisposable Membri di

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region EventHandler
        /// <summary>
        /// Metodo per la cattura dell'immagine appena inserita nel disegno.
        /// </summary>
        /// <param name="obj">vdBaseObject</param>
        private void ActiveDocument_OnAfterAddItem(object obj)
        {
            vdImage vdImage = obj as vdImage;
            if (vdImage != null)
            {
                // Overrides the scale CmdImage applies and fits the bitmap inside its frame.
                vdImage.ImageScale = 100;
                vdImage.Display = VdConstImg.VdImgFrame | VdConstImg.VdImageFit;
                vdImage.Update();
                vdImage.Invalidate();
                vdImage.Layer = vdraw.ActiveDocument.Layers.FindName(Praticus.Language.StringheLayer.LayerImmagini);
                // The ID XProperty links the vdImage to the Immagine object added to
                // tavola.Immagine below.
                vdImage.XProperties.Add(StringheDisegno.ID).PropValue = immagine.Id;
                // Cancelling right after the add keeps the command from inserting more than one
                // image.
                vdraw.ActiveDocument.CommandAction.Cancel();
                iControl.UpdateOsnapMode();
                
                OnCADHistoryEvent(new CADHistoryEventArgs("Inserimento immagine"));
                tavola.Immagine.Add(this.immagine);
            }
        }

        /// <summary>
        /// Metodo per la gestione dell'evento PropertyUpdated.
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">PropertyUpdatedEventArgs.</param>
        private void immagine_PropertyUpdated(object sender, PropertyUpdatedEventArgs e)
        {
            if (e.Property == "Dimensione")
            {
                currentImage.ImageScale = (double)e.NewObj;
            }
        }

        /// <summary>
        /// Metodo per la gestione dell'evento MouseClick.
        /// </summary>
        private void vdraw_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                bool inserisciImmagine = false;
                string percorsoFileImmagine = null; // Path di origine
                string destinazioneFileImmagine = null; // Path di destinazione
                DialogResult ok = DialogResult.No;

                // Aprire la videata 'sfoglia'.
                inserisciImmagine = true;

                // Each click builds a new dialog; a left click always opens the file picker.
                openFile = new OpenFileDialog();
                openFile.Title = "Seleziona l'immagine da aggiungere al disegno";
                openFile.FileName = "Immagine";
                openFile.Filter = Biz.ImageManager.GetFilterString();

                openFile.FilterIndex = 1;

                ok = openFile.ShowDialog();

                // Copia il fisico e nel DB.
                if (ok == DialogResult.OK)
                {
                    currentImage = new vdImage();
                    immagine = new Immagine(currentImage, vdraw.ActiveDocument);
                    immagine.PropertyUpdated += immagine_PropertyUpdated;
                    immagine.Dimensione = 100;

                    percorsoFileImmagine = openFile.FileName;
                    // The picked file is copied into referencePath under its own name, so the
                    // drawing refers to the copy.
                    destinazioneFileImmagine = System.IO.Path.Combine(referencePath, System.IO.Path.GetFileName(percorsoFileImmagine));

                    try
                    {
                        // Names become "name - Copia 1.ext"; a later clash builds on the current
                        // name, giving "name - Copia 1 - Copia 2.ext".
                        int cont = 1;
                        // Questo controllo serve per verificare che l'immagine non sia già presente nella destinaiozen
                        while (System.IO.File.Exists(destinazioneFileImmagine))
                        {
                            destinazioneFileImmagine = System.IO.Path.Combine(referencePath, $"{System.IO.Path.GetFileNameWithoutExtension(destinazioneFileImmagine)} - Copia {cont}{System.IO.Path.GetExtension(percorsoFileImmagine)}");
                            cont++;
                        }
                        // If the copy fails the image is not registered and the command ends.
                        System.IO.File.Copy(percorsoFileImmagine, destinazioneFileImmagine);
                    }
                    catch (Exception ex)
                    {
                        inserisciImmagine = false;
                        MessageHelper.ShowError(ex.Message, false);
                    }
                    if (inserisciImmagine)
                    {
                        this.iControl.NotifyAction(Common.Enums.EnumNotifableAction.ShowProperties, this.immagine);
                        // The definition is registered before CmdImage, so currentImage already points
                        // to it.
                        vdImageDef def = vdraw.ActiveDocument.Images.Add(destinazioneFileImmagine);

                        #region Inserimento image per annullamento
                        currentImage.ImageDefinition = def;
                        #endregion
                        gPoint insertionPoint = vdraw.ActiveDocument.CursorPosCCS(e.Location);
                        vdraw.ActiveDocument.CommandAction.CmdImage(destinazioneFileImmagine, (object)insertionPoint);

                        // NomeFile, NomeFileConEstensione and EtichettaLegenda come from the
                        // definition's path, so they carry any " - Copia n" suffix.
                        this.immagine.NomeFile = System.IO.Path.GetFileNameWithoutExtension(def.FileName);
                        this.immagine.NomeFileConEstensione = System.IO.Path.GetFileName(def.FileName);
                        this.immagine.EtichettaLegenda = System.IO.Path.GetFileNameWithoutExtension(def.FileName);
                    }
                }
                else
                {
                    inserisciImmagine = false;
                }

                if (openFile != null)
                {
                    this.openFile.Dispose();
                    this.openFile = null;
                }

                // Se l'utente ha cambiato idea interrompo il comando.
                if (inserisciImmagine == false)
                {
                    vdraw.ActiveDocument.CommandAction.Cancel();
                    this.iControl.NotifyAction(Common.Enums.EnumNotifableAction.ExitState, null);
                }
            }
            else
            {
                // Any button other than left ends the command without inserting.
                vdraw.ActiveDocument.CommandAction.Cancel();
                this.iControl.NotifyAction(Common.Enums.EnumNotifableAction.ExitState, null);
            }

            // The panel and ZoomExtents are updated even after a cancel, so the view always zooms
            // to the whole drawing.
            this.iControl.NotifyAction(Common.Enums.EnumNotifableAction.ShowProperties, this.immagine);

            vdraw.ActiveDocument.ZoomExtents();
            vdraw.ActiveDocument.Update();
            vdraw.ActiveDocument.Invalidate();
        }
        #endregion
    }
}
