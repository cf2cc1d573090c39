/*
 * Duplicates the current selection. EnterState filters the selection and takes the bottom-left
 * corner of the first selected figure's bounding box as the base point. It then runs the CAD copy
 * command and leaves the state as soon as the copy returns. Vdraw_AfterAddItem, subscribed before
 * the copy, turns each copied block insert into a new Simbolo and each copied polyline into a new
 * EntitaTavola on the tavola, each with a fresh Guid, a cloned material reference and redrawn
 * texts. A copy is linked to its source through the ID XProperty it still carries from the source,
 * which GetLocalId reads before the copy's XProperties are rewritten.
 */
using DevExpress.XtraBars;
using System;
using System.Collections.Generic;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Serialize;
using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.Common.Tavole;
using Praticus.Disegno;
using Praticus.Disegno.PersonalizzazioniDisegno;
using Praticus.Event;
using Praticus.Language;
using Praticus.Stampa;
using Praticus.UserControls;
using System.Drawing;
using System.Windows.Forms;
using Praticus.Biz;

namespace Praticus.DrawState.Disegno
{
    internal sealed class DrawStateDuplica : BaseDrawStatePraticus
    {
        gPoint pointReferenceForRotation = new gPoint();
        TipoArchivio tipoArchivio = TipoArchivio.ARCHITETTONICO;

        /// <summary>
        /// The tipoArchivio parameter is stored in the field, and that is what new symbols
        /// receive.
        /// </summary>
        public DrawStateDuplica(Documento documento, Tavola tavola, CertificazioneImpianto impianto, VectorDrawBaseControl vdraw, IDrawableContainer ctrl, TipoArchivio tipoArchivio)
            : base(documento, vdraw, ctrl)
        {
            this.tavola = tavola;
            this.impianto = impianto;
            this.tipoArchivio = tipoArchivio;
        }

        public override void EnterState()
        {
            base.EnterState();

            iControl.SetToolbarCommand(true, true, false, false);
            vdraw.EnableAutoGripOn = true;

            // Must run before fromPoint is read, so the base point comes from a figure that
            // survives the filter.
            SelectRightWay();

            gPoint fromPoint = null;

            // With no selected figure, fromPoint stays null and is passed to CmdCopy that way.
            if (vdraw.ActiveDocument.Selections.Count > 0 && vdraw.ActiveDocument.Selections[0].Count > 0)
            {
                vdFigure figure = vdraw.ActiveDocument.Selections[0][0];
                fromPoint = new gPoint(figure.BoundingBox.Left, figure.BoundingBox.Bottom);
            }

            // Subscribed before Duplica so that the entities the copy adds reach the handler;
            // ExitState detaches it again.
            vdraw.AfterAddItem += new AfterAddItemEventHandler(Vdraw_AfterAddItem);
            vdraw.MouseClick += Vdraw_MouseClick;

            iControl.UpdateOsnapMode();
            iControl.NotifyAction(EnumNotifableAction.ShowProperties, null);

            // ExitState is called as soon as Duplica returns, so this state does not wait for any
            // later user action.
            Duplica(fromPoint);

            ExitState();
        }

        public override void ExitState()
        {
            base.ExitState();

            vdraw.AfterAddItem -= new AfterAddItemEventHandler(Vdraw_AfterAddItem);
            // Cancels any command still active, then every selection set is emptied so no copied
            // entity stays selected.
            vdraw.ActiveDocument.CommandAction.Cancel();
            iControl.SetToolbarCommand(false, false, false, false);
            if (vdraw.ActiveDocument.Selections.Count > 0)
            {
                for (int i = 0; i < vdraw.ActiveDocument.Selections.Count; i++)
                {
                    vdraw.ActiveDocument.Selections[i].RemoveAll();
                }
            }
            iControl.NotifyAction(EnumNotifableAction.ExitState, null);
            vdraw.ActiveDocument.CommandAction.Cancel();
            iControl.UpdateOsnapMode();
            // Tells listeners that nothing is selected now (both flags false).
            OnEntitaDisegnoSelected(new EntitaDisegnoSelectedEventArgs(false, false));
        }

