/*
 * Loads a drawing sheet's file into the VectorDraw control, links the loaded figures back to the
 * sheet's model objects, and keeps the toolbars and draw states in step with the document.
 * InitDefaultVD builds and configures the document and registers the figureSelezionate collection
 * before the wrapper gets the document. RiallineaDati then matches figures to tavola entities and
 * symbols by their ID XProperty, redraws sleeves and joints, and links material references;
 * AllineaSimbolo and AllineaRiferimentoImmagini handle symbols and image files. Every filtered
 * vdSelection is created in the document's Selections collection and removed once it has been
 * read. Draw states move through SwitchState, which exits the current state, and
 * EnterStateSeleziona, which is where ExitCurrentState always ends.
 */
using DevExpress.Utils;
using DevExpress.Utils.ToolTip;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
using VectorDraw.Actions;
using VectorDraw.Generics;
using VectorDraw.Geometry;
using VectorDraw.Professional.ActionCollection;
using VectorDraw.Professional.Actions;
using VectorDraw.Professional.Actions.Implementation;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.ctrlMultipleLayout;
using VectorDraw.Professional.dbCommon;
using VectorDraw.Professional.Dialog;
using VectorDraw.Professional.EventArguments;
using vdDocument = VectorDraw.Professional.vdObjects.vdDocument;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;
using VectorDraw.Serialize;
using DevExpress.XtraTreeList.Nodes;
using Praticus.Common;
using System.Drawing.Drawing2D;
using VectorDraw.Professional.vdBase;
using Praticus.Language;
using VectorDraw.Professional.Constants;
using Praticus.DrawState.Disegno;
using Praticus.Disegno;
using Praticus.Disegno.DrawState;
using Praticus.Common.Enums;
using Praticus.Common.Tavole;
using Praticus.Biz;
using Praticus.DrawState;
using Praticus.EditorArchivioSimboli;
using VectorDraw.Professional.ctrlCommon;
using Praticus.Disegno.PersonalizzazioniDisegno;
using DevExpress.XtraRichEdit.API.Native;
using Praticus.Stampa;
using Bitmap = System.Drawing.Bitmap;
using Point = System.Drawing.Point;
using Polyline = VectorDraw.Professional.vdFigures.vdPolyline;
using Font = System.Drawing.Font;
using Pen = System.Drawing.Pen;
using RotateFlipType = System.Drawing.RotateFlipType;
using RectangleF = System.Drawing.RectangleF;
using Image = System.Drawing.Image;
using Size = System.Drawing.Size;

