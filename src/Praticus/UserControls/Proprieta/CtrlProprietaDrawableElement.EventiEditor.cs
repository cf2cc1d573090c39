using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Praticus.Event;
using Praticus.Forms;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Serialize;
using Praticus.Language;
using Praticus.Common.Enums;
using DevExpress.XtraVerticalGrid;
using Praticus.Common;
using Praticus.Common.Tavole;
using Praticus.Disegno;
using Praticus.Disegno.PersonalizzazioniDisegno;
using Praticus.Biz;

namespace Praticus.UserControls.Proprieta {
    public partial class CtrlProprietaDrawableElement : CtrlBaseADFPraticus {

        // Eventi

        /// <summary>
        /// Metodo che si occupa delle opearzioni da eseguire quando si modifica una o più proprietà
        /// su un controllo "Disegnabile" - multiple selection (Cerchi)
        /// </summary>
        private void MultipleCerchio_PropertyUpdated(object sender, PropertyUpdatedEventArgs e) {
            // Every multiple-selection handler reads the selection from this control's Tag; if the
            // Tag holds no MultipleSelectionWrapper, nothing is applied to the drawing, but
            // OnPropertyUpdated is still raised at the end.
            MultipleSelectionWrapper wrapper = this.Tag as MultipleSelectionWrapper;
            if(wrapper != null) {
                List<object> wrappers = wrapper.GetSelectedWrappers();

                // Entry 0 is never assigned the new value in this loop; only entries after the
                // first copy e.NewObj into their own fields. Entry 0 keeps whatever its fields
                // already hold, and its figure is only resynced from those fields.
                for(int i = 0; i < wrappers.Count; i++) {
                    Cerchio cerchio = wrappers[i] as Cerchio;
                    // Entries that are not circles or that have no figure are skipped silently, so
                    // a mixed selection only affects the circles in it.
                    if(cerchio != null && cerchio.Figure != null) {
                        vdCircle figureCerchio = cerchio.Figure as vdCircle;
                        if(figureCerchio == null) {
                            continue;
                        }

                        // Se metto controlli assicurarsi di averlo previsto sia per 'e.Property' sia per i campi di 'Cerchio'

                        // Controllo il caso in cui si vogliono impostare proprietà di riempimento
                        if((e.Property == StringheDisegno.ColoreSfondo || e.Property == StringheDisegno.Motivo || e.Property == StringheDisegno.Riempimento) && figureCerchio.HatchProperties == null) {
                            // The hatch must exist before the fill branches below run, because
                            // those branches test HatchProperties for null and would otherwise
                            // drop the fill colour, pattern or background for circles drawn
                            // without a fill.
                            figureCerchio.HatchProperties = new vdHatchProperties();
                        }

                        // Assegno i valori alla primitiva
                        if(e.Property == StringheDisegno.Colore) {
                            // Colour goes straight to the figure and is not stored on the wrapper,
                            // so for entry 0 the figure colour is left untouched here.
                            if(i > 0) figureCerchio.PenColor.FromSystemColor((Color)e.NewObj);
                        } else if(e.Property == StringheDisegno.Spessore) {
                            // The enum is stored on the wrapper first, because the figure value is
                            // always read back through GetSpessore rather than taken from
                            // e.NewObj.
                            if(i > 0) cerchio.Spessore = (EnumSpessori)e.NewObj;
                            // Runs for every entry, including entry 0, so all figures end up with
                            // the line weight their wrappers hold.
                            figureCerchio.LineWeight = cerchio.GetSpessore();
                        } else if(e.Property == StringheDisegno.Stile) {
                            if(i > 0) cerchio.Stile = (EnumStili)e.NewObj;
                            figureCerchio.LineType = cerchio.GetStile();
                        } else if(e.Property == StringheDisegno.ColoreSfondo) {
                            if(i > 0 && figureCerchio.HatchProperties != null) figureCerchio.HatchProperties.FillColor.FromSystemColor((Color)e.NewObj);
                        } else if(e.Property == StringheDisegno.Motivo) {
                            if(i > 0) cerchio.Motivo = (EnumMotivi)e.NewObj;
                            // The pattern is resolved through GetMotivo after the wrapper is
                            // updated, for the same reason as the line weight.
                            if(figureCerchio.HatchProperties != null) figureCerchio.HatchProperties.FillMode = cerchio.GetMotivo();
                        } else if(e.Property == StringheDisegno.Riempimento) {
                            if(i > 0 && figureCerchio.HatchProperties != null) figureCerchio.HatchProperties.FillBkColor.FromSystemColor((Color)e.NewObj);
                        }

                        // Aggiorno il modello grafico relativo al simbolo per vederne la modifica sul disegno
                        figureCerchio.Update();
                        // Update rebuilds the figure from its new properties and Invalidate marks
                        // it for repaint; both are needed before the single Redraw after the loop.
                        figureCerchio.Invalidate();
                    }
                }

                // Forzo il refresh della vista
                vdDoc?.Redraw(true);
            }

            // Invoco il metodo base
            OnPropertyUpdated(e);
        }