        private void Duplica(gPoint fromPoint)
        {
            // Copies selection set 0, already filtered by SelectRightWay, using fromPoint as the
            // base point; the redraw and the history entry follow whatever CmdCopy returns.
            bool retValue = vdraw.ActiveDocument.CommandAction.CmdCopy(vdraw.ActiveDocument.Selections[0], fromPoint, null);
            vdraw.ActiveDocument.Invalidate();
            OnCADHistoryEvent(new CADHistoryEventArgs("Duplica"));
        }

        private void SelectRightWay()
        {
            // The kept figures are gathered in a list first, because selection set 0 is being
            // enumerated here and is only emptied and refilled after the loop.
            List<vdFigure> tempFigures = new List<vdFigure>();

            foreach (vdFigure f in vdraw.ActiveDocument.Selections[0])
            {
                // Drops figures on locked layers and on ResStampa.LayerLegenda or
                // ResStampa.LayerCartiglio, and any text carrying an ID XProperty (a symbol
                // label), since SetInsertDaCopiare creates a fresh label for each copied symbol.
                if (!f.Layer.Lock && f.Layer.Name != ResStampa.LayerLegenda && f.Layer.Name != ResStampa.LayerCartiglio)
                {
                    vdText t = f as vdText;
                    if (t != null)
                    {
                        if (t.XProperties.FindName(StringheDisegno.ID) == null) tempFigures.Add(f);
                    }
                    else
                        tempFigures.Add(f);
                }
            }

            vdraw.ActiveDocument.Selections[0].RemoveAll();
            foreach (vdFigure f in tempFigures)
            {
                vdFigure figure = f;
                vdraw.ActiveDocument.Selections[0].AddItem(figure, true);
            }
        }

        #region gestione eventi

        void Vdraw_AfterAddItem(object obj)
        {
            // Detached while the entity is handled so that entities added during handling do not
            // re-enter this handler, then reattached for the next copied entity.
            vdraw.AfterAddItem -= new AfterAddItemEventHandler(Vdraw_AfterAddItem);
            // Only inserts and polylines are processed; any other added entity stays a plain copy.
            if (obj is vdInsert) SetInsertDaCopiare(obj);
            else if (obj is vdPolyline) SetPolyLineDaCopiare(obj as vdPolyline);
            vdraw.AfterAddItem += new AfterAddItemEventHandler(Vdraw_AfterAddItem);
        }

        private void AggiornaEtichetteSimbolo(Simbolo simbolo)
        {
            // Scans every text in the document; those whose ID XProperty equals simbolo.Id,
            // including the label just made by CreaEtichette, are shown or hidden according to
            // EtichettaVisibile.
            vdSelection selection = DrawManager.GetFilter(vdraw.ActiveDocument, new[] { "VDTEXT" });
            foreach (vdFigure figure in selection)
            {
                vdText text = figure as vdText;
                if (text != null && text.XProperties.FindName(StringheDisegno.ID) != null && simbolo.Id == text.XProperties.FindName(StringheDisegno.ID).PropValue.ToString())
                {
                    if (simbolo.EtichettaVisibile) figure.visibility = vdFigure.VisibilityEnum.Visible;
                    else figure.visibility = vdFigure.VisibilityEnum.Invisible;
                }
            }
        }