namespace Praticus.UserControls
{
    public partial class CtrlVectorDraw : CtrlBasePraticus, IDrawableContainer
    {
        /// <summary>
        /// Set to true by RegisterEventModified once it has subscribed to the current draw state's
        /// events.
        /// </summary>
        private bool regEvent;
        /// <summary>
        /// The document is hidden, created, opened, configured and given to the wrapper in this
        /// order, and is shown again only after all of it is done.
        /// </summary>
        private void InitDefaultVD()
        {
            //La voglio invisibile così apre senza i grip
            ctrlWrapperVDraw.VectorDraw.Visible = false;
            // EnsureDocument makes sure ActiveDocument exists before New and every later call uses
            // it.
            ctrlWrapperVDraw.VectorDraw.EnsureDocument();
            ctrlWrapperVDraw.VectorDraw.ActiveDocument.New();//<-----------------indispensabile

            ctrlWrapperVDraw.VectorDraw.ActiveDocument.Redraw(true);
            // FreezeEntityDrawEvents is a stack; it is cleared further down and a single false
            // entry is pushed again, so it ends with exactly one entry.
            ctrlWrapperVDraw.VectorDraw.ActiveDocument.FreezeEntityDrawEvents.Push(false);

            // The grip handlers are attached to the document object before Open loads the sheet
            // file into it.
            ctrlWrapperVDraw.VectorDraw.ActiveDocument.OnFigureDrawGrips += new vdDocument.FigureDrawGripsEventHandler(ActiveDocument_OnFigureDrawGrips);
            ctrlWrapperVDraw.VectorDraw.ActiveDocument.OnGetGripPoints += new vdDocument.GetGripPointsEventHandler(ActiveDocument_OnGetGripPoints);

            // The sheet file is found under the sheets folder, e.g. folder "tavole" and FileVDCL
            // "t1.vdcl" give "tavole\t1.vdcl".
            ctrlWrapperVDraw.VectorDraw.ActiveDocument.Open(Path.Combine(docManager.FolderPathTavole, tavola.FileVDCL));
            // These document settings are applied after Open, so they hold for the sheet that has
            // just been loaded.
            ctrlWrapperVDraw.VectorDraw.ActiveDocument.EnableAutoGripOn = false;
            ctrlWrapperVDraw.VectorDraw.ActiveDocument.LockLayerMethod = VectorDraw.Professional.vdObjects.vdDocument.LockLayerMethodEnum.DisableAll;
            // The object snap flags are combined with a bitwise OR, so only end points and mid
            // points are snapped to.
            ctrlWrapperVDraw.VectorDraw.ActiveDocument.osnapMode = OsnapMode.END | OsnapMode.MID;

            // The Ortho button starts from the value read from the document; ConfiguraOrthoESnap
            // later writes btnOrto.Down back into the document.
            btnOrto.Down = ctrlWrapperVDraw.VectorDraw.ActiveDocument.OrthoMode;

            // A null pointer restores the default cursor; SetActionCursor below sets the arrow
            // explicitly.
            ctrlWrapperVDraw.VectorDraw.SetCustomMousePointer(null);

            // DrawManager gets this document here; RiallineaDati later runs DrawManager.GetFilter
            // on the same ActiveDocument.
            DrawManager.Initialise(ctrlWrapperVDraw.VectorDraw.ActiveDocument);

            //i materiali hanno spesso decimali diversi (es. 12,35 e 12,347) 
            //e una precisione più fine crea dei problemi di alimentazione
            ctrlWrapperVDraw.VectorDraw.ActiveDocument.SnapSpaceX = 0.25;
            // With a 0.25 step, values such as 12.35 and 12.347 both snap to the nearest multiple,
            // 12.25, so they land on the same point; ConfiguraOrthoESnap overwrites both spacings
            // with precisioneSnap when snap is on.
            ctrlWrapperVDraw.VectorDraw.ActiveDocument.SnapSpaceY = 0.25;

            // This discards whatever was pushed during Open and Initialise and leaves exactly one
            // false entry on the stack.
            ctrlWrapperVDraw.VectorDraw.ActiveDocument.FreezeEntityDrawEvents.Clear();
            ctrlWrapperVDraw.VectorDraw.ActiveDocument.FreezeEntityDrawEvents.Push(false);

            //Imposta il tipo di rappresentazione dei vertici delle polilinee a punti senza quadrato nel centro.
            ctrlWrapperVDraw.VectorDraw.ActiveDocument.PointStyleMode = 0;
            // Mode 0 with size 2.0 sets how polyline vertices are drawn as points.
            ctrlWrapperVDraw.VectorDraw.ActiveDocument.PointStyleSize = 2.0;

            //SetActionCursor(false) va chiamato prima di impostare il documento:
            //altrimenti in stato seleziona, cliccando su un tubo, 
            //il cursore restava quello dell'inserimento grips.
            SetActionCursor(false);

            //Non si possono creare le selections dopo aver creato il CAD: 
            //non è possibile registrare un documento a selections già create.
            figureSelezionate = new vdEntities();

            //Occore fare la unregister altrimenti nei seguenti invii uno idreoo.Dispose attiverebbe l'abort in quanto è registrata da VD.            
            bool ok = figureSelezionate.SetUnRegisterDocument(ctrlWrapperVDraw.VectorDraw.ActiveDocument);

            // The wrapper receives the fully configured document, and the control becomes visible
            // only after that.
            ctrlWrapperVDraw.SetVdDocument(ctrlWrapperVDraw.VectorDraw.ActiveDocument);
            ctrlWrapperVDraw.VectorDraw.Visible = true;
        }


        /// <summary>
        /// Ritorna la selection che contiene tutti i simboli e le immagini che sono in layer sfondo
        /// </summary>
        /// <returns></returns>
        private vdSelection GetImmaginiDiSfondo()
        {
            // The selection is added to the document under a temporary name and is returned still
            // registered; the caller must remove it from Selections, as ConfiguraToolbarSfondo
            // does.
            vdSelection selAllo = ctrlWrapperVDraw.VectorDraw.ActiveDocument.Selections.Add(SelectionNameHandler.GetTempSelectionName());
            vdFilterObject vdFilterObject = new vdFilterObject();
            // Types and layers combine, so only inserts or images that lie on the background layer
            // are picked up.
            vdFilterObject.Types.AddItem("VDINSERT");
            vdFilterObject.Types.AddItem("VDIMAGE");
            vdFilterObject.Layers.AddItem(StringheLayer.LayerSfondo);
            selAllo.FilterSelect(vdFilterObject);
            return selAllo;
        }