        /// <summary>
        /// Metodo che si occupa delle opearzioni da eseguire quando si modifica una o più proprietà
        /// su un controllo "Disegnabile" - multiple selection (Rettangoli)
        /// </summary>
        private void MultipleRettangolo_PropertyUpdated(object sender, PropertyUpdatedEventArgs e) {
            MultipleSelectionWrapper wrapper = this.Tag as MultipleSelectionWrapper;
            if(wrapper != null) {
                List<object> wrappers = wrapper.GetSelectedWrappers();
                for(int i = 0; i < wrappers.Count; i++) {
                    Rettangolo rettangolo = wrappers[i] as Rettangolo;
                    // Unlike the circle handler, no hatch is created here, so fill changes are
                    // ignored on rectangles whose Rect has no HatchProperties.
                    if(rettangolo != null && rettangolo.Rect != null) {
                        // Su entrambe le proprietà estratte dalle propertyGrid mi aspetto come tipo 'object', va convertito nel tipo corretto per assegnare il valore
                        if(e.Property == StringheDisegno.Colore) {
                            if(i > 0) rettangolo.Rect.PenColor.FromSystemColor((Color)e.NewObj);
                        } else if(e.Property == StringheDisegno.Spessore) {
                            if(i > 0) rettangolo.Spessore = (EnumSpessori)e.NewObj;
                            rettangolo.Rect.LineWeight = rettangolo.GetSpessore();
                        } else if(e.Property == StringheDisegno.Stile) {
                            if(i > 0) rettangolo.Stile = (EnumStili)e.NewObj;
                            rettangolo.Rect.LineType = rettangolo.GetStile();
                        } else if(e.Property == StringheDisegno.ColoreSfondo) {
                            if(i > 0 && rettangolo.Rect.HatchProperties != null) rettangolo.Rect.HatchProperties.FillColor.FromSystemColor((Color)e.NewObj);
                        } else if(e.Property == StringheDisegno.Motivo) {
                            if(i > 0) rettangolo.Motivo = (EnumMotivi)e.NewObj;
                            if(rettangolo.Rect.HatchProperties != null) rettangolo.Rect.HatchProperties.FillMode = rettangolo.GetMotivo();
                        } else if(e.Property == StringheDisegno.Riempimento) {
                            if(i > 0 && rettangolo.Rect.HatchProperties != null) rettangolo.Rect.HatchProperties.FillBkColor.FromSystemColor((Color)e.NewObj);
                        }
                        rettangolo.Rect.Update();
                        rettangolo.Rect.Invalidate();
                    }
                }

                // Forzo il refresh della vista
                vdDoc?.Redraw(true);
            }

            // Invoco il metodo base
            OnPropertyUpdated(e);
        }

        /// <summary>
        /// Metodo che si occupa delle opearzioni da eseguire quando si modifica una o più proprietà
        /// su un controllo "Disegnabile" - multiple selection (Polilinee)
        /// </summary>
        private void MultiplePolilinea_PropertyUpdated(object sender, PropertyUpdatedEventArgs e) {
            MultipleSelectionWrapper wrapper = this.Tag as MultipleSelectionWrapper;
            if(wrapper != null) {
                List<object> wrappers = wrapper.GetSelectedWrappers();
                for(int i = 0; i < wrappers.Count; i++) {
                    Polilinea polilinea = wrappers[i] as Polilinea;
                    // Polylines only take colour, line weight and style; fill, pattern and
                    // background changes reach this handler but change nothing.
                    if(polilinea != null && polilinea.Figure != null) {
                        // Su entrambe le proprietà estratte dalle propertyGrid mi aspetto come tipo 'object', va convertito nel tipo corretto per assegnare il valore
                        if(e.Property == StringheDisegno.Colore) {
                            if(i > 0) polilinea.Figure.PenColor.FromSystemColor((Color)e.NewObj);
                        } else if(e.Property == StringheDisegno.Spessore) {
                            if(i > 0) polilinea.Spessore = (EnumSpessori)e.NewObj;
                            polilinea.Figure.LineWeight = polilinea.GetSpessore();
                        } else if(e.Property == StringheDisegno.Stile) {
                            if(i > 0) polilinea.Stile = (EnumStili)e.NewObj;
                            polilinea.Figure.LineType = polilinea.GetStile();
                        }
                        polilinea.Figure.Update();
                        polilinea.Figure.Invalidate();
                    }
                }

                // Forzo il refresh della vista
                vdDoc?.Redraw(true);
            }

            // Invoco il metodo base
            OnPropertyUpdated(e);
        }

