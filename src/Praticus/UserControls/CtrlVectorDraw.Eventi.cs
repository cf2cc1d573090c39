/*
 * Handles the drawing control's events: toolbar clicks, VectorDraw mouse, key and drawing events,
 * symbol-archive selections, and the undo-store callbacks that feed the CAD history. Most handlers
 * do one of two things. They enter, restart or leave the draw state held in currentDrawState, or
 * they take a snapshot through cadHistoryManager and then refresh the history toolbar with
 * SetHistoryToolbar. The undo-store handler and the draw state's history event share the
 * startGroup and skipNextUndoStoreSnapshot flags, so one edit that closes an undo group yields one
 * snapshot, not two. Saving a sheet to the user schema archive and exporting both work on the
 * ActiveDocument and restore its grid mode or its history afterwards.
 */
using DevExpress.XtraBars;
using System;
using DevExpress.Utils;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using Praticus.Resources;
using System.IO;
using DevExpress.XtraEditors;
using Praticus.Language;
using Praticus.Common.Schemi;
using Praticus.Common.Enums;
using Schema = Praticus.Common.Schemi.Schema;
using Praticus.DrawState.Disegno;
using Praticus.Event;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Geometry;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Disegno;
using VectorDraw.Serialize;
using System.Linq;
using static Praticus.Global.Core;
using VectorDraw.Professional.UndoRedo;
using Praticus.CADHistory;
using VectorDraw.Render;
using VectorDraw.Professional.ImageObjects.ImageSelfLoader.Filters;
using Praticus.EditorArchivioSimboli;
using Praticus.Disegno.ActionsSave;
using Praticus.Forms;

namespace Praticus.UserControls
{
    public partial class CtrlVectorDraw : CtrlBasePraticus, IDrawableContainer
    {
        /// <summary>
        /// Set to true by the Delete key, by symbol selection, by property edits and by
        /// modified-data events from draw states; nothing in this part of the class resets it.
        /// </summary>
        private bool hasCommandChanged;
        #region Private Methods

        /// <summary>
        /// Writes the current sheet as a VDCL file into the sheets folder, then asks the user for a
        /// schema name and adds a schema built from a clone of the sheet to the user schema
        /// archive. Grid mode is restored on every way out: after success, after a cancelled name
        /// dialog, and in the catch block.
        /// </summary>
        private void salvaTavola_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Kept so the user's grid setting can be put back whichever path the method leaves by.
            bool isGridMode = ctrlWrapperVDraw.VectorDraw.ActiveDocument.GridMode;
            vdFigure figuraSfondo = null;//Serve per non salvare lo sfondo che potrebbe essere presente nella tavola
            try
            {
                // Grid mode stays off from here until the save and the name dialog are over.
                ctrlWrapperVDraw.VectorDraw.ActiveDocument.GridMode = false;
                foreach (vdFigure figure in this.ctrlWrapperVDraw.VectorDraw.ActiveDocument.ActiveLayOut.Entities)
                {
                    // Only image figures on the background layer are hidden; other figures on that
                    // layer are saved as they are.
                    if (figure.Layer.Name == StringheLayer.LayerSfondo)
                    {
                        if (figure is VectorDraw.Professional.vdFigures.vdImage)
                        {
                            figuraSfondo = figure;
                            figure.visibility = vdFigure.VisibilityEnum.Invisible;
                        }
                    }
                }
                // Writes the document in VDCL format to the path made of the sheets folder and the
                // sheet's FileVDCL name.
                bool result = this.ctrlWrapperVDraw.VectorDraw.ActiveDocument.SaveAs(Path.Combine(this.docManager.FolderPathTavole,
                                                                                                  this.tavola.FileVDCL),
                                                                                                   null,
                                                                                                   "VDCL");
                // The hidden background image becomes visible again as soon as the file is
                // written, before the dialog opens.
                if (figuraSfondo != null) figuraSfondo.visibility = vdFigure.VisibilityEnum.Visible;
                Schema s = new Schema();
                // The schema receives the Tavola returned by Clone, not this.tavola itself, and a
                // proposed title from the user schema store.
                s.SetTavola(this.tavola.Clone() as Tavola);
                s.Titolo = DataStoreManager.SchemiUtente.GetNextNomeSchema();

                // Modal dialog hosting CtrlSpecificaNomeSchema, prefilled with the proposed title.
                // OK takes the entered name. Any other result restores grid mode and leaves
                // without adding a schema, although the VDCL file has already been written by
                // then.
                using (FrmBaseDialogCtrlADFPraticus form = new FrmBaseDialogCtrlADFPraticus())
                {
                    CtrlSpecificaNomeSchema ctrl = new CtrlSpecificaNomeSchema(s.Titolo);
                    form.SetCtrl(ctrl);
                    form.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                    form.Text = "Personalizza il nome dello schema";
                    DialogResult res = form.ShowDialog();
                    if (form.DialogResult == DialogResult.OK) s.Titolo = ctrl.GetNomeInserito();
                    else
                    {
                        this.ctrlWrapperVDraw.VectorDraw.ActiveDocument.GridMode = isGridMode;
                        return;
                    }
                }
                // The description copies the chosen title, and the schema file name starts out as
                // the sheet's VDCL name.
                s.Descrizione = s.Titolo;
                s.FileName = s.GetTavola().FileVDCL;
                string fileNameIniziale = s.FileName;
                // Makes the file name unique in the archive by putting a counter in front of the
                // original name. For example, if "tav.vdcl" is taken, it tries "1tav.vdcl", then
                // "2tav.vdcl". Each attempt prefixes the original name, not the previous attempt.
                int i = 1;
                while (DataStoreManager.SchemiUtente.GetSchemi().Find(n => n.FileName == s.FileName) != null)
                {
                    s.FileName = string.Format("{0}{1}", i, fileNameIniziale);
                    i++;
                }

                // The sheet is copied for the schema before the schema is added to the in-memory
                // list of user schemas.
                CopiaTavolaInArchivioSchemi(s);
                DataStoreManager.SchemiUtente.GetSchemi().Add(s);
                MessageHelper.ShowInfo("La tavola è stata aggiunta all'archivio schemi utente, eventuali immagini presenti in questa tavola non verranno salvate nello schema generato", false);
                // Success path: the grid goes back to how it was after the info message has been
                // shown.
                this.ctrlWrapperVDraw.VectorDraw.ActiveDocument.GridMode = isGridMode;
            }
            catch (Exception ex)
            {
                // On any exception the hidden background image and the grid setting are restored
                // before the error text is shown.
                if (figuraSfondo != null) figuraSfondo.visibility = vdFigure.VisibilityEnum.Visible;
                this.ctrlWrapperVDraw.VectorDraw.ActiveDocument.GridMode = isGridMode;
                MessageHelper.ShowError(ex.Message, false);
            }
        }