        /// <summary>
        /// Si abilitano o disabilitano i bottoni sulla bar di disegno.
        /// Questi sono solo i bottoni che sono in realtà gli stati del draw state di modifica
        /// </summary>
        /// <param name="enabled"></param>
        private void SetBarDisegno(bool enabled)
        {
            // Only the buttons that start editing states are switched here; the drawing buttons
            // keep their current state.
            tbCancella.Enabled = enabled;
            tbSposta.Enabled = enabled;
            tbDuplica.Enabled = enabled;
            tbRuota.Enabled = enabled;
            tbSpecchiaVerticale.Enabled = enabled;
            tbSpecchiaOrizzontalmente.Enabled = enabled;
            tbSpostaInAlto.Enabled = enabled;
            tbSpostaInBasso.Enabled = enabled;
            tbSpezzaLinea.Enabled = enabled;
        }

        private void RiallineaDati()
        {
            // The first pass picks up the circles and polylines on the sleeve and joint layers, so
            // that copies tied to a sheet entity can be replaced by those drawn again in the pipe
            // pass below.
            vdSelection DatiAnnullati = DrawManager.GetFilter(ctrlWrapperVDraw.VectorDraw.ActiveDocument, new string[] {
                "VDCIRCLE",
                "VDPOLYLINE"  
            }, new string[] {
                StringheLayer.LayerGuaine,
                StringheLayer.LayerGiunti,
            });

            // A figure without the ID XProperty makes FindName return null, and such a figure is
            // skipped here, as in the pipe and symbol loops below.
            foreach (vdFigure vdFigure in DatiAnnullati)
            {
                // A figure without the ID XProperty is skipped here, as in the pipe and symbol
                // loops below.
                vdXProperty xpropIDAnnullato = vdFigure.XProperties.FindName(StringheDisegno.ID);
                if (xpropIDAnnullato == null)
                    continue;

                foreach (EntitaTavola carp in tavola.EntitaTavola)
                {
                    // IDs are compared as strings, so an XProperty value 7 matches an entity Id
                    // "7"; break stops at the first match because a single match is enough to flag
                    // the figure.
                    if (carp.Id == xpropIDAnnullato.PropValue.ToString())
                    {
                        vdFigure.Deleted = true;
                        break;
                    }
                }
            }
            // This runs once, after the loop has flagged every matching figure as Deleted.
            ctrlWrapperVDraw.VectorDraw.ActiveDocument.ClearEraseItems();
            // The temporary selection is removed so filtered selections do not pile up in the
            // document; the same is done after the pipe and symbol passes.
            bool ok = ctrlWrapperVDraw.VectorDraw.ActiveDocument.Selections.RemoveItem(DatiAnnullati);


            //Allineo i tubi
            vdSelection vdSelectionTubi = DrawManager.GetFilter(ctrlWrapperVDraw.VectorDraw.ActiveDocument, new string[] {
               "VDPOLYLINE"
            }, new string[] {
                StringheLayer.LayerTubazioniConduttura,
            });

            // Each entity is compared with every pipe polyline, with no break, so when several
            // polylines carry the same ID the last one scanned is the one left bound to the
            // entity.
            foreach (EntitaTavola entitaTavola in tavola.EntitaTavola)
            {
                // The local copy is the variable that the anonymous delegate in the material
                // search captures.
                EntitaTavola entitaTavola1 = entitaTavola;
                foreach (vdFigure vdFigure in vdSelectionTubi)
                {
                    // The filter only admits VDPOLYLINE figures, and the cast relies on that.
                    vdPolyline polyline = vdFigure as vdPolyline;
                    vdXProperty xpropID = polyline.XProperties.FindName(StringheDisegno.ID);
                    if (xpropID != null)
                    {
                        if (entitaTavola1.Id == xpropID.PropValue.ToString())
                        {
                            entitaTavola1.VdDoc = ctrlWrapperVDraw.VectorDraw.ActiveDocument;
                            entitaTavola1.Polyline = polyline;
                            // The default joint and sleeve colours are set before DrawGuaine and
                            // DrawGiunti are called for this polyline.
                            entitaTavola1.SetColorGiuntiDefault(po, entitaTavola1.ColoreGiunti);
                            entitaTavola1.SetColorGuaineDefault(po, entitaTavola1.ColoreGuaina);
                            entitaTavola1.DrawGuaine();
                            ///Disegno i giunti agli estremi
                            entitaTavola1.DrawGiunti(entitaTavola1.Polyline.VertexList[0]);
                            // Index 0 and index Count − 1 are the two ends of the route, so joints
                            // go at its start and end; with a single vertex both calls use the
                            // same point.
                            entitaTavola1.DrawGiunti(entitaTavola1.Polyline.VertexList[entitaTavola1.Polyline.VertexList.Count - 1]);


                            //Scrivo il nome del percorso
                            entitaTavola1.DimensioneTestoPercorsi = .1;
                            //Collego l'entita tavola con il suo materiale associato
                            foreach (MaterialePratica mul in certificazione.MaterialiUtilizzati)
                            {
                                // Every material is searched, so when several materials hold a
                                // reference equal to entitaTavola1.Riferimento the last one wins;
                                // with no match the previous value stays.
                                RiferimentoMaterialePratica foundMeta = mul.GetRiferimentiAlMateriale().Find(
                                delegate(RiferimentoMaterialePratica tmp)
                                {
                                    return tmp.Riferimento == entitaTavola1.Riferimento;
                                });
                                if (foundMeta != null)
                                    entitaTavola1.RiferimentoMaterialePratica = foundMeta;
                            }
                        }
                    }
                }
            }
            ctrlWrapperVDraw.VectorDraw.ActiveDocument.Selections.RemoveItem(vdSelectionTubi); //cortesia               

            // A null layer list takes inserts from every layer; the background layer is excluded
            // inside the loop.
            vdSelection vdSelectionSimbolI = DrawManager.GetFilter(ctrlWrapperVDraw.VectorDraw.ActiveDocument, new string[] {
                "VDINSERT"
            }, null);

            foreach (Simbolo simbolo in tavola.SimboliInTavola)
            {
                foreach (vdFigure vdFigure in vdSelectionSimbolI)
                {
                    vdInsert ins = vdFigure as vdInsert;

                    // Inserts on the background layer are the background pictures that
                    // GetImmaginiDiSfondo collects, not sheet symbols, so they are never matched.
                    if (ins.Layer.Name != StringheLayer.LayerSfondo )
                    {
                        vdXProperty xpropID = ins.XProperties.FindName(StringheDisegno.ID);
                        if (xpropID != null)
                        {
                            // As with pipes there is no break, so the last insert with a matching
                            // ID stays bound to the symbol.
                            if (simbolo.Id == xpropID.PropValue.ToString()) AllineaSimbolo(ins, simbolo);
                        }
                    }
                }
            }
            bool ok1 = ctrlWrapperVDraw.VectorDraw.ActiveDocument.Selections.RemoveItem(vdSelectionSimbolI); //cortesia   
            // Image paths are relinked last, and the wrapper then gets the updated document again.
            AllineaRiferimentoImmagini();
            ctrlWrapperVDraw.SetVdDocument(ctrlWrapperVDraw.VectorDraw.ActiveDocument);
        }