        /// <summary>
        /// Metodo che si occupa delle opearzioni da eseguire quando si modifica una o più proprietà
        /// su un controllo "Disegnabile" - multiple selection (Simboli)
        /// </summary>
        private void MultipleSimbolo_PropertyUpdated(object sender, PropertyUpdatedEventArgs e) {
            MultipleSelectionWrapper wrapper = this.Tag as MultipleSelectionWrapper;
            if(wrapper != null) {
                List<object> wrappers = wrapper.GetSelectedWrappers();
                for(int i = 0; i < wrappers.Count; i++) {
                    Simbolo simbolo = wrappers[i] as Simbolo;
                    // Entries without an Insert are skipped, since every branch writes to or
                    // refreshes the Insert.
                    if(simbolo != null && simbolo.Insert != null) {
                        // Su entrambe le proprietà estratte dalle propertyGrid mi aspetto come tipo 'object', va convertito nel tipo corretto per assegnare il valore
                        if(e.Property == StringheDisegno.Scala) {
                            if(i > 0) { 
                                double newValue = (double)e.NewObj;
                                // Prendo il segno così da preservare lo 'specchio'
                                double signX = Math.Sign(simbolo.Insert.Xscale);
                                double signY = Math.Sign(simbolo.Insert.Yscale);
                                // Assegno il nuovo valore
                                simbolo.Scale = newValue;
                                // Sign 0 means the axis scale was zero; it is treated as positive.
                                // Example: Xscale -2, Yscale 0 and a new scale of 3 give Xscale -3
                                // and Yscale 3.
                                simbolo.Insert.Xscale = (newValue * (signX == 0 ? 1 : signX));
                                simbolo.Insert.Yscale = (newValue * (signY == 0 ? 1 : signY));
                            }
                        } else if(e.Property == StringheDisegno.Rotazione) {
                            if(i > 0) simbolo.Angolo = (double)e.NewObj;
                        } else if(e.Property == StringheDisegno.EtichettaLegenda) {
                            if(i > 0) {
                                // The legend-label property carries either a bool for visibility
                                // or a string for the text; any other type, including null, is
                                // ignored.
                                if(e.NewObj is bool) {
                                    bool visibile = (bool)e.NewObj;
                                    simbolo.EtichettaVisibile = visibile;
                                } else {
                                    string testo = e.NewObj as string;
                                    if(testo != null) simbolo.EtichettaLegenda = testo;
                                }
                            }
                        } else if(e.Property == StringheDisegno.PuntoDiRiferimento) {
                            // e.NewObj is unboxed as int here; a value of another boxed type
                            // throws InvalidCastException.
                            if(i > 0) simbolo.PosizioneInsertIndex = (int)e.NewObj;
                        }
                        simbolo.Insert.Update();
                        simbolo.Insert.Invalidate();
                    }
                }

                // Forzo il refresh della vista
                vdDoc?.Redraw(true);
            }

            // Invoco il metodo base
            OnPropertyUpdated(e);
        }

