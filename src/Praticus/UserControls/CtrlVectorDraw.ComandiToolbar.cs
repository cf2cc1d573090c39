/*
 * Toolbar and menu handlers for the drawing control, all working on the active document of
 * ctrlWrapperVDraw.VectorDraw together with the current sheet in tavola. The handlers cover layer
 * colours, the background (load, delete, lock, move), printing, object snaps, undo and redo,
 * colours, construction lines, symbol and image drawing states, and zoom. Edits that should be
 * undoable end with cadHistoryManager.MakeSnapShot followed by SetHistoryToolbar. Switching tool
 * means leaving currentDrawState, building the next state and calling EnterState on it. Most
 * editing handlers also raise haModificatoQualcosaVectorDraw.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VectorDraw.Actions.ActionUtilities;
using VectorDraw.Geometry;
using VectorDraw.Legacy;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.ActionCollection;
using VectorDraw.Professional.Components;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.CopyObjects;
using VectorDraw.Professional.dataExchange;
using VectorDraw.Professional.Events.EventArgs;
using VectorDraw.Professional.Exceptions;
using VectorDraw.Professional.ExtendedObjects;
using VectorDraw.Professional.ExtendedPrimaries;
using VectorDraw.Professional.geometry;
using VectorDraw.Professional.mxDriver;
using VectorDraw.Professional.printEngine;
using VectorDraw.Professional.printEngine.Enums;
using VectorDraw.Professional.PtsCloudEngineCtrl;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;
using VectorDraw.Serialize;
using VectorDraw.Tools;
using Praticus.CADHistory;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.Common.Tavole;
using Praticus.DrawState.Disegno;
using Praticus.Event;
using Praticus.Forms;
using Praticus.Language;
using Praticus.Stampa;
using Praticus.Disegno;
using static Praticus.DrawState.Disegno.BaseDrawStatePraticus;

namespace Praticus.UserControls
{
    public partial class CtrlVectorDraw : CtrlBasePraticus, IDrawableContainer
    {
        /// <summary>
        /// Set to true by the layer, background, delete and colour handlers below; nothing in this
        /// file sets it back to false.
        /// </summary>
        private bool haModificatoQualcosaVectorDraw;

        private void tbLayers_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The layer named "0" becomes the active layer before the layer dialog opens, whatever
            // layer was active before.
            ctrlWrapperVDraw.VectorDraw.ActiveDocument.ActiveLayer = ctrlWrapperVDraw.VectorDraw.ActiveDocument.Layers.FindName("0");

            using (FrmLayers frm = new FrmLayers())
            {
                frm.SetData(ctrlWrapperVDraw.VectorDraw.ActiveDocument);
                frm.SetData(ctrlWrapperVDraw.VectorDraw.ActiveDocument.Layers);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Each layer changed in the dialog adds its name to the filter list, and
                    // CreaStringaElementiModificati adds it to the text shown in the warning.
                    string layersName = string.Empty;
                    StringArray layers = new StringArray();

                    foreach (var item in frm.GetLayersModificati())
                    {
                        layers.Add(item.Layer.Name);
                        layersName = CreaStringaElementiModificati(layersName, item);
                    }

                    // If no layer was changed, the name text stays empty and the recolouring runs
                    // without asking; otherwise it runs only if the user confirms the warning.
                    if (string.IsNullOrEmpty(layersName) || App.Forms.MessageDialogs.AskWarningYesNo($"Modificando il colore dei layer \"{layersName}\", gli elementi ad essi appartenenti saranno aggiornati al colore scelto per il layer.", false) == DialogResult.Yes)
                    {
                        layers.Add("");
                        // A temporary selection with a generated name collects the figures on the
                        // changed layers; it is removed from the document's selections once the
                        // loop ends.
                        var selectedIntermediateFigures = ctrlWrapperVDraw.VectorDraw.ActiveDocument.Selections.Add(SelectionNameHandler.GetTempSelectionName());
                        selectedIntermediateFigures.SetUnRegisterDocument(ctrlWrapperVDraw.VectorDraw.ActiveDocument);
                        vdFilterObject filtro = new vdFilterObject();
                        filtro.Layers.AddRange(layers);
                        selectedIntermediateFigures.FilterSelect(filtro);

                        foreach (vdFigure selectedIntermediateFigure in selectedIntermediateFigures)
                        {
                            // Pen colours are switched to ByLayer so each figure takes the new
                            // layer colour; Update and Invalidate make the change visible.
                            selectedIntermediateFigure.PenColor.ByLayer = true;
                            selectedIntermediateFigure.Update();
                            selectedIntermediateFigure.Invalidate();

                            // Each filtered figure is matched to a sheet entity through its ID
                            // extended property; for each of the joints, sheaths and pipes layers
                            // found among the changed layers, the new layer colour is copied onto
                            // the matching colour field of the entity.
                            foreach (var item in tavola.EntitaTavola)
                            {
                                if (selectedIntermediateFigure.XProperties.FindName(StringheDisegno.ID) != null &&
                                    item.Id == selectedIntermediateFigure.XProperties.FindName(StringheDisegno.ID).PropValue.ToString())
                                {
                                    if (layers.Contains(StringheLayer.LayerGiunti, true))
                                        item.ColoreGiunti = frm.GetLayersModificati().Find(layer => layer.Layer.Name == StringheLayer.LayerGiunti).ColoreLayer;
                                    if (layers.Contains(StringheLayer.LayerGuaine, true))
                                        item.ColoreGuaina = frm.GetLayersModificati().Find(layer => layer.Layer.Name == StringheLayer.LayerGuaine).ColoreLayer;
                                    if (layers.Contains(StringheLayer.LayerTubazioniConduttura, true))
                                        item.Colore = frm.GetLayersModificati().Find(layer => layer.Layer.Name == StringheLayer.LayerTubazioniConduttura).ColoreLayer;
                                }
                            }
                        }

                        ctrlWrapperVDraw.VectorDraw.ActiveDocument.Selections.RemoveItem(selectedIntermediateFigures);
                    }
                }

                // Set whether or not the layer dialog returned OK.
                haModificatoQualcosaVectorDraw = true;
            }

            ctrlWrapperVDraw.VectorDraw.ActiveDocument.Redraw(true);
        }

        private void tbAnnullaSfondo_ItemClick(object sender, ItemClickEventArgs e)
        {
            //MessageBox di conferma
            if (App.Forms.MessageDialogs.AskWarningYesNo("Eliminare lo sfondo della tavola?", false) == DialogResult.Yes)
            {
                // Figures are flagged deleted first; then, for block inserts, their block
                // definitions are flagged as well, before the erased items are cleared from the
                // document.
                vdSelection sfondo = GetImmaginiDiSfondo();
                for (int i = 0; i < sfondo.Count; i++) sfondo[i].Deleted = true;
                for (int i = 0; i < sfondo.Count; i++)
                    if (sfondo[i] is vdInsert)
                        (sfondo[i] as vdInsert).Block.Deleted = true;
                ctrlWrapperVDraw.VectorDraw.ActiveDocument.ClearEraseItems();
                // The selection returned by GetImmaginiDiSfondo is taken out of the document's
                // selections once it has been used.
                ctrlWrapperVDraw.VectorDraw.ActiveDocument.Selections.RemoveItem(sfondo);
                ctrlWrapperVDraw.VectorDraw.ActiveDocument.Redraw(true);
                ConfiguraToolbarSfondo();
                cadHistoryManager.MakeSnapShot(ctrlWrapperVDraw.VectorDraw.ActiveDocument, tavola, "Modifica proprietà", GetCADStep()); SetHistoryToolbar();
                haModificatoQualcosaVectorDraw = true;
            }
        }

        private void tbCaricaSfondo_ItemClick(object sender, ItemClickEventArgs e)
        {
            // These handlers stay attached only while the file is imported and are detached after
            // the zoom, or straight away if the dialog or the scale popup is cancelled.
            ctrlWrapperVDraw.VectorDraw.DrawFigure += VectorDraw_DrawFigure;
            ctrlWrapperVDraw.VectorDraw.AfterAddItem += VectorDraw_AfterAddItem;
            ctrlWrapperVDraw.VectorDraw.DrawAfterFigure += VectorDraw_DrawAfterFigure;

            // Sets the file types offered by the dialog, then puts the control in selection mode
            // before it opens.
            openFileDialog.Filter = Language.ResCtrlVectorDraw.FiltroEstensione;

            EnterStateSeleziona();

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string pdfFilePath = openFileDialog.FileName;
                // PDF files and image files go to their own import methods; any other file is
                // loaded as a block and inserted at a scale the user chooses.
                if (Path.GetExtension(openFileDialog.FileName).ToLower() == ".pdf")
                {
                    ImportaFileComePDF();
                }

                else if (ImageManager.IsImageFile(openFileDialog.FileName)) ImportaComeImmagine(openFileDialog.FileName);

                else
                {
                    // Despite its name, pdfFilePath holds whatever file was chosen, and by this
                    // point it is neither a PDF nor an image.
                    if (!File.Exists(pdfFilePath))
                    {
                        App.Forms.MessageDialogs.ShowInfo(string.Format(Language.ResCtrlVectorDraw.FileNonCaricato, Environment.NewLine), false);
                    }
                    else
                    {
                        // Stays 1.0 only if the popup returns OK without changing it; cancelling
                        // returns early.
                        double fattoreScala = 1.0;

                        using (var frmScala = new FrmPopupCaricaFile())
                        {
                            var res = frmScala.ShowDialog();
                            // Cancelling the scale popup detaches the handlers and returns before
                            // anything is inserted, skipping the snapshot below.
                            if (frmScala.DialogResult == DialogResult.OK) fattoreScala = frmScala.GetFattoreScala();
                            else
                            {
                                ctrlWrapperVDraw.VectorDraw.DrawFigure -= VectorDraw_DrawFigure;
                                ctrlWrapperVDraw.VectorDraw.DrawAfterFigure -= VectorDraw_DrawAfterFigure;
                                ctrlWrapperVDraw.VectorDraw.AfterAddItem -= VectorDraw_AfterAddItem;
                                return;
                            }
                        }

                        // The insert scale is the reciprocal of the chosen factor: a factor of 100
                        // gives 0.01 on both axes in CmdInsert.
                        tavola.ScalaSfondo = 1.0 / fattoreScala;

                        try
                        {
                            // The file is added to the document's blocks; a null result skips the
                            // insert but still marks the drawing as modified.
                            vdBlock txtBlock = ctrlWrapperVDraw.VectorDraw.ActiveDocument.Blocks.AddFromFile(pdfFilePath, false);

                            if (txtBlock != null)
                            {
                                Box txtBox = txtBlock.BoundingBox();
                                Box bbExtend = ctrlWrapperVDraw.VectorDraw.ActiveDocument.ActiveLayOut.Entities.GetBoundingBox(true, true);

                                // Moving the block origin to the lower-left corner of its bounding
                                // box makes that corner the insertion point.
                                txtBlock.Origin.x = txtBox.Left;
                                txtBlock.Origin.y = txtBox.Bottom;
                                txtBlock.Update();

                                // "USER" lets the user pick the insertion point; the block is
                                // inserted at the same scale in x and y with no rotation.
                                ctrlWrapperVDraw.VectorDraw.ActiveDocument.CommandAction.CmdInsert(txtBlock.Name, "USER", tavola.ScalaSfondo, tavola.ScalaSfondo, 0.0);
                            }

                            haModificatoQualcosaVectorDraw = true;

                            ctrlWrapperVDraw.VectorDraw.ActiveDocument.Redraw(true);
                        }
                        catch
                        {
                            App.Forms.MessageDialogs.ShowInfo(string.Format(Language.ResCtrlVectorDraw.FileNonCaricato, Environment.NewLine), false);
                        }
                    }
                }
                // Runs after every branch, including the PDF and image imports: the background
                // buttons are refreshed, the view is zoomed with the control hidden, the three
                // handlers are detached and a "Sfondo" snapshot is recorded.
                ConfiguraToolbarSfondo();

                ctrlWrapperVDraw.VectorDraw.Visible = false;//SWITCH OFF
                ctrlWrapperVDraw.VectorDraw.ActiveDocument.ZoomExtents();
                ctrlWrapperVDraw.VectorDraw.ActiveDocument.ZoomScale(1.1);
                ctrlWrapperVDraw.VectorDraw.Visible = true; //SWITCH ON

                ctrlWrapperVDraw.VectorDraw.DrawFigure -= VectorDraw_DrawFigure;
                ctrlWrapperVDraw.VectorDraw.DrawAfterFigure -= VectorDraw_DrawAfterFigure;
                ctrlWrapperVDraw.VectorDraw.AfterAddItem -= VectorDraw_AfterAddItem;

                cadHistoryManager.MakeSnapShot(ctrlWrapperVDraw.VectorDraw.ActiveDocument, tavola, "Sfondo", GetCADStep()); SetHistoryToolbar();
            }
            else
            {
                ctrlWrapperVDraw.VectorDraw.DrawFigure -= VectorDraw_DrawFigure;
                ctrlWrapperVDraw.VectorDraw.DrawAfterFigure -= VectorDraw_DrawAfterFigure;
                ctrlWrapperVDraw.VectorDraw.AfterAddItem -= VectorDraw_AfterAddItem;
            }
        }

        private void tbLockSfondo_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Toggles the lock flag stored on the sheet; LockSfondo then applies it to the
            // drawing.
            tavola.LockLayerSfondo = !tavola.LockLayerSfondo;
            LockSfondo();
        }

        private void tbSpostaSfondo_ItemClick(object sender, ItemClickEventArgs e)
        {
            vdSelection imgList = GetImmaginiDiSfondo();
            if (imgList.Count > 1)
            {
                App.Forms.MessageDialogs.ShowInfo("Sono stati utilizzati più file per comporre lo sfondo.\r\nVerranno spostati uno per volta.", false);
            }
            // Zooms by 2.5 and redraws before the interactive moves start.
            ctrlWrapperVDraw.VectorDraw.ActiveDocument.ZoomScale(2.5);
            ctrlWrapperVDraw.VectorDraw.ActiveDocument.Redraw(false);
            // Each background figure (an inserted drawing or a picture) is moved on its own, with the
            // middle of its bounding box as the base point; the message above warns about this when
            // there are several.
            for (int ex = 0; ex < imgList.Count; ex++)
            {
                vdFigure img = imgList[ex];
                // "USER" lets the user pick each destination point.
                var b = ctrlWrapperVDraw.VectorDraw.ActiveDocument.CommandAction.CmdMove(img, img.BoundingBox.MidPoint, "USER");
            }
            ctrlWrapperVDraw.VectorDraw.ActiveDocument.Selections.RemoveItem(imgList);

            // The view returns to full extents and a snapshot is recorded even if the user picked
            // no new position.
            ZoomEsteso();
            cadHistoryManager.MakeSnapShot(ctrlWrapperVDraw.VectorDraw.ActiveDocument, tavola, "Sfondo", GetCADStep()); SetHistoryToolbar();
        }

        private void tbStampa_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Any active drawing state other than selection is left before printing.
            if (!(currentDrawState is DrawStateSeleziona)) ExitCurrentState();

            using (CtrlStampa stampaControl = new CtrlStampa())
            {
                // The current sheet is saved before the print control receives the document
                // manager, po and the sheet.
                SaveCurrentTavolaDocument();

                stampaControl.SetData(docManager);
                stampaControl.SetData(po);
                stampaControl.SetData(tavola);

                using (App.Forms.FrmBaseDialogCtrl frmDialog = new App.Forms.FrmBaseDialogCtrl(App.Forms.FrmBaseDialogCtrl.ButtonsMode.OnlyClose))
                {
                    frmDialog.AttachCtrl(stampaControl, "Anteprima di stampa", FormBorderStyle.FixedSingle, false);
                    frmDialog.Icon = Resources.ResIconDico.applicazione;
                    // The preview dialog offers only a close button, so its result does not change
                    // anything here.
                    var dr = frmDialog.ShowDialog();
                }
            }
        }

        private void tbIdle_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passes the pressed state of the insert-symbol button to the wrapper as the symbol
            // visibility, then returns to selection mode.
            ctrlWrapperVDraw.NotifyAction(EnumNotifableAction.VisibilitaSimboli, tbInserisciSimbolo.Down);

            EnterStateSeleziona();
        }

        #region OSNAP

        /// <summary>
        /// Unlike the other snap buttons, reset first clears all seven snap toggles and only then
        /// calls UpdateOsnapMode(true).
        /// </summary>
        private void tbReset_ItemClick(object sender, ItemClickEventArgs e)
        {
            tbSnapEstremo.Down = false;
            tbSnapMedio.Down = false;
            tbSnapCentro.Down = false;
            tbSnapPerpendicolare.Down = false;
            tbSnapPiuVicino.Down = false;
            tbSnapIntersezione.Down = false;
            tbSnapEstensione.Down = false;
            UpdateOsnapMode(true);
        }

        /// <summary>
        /// Each individual snap button only calls UpdateOsnapMode(true).
        /// </summary>
        private void tbEstremo_ItemClick(object sender, ItemClickEventArgs e)
        {
            UpdateOsnapMode(true);
        }
        private void tbMedio_ItemClick(object sender, ItemClickEventArgs e)
        {
            UpdateOsnapMode(true);
        }
        private void tbCentro_ItemClick(object sender, ItemClickEventArgs e)
        {
            UpdateOsnapMode(true);
        }
        private void tbIntersezione_ItemClick(object sender, ItemClickEventArgs e)
        {
            UpdateOsnapMode(true);
        }
        private void tbPerpendicolare_ItemClick(object sender, ItemClickEventArgs e)
        {
            UpdateOsnapMode(true);
        }
        private void tbPiuVicino_ItemClick(object sender, ItemClickEventArgs e)
        {
            UpdateOsnapMode(true);
        }
        private void tbOrtogonale_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The ortho button uses ConfiguraOrthoESnap rather than UpdateOsnapMode.
            ConfiguraOrthoESnap();
        }

        #endregion OSNAP

        private void tbCancella_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deletion is left to the active drawing state; the modified flag is set even when
            // there is none.
            if (currentDrawState != null)
            {
                currentDrawState.DoAction(BaseDrawStatePraticus.Action.DELETE);
            }
            haModificatoQualcosaVectorDraw = true;
        }

        private void tbSnapEstensione_ItemClick(object sender, ItemClickEventArgs e)
        {
            UpdateOsnapMode(true);
        }

        private void tbRimuoviPreferito_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (removeBottonPreferito != null)
            {
                // The index in bottoniPreferiti is also used to remove the menu link, so the
                // submenu links must stay in the same order as the list.
                var indice = bottoniPreferiti.FindIndex(item => item == removeBottonPreferito);

                if (indice >= 0)
                {
                    //Rimuovo dalla vista
                    subMenuSimboliPreferiti.ItemLinks.RemoveAt(indice);

                    //Rimuovo dall'elenco
                    bottoniPreferiti.RemoveAt(indice);

                    //Rimuovo dai preferiti
                    var removeTot = DataStoreManager.CADToolbarPreferences.CADToolbarButtons.RemoveAll(item => item == removeBottonPreferito);
                }
            }

            // The favourites submenu is opened again after the removal.
            var link = subMenuSimboliPreferiti.Links[0] as BarSubItemLink;
            link.OpenMenu();
        }

        private void tbUndo_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Leaves any drawing state for selection mode, then restores the document from history
            // with layout suspended and the control hidden; the data are realigned before the
            // toolbars, the background buttons and the grid are refreshed from the restored
            // document.
            EnterStateSeleziona();

            this.SuspendLayout();
            ctrlWrapperVDraw.VectorDraw.Visible = false;
            cadHistoryManager.Undo();
            RiallineaDati();
            SetBarDisegno(false);
            SetHistoryToolbar();
            ImpostaTbSfondo();
            ImpostaBciGridByDocument();
            RefreshAfterHistoryNavigation();
            ctrlWrapperVDraw.VectorDraw.Visible = true;
            this.ResumeLayout();
        }

        private void tbRedo_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same sequence as undo, calling Redo instead.
            EnterStateSeleziona();

            this.SuspendLayout();
            ctrlWrapperVDraw.VectorDraw.Visible = false;
            cadHistoryManager.Redo();
            RiallineaDati();
            SetBarDisegno(false);
            SetHistoryToolbar();
            ImpostaTbSfondo();
            ImpostaBciGridByDocument();
            RefreshAfterHistoryNavigation();
            ctrlWrapperVDraw.VectorDraw.Visible = true;
            this.ResumeLayout();
        }

        private void tbColori_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (CtrlPersonalizzaColori ctrl = new CtrlPersonalizzaColori())
            {
                using (FrmBaseDialogCtrlADFPraticus frmDial = new FrmBaseDialogCtrlADFPraticus())
                {
                    // The colour editor works on the active document and the sheet; the drawing is
                    // flagged modified and redrawn whatever the dialog returns.
                    ctrl.SetData(ctrlWrapperVDraw.VectorDraw.ActiveDocument);
                    ctrl.SetData(tavola);
                    frmDial.SetCtrl(ctrl);
                    frmDial.Text = "Personalizza colori elementi";
                    frmDial.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                    var ris = frmDial.ShowDialog();
                    haModificatoQualcosaVectorDraw = true;
                }
            }
            ctrlWrapperVDraw.VectorDraw.ActiveDocument.Invalidate();
            ctrlWrapperVDraw.VectorDraw.ActiveDocument.Redraw(true);
        }

        private void tbLineeDiCostruzione_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The field takes the button's pressed state, and the tooltip is replaced to describe
            // the next click: while the lines are shown it offers to hide them.
            mostraLineeDiCostruzione = tbLineeDiCostruzione.Down;
            if (mostraLineeDiCostruzione)
            {
                tbLineeDiCostruzione.SuperTip.Items.Clear();
                ToolTipItem tooltipItem = new ToolTipItem() { Text = "Nascondi linee di costruzione" };
                var indexTooltipItem = tbLineeDiCostruzione.SuperTip.Items.Add(tooltipItem);
            }
            else
            {
                tbLineeDiCostruzione.SuperTip.Items.Clear();
                ToolTipItem tooltipItem = new ToolTipItem() { Text = "Mostra linee di costruzione" };
                var indexTooltipItem = tbLineeDiCostruzione.SuperTip.Items.Add(tooltipItem);
            }
        }

        private void tbCopiaProprieta_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Sets the eyedropper cursor, then switches to the drawing state kept in the button's
            // Tag.
            ctrlWrapperVDraw.VectorDraw.SetCustomMousePointer(CursorHandler.GetCursor(Cursori.CONTAGOCCE));
            UpdateState(tbCopiaProprieta.Tag as BaseDrawStatePraticus);
        }

        private void tbGenerico_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shared by buttons whose Tag holds a drawing state; a Tag of any other type reaches
            // UpdateState as null.
            UpdateState(e.Item.Tag as BaseDrawStatePraticus);
        }

        private void Tb1_ItemPress(object sender, ItemClickEventArgs e)
        {
            // The pressed button is found by caption, recent symbols first, so a caption present
            // in both lists resolves to the recent entry; with no match nothing happens.
            var bottone = bottoniRecenti.Find(item => item.CaptionBotton == e.Item.Caption)
                ?? bottoniPreferiti.Find(item => item.CaptionBotton == e.Item.Caption);

            if (bottone != null)
            {
                SwitchState();

                // The block reference is resolved from the button's archive type and block before
                // the symbol state is built with it.
                var blockRef = gestioneSimboliManager.GetArchivioSelezionato(bottone.TipoArchivio, po, bottone.Blocco);

                currentDrawState = new DrawStateSimboliGrafici(po, tavola, certificazione, ctrlWrapperVDraw.VectorDraw, this, blockRef, bottone.Blocco, bottone.TipoArchivio);
                // The new state is subscribed to the history event before EnterState, so snapshots
                // it raises are handled from the start.
                currentDrawState.CADHistoryEvent += CurrentDrawState_CADHistoryEvent;
                currentDrawState.EnterState();
            }
        }

        private void tbZoomIn_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZoomIn();
        }

        private void tbZoomOut_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZoomOut();
        }

        private void tbZoomEsteso_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZoomEsteso();
        }

        private void tbZoomFinestra_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZoomFinestra();
        }

        private void btnZoomPrecedente_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZoomPrecedente();
        }

        private void btnSelezionaImmagine_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var frmSelezione = new FrmSelezionaImmagine())
            {
                // Recupero il percorso del documento corrente
                frmSelezione.PercorsoDocumentoCorrente = docManager.FolderPathTavole;
                // The picker reads images from the sheets folder of the document manager and from
                // the active document.
                frmSelezione.VdDocument = ctrlWrapperVDraw.VectorDraw.ActiveDocument;
                frmSelezione.LoadImages();
                if (frmSelezione.ShowDialog() == DialogResult.OK)
                {
                    frmSelezione.Hide();

                    // On OK the current drawing state is left and replaced by an image state for
                    // the chosen image; currentDrawState must not be null at this point.
                    currentDrawState.ExitState();
                    currentDrawState = new DrawStateImageAntincendio(docManager, tavola, ctrlWrapperVDraw.VectorDraw, this, frmSelezione.SelectedImage);
                    currentDrawState.EnterState();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, before the base class
            // cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
