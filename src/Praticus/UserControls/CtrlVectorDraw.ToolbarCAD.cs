/*
 * Adds drawing-side features to the VectorDraw editor control. It imports a raster image or a
 * rendered PDF page as a background entity, and builds the recent and favourite symbol menus whose
 * entries are kept in step with a persisted button list and JPEG icons on disk. It also takes XML
 * snapshots of the drawing sheet for history and refreshes the view after history navigation. It
 * keeps snap, grid and osnap settings in line with the toolbar, and enables the background toolbar
 * buttons according to what is on the background layer. Most methods work on the wrapper's active
 * document and on the fields tavola, docManager, bottoniRecenti and bottoniPreferiti, which are
 * shared across the control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using VectorDraw.Geometry;
using VectorDraw.Generics;

using Praticus.Biz;
using System.IO;
using Praticus.CADHistory;
using System.Xml;
using Praticus.DrawState.Disegno;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;
using Praticus.Global;
using Praticus.Common;
using static Praticus.Global.Core;
using Praticus.EditorArchivioSimboli;
using Praticus.Language;
using Praticus.Disegno;
using DevExpress.XtraEditors;
using Praticus.Common.Enums;
using O2S.Components.PDFRender4NET;
using System.Drawing.Imaging;

namespace Praticus.UserControls
{
    public partial class CtrlVectorDraw : CtrlBasePraticus, IDrawableContainer
	{
        #region Blocco Manager

        /// <summary>
        /// Runs the background-image wizard on fileFoto and, if the user confirms, adds the
        /// processed greyscale file to the active layout as an image on the background layer. The
        /// redraw at the end runs even when the wizard is cancelled.
        /// </summary>
        private void ImportaComeImmagine(string fileFoto)
        {
            using (var frmWizBloccoSfondo = new Praticus.Forms.FrmWizardImmagineSfondo())
            {
                frmWizBloccoSfondo.FolderPathDocumento = docManager.Documento.TempFolderPath;
                frmWizBloccoSfondo.FileName = fileFoto;
                //Setto il percorso al path del'archivio immagini
                frmWizBloccoSfondo.SetPath(docManager.FolderPathImmagini);

                // The wizard needs the document temp folder, the file name and the archive path
                // set before LoadData.
                frmWizBloccoSfondo.LoadData();

                if (frmWizBloccoSfondo.ShowDialog() == DialogResult.OK)
                {
                    // Only the bitmaps held by the wizard are released here; the code goes on to
                    // use the file paths the wizard wrote.
                    if (frmWizBloccoSfondo.ImageGray != null)
                    {
                        frmWizBloccoSfondo.ImageGray.Dispose();
                        frmWizBloccoSfondo.ImageGray = null;
                    }
                    if (frmWizBloccoSfondo.ImageGrayCut != null)
                    {
                        frmWizBloccoSfondo.ImageGrayCut.Dispose();
                        frmWizBloccoSfondo.ImageGrayCut = null;
                    }

                    // The cropped greyscale file wins whenever the wizard produced one; otherwise
                    // the full greyscale file is used.
                    if (frmWizBloccoSfondo.FileGrayNameCut != string.Empty)
                        fileFoto = frmWizBloccoSfondo.FileGrayNameCut;
                    else
                        fileFoto = frmWizBloccoSfondo.FileGrayName;

                    // The image definition is registered in the document's image table, and the
                    // entity below only refers to it. If Add returns null, nothing is inserted.
                    vdImageDef imageDef = ctrlWrapperVDraw.VectorDraw.ActiveDocument.Images.Add(fileFoto);

                    if (imageDef != null)
                    {
                        vdImage image = new vdImage();
                        image.SetUnRegisterDocument(ctrlWrapperVDraw.VectorDraw.ActiveDocument);
                        bool result = image.setDocumentDefaults();

                        image.ImageDefinition = imageDef;

                        // MisuraValore from the wizard sets the scale. The image is anchored at
                        // the origin, and its frame is drawn with the picture fitted to that
                        // rectangle.
                        image.ImageScale = frmWizBloccoSfondo.MisuraValore;
                        image.InsertionPoint = new gPoint(0, 0);

                        image.Display = VdConstImg.DrawImageFrame | VdConstImg.FitImageToRec;

                        image.Layer = ctrlWrapperVDraw.VectorDraw.ActiveDocument.Layers.FindName(StringheLayer.LayerSfondo);

                        // This XProperty marks the entity as an imported background, tagged with
                        // the SfondoPDF key.
                        vdXProperty xPropertyFoto = image.XProperties.Add(StringheDisegno.SfondoPDF);

                        ctrlWrapperVDraw.VectorDraw.ActiveDocument.ActiveLayOut.Entities.AddItem(image);
                        ctrlWrapperVDraw.VectorDraw.ActiveDocument.ActiveLayOut.Entities.ChangeOrder(image, true);

                        image.Update();
                        image.Invalidate();

                    }
                }
            }
            ctrlWrapperVDraw.VectorDraw.Redraw();
        }

        #endregion

        #region CAD Toolbar

        /// <summary>
        /// Rebuilds the recent and favourite submenus from the persisted toolbar preferences. It
        /// first trims the recent list down to the configured maximum.
        /// </summary>
        private void LoadCADToolbarPreferences()
        {
            // These enabled flags reflect the items present before the loop below adds any, so a
            // submenu that starts empty stays disabled even if entries are added here.
            subMenuSimboliRecenti.Enabled = subMenuSimboliRecenti.ItemLinks.Count > 0;
            subMenuSimboliPreferiti.Enabled = subMenuSimboliPreferiti.ItemLinks.Count > 0;

            var nButtonToChange = bottoniRecenti.Count - 1;

            // Trims from the end. With MaxSimboliRecentiNumber = 5 and 7 recent buttons,
            // nButtonToChange is 6 and the loop removes indexes 6 and 5, leaving 5 entries.
            if (nButtonToChange >= Core.ApplicationData.ParametriGenerali.MaxSimboliRecentiNumber)
            {
                for (int i = nButtonToChange; i >= Core.ApplicationData.ParametriGenerali.MaxSimboliRecentiNumber; i--)
                {
                    DataStoreManager.CADToolbarPreferences.CADToolbarButtons.RemoveAt(i);
                    bottoniRecenti.RemoveAt(i);
                    subMenuSimboliRecenti.ItemLinks.RemoveAt(i);
                }
            }

            // Buttons are matched by reference, so a persisted button is added to each menu at
            // most once. A button flagged Preferito ends up in both the favourite and the recent
            // menu.
            foreach (var toolbarButton in DataStoreManager.CADToolbarPreferences.CADToolbarButtons)
            {
                if (toolbarButton.Blocco.Preferito && bottoniPreferiti.Find(c => c == toolbarButton) == null)
                {
                    var tb = SetProprietaBottone();

                    CreaItemBottone(toolbarButton.CaptionBotton, tb, Path.Combine(Global.PathManagerArchivioUtente.FolderPathIconeSimboliRecenti, toolbarButton.PathImage));
                    var var = subMenuSimboliPreferiti.ItemLinks.Add(tb);
                    bottoniPreferiti.Add(toolbarButton);
                }

                if (bottoniRecenti.Find(c => c == toolbarButton) == null)
                {
                    var tb = SetProprietaBottone();

                    CreaItemBottone(toolbarButton.CaptionBotton, tb, Path.Combine(Global.PathManagerArchivioUtente.FolderPathIconeSimboliRecenti, toolbarButton.PathImage));
                    var var = subMenuSimboliRecenti.ItemLinks.Add(tb);
                    bottoniRecenti.Add(toolbarButton);
                }
            }
        }

        /// <summary>
        /// Makes sure a 16-pixel JPEG icon exists for the block, named after the block, in the
        /// recent-symbols icon folder. It then adds a menu button when a new icon was rendered, or
        /// when the caller asks for the block to be added as a favourite.
        /// </summary>
        private void CreaBottoniRecentiPreferiti(VectorDraw.Professional.vdPrimaries.vdBlock bloccoDaInserire, Blocco blocco, bool addAPreferiti)
        {
            var createImage = false;
            var fileName = string.Empty;

            using (var frmLoadVD = new Praticus.Forms.FrmLoadVD())
            {
                var path = string.Format(@"{0}\{1}.jpg", Global.PathManagerArchivioUtente.FolderPathIconeSimboliRecenti, bloccoDaInserire.Name);
                var bottoneToolbar = bottoniRecenti.Find(c => c.PathImage == Path.GetFileName(path));

                // An icon file that no recent button refers to is treated as stale and deleted so
                // it is rendered again. A failed delete is ignored, and then the existing file is
                // reused.
                if (File.Exists(path) && bottoneToolbar == null)
                {
                    try
                    {
                        File.Delete(path);
                    }
                    catch { }
                }

                // Renders the icon through an off-screen document. The block is cloned into that
                // document's block table, an insert of it is placed in the layout, and SaveData
                // writes the document to the .jpg path at ImageSaveSize 16.
                if (!File.Exists(path))
                {
                    frmLoadVD.FileName = path;
                    var v1 = frmLoadVD.CreateEmptyDoc();

                    frmLoadVD.LoadData();

                    //Inserisco un blocco con lo stesso nome
                    var bloccoClone = bloccoDaInserire.Clone(frmLoadVD.GetVdDocument()) as vdBlock;
                    frmLoadVD.Blocchi.AddItem(bloccoClone);

                    //Inserisco l'entità sul disegno
                    var ins = new vdInsert();
                    ins.SetUnRegisterDocument(frmLoadVD.GetVdDocument());
                    var result = ins.setDocumentDefaults();

                    ins.Block = bloccoDaInserire;
                    ins.Invalidate();

                    frmLoadVD.GetVdDocument().ImageSaveSize = 16;

                    frmLoadVD.GetVdDocument().ActiveLayOut.Entities.AddItem(ins);
                    frmLoadVD.SaveData();

                    fileName = frmLoadVD.FileName;
                    createImage = true;
                }
                else
                {
                    fileName = path;
                }
            }

            // If the icon already existed and addAPreferiti is false, no button is added; only the
            // submenu enabled states are refreshed.
            if (createImage)
            {
                AggiungiBottoneArchivio(bloccoDaInserire, blocco, fileName);
            }
            else if (addAPreferiti)
            {
                // When promoting to favourites, the recent entry whose caption equals the block
                // name is removed first. The button list and the menu links share indexes, so both
                // are removed at the same position.
                var index = bottoniRecenti.FindIndex(c => c.CaptionBotton == bloccoDaInserire.Name);

                if (index >= 0)
                {
                    bottoniRecenti.RemoveAt(index);
                    subMenuSimboliRecenti.ItemLinks.RemoveAt(index);
                }

                AggiungiBottoneArchivio(bloccoDaInserire, blocco, fileName);
            }

            subMenuSimboliRecenti.Enabled = subMenuSimboliRecenti.ItemLinks.Count > 0;
            subMenuSimboliPreferiti.Enabled = subMenuSimboliPreferiti.ItemLinks.Count > 0;
        }

        /// <summary>
        /// Creates a menu button for the block with the given icon and inserts it at the top of
        /// either the favourite or the recent menu. It also inserts it at the front of the
        /// persisted button list.
        /// </summary>
        private void AggiungiBottoneArchivio(VectorDraw.Professional.vdPrimaries.vdBlock bloccoDaInserire, Blocco blocco, string pathIcona)
        {
            var tb = SetProprietaBottone();
            CreaItemBottone(blocco.NomeDescrittivo, tb, pathIcona);

            var bottone = new BottoneToolbar()
            {
                PathImage = Path.GetFileName(pathIcona),
                CaptionBotton = tb.Caption,
                Blocco = blocco,
                TipoArchivio = tipoArchivio
            };

            // The duplicate check compares existing favourite captions with the block name, while
            // the new caption comes from NomeDescrittivo.
            if (blocco.Preferito && bottoniPreferiti.Find(c => c.CaptionBotton == bloccoDaInserire.Name) == null)
            {
                var itemLink = subMenuSimboliPreferiti.ItemLinks.Insert(0, tb);
                DataStoreManager.CADToolbarPreferences.CADToolbarButtons.Insert(0, bottone);
                bottoniPreferiti.Insert(0, bottone);
            }
            else
            {
                bottone.Blocco.DaRecenti = true;

                // Evicts the oldest recent entry when the list is full. With a maximum of 10,
                // lastIndex is 9, so entry 9 is removed from the persisted list, its icon file and
                // the menu. After the insert at index 0, the count is still 10.
                if (bottoniRecenti.Count == Core.ApplicationData.ParametriGenerali.MaxSimboliRecentiNumber)
                {
                    var lastIndex = bottoniRecenti.Count - 1;

                    if (DataStoreManager.CADToolbarPreferences.CADToolbarButtons.Count > lastIndex)
                        DataStoreManager.CADToolbarPreferences.CADToolbarButtons.RemoveAt(lastIndex);

                    // Deleting the icon may fail, for example while the file is in use; that
                    // failure is ignored, and the entry is still removed from the lists.
                    try
                    {
                        if (lastIndex >= 0 && bottoniRecenti.Count > lastIndex)
                            File.Delete(Path.Combine(Global.PathManagerArchivioUtente.FolderPathIconeSimboliRecenti, bottoniRecenti[lastIndex].PathImage));
                    }
                    catch { }

                    if (lastIndex >= 0 && bottoniRecenti.Count > lastIndex)
                        bottoniRecenti.RemoveAt(lastIndex);

                    if (subMenuSimboliRecenti.ItemLinks.Count > lastIndex)
                        subMenuSimboliRecenti.ItemLinks.RemoveAt(lastIndex);
                }

                var itemLink = subMenuSimboliRecenti.ItemLinks.Insert(0, tb);
                DataStoreManager.CADToolbarPreferences.CADToolbarButtons.Insert(0, bottone);
                bottoniRecenti.Insert(0, bottone);
            }
        }

        /// <summary>
        /// Sets up a bar item created by SetProprietaBottone. The icon file is resized in place as
        /// JPEG before it is loaded, so the file on disk is changed.
        /// </summary>
        private void CreaItemBottone(string caption, BarButtonItem tb1, string pathImage)
        {
            tb1.Caption = caption;
            tb1.GroupIndex = 1;
            // Every symbol button gets this same Id and the Name "tb1". They all share the
            // Tb1_ItemPress handler, so a press has to be told apart by the item itself.
            tb1.Id = 161;

            Praticus.Biz.ImageManager.Resize(pathImage, ImageFormat.Jpeg);
            tb1.ImageOptions.Image = Praticus.Biz.ImageManager.LoadImage(pathImage);

            tb1.Name = "tb1";
            tb1.ItemPress += Tb1_ItemPress;
        }

        /// <summary>
        /// Creates a drop-down bar item and registers it with barManagerDisegno. Caption, image and
        /// handler are set afterwards by CreaItemBottone.
        /// </summary>
        private BarButtonItem SetProprietaBottone()
        {
            BarButtonItem tb1 = new BarButtonItem();
            tb1.ButtonStyle = BarButtonStyle.DropDown;
            tb1.GroupIndex = 1;
            var index = barManagerDisegno.Items.Add(tb1);
            return tb1;
        }

        #endregion

        #region CAD History

        /// <summary>
        /// Ritorna lo stato rappresentato dall'oggetto vdDocument e vdProject
        /// </summary>
        /// <returns></returns>
        private CADDataStep GetCADStep()
        {
            // Serialises the sheet into a new XmlDocument. The step keeps that XML snapshot and
            // the root node returned by Save, together with a reference to the live tavola object.
            XmlDocument xDoc = new XmlDocument();
            XmlNode node = tavola.Save(xDoc);

            CADDataStep step = new CADDataStep()
            {
                Tavola = tavola,
                NodeDocumento = xDoc,
                NodeTavola = node
            };

            return step;
        }

        #endregion

        #region Schemi

        /// <summary>
        /// Copies the sheet's file from the document's sheet folder into the user's schema archive
        /// under the schema's file name. File.Copy does not overwrite, so an existing target
        /// throws, and that and any other error is swallowed.
        /// </summary>
        private void CopiaTavolaInArchivioSchemi(Common.Schemi.Schema sc)
        {
            try
            {
                File.Copy(Path.Combine(docManager.FolderPathTavole, tavola.FileVDCL), Path.Combine(Global.PathManagerArchivioUtente.FolderPathTavoleSchemi, sc.FileName));
            }
            catch { }
        }

        #endregion

        #region Aggiornamento elementi tavola

        /// <summary>
        /// Builds a comma-separated list of the names of certain layers for an alert. An item on
        /// the pipe layer replaces the accumulated text; the joint, sheath, sheet-text and text
        /// layers are appended with ", ". For example, "Giunti" plus an item on LayerGuaine gives
        /// "Giunti, " followed by that layer's name. Items on other layers return the input
        /// unchanged.
        /// </summary>
        private static string CreaStringaElementiModificati(string alertModificaElementiPersonalizzati, Common.VDLayerWrapper item)
        {
            if (item.Layer.Name == StringheLayer.LayerTubazioniConduttura)
            {
                alertModificaElementiPersonalizzati = item.Layer.Name;
            }

            if (item.Layer.Name == StringheLayer.LayerGiunti)
            {
                if (!string.IsNullOrEmpty(alertModificaElementiPersonalizzati))
                    alertModificaElementiPersonalizzati = string.Format("{0}, {1}", alertModificaElementiPersonalizzati, item.Layer.Name);
                else
                    alertModificaElementiPersonalizzati = item.Layer.Name;
            }
            if (item.Layer.Name == StringheLayer.LayerGuaine)
            {
                if (!string.IsNullOrEmpty(alertModificaElementiPersonalizzati))
                    alertModificaElementiPersonalizzati = string.Format("{0}, {1}", alertModificaElementiPersonalizzati, item.Layer.Name);
                else
                    alertModificaElementiPersonalizzati = item.Layer.Name;
            }
            if (item.Layer.Name == StringheLayer.LayerTestoEntitaTavola)
            {
                if (!string.IsNullOrEmpty(alertModificaElementiPersonalizzati))
                    alertModificaElementiPersonalizzati = string.Format("{0}, {1}", alertModificaElementiPersonalizzati, item.Layer.Name);
                else
                    alertModificaElementiPersonalizzati = item.Layer.Name;
            }
            if (item.Layer.Name == StringheLayer.LayerTesto)
            {
                if (!string.IsNullOrEmpty(alertModificaElementiPersonalizzati))
                    alertModificaElementiPersonalizzati = string.Format("{0}, {1}", alertModificaElementiPersonalizzati, item.Layer.Name);
                else
                    alertModificaElementiPersonalizzati = item.Layer.Name;
            }

            return alertModificaElementiPersonalizzati;
        }

        #endregion

        #region Draw manager

        /// <summary>
        /// Rebuilds the document's osnap flags from the snap toggle buttons. For example, Centro
        /// and Estremo both down give CEN | END. Pressing any snap also releases the "none" button.
        /// </summary>
        private void UpdateOsnapMode(bool restartCurrentDrawState)
        {
            OsnapMode mode = OsnapMode.NONE;
            btnNessuno.Down = false;

            // Centro is assigned with "=" rather than "|=", which is harmless only because mode
            // starts as NONE.
            if (tbSnapCentro.Down)
                mode = OsnapMode.CEN;
            if (tbSnapPerpendicolare.Down)
                mode |= OsnapMode.PER;
            if (tbSnapEstremo.Down)
                mode |= OsnapMode.END;
            if (tbSnapMedio.Down)
                mode |= OsnapMode.MID;
            if (tbSnapPiuVicino.Down)
                mode |= OsnapMode.NEA;
            if (tbSnapIntersezione.Down)
                mode |= OsnapMode.INTERS;
            if (tbSnapEstensione.Down)
                mode |= OsnapMode.EXTENSION;

            ctrlWrapperVDraw.VectorDraw.ActiveDocument.osnapMode = mode;
        }

        /// <summary>
        /// Imposta gli eventi del vddraw
        /// </summary>
        private void SetEvent()
        {
            // Each call adds another subscription to every event, so this must run only once per
            // control instance.
            ctrlWrapperVDraw.VectorDraw.ActionStart += new VectorDraw.Professional.Control.ActionStartEventHandler(VectorDraw_ActionStart);
            ctrlWrapperVDraw.VectorDraw.ActionEnd += new VectorDraw.Professional.Control.ActionEndEventHandler(VectorDraw_ActionEnd);
            ctrlWrapperVDraw.VectorDraw.MouseMove += new System.Windows.Forms.MouseEventHandler(VectorDraw_MouseMove);
            ctrlWrapperVDraw.VectorDraw.DragDrop += new System.Windows.Forms.DragEventHandler(VectorDraw_DragDrop);
            ctrlWrapperVDraw.VectorDraw.Progress += new VectorDraw.Professional.Control.ProgressEventHandler(VectorDraw_Progress);
            ctrlWrapperVDraw.VectorDraw.MouseDoubleClick += new MouseEventHandler(VectorDraw_MouseDoubleClick);
            ctrlWrapperVDraw.VectorDraw.MouseClick += new System.Windows.Forms.MouseEventHandler(VectorDraw_MouseClick);
            ctrlWrapperVDraw.VectorDraw.KeyDown += new KeyEventHandler(VectorDraw_KeyDown);
            ctrlWrapperVDraw.VectorDraw.KeyUp += new KeyEventHandler(VectorDraw_KeyUp);
            ctrlWrapperVDraw.PropertyUpdated += new Event.PropertyUpdatedHandler(ctrlWrapperVDraw_PropertyUpdated);
            ctrlWrapperVDraw.ObjectSelected += new Event.ObjectSelectedEventHandler(CtrlWrapperVDraw_ObjectSelected);
            ctrlWrapperVDraw.LibreriaSelected += new Event.ConfiguraLibreriaEventHandler(CtrlWrapperVDraw_LibreriaSelected);
        }

        /// <summary>
        /// Aggiorna lo stato attuale con il nuovo oggetto.
        /// </summary>
        /// <param name="obj"></param>
        private void UpdateState(BaseDrawStatePraticus obj)
        {
            // Keeps the symbol visibility in line with the insert-symbol toggle whenever the
            // drawing state changes.
            ctrlWrapperVDraw.NotifyAction(EnumNotifableAction.VisibilitaSimboli, tbInserisciSimbolo.Down);

            SwitchState();

            // Passing the state that is already current acts as a toggle and returns to selection
            // mode. A new state is stored and its modification events are registered.
            if (currentDrawState != obj)
            {
                currentDrawState = obj;

                // Pipe drawing forces ortho mode on, and the ortho button is synced to the
                // document value.
                if (currentDrawState is DrawStateTubazioni)
                {
                    ctrlWrapperVDraw.VectorDraw.ActiveDocument.OrthoMode = true;
                    btnOrto.Down = ctrlWrapperVDraw.VectorDraw.ActiveDocument.OrthoMode;
                }

                RegisterEventModified();
            }
            else
            {
                EnterStateSeleziona();
            }
        }

        /// <summary>
        /// Renders one page of the PDF chosen in openFileDialog to a PNG in the sheet folder, then
        /// imports that PNG through the background-image wizard.
        /// </summary>
        private void ImportaFileComePDF()
        {
            PDFFile pdfFile = PDFFile.Open(openFileDialog.FileName);
            pdfFile.SerialNumber = "YOUR-PDFRENDER4NET-SERIAL-NUMBER";

            var pageIndex = 0;

            // Only multi-page files open the page picker. Its page number is 1-based, so page 3
            // becomes index 2. If the picker is cancelled, the first page is used.
            if (pdfFile.PageCount > 1)
            {
                using (var frmPDFTextEditor = new Forms.FrmPDFTextEditor())
                {
                    frmPDFTextEditor.SetData(openFileDialog.FileName);

                    if (frmPDFTextEditor.ShowDialog() == DialogResult.OK)
                    {
                        pageIndex = frmPDFTextEditor.GetIndexCurrentPage() - 1;
                    }
                }
            }

            // Rendered at 96 DPI. The PNG takes the PDF's base name, so an existing PNG with the
            // same name is overwritten by Save.
            System.Drawing.Bitmap bitmap = pdfFile.GetPageImage(pageIndex, 96);

            string fileName = string.Format("{0}.png", Path.Combine(docManager.FolderPathTavole, Path.GetFileNameWithoutExtension(openFileDialog.FileName)));

            bitmap.Save(fileName, ImageFormat.Png);

            ImportaComeImmagine(fileName);

            ctrlWrapperVDraw.VectorDraw.ActiveDocument.Invalidate();
            ctrlWrapperVDraw.VectorDraw.ActiveDocument.Update();
        }

        #region Sfondo

        /// <summary>
        /// Applies tavola.LockLayerSfondo to the background layer. The button shows the opposite
        /// action: when the layer is locked, its caption offers "Sblocca sfondo". FindName must
        /// find the background layer, or the Lock assignment throws.
        /// </summary>
        private void LockSfondo()
        {
            if (tavola.LockLayerSfondo)
            {
                tbLockSfondo.ImageOptions.Image = Properties.Resources.BloccaSfondo;
                tbLockSfondo.Caption = "Sblocca sfondo";
                tbLockSfondo.Description = "Sblocca sfondo";
            }
            else
            {
                tbLockSfondo.ImageOptions.Image = Properties.Resources.SbloccaSfondo;
                tbLockSfondo.Caption = "Blocca sfondo";
                tbLockSfondo.Description = "Blocca sfondo";
            }

            ctrlWrapperVDraw.VectorDraw.ActiveDocument.Layers.FindName(StringheLayer.LayerSfondo).Lock = tavola.LockLayerSfondo;
            ctrlWrapperVDraw.VectorDraw.Update();
        }

        /// <summary>
        /// Uses a temporary named selection to check for inserts or images on the background layer.
        /// Loading a background is offered only when none exists, while removing and locking are
        /// offered only when one does. The temporary selection is removed from the document
        /// afterwards.
        /// </summary>
        private void ImpostaTbSfondo()
        {
            vdSelection sel = ctrlWrapperVDraw.VectorDraw.ActiveDocument.Selections.Add(Biz.SelectionNameHandler.GetTempSelectionName());
            vdFilterObject fil = new VectorDraw.Professional.vdObjects.vdFilterObject();

            fil.Types.AddItem("VDINSERT");
            fil.Types.AddItem("VDIMAGE");
            fil.Layers.AddItem(StringheLayer.LayerSfondo);

            sel.FilterSelect(fil);

            bool sfondoPresent = false;

            foreach (vdFigure item in sel)
            {
                if (item.Layer.Name == StringheLayer.LayerSfondo)
                {
                    sfondoPresent = true;
                }
            }

            tbAnnullaSfondo.Enabled = sfondoPresent;
            tbCaricaSfondo.Enabled = !sfondoPresent;
            tbLockSfondo.Enabled = sfondoPresent;

            bool res = ctrlWrapperVDraw.VectorDraw.ActiveDocument.Selections.RemoveItem(sel);
        }

        #endregion

        /// <summary>
        /// Draws grip rectangle i centred on its grip point after transformation by mat. For
        /// example, a 6 by 6 rectangle at the transformed point (10, 20) gets the insertion point
        /// (7, 17).
        /// </summary>
        private gPoint DrawRectGrip(VectorDraw.Render.vdRender render, VectorDraw.Geometry.Matrix mat, VectorDraw.Geometry.gPoints gripPTs, vdRect rnow, int i)
        {
            gPoint q1 = mat.Transform(gripPTs[i]);
            rnow.InsertionPoint = q1;
            rnow.InsertionPoint.x -= rnow.Width / 2.0;
            rnow.InsertionPoint.y -= rnow.Height / 2.0;
            vdRender.DrawStatus res = rnow.Draw(render);
            rnow.Update();

            return q1;
        }

        private void ImpostaBciGridByDocument()
        {
            // The handler is detached while Checked is set from the document's GridMode, so that
            // change does not run bciGrid_CheckedChanged; it is reattached afterwards.
            bciGrid.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(this.bciGrid_CheckedChanged);

            showGrid = ctrlWrapperVDraw.VectorDraw.ActiveDocument.GridMode;

            bciGrid.Checked = showGrid;

            bciGrid.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.bciGrid_CheckedChanged);
        }


        #endregion

        #region Navigazione storia

        /// <summary>
        /// After undo or redo, clears the first selection and resets the property panel. It rebinds
        /// the current tavola and document to the wrapper so it works on the restored state, then
        /// redraws.
        /// </summary>
        private void RefreshAfterHistoryNavigation()
        {
            var vd = ctrlWrapperVDraw.VectorDraw.ActiveDocument;

            if (vd == null)
                return;

            if (vd.Selections.Count > 0)
                vd.Selections[0].RemoveAll();

            ctrlWrapperVDraw.NotifyAction(EnumNotifableAction.ShowProperties, null);

            ctrlWrapperVDraw.SetTavola(tavola);
            ctrlWrapperVDraw.SetVdDocument(vd);

            vd.Update();
            vd.Redraw(true);
        }

        #endregion

        #region EventiVDRAW

        /// <summary>
        /// Parses the X snap step with the current culture and uses it for both snap and grid
        /// spacing on X. precisioneSnap is shared with the Y handler, so it holds whichever axis
        /// was edited last. An empty value falls back to 10.0.
        /// </summary>
        private void SePrecisioneSnapX_EditValueChanged(object sender, EventArgs e)
        {
            ctrlWrapperVDraw.VectorDraw.ActiveDocument.FreezeActions = false;

            if (sePrecisioneSnapX.EditValue != null)
            {
                precisioneSnap = double.Parse(sePrecisioneSnapX.EditValue.ToString());
                
                ctrlWrapperVDraw.VectorDraw.ActiveDocument.SnapSpaceX = double.Parse(sePrecisioneSnapX.EditValue.ToString());
                ctrlWrapperVDraw.VectorDraw.ActiveDocument.GridSpaceX = ctrlWrapperVDraw.VectorDraw.ActiveDocument.SnapSpaceX;

                ctrlWrapperVDraw.VectorDraw.ActiveDocument.Update();
                ctrlWrapperVDraw.VectorDraw.ActiveDocument.Invalidate();
            }
            else
                sePrecisioneSnapX.EditValue = 10.0;
        }

        /// <summary>
        /// Works like the X handler for the Y axis: the same parse and fallback, with the grid
        /// spacing tied to the snap spacing, and precisioneSnap overwritten with the Y value.
        /// </summary>
        private void sePrecisioneSnapY_EditValueChanged(object sender, EventArgs e)
        {
            ctrlWrapperVDraw.VectorDraw.ActiveDocument.FreezeActions = false;

            if (sePrecisioneSnapY.EditValue != null)
            {
                precisioneSnap = double.Parse(sePrecisioneSnapY.EditValue.ToString());

                ctrlWrapperVDraw.VectorDraw.ActiveDocument.SnapSpaceY = double.Parse(sePrecisioneSnapY.EditValue.ToString());
                ctrlWrapperVDraw.VectorDraw.ActiveDocument.GridSpaceY = ctrlWrapperVDraw.VectorDraw.ActiveDocument.SnapSpaceY;

                ctrlWrapperVDraw.VectorDraw.ActiveDocument.Update();
                ctrlWrapperVDraw.VectorDraw.ActiveDocument.Invalidate();
            }
            else
                sePrecisioneSnapY.EditValue = 10.0;
        }

        #endregion
    }
}