        /// <summary>
        /// Metodo che si occupa delle opearzioni da eseguire quando si modifica una o più proprietà
        /// su un controllo "Disegnabile" - multiple selection (Entità tavola)
        /// </summary>
        private void MultipleEntitaTavola_PropertyUpdated(object sender, PropertyUpdatedEventArgs e) {
            MultipleSelectionWrapper wrapper = this.Tag as MultipleSelectionWrapper;
            if(wrapper != null) {
                List<object> wrappers = wrapper.GetSelectedWrappers();
                for(int i = 0; i < wrappers.Count; i++) {
                    EntitaTavola entitaTavola = wrappers[i] as EntitaTavola;
                    // Table entities are drawn through their Polyline; entities without one are
                    // skipped.
                    if(entitaTavola != null && entitaTavola.Polyline != null) {
                        // Su entrambe le proprietà estratte dalle propertyGrid mi aspetto come tipo 'object', va convertito nel tipo corretto per assegnare il valore
                        if(e.Property == StringheDisegno.Colore) {
                            if(i > 0) entitaTavola.Colore = (Color)e.NewObj;
                            // Unlike the other shapes, colour is stored on the entity and then
                            // pushed to the polyline, so entry 0 is resynced from its own Colore.
                            entitaTavola.Polyline.PenColor.FromSystemColor(entitaTavola.Colore);
                        } else if(e.Property == StringheDisegno.Spessore) {
                            if(i > 0) entitaTavola.Spessore = (EnumSpessori)e.NewObj;
                            // This sets PenWidth, not LineWeight as the other shapes do.
                            entitaTavola.Polyline.PenWidth = entitaTavola.GetSpessore();
                        } else if(e.Property == StringheDisegno.Stile) {
                            if(i > 0) entitaTavola.Stile = (EnumStili)e.NewObj;
                            entitaTavola.Polyline.LineType = entitaTavola.GetStile();
                        } else if(e.Property == StringheDisegno.MostraGiunti) {
                            if(i > 0) entitaTavola.MostraGiunti = (bool)e.NewObj;
                            // Every joint and sheath property rebuilds that geometry from scratch
                            // instead of patching the existing figures.
                            AggiornaGuaineGiuntiEntita(entitaTavola);
                        } else if(e.Property == StringheDisegno.HaGuaina) {
                            if(i > 0) entitaTavola.HaGuaina = (bool)e.NewObj;
                            AggiornaGuaineGiuntiEntita(entitaTavola);
                        } else if(e.Property == StringheDisegno.ColoreGiunti) {
                            if(i > 0) entitaTavola.ColoreGiunti = (Color)e.NewObj;
                            AggiornaGuaineGiuntiEntita(entitaTavola);
                        } else if(e.Property == StringheDisegno.RaggioGiunti) {
                            if(i > 0) entitaTavola.RaggioGiunti = (double)e.NewObj;
                            AggiornaGuaineGiuntiEntita(entitaTavola);
                        } else if(e.Property == StringheDisegno.ColoreGuaina) {
                            if(i > 0) entitaTavola.ColoreGuaina = (Color)e.NewObj;
                            AggiornaGuaineGiuntiEntita(entitaTavola);
                        } else if(e.Property == StringheDisegno.SpessoreGuaina) {
                            if(i > 0) entitaTavola.SpessoreGuaina = (EnumSpessori)e.NewObj;
                            AggiornaGuaineGiuntiEntita(entitaTavola);
                        } else if(e.Property == StringheDisegno.StileGuaina) {
                            if(i > 0) entitaTavola.StileGuaina = (EnumStili)e.NewObj;
                            AggiornaGuaineGiuntiEntita(entitaTavola);
                        }
                        entitaTavola.Polyline.Update();
                        entitaTavola.Polyline.Invalidate();
                    }
                }

                // Forzo il refresh della vista
                vdDoc?.Redraw(true);
            }

            // Invoco il metodo base
            OnPropertyUpdated(e);
        }

        /// <summary>
        /// Deletes the joint and sheath figures tied to this entity and draws them again from its
        /// current settings. Any change to MostraGiunti, HaGuaina, colours, radius, weight or style
        /// must pass through here to become visible.
        /// </summary>
        private void AggiornaGuaineGiuntiEntita(EntitaTavola entita) {
            if(entita == null || entita.Polyline == null || entita.VdDoc == null) {
                return;
            }

            // Only circles and polylines on the sheath and joint layers are searched, so figures
            // of this entity on other layers are never touched.
            VectorDraw.Professional.vdCollections.vdSelection sel = Praticus.Biz.DrawManager.GetFilter(entita.VdDoc, new string[] { "VDCIRCLE", "VDPOLYLINE" }, new string[] { StringheLayer.LayerGuaine, StringheLayer.LayerGiunti });
            foreach(vdFigure figura in sel) {
                // Matching is by the ID extended property compared with the entity Id as a string;
                // figures without that property are kept.
                if(figura.XProperties.FindName(StringheDisegno.ID) != null && entita.Id == figura.XProperties.FindName(StringheDisegno.ID).PropValue.ToString()) figura.Deleted = true;
            }

            // Deleted figures are flushed only after the whole selection has been scanned, so the
            // collection being enumerated is not changed during the loop.
            entita.VdDoc.ClearEraseItems();
            bool removed = entita.VdDoc.Selections.RemoveItem(sel);

            // Joints are drawn at the first and the last vertex only. VertexList[0] throws on a
            // polyline with no vertices; with a single vertex both joints fall on the same point.
            if(entita.MostraGiunti) {
                // Passo il punto iniziale
                entita.DrawGiunti(entita.Polyline.VertexList[0]);
                // Passo il punto finale
                entita.DrawGiunti(entita.Polyline.VertexList[entita.Polyline.VertexList.Count - 1]);
            }

            // Sheaths are always redrawn; DrawGuaine is called regardless of HaGuaina, which is
            // the one shown here deciding what appears.
            entita.DrawGuaine();
        }


        /// <summary>
        /// Metodo che si occupa delle azioni da compiere in seguito alla modifica del valore di un CheckEdit in tubazioni gas
        /// </summary>
        private void repCheckEdit_EditValueChanged(object sender, EventArgs e) {
            // PostEditor commits the checkbox value to the bound object first; without it the
            // SetProp calls below would read the previous value.
            propEntitaIdroGas.PostEditor();

            SetPropGiunti();
            SetPropGuaina();

            // An empty property name with null values is the generic notice that something
            // changed, with no specific property given.
            OnPropertyUpdated(new PropertyUpdatedEventArgs(string.Empty, null, null));
        }