        private void CreaEtichette(vdInsert insert, Simbolo simbolo, string localId)
        {
            // Height is taken from the source symbol's label, found by localId; -1 means no such
            // label exists and the height falls back to 10. Example: a source label 2.5 high gives
            // 2.5.
            double h = CalcolaAltezzaCorrenteEtichetta(localId);
            if (h == -1) h = 10;

            #region vdText

            vdText drawedText = new vdText();
            // The text is bound to the active document and given its defaults before any value is
            // set, so the explicit values below take precedence.
            bool retvalue = drawedText.SetUnRegisterDocument(vdraw.ActiveDocument);
            retvalue = drawedText.setDocumentDefaults();
            drawedText.TextString = simbolo.Riferimento;

            drawedText.Height = h;
            // Placed at the insert's x and the bottom edge of its bounding box, with baseline
            // justification, so the text sits on the symbol's lower edge.
            drawedText.InsertionPoint = new gPoint(insert.InsertionPoint.x, insert.BoundingBox.Bottom);

            drawedText.Layer = vdraw.ActiveDocument.Layers.FindName(StringheLayer.LayerTesto);

            drawedText.VerJustify = VdConstVerJust.VdTextVerBaseLine;

            // The ID XProperty ties this text to the symbol; it is what AggiornaEtichetteSimbolo,
            // CalcolaAltezzaCorrenteEtichetta and SelectRightWay look for.
            drawedText.XProperties.Add(StringheDisegno.Riferimento).PropValue = simbolo.Riferimento;
            drawedText.XProperties.Add(StringheDisegno.ID).PropValue = simbolo.Id;

            vdraw.ActiveDocument.ActiveLayOut.Entities.AddItem(drawedText);

            #endregion 
        }

        private double CalcolaAltezzaCorrenteEtichetta(string localId)
        {
            // Returns the height of the first text whose ID XProperty equals localId, or -1 when
            // no text matches.
            double h = -1;
            vdSelection selection = DrawManager.GetFilter(vdraw.ActiveDocument, new[] { "VDTEXT" });
            foreach (vdFigure figure in selection)
            {
                vdText text = figure as vdText;
                if (text != null && text.XProperties.FindName(StringheDisegno.ID) != null)
                {
                    if (text.XProperties.FindName(StringheDisegno.ID).PropValue.ToString() == localId)
                    {
                        h = text.Height;
                        break;
                    }
                }
            }

            return h;
        }