        /// <summary>
        /// Binds a sheet symbol to its drawing insert and document, evens out the insert's scale,
        /// and links the symbol's material reference when the insert is marked for it.
        /// </summary>
        protected void AllineaSimbolo(vdInsert insert, Simbolo simbolo)
        {
            simbolo.VdDoc = ctrlWrapperVDraw.VectorDraw.ActiveDocument;
            simbolo.Insert = insert;      

            // The chained assignment copies Yscale into Xscale and then into Scale, e.g. Xscale 2
            // and Yscale 3 leave both at 3 with Scale 3; Invalidate then redraws the insert.
            simbolo.Scale = insert.Xscale = insert.Yscale;            
            insert.Invalidate();

            // Only the presence of the material XProperty is checked; its value is not read, and
            // matching uses simbolo.Riferimento, with the last matching material winning.
            if (insert.XProperties.FindName(StringheDisegno.IDRiferimentoMateriale) != null)
                //Collego l'entita tavola con il su materiale associato
                foreach (MaterialePratica mul in certificazione.MaterialiUtilizzati)
                {
                    RiferimentoMaterialePratica foundMeta = mul.GetRiferimentiAlMateriale().Find(
                    delegate (RiferimentoMaterialePratica tmp)
                    {
                        return tmp.Riferimento == simbolo.Riferimento;
                    });
                    if (foundMeta != null)
                        simbolo.RiferimentoMaterialePratica = foundMeta;
                }
        }