        /// <summary>
        /// Metodo che si occupa delle azioni da compiere in seguito alla modifica del valore di un CheckEdit in tubazioni elettriche
        /// </summary>
        private void repItemCheckEdit_EditValueChanged(object sender, EventArgs e) {
            bool ret = propEntitaElettrico.PostEditor();

            SetPropGiuntiEle();
            SetPropGuainaEle();

            OnPropertyUpdated(new PropertyUpdatedEventArgs(string.Empty, null, null));
        }

        /// <summary>
        /// Metodo che si occupa delle azioni da compiere in seguito alla modifica del valore di un CheckEdit in conduttori di messa a terra
        /// </summary>
        private void repItemCheckEditCond_EditValueChanged(object sender, EventArgs e) {
            propEntitaMessaATerra.PostEditor();

            SetPropGiuntiCond();
            SetPropGuainaCond();

            OnPropertyUpdated(new PropertyUpdatedEventArgs(string.Empty, null, null));
        }

        private void repItemCheckEditTubazioneGas_EditValueChanged(object sender, EventArgs e) {
            bool ret = propEntitaIdroGas.PostEditor();

            SetPropGiunti();
            SetPropGuaina();

            OnPropertyUpdated(new PropertyUpdatedEventArgs(string.Empty, null, null));
        }

        /// <summary>
        /// Metodo che si occupa delle azioni da compiere in seguito alla modifica del valore di un'entità in vista "Rettangolo"
        /// </summary>
        private void repSpin_EditValueChanged(object sender, EventArgs e) {
            // The edited value is committed before notifying, so listeners see the updated
            // rectangle.
            bool ret = propRettangolo.PostEditor();
            // Invoco il metodo della classe base per aggiornare il controllo map
            OnPropertyUpdated(new PropertyUpdatedEventArgs(string.Empty, null, null));
        }

        /// <summary>
        /// Metodo che si occupa delle azioni da compiere in seguito alla modifica del valore di un'entità in vista "Simboli"
        /// </summary>
        private void repCombo_EditValueChanged(object sender, EventArgs e) {
            bool ret = this.propSimboli.PostEditor();
            // Invoco il metodo della classe base per aggiornare il controllo map
            OnPropertyUpdated(new PropertyUpdatedEventArgs(string.Empty, null, null));
        }