        void SetInsertDaCopiare(object obj)
        {
            vdInsert insert = obj as vdInsert;
            // Inserts on the cartiglio, legenda or sfondo layers, and inserts without
            // NomeProprietaBloccoXLegenda, are left as plain copies.
            if (insert.Layer.Name != ResStampa.LayerCartiglio && insert.Layer.Name != ResStampa.LayerLegenda && insert.Layer.Name != StringheLayer.LayerSfondo)
            {
                if (insert.XProperties.FindName(StringheDisegno.NomeProprietaBloccoXLegenda) != null)
                {
                    // localId is the source symbol's Id, still present because the copy carries
                    // the source's XProperties; the new Simbolo gets its own Guid.
                    string localId = GetLocalId(insert.XProperties.FindName(StringheDisegno.ID));
                    Simbolo simbolo = new Simbolo(insert, vdraw.ActiveDocument)
                    {
                        TipoArchivio = tipoArchivio,
                        View = true,
                        Id = Guid.NewGuid().ToString(),
                        NomeBlocco = (string)insert.XProperties.FindName(StringheDisegno.NomeProprietaBloccoXLegenda).PropValue
                    };
                    if (insert.XProperties.FindName(StringheDisegno.IDRiferimentoMateriale) != null)
                    {
                        // The source symbol is found in tavola.SimboliInTavola by that Id. Its
                        // material reference is located among the material's references by
                        // IDElementoInTavola, cloned, given a new Guid and registered with the
                        // same material, so the source and the copy hold separate references.
                        Simbolo simboloDaCopiare = tavola.SimboliInTavola.Find(item => item.Id == localId);
                        if (simboloDaCopiare.RiferimentoMaterialePratica != null && simboloDaCopiare.RiferimentoMaterialePratica.Materiale != null)
                        {
                            RiferimentoMaterialePratica riferimento = simboloDaCopiare.RiferimentoMaterialePratica.Materiale.GetRiferimentiAlMateriale().Find(item => item.IDElementoInTavola == simboloDaCopiare.Id);

                            if (riferimento != null)
                            {
                                simbolo.RiferimentoMaterialePratica = riferimento.Clone();
                                simbolo.RiferimentoMaterialePratica.Id = Guid.NewGuid().ToString();
                                simbolo.RiferimentoMaterialePratica.Materiale.AddRiferimento(simbolo.RiferimentoMaterialePratica);
                            }
                        }
                        // Label visibility is copied from the source only when the insert carries
                        // a material reference id.
                        simbolo.EtichettaVisibile = simboloDaCopiare.EtichettaVisibile;
                    }
                    if (insert.XProperties.FindName(StringheDisegno.Riferimento) != null) simbolo.Riferimento = insert.XProperties.FindName(StringheDisegno.Riferimento).PropValue.ToString();
                    if (insert.XProperties.FindName(StringheDisegno.EtichettaLegenda) != null)
                    {
                        simbolo.EtichettaLegenda = (string)insert.XProperties.FindName(StringheDisegno.EtichettaLegenda).PropValue;
                    }
                    else
                    {
                        // Without an EtichettaLegenda XProperty, the legend label falls back to
                        // the block name.
                        simbolo.EtichettaLegenda = (string)insert.XProperties.FindName(StringheDisegno.NomeProprietaBloccoXLegenda).PropValue;
                    }
                    simbolo.Scale = insert.Xscale;
                    // Rotation is in radians and Angolo in degrees: a rotation of π/2 becomes 90.
                    simbolo.Angolo = insert.Rotation * 180 / Math.PI;

                    // Every XProperty is cleared and rewritten below with the new symbol's values,
                    // so the copy no longer carries the source's ID or material reference id.
                    insert.XProperties.RemoveAll();

                    // Added before the numbering below, so Count already includes this symbol.
                    tavola.SimboliInTavola.Add(simbolo);

                    string materialeDefault = string.Empty;
                    if (impianto.DictionaryMaterialiDefault.ContainsKey(insert.Block.Name)) materialeDefault = impianto.DictionaryMaterialiDefault[insert.Block.Name];

                    vdXProperty prop = insert.XProperties.Add(StringheDisegno.NomeProprietaBloccoXLegenda);
                    if (simbolo.RiferimentoMaterialePratica != null) insert.XProperties.Add(StringheDisegno.IDRiferimentoMateriale).PropValue
                           = (object)simbolo.RiferimentoMaterialePratica.Id;
                    insert.XProperties.Add(StringheDisegno.ID).PropValue = simbolo.Id;
                    insert.XProperties.FindName(StringheDisegno.NomeProprietaBloccoXLegenda).PropValue = (object)simbolo.NomeBlocco;

                    if (insert.XProperties.FindName(StringheDisegno.EtichettaLegenda) != null) insert.XProperties.FindName(StringheDisegno.EtichettaLegenda).PropValue
                           = (object)simbolo.EtichettaLegenda;
                    else insert.XProperties.Add(StringheDisegno.EtichettaLegenda).PropValue = (object)simbolo.EtichettaLegenda;

                    if (insert.XProperties.FindName(StringheDisegno.Riferimento) != null) insert.XProperties.FindName(StringheDisegno.Riferimento).PropValue
                           = (object)simbolo.Riferimento;
                    else insert.XProperties.Add(StringheDisegno.Riferimento).PropValue = (object)simbolo.Riferimento;
                    // The new default Riferimento is numbered with the symbol count; with 12
                    // symbols after the add, the format receives 12. The insert's Riferimento
                    // XProperty keeps the value written above, while the label created next shows
                    // this new value.
                    simbolo.Riferimento = string.Format(StringheDisegno.RiferimentoSimboloDefault,tavola.SimboliInTavola.Count);

                    // CreaEtichette must run before AggiornaEtichetteSimbolo, so the new label is
                    // among the texts whose visibility is set.
                    CreaEtichette(insert, simbolo, localId);
                    AggiornaEtichetteSimbolo(simbolo);
                }
            }
        }