        /// <summary>
        /// Each image definition keeps only its file name and is rooted again, e.g. "x\foto.png"
        /// becomes FolderPathDocumento\foto.png when that file exists, otherwise
        /// FolderPathImmagini\foto.png with no existence check.
        /// </summary>
        private void AllineaRiferimentoImmagini()
        {
            foreach (vdImageDef img in ctrlWrapperVDraw.VectorDraw.ActiveDocument.Images)
            {                
                if (System.IO.File.Exists(Path.Combine(docManager.FolderPathDocumento, Path.GetFileName(img.FileName))))
                {
                    img.FileName = Path.Combine(docManager.FolderPathDocumento, Path.GetFileName(img.FileName));
                    Immagine immagineCollegata = tavola.Immagine.Find(delegate (Immagine tmp)
                    {
                        return tmp.NomeFileConEstensione == Path.GetFileName(img.FileName);
                    });
                }
                else
                {
                    img.FileName = Path.Combine(docManager.FolderPathImmagini, Path.GetFileName(img.FileName));
                    Immagine immagineCollegata = tavola.Immagine.Find(delegate (Immagine tmp)
                    {
                        return tmp.NomeFileConEstensione == img.FileName;
                    });
                }
                // Update makes the definition take up the new FileName.
                img.Update();
            }

            // The second pass updates and invalidates the images on the image, background and
            // title-block layers, so they redraw with the relinked files.
            vdSelection selAllo = ctrlWrapperVDraw.VectorDraw.ActiveDocument.Selections.Add(SelectionNameHandler.GetTempSelectionName());
            vdFilterObject vdFilterObject = new vdFilterObject();
            vdFilterObject.Types.AddItem("VDIMAGE");
            vdFilterObject.Layers.AddItem(StringheLayer.LayerImmagini);
            //allinea anche il layer dello sfondo e del cartiglio
            vdFilterObject.Layers.AddItem(StringheLayer.LayerSfondo);
            vdFilterObject.Layers.AddItem(ResStampa.LayerCartiglio);
            selAllo.FilterSelect(vdFilterObject);
            for (int i = 0; i < selAllo.Count; i++)
            {
                selAllo[i].Update();
                selAllo[i].Invalidate();
            }
            // The temporary selection is removed from the document's collection once it has been
            // read.
            bool ok = ctrlWrapperVDraw.VectorDraw.ActiveDocument.Selections.RemoveItem(selAllo);

            //Imposto la selection a null
            selAllo = null;
        }

        /// <summary>
        /// For each selected figure the selection look is undone: images get transparent-background
        /// display flags and other figures lose their highlight; each one is then invalidated. A
        /// null or empty collection does nothing.
        /// </summary>
        private void RemoveSelectionGrips()
        {
            if (figureSelezionate != null && figureSelezionate.Count > 0)
            {
                for (int i = 0; i < figureSelezionate.Count; i++)
                {
                    if (figureSelezionate[i] is vdImage)
                    {
                        //aggiungi la trasparenza alle immagini in modo da eliminare i quadratino ed evidenziare le quote                   
                        ((vdImage)figureSelezionate[i]).Display = VdConstImg.BackTransparentImg | VdConstImg.DrawImg;
                    }
                    else
                    {
                        figureSelezionate[i].HighLight = false;
                    }
                    figureSelezionate[i].Invalidate();
                }
            }
        }

        /// <summary>
        /// Imposta le proprietà del cursor di VD in modo da identificare l'inizio delle azioni
        /// e il ritorno in stato di selezione
        /// </summary>
        /// <param name="actionIsInProgress">
        /// se true lo stato corrente del sistema è diverso da Selezione
        /// </param>
        private void SetActionCursor(bool actionIsInProgress)
        {
            // During an action only the Select button is raised and blockCursor keeps its current
            // value; back in selection it is pressed and the arrow cursor is set. In both cases
            // blockCursor is passed to the control.
            if (actionIsInProgress)
            {
                tbSeleziona.Down = false;
            }
            else
            {
                tbSeleziona.Down = true;
                blockCursor = Cursors.Arrow;
            }
            ctrlWrapperVDraw.VectorDraw.SetCustomMousePointer(blockCursor);
        }