        /// <summary>
        /// Metodo che si occupa delle azioni da compiere in seguito alla pressione di un bottone nell'editor del Material
        /// i bottoni presenti sono due:
        /// - il primo (con indice 0) permette di selezionare il materiale dal database
        /// - il secondo (con indice 1) permette di rimuovere quello corrente
        /// </summary>
        private void repMaterialeSimboli_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            // Button 0 picks a material from the catalogue; any other index removes the current
            // one.
            if(e.Button.Index == 0) {
                using(CtrlMaterialiUtilizzati ctrl = new CtrlMaterialiUtilizzati()) {
                    // View mode lets the catalogue list be browsed and selected from without being
                    // edited.
                    ctrl.SetMode(CtrlMaterialiUtilizzati.Mode.View);
                    // Creo un form per chiedere quale simbolo si vuole associare al tipo diamentro selezionato
                    using(FrmBaseDialogCtrlADFPraticus frm = new FrmBaseDialogCtrlADFPraticus()) {
                        // Imposto il controllo da visualizzare nel form
                        frm.SetCtrl(ctrl);
                        frm.SetDatiBtnConferma("Seleziona", "Seleziona");
                        frm.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                        frm.SetData(this.certificazioneImpianto);
                        // Visualizzo la form e controllo il contenga il risultato 'Ok' (cliccato sul bottone di conferme)
                        if(frm.ShowDialog() == DialogResult.OK) {
                            // recupero il simbolo selezionato nel controllo map
                            MaterialePratica materialeSelezionato = ctrl.GetMaterialeSelezionato();
                            // Stays null unless an existing reference is found and moved to the
                            // new material.
                            RiferimentoMaterialePratica riferimento = null;

                            // Controllo se è stato selezionato lo stesso simbolo (white flag)
                            if(this.simbolo.RiferimentoMaterialePratica.Materiale != materialeSelezionato) {
                                if(this.simbolo.RiferimentoMaterialePratica.Materiale != null) {
                                    // The existing reference is looked up by the symbol Id in the
                                    // old material list, so the same reference object is moved to
                                    // the new material and keeps its data rather than being
                                    // recreated.
                                    riferimento = this.simbolo.RiferimentoMaterialePratica.Materiale.GetRiferimentiAlMateriale().Find(
                                        rz => rz.IDElementoInTavola == simbolo.Id);
                                    // The reference must leave the old material list before its
                                    // Materiale is reassigned, because that list is reached
                                    // through riferimento.Materiale.
                                    if(riferimento != null) {
                                        // Cancello il riferimento dal vecchio materiale
                                        riferimento.Materiale.GetRiferimentiAlMateriale().Remove(riferimento);
                                        // Aggiorno il riferimento al simbolo
                                        riferimento.Materiale = materialeSelezionato;
                                        riferimento.Riferimento = this.simbolo.Riferimento;
                                        simbolo.RiferimentoMaterialePratica = riferimento;
                                        // Aggiungo il riferimento al nuovo materiale
                                        materialeSelezionato.AddRiferimento(riferimento);
                                    } else {
                                        // With no reference found under the old material, or no
                                        // old material at all, a fresh reference is built for the
                                        // symbol.
                                        NuovoMaterialePerSimbolo(simbolo, materialeSelezionato);
                                    }
                                } else {
                                    NuovoMaterialePerSimbolo(simbolo, materialeSelezionato);
                                }
                            }
                            // Apro direttamente la finestra dei dati estesi
                            if(this.simbolo.RiferimentoMaterialePratica != null) {
                                if(this.certificazioneImpianto.TipoCertificazione == TipoCertificazione.IMPIANTO_GAS) {
                                    DialogResult res = this.MostraDatiCIGSimboli(this.simbolo.RiferimentoMaterialePratica);
                                } else {
                                    DialogResult res = this.MostraDatiEstesi(this.simbolo.RiferimentoMaterialePratica);
                                }
                            }

                            // Setting SelectedObject to null first forces the grid to rebind;
                            // assigning the same object again would not refresh the rows.
                            propSimboli.SelectedObject = null;
                            propSimboli.SelectedObject = this.simbolo;
                            RefreshDataSimboli();
                        }
                    }
                }
            } else {
                // Dismetto la pressione del pulsante
                // Ottengo il riferimento al materiale associato al simbolo
                if(this.simbolo.RiferimentoMaterialePratica.Materiale != null) {
                    // Removal is offered only when the current material has a non-empty Codice and
                    // the user answers Yes.
                    if(!string.IsNullOrEmpty(this.simbolo.RiferimentoMaterialePratica.Materiale.Codice) &&
                        App.Forms.MessageDialogs.AskWarningYesNo("Vuoi eliminare il materiale associato al simbolo selezionato?", false) == DialogResult.Yes) {
                        // Every reference of the old material that points to this symbol is
                        // removed, not just the first, before the link is cleared.
                        this.simbolo.RiferimentoMaterialePratica.Materiale.GetRiferimentiAlMateriale().RemoveAll(item => item.IDElementoInTavola == this.simbolo.Id);
                        this.simbolo.RiferimentoMaterialePratica.Materiale = null;

                        propSimboli.SelectedObject = null;
                        propSimboli.SelectedObject = this.simbolo;
                        RefreshDataSimboli();
                    }
                }
            }
        }