        void SetPolyLineDaCopiare(vdPolyline polyline)
        {
            // Polylines whose ID matches no EntitaTavola on the tavola are left as plain copies.
            string localId = GetLocalId(polyline.XProperties.FindName(StringheDisegno.ID));
            EntitaTavola entitaDaCopiare = tavola.EntitaTavola.Find(item => item.Id == localId);
            if (entitaDaCopiare != null)
            {
                // Creates an object of the source's own runtime type through its parameterless
                // constructor, copies the source's data into it and attaches the copied polyline.
                EntitaTavola entita = (EntitaTavola)Activator.CreateInstance(entitaDaCopiare.GetType());
                entita.Copy(entitaDaCopiare);
                entita.Polyline = polyline;
                polyline.PenColor.FromSystemColor(entitaDaCopiare.Colore);
                polyline.XProperties.RemoveAll();
                // Still holds the reference copied from the source; it is rewritten below once the
                // new reference is assigned.
                if (entitaDaCopiare.RiferimentoMaterialePratica != null) polyline.XProperties.Add(StringheDisegno.IDRiferimentoMateriale).PropValue
                       = entita.RiferimentoMaterialePratica.Id.ToString();
                polyline.XProperties.Add(StringheDisegno.Riferimento).PropValue = entita.Riferimento;
                polyline.XProperties.Add(StringheDisegno.ID).PropValue = entita.Id;
                polyline.XProperties.Add(StringheDisegno.EtichettaLegenda).PropValue = entita.EtichettaLegenda;

                // Same cloning as for symbols. It runs only when the copy already holds a
                // reference and the source's reference is found among the material's references;
                // the IDRiferimentoMateriale XProperty is then set to the new Guid.
                if (entitaDaCopiare.RiferimentoMaterialePratica != null && entitaDaCopiare.RiferimentoMaterialePratica.Materiale != null)
                {
                    RiferimentoMaterialePratica riferimento = entitaDaCopiare.RiferimentoMaterialePratica.Materiale.
                        GetRiferimentiAlMateriale().Find(item => item.IDElementoInTavola == entitaDaCopiare.Id);

                    if (entita.RiferimentoMaterialePratica != null && riferimento != null)
                    {
                        entita.RiferimentoMaterialePratica = riferimento.Clone();
                        entita.RiferimentoMaterialePratica.Id = Guid.NewGuid().ToString();
                        entita.RiferimentoMaterialePratica.Materiale.AddRiferimento(entita.RiferimentoMaterialePratica);
                        polyline.XProperties.FindName(StringheDisegno.IDRiferimentoMateriale).PropValue = entita.RiferimentoMaterialePratica.Id.ToString();
                    }
                }

                // Numbered from Count + 1 because the entity is added to the tavola only
                // afterwards: with 3 entities already there, the copy gets 4. DrawTesti runs after
                // the renumbering.
                entita.Riferimento = string.Format(StringheDisegno.RiferimentoTubazioneDefault, tavola.EntitaTavola.Count + 1);
                entita.DrawTesti();

                tavola.EntitaTavola.Add(entita);

                // Joints are drawn at the first and last vertex of the polyline.
                if (entita.MostraGiunti)
                {
                    entita.DrawGiunti(entita.Polyline.VertexList[0]);
                    entita.DrawGiunti(entita.Polyline.VertexList[entita.Polyline.VertexList.Count - 1]);
                }
                entita.DrawGuaine();

                polyline.Update();
                polyline.Invalidate();
            }
        }

        private void Vdraw_MouseClick(object sender, MouseEventArgs e)
        {
            // Converts the cursor's world position to pixel coordinates and picks the entity there
            // within the render pick size.
            gPoint p = vdraw.ActiveDocument.CCS_CursorPos();
            Point pt = vdraw.ActiveDocument.World2PixelMatrix.Transform2GDIPoint(p);
            vdFigure fig = vdraw.ActiveDocument.ActiveLayOut.GetEntityFromPoint(pt, vdraw.ActiveDocument.ActiveLayOut.Render.GlobalProperties.PickSize, false);
            if (fig != null)
            {
                vdInsert insert = fig as vdInsert;
                // Clicking an insert outside the cartiglio and legenda layers reports an empty
                // selection to listeners.
                if (insert != null && (insert.Layer.Name != ResStampa.LayerCartiglio && insert.Layer.Name != ResStampa.LayerLegenda))
                {
                    OnEntitaDisegnoSelected(new EntitaDisegnoSelectedEventArgs(false, false)); // il primo false indica che non si tratta al momento di una Tubazione
                }
            }
        }
        #endregion
    }
}