        /// <summary>
        /// The document's ortho and snap modes follow the buttons, and the captions and tooltip
        /// texts, including the F7/F8 keys shown, are updated to match.
        /// </summary>
        private void ConfiguraOrthoESnap()
        {
            ctrlWrapperVDraw.VectorDraw.ActiveDocument.OrthoMode = btnOrto.Down;
            if (ctrlWrapperVDraw.VectorDraw.ActiveDocument.OrthoMode)
            {
                btnOrto.Caption = "Ortho ON";
                btnOrto.SuperTip.Items[0].Text = "Ortho ON [F7]";
            }
            else
            {
                btnOrto.Caption = "Ortho OFF";
                btnOrto.SuperTip.Items[0].Text = "Ortho OFF [F7]";
            }

            if (btnSnapAssi.Down)
            {
                // With snap on, both axes use the same precisioneSnap and the grid follows the
                // snap spacing, e.g. 0.5 gives snap and grid steps of 0.5 on X and Y.
                sePrecisioneSnapX.Enabled = true;
                sePrecisioneSnapY.Enabled = true;
                ctrlWrapperVDraw.VectorDraw.ActiveDocument.SnapMode = true;

                ctrlWrapperVDraw.VectorDraw.ActiveDocument.SnapSpaceX = precisioneSnap;
                ctrlWrapperVDraw.VectorDraw.ActiveDocument.SnapSpaceY = precisioneSnap;

                ctrlWrapperVDraw.VectorDraw.ActiveDocument.GridSpaceX = ctrlWrapperVDraw.VectorDraw.ActiveDocument.SnapSpaceX;
                ctrlWrapperVDraw.VectorDraw.ActiveDocument.GridSpaceY = ctrlWrapperVDraw.VectorDraw.ActiveDocument.SnapSpaceY;

                sePrecisioneSnapX.EditValue = precisioneSnap;
                sePrecisioneSnapY.EditValue = precisioneSnap;

                btnSnapAssi.Caption = "Snap ON";
                btnSnapAssi.SuperTip.Items[0].Text = "Snap ON [F8]";
            }
            else
            {
                // Switching snap off leaves the snap and grid spacings as they are; only the mode
                // and the spin editors are disabled.
                ctrlWrapperVDraw.VectorDraw.ActiveDocument.SnapMode = false;
                sePrecisioneSnapX.Enabled = false;
                sePrecisioneSnapY.Enabled = false;
                btnSnapAssi.Caption = "Snap OFF";
                btnSnapAssi.SuperTip.Items[0].Text = "Snap OFF [F8]";
            }
        }

        private void ConfiguraToolbarSfondo()
        {
            // Loading a background is enabled only when none is present, and the other three
            // background actions only when one is present.
            vdSelection selAllo = GetImmaginiDiSfondo();
            if (selAllo.Count > 0)
            {
                tbCaricaSfondo.Enabled = false;
                tbAnnullaSfondo.Enabled = true;
                tbSpostaSfondo.Enabled = true;
                tbLockSfondo.Enabled = true;
            }
            else
            {
                tbCaricaSfondo.Enabled = true;
                tbAnnullaSfondo.Enabled = false;
                tbSpostaSfondo.Enabled = false;
                tbLockSfondo.Enabled = false;
            }
            // The selection from GetImmaginiDiSfondo is still registered, so it is removed here.
            bool ok = ctrlWrapperVDraw.VectorDraw.ActiveDocument.Selections.RemoveItem(selAllo);
        }

        private void EnterStateSeleziona()
        {
            // SwitchState exits the previous state before a new selection state is created.
            SwitchState();

            // A new DrawStateSeleziona is built on each entry, and its handlers are subscribed
            // before EnterState is called.
            this.currentDrawState = new DrawStateSeleziona(po, tavola, certificazione, ctrlWrapperVDraw.VectorDraw, this, null);
            ((DrawStateSeleziona)this.currentDrawState).HintPlanimetriaChanged += CtrlVectorDraw_HintPlanimetriaChanged;

            currentDrawState.EntitaDisegnoSelected += new Praticus.Event.EntitaDisegnoSelectedEventHandler(CtrlVectorDraw_EntitaDisegnoSelected);
            currentDrawState.CADHistoryEvent += new Praticus.Event.CADHistoryEventHandler(CurrentDrawState_CADHistoryEvent);
            currentDrawState.EnterState();
        }