        /// <summary>
        /// GestisciEtichette runs first. Then the sheet stores the button's pressed state, and the
        /// document is updated and repainted so the labels change on screen at once.
        /// </summary>
        private void tbMostraEtichette_ItemClick(object sender, ItemClickEventArgs e)
        {
            GestisciEtichette();
            this.tavola.MostraEtichette = this.tbMostraEtichette.Down;
            this.ctrlWrapperVDraw.VectorDraw.ActiveDocument.Update();
            this.ctrlWrapperVDraw.VectorDraw.ActiveDocument.Invalidate();
        }

        private void bciGrid_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Every change of the grid check item goes through UpdateGrid.
            UpdateGrid();
        }

        /// <summary>
        /// After the document adds an item, a block insert is moved onto the background layer and
        /// tagged with an XProperty named after that layer. Any other kind of item is left
        /// untouched.
        /// </summary>
        private void VectorDraw_AfterAddItem(System.Object obj)
        {
            if (obj is VectorDraw.Professional.vdFigures.vdInsert)
            {
                vdInsert fgr = obj as vdInsert;
                fgr.Layer = this.ctrlWrapperVDraw.VectorDraw.ActiveDocument.Layers.FindName(StringheLayer.LayerSfondo);
                vdXProperty prop = fgr.XProperties.Add(StringheLayer.LayerSfondo);
            }
        }

        /// <summary>
        /// When VectorDraw starts a Pan action, the pan button is pressed and the selection button
        /// released. panInProgress records that the pan began here, so ActionEnd knows it should
        /// release the button.
        /// </summary>
        void VectorDraw_ActionStart(object sender, string actionName, ref bool cancel)
        {
            if (actionName.Equals("Pan"))
            {
                this.tbPan.Down = true;
                this.panInProgress = true;
                this.tbSeleziona.Down = false;
            }
        }

        void VectorDraw_ActionEnd(object sender, string actionName)
        {
            if (actionName.Equals("Pan"))
            {
                // The pan button is released only when ActionStart marked a pan as running, so a
                // Pan end with no matching start leaves the toolbar alone.
                if (panInProgress)
                {
                    this.tbPan.Down = false;
                    this.panInProgress = false;
                }
            }
        }

        void VectorDraw_MouseMove(object sender, MouseEventArgs e)
        {
            // Converts the mouse pixel to view coordinates, then divides by 100 and rounds to two
            // decimals for the status bar. For example, a view x of 1234.56 becomes 12.3456 and
            // shows as 12.35.
            gPoint p = this.ctrlWrapperVDraw.VectorDraw.ActiveDocument.ActiveRender.Pixel2View(new Point(e.X, e.Y));
            p.x = Math.Round(p.x / 100, 2);
            p.y = Math.Round(p.y / 100, 2);
            this.barTextCoordinate.Caption = "X: " + p.x.ToString("n2") + " - Y: " + p.y.ToString("n2");
        }

        private void VectorDraw_DrawFigure(object sender, vdRender render, ref bool cancel)
        {
            if (sender is vdFigure)
            {
                // Figures whose Label is "SFONDO" are drawn with a locked gray pen;
                // DrawAfterFigure clears the lock afterwards.
                if (((vdFigure)sender).Label.Equals("SFONDO"))
                {
                    this.ctrlWrapperVDraw.VectorDraw.ActiveDocument.ActiveRender.LockPenStyle = new vdGdiPenStyle(Color.Gray, 0);
                }
            }
        }

        private void VectorDraw_DrawAfterFigure(object sender, vdRender render)
        {
            // Runs after each figure, so the gray pen locked for a background figure applies to
            // that figure only and not to the ones drawn after it.
            this.ctrlWrapperVDraw.VectorDraw.ActiveDocument.ActiveRender.LockPenStyle = null;
        }

        /// <summary>
        /// Copies VectorDraw progress into the progress bar item for export, import and conversion
        /// jobs, matched by exact text, and for any other job whose description contains three
        /// dots. Any other job leaves the bar unchanged.
        /// </summary>
        void VectorDraw_Progress(object sender, long percent, string jobDescription)
        {
            if (jobDescription.Equals("Exporting Drawing File..."))
            {
                this.barItemProgress.EditValue = percent;
                this.barItemProgress.Refresh();
            }
            else if (jobDescription.Equals("Importing Drawing"))
            {
                this.barItemProgress.EditValue = percent;
                this.barItemProgress.Refresh();
            }
            else if (jobDescription.Equals("Converting Drawing File..."))
            {
                this.barItemProgress.EditValue = percent;
                this.barItemProgress.Refresh();
            }
            else if (jobDescription.Contains("..."))
            {
                this.barItemProgress.EditValue = percent;
                this.barItemProgress.Refresh();
            }
        }

        void VectorDraw_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A middle-button double click zooms to the drawing's extents.
            if (e.Button == MouseButtons.Middle)
            {
                this.ZoomEsteso();
            }
        }

        void VectorDraw_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcuts work only while a draw state is active; with no state, every key is
            // ignored here.
            if(this.currentDrawState != null)
            {
                switch (e.KeyData)
                {
                    case Keys.Add:
                        this.ZoomIn();
                        break;
                    case Keys.Subtract:
                        this.ZoomOut();
                        break;
                    // Ctrl+G flips the grid check item instead of changing the document's grid
                    // directly.
                    case Keys.Control | Keys.G:
                        this.bciGrid.Checked = !this.bciGrid.Checked;
                        break;
                    case Keys.F3:
                        this.ZoomFinestra();
                        break;
                    case Keys.F4:
                        this.ZoomPrecedente();
                        break;
                    case Keys.F5:
                        this.ZoomEsteso();
                        break;
                    // The F7 and F8 buttons are flipped first, so their new state is already set
                    // when ConfiguraOrthoESnap runs.
                    case Keys.F7:
                        this.btnOrto.Down = !this.btnOrto.Down;
                        this.ConfiguraOrthoESnap();
                        break;
                    case Keys.F8:
                        this.btnSnapAssi.Down = !this.btnSnapAssi.Down;
                        this.ConfiguraOrthoESnap();
                        break;
                    // Delete marks the command as changed and passes a DELETE action to whatever
                    // draw state is current.
                    case Keys.Delete:
                        hasCommandChanged = true;
                        this.hasCommandChanged = true;
                        this.currentDrawState.DoAction(BaseDrawStatePraticus.Action.DELETE);
                        break;
                    // Escape leaves the current state and then disables the delete, move,
                    // duplicate, rotate, mirror, order and split-line buttons.
                    case Keys.Escape:
                        this.ExitCurrentState();
                        this.tbCancella.Enabled = false;
                        this.tbSposta.Enabled = false;
                        this.tbDuplica.Enabled = false;
                        this.tbRuota.Enabled = false;
                        this.tbSpecchiaVerticale.Enabled = false;
                        this.tbSpecchiaOrizzontalmente.Enabled = false;
                        this.tbSpostaInAlto.Enabled = false;
                        this.tbSpostaInBasso.Enabled = false;
                        this.tbSpezzaLinea.Enabled = false;
                        break;
                }
            }
        }

        void VectorDraw_DragDrop(object sender, DragEventArgs e)
        {
            // Refuses every drop on the drawing by setting the drop effect to None.
            e.Effect = DragDropEffects.None;
        }

        private void VectorDraw_MouseClick(object sender, MouseEventArgs e)
        {
            // After a click, if a symbol is chosen for insertion and its block is known, the
            // symbol is added to the recent-symbol buttons. The false argument is the same flag
            // that ObjectSelected fills from AddAPreferiti.
            if (bloccoDaInserire != null && blocco != null)
                CreaBottoniRecentiPreferiti(bloccoDaInserire, blocco, false);
        }

        void VectorDraw_KeyUp(object sender, KeyEventArgs e)
        {
            // The Shift state is recorded on every key release, whatever the key.
            this.shift = e.Shift;
            // On a release of key value 46, the delete command runs through its toolbar handler,
            // and only when that button is enabled.
            if (e.KeyValue == 46)
            {
                if (this.tbCancella.Enabled)
                {
                    tbCancella_ItemClick(null, null);
                }
            }
        }

        /// <summary>
        /// Handles a symbol picked in the archive panel. A normal pick resolves the block for the
        /// chosen archive and then starts or restarts the symbol-placing draw state. A favourites
        /// pick adds a favourite button instead. A remove request drops the matching favourite
        /// button and toolbar preference.
        /// </summary>
        private void CtrlWrapperVDraw_ObjectSelected(object sender, ObjectSelectedEventArgs e)
        {
            if (e.Blocco != null && !e.RemovePreferiti)
            {
                tipoArchivio = e.TipoArchivio;

                bloccoDaInserire = gestioneSimboliManager.GetArchivioSelezionato(e.TipoArchivio, po, e.Blocco);

                if (bloccoDaInserire != null)
                {
                    if (!e.AddAPreferiti)
                    {
                        // A state of any other kind is exited first. The null check below then
                        // decides between creating a new DrawStateSimboliGrafici and restarting
                        // the current state.
                        if (this.currentDrawState != null && !(this.currentDrawState is DrawStateSimboliGrafici))
                            this.currentDrawState.ExitState();

                        if (this.currentDrawState == null)
                        {
                            this.currentDrawState = new DrawStateSimboliGrafici(po, tavola, certificazione, 
                                ctrlWrapperVDraw.VectorDraw, this, bloccoDaInserire, e.Blocco, tipoArchivio);
                            // The history subscription comes before EnterState, so snapshots asked
                            // for while the state enters already reach the CAD history.
                            this.currentDrawState.CADHistoryEvent += CurrentDrawState_CADHistoryEvent;
                            this.currentDrawState.EnterState();
                        }
                        else
                        {
                            SwitchState();
                            blocco = e.Blocco;
                            // ReStart receives the resolved block, the archive's block and the
                            // archive type, in that order.
                            this.currentDrawState.ReStart(new Object[] { bloccoDaInserire, e.Blocco, tipoArchivio });
                        }
                        // Tells listeners whether the insert-symbol button is pressed, so the
                        // symbol panel's visibility follows it.
                        NotifyAction(EnumNotifableAction.VisibilitaSimboli, this.tbInserisciSimbolo.Down);
                    }

                    if (e.AddAPreferiti)
                    {
                        CreaBottoniRecentiPreferiti(bloccoDaInserire, e.Blocco, e.AddAPreferiti);
                    }
                }
            }

            if (e.RemovePreferiti)
            {
                // Favourite buttons and their submenu links share indexes, so the index found here
                // removes both.
                int index = bottoniPreferiti.FindIndex(f => f.Blocco.Equals(e.Blocco));
                if (index >= 0)
                {
                    subMenuSimboliPreferiti.ItemLinks.RemoveAt(index);
                    bottoniPreferiti.RemoveAt(index);
                    // Removes the first toolbar preference entry whose block equals the removed
                    // one.
                    var b = DataStoreManager.CADToolbarPreferences.CADToolbarButtons.Find(f => f.Blocco.Equals(e.Blocco));

                    DataStoreManager.CADToolbarPreferences.CADToolbarButtons.RemoveAt(DataStoreManager.CADToolbarPreferences.CADToolbarButtons.IndexOf(b));

                    // A remaining entry with the same block name has its Preferito flag cleared.
                    var b2 = DataStoreManager.CADToolbarPreferences.CADToolbarButtons.Find(f => f.Blocco.NomeBlocco.Equals(e.Blocco.NomeBlocco));

                    if (b2 != null)
                        b2.Blocco.Preferito = false;

                    string descrizione = string.Empty;
                    if (bloccoDaInserire == null)
                        descrizione = e.Blocco.NomeBlocco;
                    else
                        descrizione = bloccoDaInserire.Name;

                    // The favourites submenu is disabled once its last link is gone.
                    subMenuSimboliPreferiti.Enabled = subMenuSimboliPreferiti.ItemLinks.Count > 0;
                }
            }

            // Every selection event, removals included, marks the command as changed.
            this.hasCommandChanged = true;
        }

        private void CtrlWrapperVDraw_LibreriaSelected(object sender, ConfiguraLibreriaEventArgs e)
        {
            // Picking a library first returns to selection mode and stores the archive type.
            EnterStateSeleziona();
            this.tipoArchivio = e.TipoArchivio;

            // Opens the archive document form that matches the type. A type not listed here keeps
            // the previous frmVDrawDocumento when InserisciSimboloDaArchivio runs.
            switch (e.TipoArchivio)
            {
                case TipoArchivio.ELETTRICO:
                    this.frmVDrawDocumento = FrmVdrawManager.GetFrmVdrawArchivioDocumentoElettrico(this.po);
                    break;
                case TipoArchivio.GAS:
                    this.frmVDrawDocumento = FrmVdrawManager.GetFrmVdrawArchivioDocumentoGas(this.po);
                    break;
                case TipoArchivio.IDRAULICO:
                    this.frmVDrawDocumento = FrmVdrawManager.GetFrmVdrawArchivioDocumentoIdraulico(this.po);
                    break;
                case TipoArchivio.ANTINCENDIO:
                    this.frmVDrawDocumento = FrmVdrawManager.GetFrmVdrawArchivioDocumentoAntincendio(this.po);
                    break;
                case TipoArchivio.ARCHITETTONICO:
                    this.frmVDrawDocumento = FrmVdrawManager.GetFrmVdrawArchivioDocumentoArchitettonico(this.po);
                    break;
            }
            InserisciSimboloDaArchivio();
        }

        private void ctrlWrapperVDraw_PropertyUpdated(object sender, PropertyUpdatedEventArgs e)
        {
            // A selection change only refreshes the selection state, if that is the active state,
            // and takes no snapshot.
            if (e.Property == "SelectionChanged")
            {
                DrawStateSeleziona dss = this.currentDrawState as DrawStateSeleziona;
                if (dss != null)
                {
                    dss.RefreshSelection();
                }
            }
            else
            {
                // Any other property change marks the command changed, takes a "Modifica
                // proprietà" snapshot and refreshes the history toolbar.
                this.hasCommandChanged = true;
                this.cadHistoryManager.MakeSnapShot(ctrlWrapperVDraw.VectorDraw.ActiveDocument, this.tavola, "Modifica proprietà",
                    this.GetCADStep());
                this.SetHistoryToolbar();

                if (e.Property.Equals(StringheDisegno.ZoomFactor))
                {
                    string oldObj = (string)e.OldObj;
                    Double newObj = (Double)e.NewObj;
                }
            }
        }

        private void ctrlWrapperVDraw_Enter(object sender, EventArgs e)
        {
            // Entering the drawing area re-sends the insert-symbol button state, so the symbol
            // panel's visibility matches it again.
            this.NotifyAction(EnumNotifableAction.VisibilitaSimboli, this.tbInserisciSimbolo.Down);
        }

        private void CtrlVectorDraw_Leave(object sender, EventArgs e)
        {
            // Leaving the control cancels the running action and turns off the action cursor.
            this.CancelAction();
            this.SetActionCursor(false);
        }

        private void CtrlVectorDraw_HintPlanimetriaChanged(object sender, HintPlanimetriaEventArgs e)
        {
            // Passes the hint text, its point and the show/hide flag on to EtichettaSposta.
            this.EtichettaSposta(e.Testo, e.P, e.MostraNascondi);
        }

        private void CtrlVectorDraw_EntitaDisegnoSelected(object sender, EntitaDisegnoSelectedEventArgs e)
        {
            // Enables or disables the drawing bar as the selected-entity event says.
            this.SetBarDisegno(e.AbilitaDisabilita);
        }

        private void CtrlVectorDraw_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Help on this control always opens the add-sheet help page.
            Praticus.Biz.Utilities.ShowHelp(Praticus.Resources.HelpFiles.AggiungiTavola);
        }

        #region ActiveDocument EventHandlers
        /// <summary>
        /// Takes snapshots from VectorDraw's undo store while the selection state is active and the
        /// wrapper has history enabled. An UndoGroup stored with a true value opens a group, and
        /// the matching store with a false value closes it and takes one snapshot. A ViewSize or
        /// Group store inside an open group drops the flag, so that group closes without a
        /// snapshot. For example, UndoGroup=true, a property, UndoGroup=false gives one snapshot,
        /// while UndoGroup=true, ViewSize, UndoGroup=false gives none.
        /// </summary>
        private void ActiveDocument_OnUndoStoreValue(object sender, 
                                                    bool isRedo, 
                                                    object propObject, 
                                                    string propName, 
                                                    object value, 
                                                    ref bool Cancel)
        {
            if (!this.ctrlWrapperVDraw.DisabilitaHistory)
            {
                if (this.currentDrawState != null && this.currentDrawState is DrawStateSeleziona)
                {
                    if ((propName == "ViewSize" || propName == "Group") && this.startGroup)
                        this.startGroup = false;
                    else if (propObject is UndoGroup && Convert.ToBoolean(value) && !this.startGroup)
                        this.startGroup = true;
                    else if (propObject is UndoGroup && this.startGroup && !Convert.ToBoolean(value))
                    {
                        // The flag set by CurrentDrawState_CADHistoryEvent is one-shot: it
                        // suppresses exactly one closing group and is cleared here.
                        if (this.skipNextUndoStoreSnapshot)
                            this.skipNextUndoStoreSnapshot = false;
                        else
                        {
                            cadHistoryManager.MakeSnapShot(ctrlWrapperVDraw.VectorDraw.ActiveDocument, this.tavola, "Modifica proprietà",
                                this.GetCADStep());
                            this.SetHistoryToolbar();
                        }
                        
                        // The group counts as closed whether or not a snapshot was taken.
                        this.startGroup = false;
                    }
                }
            }
        }

        /// <summary>
        /// For rectangles, replaces the default grips with three points: the local origin, the
        /// opposite corner at (Width, Height) and the corner at (Width, 0). These are moved into
        /// world space with the rectangle's ECS matrix, and setting cancel keeps VectorDraw from
        /// adding its own grips. For example, a 4 by 2 rectangle gets local grips (0,0), (4,2) and
        /// (4,0).
        /// </summary>
        private void ActiveDocument_OnGetGripPoints(object sender, gPoints gripPoints, ref bool cancel)
        {
            vdRect rect = sender as vdRect;
            if (rect != null)
            {
                cancel = true;
                gPoint point = new gPoint();
                gripPoints.RemoveAll();
                gripPoints.Add(point);
                gripPoints.Add(new gPoint((point.x + rect.Width), (point.y + rect.Height), point.z));
                gripPoints.Add(new gPoint((point.x + rect.Width), point.y, point.z));
                rect.ECSMatrix.Transform(gripPoints);
            }
        }

        /// <summary>
        /// Paints custom grips. Nothing is drawn for a null sender, a block insert, or a circle
        /// that carries XProperties. Other figures get a filled square at each grip, and rectangles
        /// also get a round rotation handle. The handler unsubscribes itself while painting, so
        /// grip drawing raised from inside cannot re-enter it, and subscribes again at the end.
        /// </summary>
        private void ActiveDocument_OnFigureDrawGrips(object sender, vdRender render, ref bool cancel)
        {
            if (sender == null || sender is vdInsert || (sender is vdCircle && ((vdCircle)sender).XProperties.Count > 0))
                cancel = true;
            else
            {
                this.ctrlWrapperVDraw.VectorDraw.ActiveDocument.OnFigureDrawGrips -= new VectorDraw.Professional.vdObjects.vdDocument.FigureDrawGripsEventHandler(this.ActiveDocument_OnFigureDrawGrips);
                // The current matrix is copied before switching to the view matrix and is passed
                // to DrawRectGrip for each grip.
                VectorDraw.Geometry.Matrix mtx = new VectorDraw.Geometry.Matrix(render.CurrentMatrix);
                render.PushToViewMatrix();
                try
                {
                    vdFigure currentFigure = sender as vdFigure;
                    gPoints gps = currentFigure.GetGripPoints();
                    // The grip square is a temporary rectangle not registered in the document. Its
                    // size is GripSize pixels converted through PixelSize, so it stays the same
                    // size on screen at every zoom. For example, a grip size of 10 at 0.5 units
                    // per pixel gives a 5 by 5 square.
                    vdRect rect = new vdRect();
                    rect.SetUnRegisterDocument(this.ctrlWrapperVDraw.VectorDraw.ActiveDocument);
                    rect.setDocumentDefaults();
                    rect.PenColor = new vdColor(Color.FromArgb(0, 63, 0xff));
                    rect.HatchProperties = new vdHatchProperties(VectorDraw.Professional.Constants.VdConstFill.VdFillModeSolid);
                    rect.Height = render.PixelSize * ((double)render.GlobalProperties.GripSize);
                    rect.Width = render.PixelSize * ((double)render.GlobalProperties.GripSize);
                    rect.HatchProperties.FillColor.SystemColor = Color.FromArgb(0, 63, 0xff);
                    rect.HatchProperties.FillColor.AlphaBlending = 100;
                    rect.HatchProperties.Update();
                    gPoint oFig = new gPoint();
                    if (sender is vdRect)
                    {
                        // For a rectangle the last grip point gets no square. The third point, the
                        // (Width, 0) corner that OnGetGripPoints supplies, is drawn below as the
                        // rotation circle instead.
                        for (int i = 0; i < gps.Count - 1; i++)
                        {
                            oFig = this.DrawRectGrip(render, mtx, gps, rect, i);
                        }

                        // The rotation point goes through the ECS matrix and back through its
                        // inverse, and the circle centre is then placed relative to the insertion
                        // point taken into the same local frame.
                        gPoint puntoRotazione = new gPoint(gps[2]);
                        puntoRotazione = rect.ECSMatrix.Transform(puntoRotazione);
                        puntoRotazione += new gPoint(0, 0, 0);
                        VectorDraw.Geometry.Matrix inversa = rect.ECSMatrix.GetInvertion();
                        puntoRotazione = inversa.Transform(puntoRotazione);
                        gPoint puntoInserimento = inversa.Transform(rect.InsertionPoint);

                        vdCircle cerchio = new vdCircle();
                        cerchio.SetUnRegisterDocument(this.ctrlWrapperVDraw.VectorDraw.ActiveDocument);
                        cerchio.setDocumentDefaults();
                        cerchio.Center = new gPoint(puntoRotazione.x - puntoInserimento.x, puntoRotazione.y - puntoInserimento.y, 0);
                        // The radius is half the grip size in pixels, so the circle's diameter
                        // matches the side of the grip squares.
                        cerchio.Radius = this.ctrlWrapperVDraw.VectorDraw.ActiveDocument.ActiveRender.PixelSize *
                            this.ctrlWrapperVDraw.VectorDraw.ActiveDocument.ActiveRender.GlobalProperties.GripSize / 2d;
                        cerchio.HatchProperties = new vdHatchProperties(VectorDraw.Professional.Constants.VdConstFill.VdFillModeSolid);
                        cerchio.HatchProperties.FillColor.SystemColor = Color.FromArgb(0, 63, 0xff);
                        cerchio.HatchProperties.FillColor.AlphaBlending = 100;
                        cerchio.HatchProperties.Update();
                        cerchio.PenColor.FromSystemColor(Color.FromArgb(0, 63, 0xff));
                        cerchio.PenWidth = this.ctrlWrapperVDraw.VectorDraw.ActiveDocument.ActiveRender.PixelSize;
                        // The XProperty tagged ManigliaRotazioneRettangolo marks this circle as
                        // the rotation handle; by the first check of this handler, circles with
                        // XProperties get no grips of their own.
                        cerchio.XProperties.Add(StringheDisegno.ManigliaRotazioneRettangolo).PropValue = cerchio.Id.ToString();
                        cerchio.Draw(render);
                        cerchio.Update();
                    }
                    else
                    {
                        // Figures that are not rectangles get a square on every grip point.
                        for (int i = 0; i < gps.Count; i++)
                        {
                            oFig = this.DrawRectGrip(render, mtx, gps, rect, i);
                        }
                    }
                    // Setting cancel stops VectorDraw from painting its default grips over the
                    // custom ones.
                    cancel = true;
                }
                catch
                {
                }
                // PopMatrix and the re-subscription come after the try/catch, so they run even if
                // painting a grip throws. This keeps the render matrix stack balanced and the
                // handler attached.
                render.PopMatrix();

                this.ctrlWrapperVDraw.VectorDraw.ActiveDocument.OnFigureDrawGrips += new VectorDraw.Professional.vdObjects.vdDocument.FigureDrawGripsEventHandler(this.ActiveDocument_OnFigureDrawGrips);
            }
        }

        #endregion

        private void CurrentDrawState_ModifiedDataEvent(object sender, ModifiedDataEventArgs e)
        {
            if (e.Modified)
            {
                // Only modifications reported as true mark the command as changed; a false report
                // leaves the flag as it was.
                this.hasCommandChanged = true;
            }
        }

        private void CurrentDrawState_CADHistoryEvent(object sender, CADHistoryEventArgs e)
        {
            // The snapshot uses the description supplied by the draw state.
            this.cadHistoryManager.MakeSnapShot(this.ctrlWrapperVDraw.VectorDraw.ActiveDocument, this.tavola, e.Description, this.GetCADStep());
            // The draw state has already taken the snapshot, so the next closing undo group must
            // not take a second one. Only the selection state snapshots closing undo groups, so
            // the flag is set only there; any other state would leave it for a later change.
            this.skipNextUndoStoreSnapshot = this.currentDrawState is DrawStateSeleziona;
            this.SetHistoryToolbar();
            // After the snapshot and the toolbar refresh, the active document is handed back to
            // the wrapper.
            ctrlWrapperVDraw.SetVdDocument(this.ctrlWrapperVDraw.VectorDraw.ActiveDocument);
        }

        private void _SaveInternalPDF(string pdfFileName, Common.Documento dc)
        {
            // Builds a PDFActionSave for the given file name and document and lets it save the
            // current VectorDraw control.
            PDFActionSave actionSave = new PDFActionSave(App.Commands.UiStrings.SALVASUFILE, pdfFileName, dc, false);
            actionSave.Save(this.ctrlWrapperVDraw.VectorDraw);
        }

        private void _SaveInternal()
        {
            // Saves through ActionSave, titled with the sheet's description, for po.
            ActionSave actionSave = new ActionSave(App.Commands.UiStrings.SALVASUFILE, tavola.Descrizione, po);
            actionSave.Save(this.ctrlWrapperVDraw.VectorDraw);
        }

        #endregion

        private void tbPan_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The pan draw state is kept in the pan button's Tag.
            this.UpdateState(this.tbPan.Tag as BaseDrawStatePraticus);
        }

        private void tbEsporta_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Export is refused in the educational version, before any state is touched.
            if (ApplicationInfo.IsEducationalVersion)
            {
                MessageHelper.ShowError(string.Format("Versione EDUCATIONAL!!!{0}Impossibile procedere con l'esportazione della tavola grafica.", Environment.NewLine), false);
                return;
            }
            // Pending actions are cancelled and committed before the drawing is written.
            this.CancelAction();

            this.Commit();

            foreach(vdFigure item in ctrlWrapperVDraw.VectorDraw.ActiveDocument.ActiveLayOut.Entities)
            {
                // Pens whose colour is exactly black, alpha included since whole ARGB values are
                // compared, are flagged as foreground colour before saving.
                if (item.PenColor.AsSystemColor().ToArgb() == Color.Black.ToArgb()) item.PenColor.IsForGround = true;
            }

            // After the save the document is updated and repainted, and the CAD history is
            // restarted with a fresh first snapshot in the document's History folder.
            this._SaveInternal();

            this.ctrlWrapperVDraw.VectorDraw.ActiveDocument.Update();
            this.ctrlWrapperVDraw.VectorDraw.ActiveDocument.Invalidate();

            /*Definisco la politica con la quale prendere gli snapshot*/
            this.cadHistoryManager.Initialize(this.tavola,
                this.ctrlWrapperVDraw.VectorDraw.ActiveDocument,
                Path.Combine(this.docManager.FolderPathDocumento, "History"));

            /*Prendo il primo snapshot */
            this.cadHistoryManager.EmptyHistory();
            this.cadHistoryManager.MakeSnapShot(this.ctrlWrapperVDraw.VectorDraw.ActiveDocument, this.tavola, "PrimoSnapshot", this.GetCADStep());

            // The history toolbar is refreshed to show the restarted history.
            this.SetHistoryToolbar();
        }

        private void tbSnap_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clicking the snap button reapplies both the ortho and the snap settings.
            this.ConfiguraOrthoESnap();
        }
    }
}