        /// <summary>
        /// Metodo che si occupa delle azioni da compiere in seguito alla pressione di un bottone nell'editor del Material
        /// i bottoni presenti sono due:
        /// - il primo (con indice 0) permette di selezionare il materiale dal database
        /// - il secondo (con indice 1) permette di rimuovere quello corrente
        /// </summary>
        private void repComponenteEntita_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            if(e.Button.Index == 0) {
                using(CtrlMaterialiUtilizzati ctrl = new CtrlMaterialiUtilizzati()) {
                    ctrl.SetMode(CtrlMaterialiUtilizzati.Mode.View);
                    // Creo un form per chiedere quale simbolo si vuole associare al tipo diamentro selezionato
                    using(FrmBaseDialogCtrlADFPraticus frm = new FrmBaseDialogCtrlADFPraticus()) {
                        // Imposto il controllo da visualizzare nel form
                        frm.SetCtrl(ctrl);
                        frm.SetDatiBtnConferma("Seleziona", "Seleziona");
                        frm.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                        frm.SetData(this.certificazioneImpianto);
                        // Visualizzo la form e controllo il contenga il risultato 'Ok' (cliccato sul bottone di conferme)
                        if(frm.ShowDialog() == DialogResult.OK) {
                            // recupero il simbolo selezionato nel controllo map
                            MaterialePratica materialeSelezionato = ctrl.GetMaterialeSelezionato();
                            RiferimentoMaterialePratica riferimento = null;

                            // Controllo se è stato selezionato lo stesso simbolo (white flag)
                            if(this.entitaTavola.RiferimentoMaterialePratica.Materiale != materialeSelezionato) {
                                if(this.entitaTavola.RiferimentoMaterialePratica.Materiale != null) {
                                    // Unlike the symbol case, the lookup uses the
                                    // IDElementoInTavola stored on the current reference, and null
                                    // items in the list are skipped.
                                    riferimento = this.entitaTavola.RiferimentoMaterialePratica.Materiale.GetRiferimentiAlMateriale().Find(
                                        item => item != null && item.IDElementoInTavola == this.entitaTavola.RiferimentoMaterialePratica.IDElementoInTavola);
                                    if(riferimento != null) {
                                        // Cancello il riferimento dal vecchio materiale
                                        riferimento.Materiale.GetRiferimentiAlMateriale().Remove(riferimento);
                                        // Aggiorno il riferimento al simbolo
                                        riferimento.Materiale = materialeSelezionato;
                                        riferimento.Riferimento = this.entitaTavola.Riferimento;
                                        this.entitaTavola.RiferimentoMaterialePratica = riferimento;
                                        // Aggiungo il riferimento al nuovo materiale
                                        materialeSelezionato.AddRiferimento(riferimento);
                                    } else {
                                        NuovoMaterialePerCavi(this.entitaTavola, materialeSelezionato);
                                    }
                                } else {
                                    NuovoMaterialePerCavi(this.entitaTavola, materialeSelezionato);
                                }
                            }
                            // Only the grid matching the entity's concrete type is rebound here.
                            if(entitaTavola is EntitaTavolaIdroGas) {
                                // Aggiorno solo il riferimento principale, non attuo nessun cambiamento sui secondari
                                this.propEntitaIdroGas.Refresh();
                                this.propEntitaIdroGas.SelectedObject = null;
                                this.propEntitaIdroGas.SelectedObject = this.entitaTavola;
                            } else if(entitaTavola is EntitaTavolaElettrico) {
                                // Aggiorno solo il riferimento principale, non attuo nessun cambiamento sui secondari
                                this.propEntitaElettrico.Refresh();
                                this.propEntitaElettrico.SelectedObject = null;
                                this.propEntitaElettrico.SelectedObject = this.entitaTavola;
                            } else if(entitaTavola is EntitaTavolaMessaATerra) {
                                // Aggiorno solo il riferimento principale, non attuo nessun cambiamento sui secondari
                                this.propEntitaMessaATerra.Refresh();
                                this.propEntitaMessaATerra.SelectedObject = null;
                                this.propEntitaMessaATerra.SelectedObject = this.entitaTavola;
                            }
                            // Apro direttamente la finestra dei dati estesi
                            if(this.entitaTavola.RiferimentoMaterialePratica != null) {
                                if(this.certificazioneImpianto.TipoCertificazione == TipoCertificazione.IMPIANTO_GAS) {
                                    DialogResult res = this.MostraDatiCIGTubazione(entitaTavola.RiferimentoMaterialePratica);
                                } else {
                                    DialogResult res = this.MostraDatiEstesi(entitaTavola.RiferimentoMaterialePratica);
                                }
                            }

                            // The extended data dialog runs before this refresh so the grid shows
                            // whatever was entered in it.
                            RefreshDataEntita();
                        }
                    }
                }
            } else {
                // Dismetto la pressione del pulsante
                // Ottengo il riferimento al materiale associato al simbolo
                if(this.entitaTavola.RiferimentoMaterialePratica.Materiale != null) {
                    // Unlike the symbol case, no Codice check is made before asking.
                    if(App.Forms.MessageDialogs.AskWarningYesNo("Vuoi eliminare il materiale associato al simbolo selezionato?", false) == DialogResult.Yes) {
                        // References are matched here by the entity Id.
                        this.entitaTavola.RiferimentoMaterialePratica.Materiale.GetRiferimentiAlMateriale().RemoveAll(item => item.IDElementoInTavola == this.entitaTavola.Id);
                        this.entitaTavola.RiferimentoMaterialePratica.Materiale = null;

                        // All three entity grids are rebound because removal does not check which
                        // one shows this entity.
                        propEntitaIdroGas.SelectedObject = null;
                        propEntitaIdroGas.SelectedObject = this.entitaTavola;

                        propEntitaMessaATerra.SelectedObject = null;
                        propEntitaMessaATerra.SelectedObject = this.entitaTavola;

                        propEntitaElettrico.SelectedObject = null;
                        propEntitaElettrico.SelectedObject = this.entitaTavola;

                        RefreshDataEntita();
                    }
                }
            }
        }

        private void repDatiEstesiSimboli_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            // Gas certifications use the gas-specific dialog; every other certification type uses
            // the generic extended data dialog.
            if(this.certificazioneImpianto.TipoCertificazione == TipoCertificazione.IMPIANTO_GAS) {
                DialogResult res = this.MostraDatiCIGSimboli(this.simbolo.RiferimentoMaterialePratica);
            } else this.MostraDatiEstesi(this.simbolo.RiferimentoMaterialePratica);
            // The notice names SelezionaMaterialePratica so listeners can tell a material data
            // change from a generic edit.
            OnPropertyUpdated(new PropertyUpdatedEventArgs(StringheDisegno.SelezionaMaterialePratica, null, null));
        }

        private void repDatiEstesiEntita_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            if(this.certificazioneImpianto.TipoCertificazione == TipoCertificazione.IMPIANTO_GAS) 
                this.MostraDatiCIGTubazione(entitaTavola.RiferimentoMaterialePratica);
            else this.MostraDatiEstesi(entitaTavola.RiferimentoMaterialePratica);
            OnPropertyUpdated(new PropertyUpdatedEventArgs(StringheDisegno.SelezionaMaterialePratica, null, null));
            // Each grid is brought to the front and refreshed in turn; the last one brought
            // forward, messa a terra, ends up on top.
            this.propEntitaElettrico.BringToFront();
            this.propEntitaElettrico.Refresh();
            this.propEntitaIdroGas.BringToFront();
            this.propEntitaIdroGas.Refresh();
            this.propEntitaMessaATerra.BringToFront();
            this.propEntitaMessaATerra.Refresh();
        }

        private void repOpzioniVisualizzazione_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            using(CtrlOpzioniVisualizzazione ctrl = new CtrlOpzioniVisualizzazione()) {
                using(FrmBaseDialogCtrlADFPraticus frmBase = new FrmBaseDialogCtrlADFPraticus()) {
                    frmBase.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                    // The control gets the document first and then the entity.
                    ctrl.SetData(this.documento);
                    ctrl.SetData(this.entitaTavola);
                    frmBase.SetCtrl(ctrl);
                    // A fixed border and no control box leave the dialog buttons as the only way
                    // to close it.
                    frmBase.FormBorderStyle = FormBorderStyle.FixedSingle;
                    frmBase.ControlBox = false;
                    frmBase.MaximizeBox = false;
                    frmBase.MinimizeBox = false;
                    frmBase.Text = "Opzioni di visualizzazione";

                    if(frmBase.ShowDialog() == DialogResult.OK) {
                        // Effettuo l'aggiornamento così recupero il tipo di simbolo selezionato
                        bool ret = this.propEntitaElettrico.PostEditor();
                        bool ret1 = this.propEntitaIdroGas.PostEditor();
                        bool ret2 = this.propEntitaMessaATerra.PostEditor();
                        this.OnPropertyUpdated(new PropertyUpdatedEventArgs(string.Empty, null, null));
                    }
                }
            }
        }

        //
        // Metodi locali
        //

        /// <summary>
        /// Metodo eseguito alla richiesta di forzare il ridimensionamento di un controllo
        /// </summary>
        private void CtrlElencoSimboli_ForceResize(object sender, ForceResizeEventArgs e) {
            GetCtrlHeight();
        }

        /// <summary>
        /// Metodo eseguito quando l'utente effettua un ridimensionamento del controllo
        /// </summary>
        private void propSimboli_GridLayout(object sender, System.EventArgs e) {
            GetCtrlHeight();
        }

        private void propSimboli_SizeChanged(object sender, System.EventArgs e) {
            // Starts at 1 and adds each row height plus 1, so three rows of 20 give 1 + 3 × 21 =
            // 64.
            int sommaAltezzeRighe = 1;
            for(DevExpress.XtraVerticalGrid.Rows.BaseRow row = (sender as DevExpress.XtraVerticalGrid.PropertyGridControl).GetFirst(); row != null; row = (sender as DevExpress.XtraVerticalGrid.PropertyGridControl).GetNext(row)) {
                if(row.Visible) {
                    // - 'row.ParentRow == null' righe principali, sempre visibili
                    // - 'row.ParentRow.Visible' si controlla se la riga principale è visibile e se è espansa
                    if((row.ParentRow == null) || (row.ParentRow != null && row.ParentRow.Visible && row.ParentRow.Expanded)) {
                        sommaAltezzeRighe += (row.Height + 1);
                    }
                }
            }
        }

        private void repChk_EditValueChanged(object sender, System.EventArgs e) {
            bool ret = propSimboli.PostEditor();
            // Invoco il metodo della classe base per aggiornare il controllo map
            OnPropertyUpdated(new PropertyUpdatedEventArgs(string.Empty, null, null));
        }

        #region Required Codice generato da Progettazione componenti

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ad esempio, se è true, le risorse gestite devono essere eliminate; in caso contrario false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing) {
                if(components != null) {
                    components.Dispose();
                }

                // The document is disposed only on an explicit Dispose and then set to null, so
                // later calls through vdDoc?. do nothing.
                if(vdDoc != null) {
                    vdDoc.Dispose();
                    vdDoc = null;
                }
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