        private void ExitCurrentState()
        {
            // The history manager is disabled while the state exits and re-enabled in finally,
            // even if ExitState throws.
            this.skipNextUndoStoreSnapshot = true;

            ctrlWrapperVDraw.DisableHistoryManager();
            try
            {
                // A selection state is not exited here; EnterStateSeleziona below exits it through
                // SwitchState, outside the disabled-history window.
                if (currentDrawState != null && !(currentDrawState is DrawStateSeleziona))
                {
                    currentDrawState.ExitState();
                }
            }
            finally
            {
                ctrlWrapperVDraw.EnableHistoryManager();
            }

            // The properties panel is notified with null before selection mode is entered again.
            NotifyAction(EnumNotifableAction.ShowProperties, null);


            EnterStateSeleziona();
            tbSeleziona.Down = true;
        }

        private void EtichettaSposta(string testo, gPoint p, bool mostraNascodi)
        {
            //puntatore
            p.x += 50 * ctrlWrapperVDraw.VectorDraw.ActiveDocument.ActiveRender.PixelSize;
            // The point is moved 50 pixels right in world units, e.g. PixelSize 0.02 adds 1.0 to
            // x; it is then converted to pixels and to screen coordinates for the tooltip.
            Point location = ctrlWrapperVDraw.VectorDraw.ActiveDocument.World2PixelMatrix.Transform2GDIPoint(p);
            location = this.PointToScreen(location);
            if (mostraNascodi)
                toolTipController1.ShowHint(testo, string.Empty, location);
            else
                toolTipController1.HideHint();
        }

        private void SwitchState()
        {
            // consentiStatoSeleziona stays false while the current state exits and becomes true
            // only afterwards.
            consentiStatoSeleziona = false;
            if (currentDrawState != null)
                currentDrawState.ExitState();
            //evita che mentre l'ultima operazione di figura si conclude si attivi
            //nel frattempo uno stato seleziona che mostrerebbe bugs ai simboli           
            consentiStatoSeleziona = true;

            // The recent-symbols submenu is enabled only when it has at least one item link.
            subMenuSimboliRecenti.Enabled = subMenuSimboliRecenti.ItemLinks.Count > 0;
        }

        private void InserisciSimboloDaArchivio()
        {
            // A new archive form is created on each call with the current archive type and po, and
            // is shown modally.
            frm = new FrmArchivioSimboli();
            frm.SetData(tipoArchivio, po);

            //Ho messo il mio formin show dialog per far si che gli elementi dell'archivio
            //non si possano evidenziare mentre sono in disegno, mentre per modificare, 
            //fra archivio e disegno un simbolo solo con lo show
            if(frm.ShowDialog() == DialogResult.Cancel)
            {
                //Svuoto le proprietà dello stato di selezione
                ctrlWrapperVDraw.NotifyAction(EnumNotifableAction.ShowProperties, po);
            }

            // TopMost is set after ShowDialog has returned.
            frm.TopMost = true;
        }

        private void SetButtonsTag()
        {
            // Each toolbar button's Tag holds a draw state object built here from the current po,
            // tavola, certificazione and control, so those fields must already be set.
            tbLinea.Tag = new DrawStateLine(po, ctrlWrapperVDraw.VectorDraw, this);
            tbRettangolo.Tag = new DrawStateRect(po, ctrlWrapperVDraw.VectorDraw, this);
            tbCerchio.Tag = new DrawStateCircle(po, ctrlWrapperVDraw.VectorDraw, this);
            tbQuotaAllineata.Tag = new DrawStateQuote(po, ctrlWrapperVDraw.VectorDraw, this, EnumTipoQuote.dim_Aligned);
            tbQuotaAngolare.Tag = new DrawStateQuote(po, ctrlWrapperVDraw.VectorDraw, this, EnumTipoQuote.dim_Angular);
            tbTesto.Tag = new DrawStateTesto(po, ctrlWrapperVDraw.VectorDraw, this);
            tbArco.Tag = new DrawStateArco(po, ctrlWrapperVDraw.VectorDraw, this);
            tbFormaGenerica.Tag = new DrawStateFormaGenerica(po, ctrlWrapperVDraw.VectorDraw, this);
            tbPolilinea.Tag = new DrawStatePolyline(po, ctrlWrapperVDraw.VectorDraw, this, false);
            // The pipe buttons share DrawStateTubazioni and differ by entity type; tbFlexLine and
            // tbInserisciTuboGas both use EntitaTavolaGas and differ only in the final flag.
            tbFlexLine.Tag = new DrawStateTubazioni(po, tavola, certificazione, ctrlWrapperVDraw.VectorDraw, this, new EntitaTavolaGas(), true);
            tbInserisciCavoElettrico.Tag = new DrawStateTubazioni(po, tavola, certificazione, ctrlWrapperVDraw.VectorDraw, this, new EntitaTavolaElettrico(), false);
            tbCondutturaDiTerra.Tag = new DrawStateTubazioni(po, tavola, certificazione, ctrlWrapperVDraw.VectorDraw, this, new EntitaTavolaMessaATerra(), false);
            tbInserisciTuboIdraulico.Tag = new DrawStateTubazioni(po, tavola, certificazione, ctrlWrapperVDraw.VectorDraw, this, new EntitaTavolaIdraulico(), false);
            tbInserisciTuboGas.Tag = new DrawStateTubazioni(po, tavola, certificazione, ctrlWrapperVDraw.VectorDraw, this, new EntitaTavolaGas(), false);
            tbTubazioneAntincendio.Tag = new DrawStateTubazioni(po, tavola, certificazione, ctrlWrapperVDraw.VectorDraw, this, new EntitaTavolaAntincendio(), false);
            tbInserisciImmagine.Tag = new DrawStateImage(po, tavola, ctrlWrapperVDraw.VectorDraw, this, docManager.FolderPathImmagini);
            tbInserisciSimbolo.Tag = new DrawStateSimboliGrafici(po, tavola, certificazione, ctrlWrapperVDraw.VectorDraw, this, null, null, TipoArchivio.NON_INDICATO);
            tbLeader.Tag = new DrawStateLeader(po, ctrlWrapperVDraw.VectorDraw, this);
            tbPan.Tag = new DrawStatePan800(po, ctrlWrapperVDraw.VectorDraw, this);
            tbCopiaProprieta.Tag = new DrawStateCopiaProprieta(po, tavola, certificazione, ctrlWrapperVDraw.VectorDraw, this, null);
            tbSpezzaLinea.Tag = new DrawStateSpezza(po, tavola, ctrlWrapperVDraw.VectorDraw, this);
            tbRuota.Tag = new DrawStateRotate(po, tavola, ctrlWrapperVDraw.VectorDraw, this);
            // The boolean argument tells the two move-order buttons apart, and the two mirror
            // buttons below likewise.
            tbSpostaInAlto.Tag = new DrawStatePosizionamento(po, ctrlWrapperVDraw.VectorDraw, this, false);
            tbSpostaInBasso.Tag = new DrawStatePosizionamento(po, ctrlWrapperVDraw.VectorDraw, this, true);
            tbSposta.Tag = new DrawStateSposta(po, tavola, ctrlWrapperVDraw.VectorDraw, this);
            tbDuplica.Tag = new DrawStateDuplica(po, tavola, certificazione, ctrlWrapperVDraw.VectorDraw, this, TipoArchivio.NON_INDICATO);
            tbSpecchiaOrizzontalmente.Tag = new DrawStateMirror(po, ctrlWrapperVDraw.VectorDraw, this, true);
            tbSpecchiaVerticale.Tag = new DrawStateMirror(po, ctrlWrapperVDraw.VectorDraw, this, false);
        }

        private void SetHistoryToolbar()
        {
            // Enablement and tooltip texts come from cadHistoryManager, so this must run again
            // whenever the history changes.
            this.tbUndo.Enabled = cadHistoryManager.IsUndoAvailable();
            this.tbRedo.Enabled = cadHistoryManager.IsRedoAvailable();
            this.tbRedo.SuperTip.Items[0].Text = cadHistoryManager.GetRedoHint();
            this.tbUndo.SuperTip.Items[0].Text = cadHistoryManager.GetUndoHint();
        }

        private void RegisterEventModified()
        {

            // Unlike EnterStateSeleziona this also subscribes ModifiedDataEvent and does not call
            // SwitchState, so the caller sets currentDrawState first; each call adds the handlers
            // again with +=.
            currentDrawState.ModifiedDataEvent += this.CurrentDrawState_ModifiedDataEvent;
            currentDrawState.CADHistoryEvent += new Praticus.Event.CADHistoryEventHandler(CurrentDrawState_CADHistoryEvent);
            currentDrawState.EntitaDisegnoSelected += new Praticus.Event.EntitaDisegnoSelectedEventHandler(CtrlVectorDraw_EntitaDisegnoSelected);
            currentDrawState.EnterState();
            this.regEvent = true;
        }
    }
}
