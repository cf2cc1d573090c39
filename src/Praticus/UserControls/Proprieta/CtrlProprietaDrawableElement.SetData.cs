/*
 * Routes whatever object the editor hands over to the matching property grid of this control and
 * keeps the grid's helper rows in step with it. SetData stores documents and certifications in
 * fields, shows one grid for a multiple selection and attaches update handlers, and for a single
 * drawing element sets the caption and brings the matching grid to the front. The element just
 * shown stays in a type-specific field (curva, cerchio, simbolo, entitaTavola and others), which
 * SetAllFalse, RefreshDataSimboli, RefreshDataEntita and the final VisualizzazioneControllo call
 * then read.
 */
#region [ using ]
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using System.Drawing;

using Praticus.Common;

using Praticus.Common.Tavole;
using Praticus.Disegno.PersonalizzazioniDisegno;
using Praticus.Disegno;


using VectorDraw.Actions;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;

using DevExpress.XtraRichEdit;
using Praticus.Language;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraPrinting;
#endregion

#region [ usings che devo mantenere ]
#endregion

namespace Praticus.UserControls.Proprieta
{
   public partial class CtrlProprietaDrawableElement : CtrlBaseADFPraticus
   {
      #region [ definizione e set degli eventi ]
      //evento che avverte la form di elezione di una nuova libreria
      public event Praticus.Event.ConfiguraLibreriaEventHandler LibreriaSelected;
      /// <summary>
      /// Raises LibreriaSelected with this control as sender; with no subscribers nothing happens.
      /// </summary>
      public void OnLibreriaSelected(Praticus.Event.ConfiguraLibreriaEventArgs e) { if (LibreriaSelected != null) LibreriaSelected(this, e); }
      #endregion


      #region [ eventi delle proprietà ]
      private void CtrlElencoSimboli_OnAggiornaCtrlElencoSimboli(object sender, Praticus.Event.AggiornaElencoSimboliEventArgs e)
      {
         // The reported size has float components that the int casts truncate, so a width of 120.7
         // becomes 120.
         this.propSimboli.Size = new Size((int)e.SizeControl.x, (int)e.SizeControl.y);
      }
      
      /// <summary>
      /// Works in two passes of type checks: the first stores context objects or fully handles a
      /// multiple selection and returns, and the second picks the grid for a single element. Checks
      /// run in order and the first match wins, so a type derived from one tested earlier takes the
      /// earlier branch. A vdDocument, Documento or CertificazioneImpianto is only stored by the
      /// first pass and then still goes through the second pass.
      /// </summary>
      public override void SetData(object obj)
      {
         // Resets the alert and the article rows before dispatch; later branches may show the
         // alert again through SetAllFalse or hide the article data for table entities.
         this.lblAlert.Visible = false;
         SetVisibilitaDatiArticoloEntita(true);
         if (obj is VectorDraw.Professional.vdObjects.vdDocument)
         {
            vdDoc = obj as VectorDraw.Professional.vdObjects.vdDocument;
         }
         else if (obj is Praticus.Common.Documento)
         {
            // The symbol list receives the Documento before it is stored here.
            ctrlElencoSimboli.SetData(obj);
            documento = obj as Praticus.Common.Documento;
         }
         else if(obj is Praticus.Common.CertificazioneImpianto)
         {
            certificazioneImpianto = obj as Praticus.Common.CertificazioneImpianto;
            ctrlElencoSimboli.SetData(obj);

            // The code editor's lookup list is bound to the materials of this certification.
            repCodice.DataSource = certificazioneImpianto.MaterialiUtilizzati;
         }
         else if (obj is MultipleSelectionWrapper)
         {
            MultipleSelectionWrapper multSelection = obj as MultipleSelectionWrapper;
            this.lblProp.Text = String.Format("Selezione multipla - {0} elementi", multSelection.GetSelectionCount());
            this.pnlContainer.Visible = true;
            // Hides every grid and panel first, so only the one chosen below is visible for the
            // selection.
            SetAllFalse();


            // A type-specific grid is used only when the selection is non-empty and of one type; a
            // mixed selection edits the wrapper itself in the curve grid, as in the else branch.
            if (multSelection.AllSameType() && multSelection.GetSelectionCount() > 0)
            {
               List<object> lstSelected = multSelection.GetSelectedWrappers();
               // The first selected element stands for the whole selection: it becomes the grid's
               // SelectedObject and its PropertyUpdated event carries the edits.
               object oSelected = lstSelected[0];

               if (oSelected is Linea || oSelected is Arco)
               {
                  this.propCurva.Visible = true;
                  this.propCurva.BringToFront();
                  this.propCurva.Refresh();

                  // Linea and Arco both go to the curva field as a Curva and share the curve grid.
                  curva = oSelected as Curva;

                  this.propCurva.SelectedObject = curva;
                  // Removing the handler before adding it keeps repeated SetData calls on the same
                  // element from attaching it twice; removing a handler that is not attached does
                  // nothing.
                  curva.PropertyUpdated -= MultipleLinea_PropertyUpdated;
                  curva.PropertyUpdated += MultipleLinea_PropertyUpdated;
               }
               else if (oSelected is Cerchio)
               {
                  this.propCerchio.Visible = true;
                  this.propCerchio.BringToFront();
                  this.propCerchio.Refresh();

                  cerchio = oSelected as Cerchio;

                  this.propCerchio.SelectedObject = cerchio;
                  cerchio.PropertyUpdated -= MultipleCerchio_PropertyUpdated;
                  cerchio.PropertyUpdated += MultipleCerchio_PropertyUpdated;
               }
               else if (oSelected is Rettangolo)
               {
                  this.propRettangolo.Visible = true;
                  this.propRettangolo.BringToFront();
                  this.propRettangolo.Refresh();

                  rettagolo = oSelected as Rettangolo;

                  this.propRettangolo.SelectedObject = rettagolo;
                  rettagolo.PropertyUpdated -= MultipleRettangolo_PropertyUpdated;
                  rettagolo.PropertyUpdated += MultipleRettangolo_PropertyUpdated;
               }
               else if (oSelected is FormaGenerica) //shape chiusa
               {
                  this.propFormaGenerica.Visible = true;
                  this.propFormaGenerica.BringToFront();
                  this.propFormaGenerica.Refresh();
                  // FormaGenerica and Polilinea share the same grid; only the closed shape shows
                  // the background colour, pattern and fill rows.
                  this.erColoreSfondoFormaChiusa.Visible = true;
                  this.erMotivoFormaChiusa.Visible = true;
                  this.erRiempimentoFormaChiusa.Visible = true;
                  this.catSfondo.Visible = true;
                  formaGenerica = oSelected as FormaGenerica;

                  this.propFormaGenerica.SelectedObject = formaGenerica;
                  formaGenerica.PropertyUpdated -= MultipleFormaGenerica_PropertyUpdated;
                  formaGenerica.PropertyUpdated += MultipleFormaGenerica_PropertyUpdated;
               }
               else if (oSelected is Polilinea)
               {      
                  this.propFormaGenerica.Visible = true;
                  this.propFormaGenerica.BringToFront();
                  this.propFormaGenerica.Refresh();
                  // An open polyline hides the fill rows that the FormaGenerica branch turns on.
                  this.erColoreSfondoFormaChiusa.Visible = false;
                  this.erMotivoFormaChiusa.Visible = false;
                  this.erRiempimentoFormaChiusa.Visible = false;
                  this.catSfondo.Visible = false;

                  polylinea = oSelected as Polilinea;

                  this.propFormaGenerica.SelectedObject = polylinea;
                  polylinea.PropertyUpdated -= MultiplePolilinea_PropertyUpdated;
                  polylinea.PropertyUpdated += MultiplePolilinea_PropertyUpdated;
               }
               else if (oSelected is Simbolo)
               {

                  this.pnlPropSimboli.Visible = true;
                  this.pnlPropSimboli.BringToFront();
                  this.pnlPropSimboli.Refresh();

                  simbolo = oSelected as Simbolo;

                  this.propSimboli.SelectedObject = simbolo;
                   simbolo.PropertyUpdated -= MultipleSimbolo_PropertyUpdated;
                   simbolo.PropertyUpdated += MultipleSimbolo_PropertyUpdated;

                  // For a multiple selection of symbols, the article, material and attachment rows
                  // are hidden.
                  this.crDatiArticolo.Visible = false;
                  this.erMaterialeSimbolo.Visible = false;
                  this.erDatiAllegatiCIGSimbolo.Visible = false;
               }
               else if(oSelected is EntitaTavolaElettrico)
               {
                  this.propEntitaElettrico.Visible = true;
                  this.propEntitaElettrico.BringToFront();
                  this.propEntitaElettrico.Refresh();

                  this.entitaTavola = oSelected as EntitaTavolaElettrico;
                  this.propEntitaElettrico.SelectedObject = entitaTavola;
                  this.entitaTavola.PropertyUpdated -= MultipleEntitaTavola_PropertyUpdated;
                  this.entitaTavola.PropertyUpdated += MultipleEntitaTavola_PropertyUpdated;

                  // Each table-entity kind has its own pair of setup calls: the Ele variants here,
                  // the plain ones for IdroGas and the Cond variants for MessaATerra.
                  SetPropGiuntiEle();
                  SetPropGuainaEle();

                  SetVisibilitaDatiArticoloEntita(false);
               }
               else if (oSelected is EntitaTavolaIdroGas)
               {
                  this.propEntitaIdroGas.Visible = true;
                  this.propEntitaIdroGas.BringToFront();
                  this.propEntitaIdroGas.Refresh();

                  // All three entity kinds share the entitaTavola field and the same update
                  // handler.
                  this.entitaTavola = oSelected as EntitaTavolaIdroGas;
                  this.propEntitaIdroGas.SelectedObject = entitaTavola;
                  this.entitaTavola.PropertyUpdated -= MultipleEntitaTavola_PropertyUpdated;
                  this.entitaTavola.PropertyUpdated += MultipleEntitaTavola_PropertyUpdated;

                  SetPropGiunti();
                  SetPropGuaina();

                  SetVisibilitaDatiArticoloEntita(false);
               }
               else if (oSelected is EntitaTavolaMessaATerra)
               {
                  this.propEntitaMessaATerra.Visible = true;
                  this.propEntitaMessaATerra.BringToFront();
                  this.propEntitaMessaATerra.Refresh();

                  this.entitaTavola = oSelected as EntitaTavolaMessaATerra;
                  this.propEntitaMessaATerra.SelectedObject = entitaTavola;
                  this.entitaTavola.PropertyUpdated -= MultipleEntitaTavola_PropertyUpdated;
                  this.entitaTavola.PropertyUpdated += MultipleEntitaTavola_PropertyUpdated;

                  SetPropGiuntiCond();
                  SetPropGuainaCond();

                  SetVisibilitaDatiArticoloEntita(false);
               }
               else
               {
                  // Element types not listed above fall back to editing the wrapper in the curve
                  // grid.
                  this.propCurva.Visible = true;
                  this.propCurva.BringToFront();
                  this.propCurva.Refresh();

                  this.propCurva.SelectedObject = multSelection;
                  multSelection.PropertyUpdated -= MultipleSelection_PropertyUpdated;
                  multSelection.PropertyUpdated += MultipleSelection_PropertyUpdated;
               }
               // The wrapper is kept in Tag only on the same-type path, not for a mixed selection.
               this.Tag = multSelection;
            }
            else
            {
               this.propCurva.Visible = true;
               this.propCurva.BringToFront();
               this.propCurva.Refresh();

               this.propCurva.SelectedObject = multSelection;
               multSelection.PropertyUpdated -= MultipleSelection_PropertyUpdated;
               multSelection.PropertyUpdated += MultipleSelection_PropertyUpdated;
            }
            // Returning here skips the single-element checks and the VisualizzazioneControllo call
            // at the end.
            return;
         }
         else if (obj != null)
         {
            // Any other non-null object shows the container; null hides it further down.
            this.pnlContainer.Visible = true;
         }
            
         //mostro la prop grid appropriata per ogni tipo di entità selezionata
         if (obj is Praticus.Disegno.PersonalizzazioniDisegno.Linea)
         {
            this.lblProp.Text = Praticus.Disegno.StringheDisegno.CaptionLinea;
            // Linea and Arco differ only in the caption; the grid setup is shared.
            SetProprietaCurva(obj);
         }
         else if (obj is Arco)
         {
            this.lblProp.Text = Praticus.Disegno.StringheDisegno.CaptionArco;
            SetProprietaCurva(obj);
         }
         else if (obj is Leader)
         {
            this.lblProp.Text = Praticus.Disegno.StringheDisegno.Leader;
            this.propLeader.Visible = true;
            this.propLeader.BringToFront();
            this.propLeader.Refresh();

            // A Leader is stored in the curva field, but unlike Linea and Arco it uses its own
            // grid.
            curva = obj as Leader;

            this.propLeader.SelectedObject = curva;
         }
         else if (obj is Cerchio)
         {
            this.lblProp.Text = Praticus.Disegno.StringheDisegno.CaptionCerchio;
            this.propCerchio.Visible = true;
            this.propCerchio.BringToFront();
            this.propCerchio.Refresh();

            cerchio = obj as Cerchio;

            this.propCerchio.SelectedObject = cerchio;
         }
         else if (obj is Immagine)
         {
            this.lblProp.Text = Praticus.Disegno.StringheDisegno.CaptionImmagini;
            this.propImmagine.Visible = true;
            this.propImmagine.BringToFront();
            this.propImmagine.Refresh();

            immagine = obj as Immagine;

            this.propImmagine.SelectedObject = immagine;
         }
         else if (obj is Rettangolo)
         {
            this.lblProp.Text = Praticus.Disegno.StringheDisegno.CaptionRettangolo;
            this.propRettangolo.Visible = true;
            this.propRettangolo.BringToFront();
            this.propRettangolo.Refresh();

            rettagolo = obj as Rettangolo;

            this.propRettangolo.SelectedObject = rettagolo;
         }
         else if (obj is Testo)
         {
            this.lblProp.Text = Praticus.Disegno.StringheDisegno.CaptionTesto;
            this.propTesto.Visible = true;
            this.propTesto.BringToFront();
            this.propTesto.Refresh();

            testo = obj as Testo;

            this.propTesto.SelectedObject = testo;
            // Font families are loaded once, the first time a Testo is shown while the font list
            // is empty; MTesto uses the same grid but never triggers the load.
            if (obj is Testo && this.repFontFamily.Items.Count == 0)
            {
               LoadFontFamilies();
            }
         }
         else if (obj is MTesto)
         {
            this.lblProp.Text = Praticus.Disegno.StringheDisegno.CaptionTesto;
            this.propTesto.Visible = true;
            this.propTesto.BringToFront();
            this.propTesto.Refresh();

            mtesto = obj as MTesto;

            this.propTesto.SelectedObject = mtesto;
         }
         else if (obj is Quota)
         {
            this.lblProp.Text = ResCtrlArchivioSchemiGas.Quota;
            this.propQuote.Visible = true;
            this.propQuote.BringToFront();
            this.propQuote.Refresh();

            quota = obj as Quota;

            this.propQuote.SelectedObject = quota;
         }
         else if (obj is FormaGenerica) //shape chiusa
         {
            this.lblProp.Text = ResCtrlArchivioSchemiGas.FormaChiusa;
            this.propFormaGenerica.Visible = true;
            this.propFormaGenerica.BringToFront();
            this.propFormaGenerica.Refresh();
            this.erColoreSfondoFormaChiusa.Visible = true;
            this.erMotivoFormaChiusa.Visible = true;
            this.erRiempimentoFormaChiusa.Visible = true;
            this.catSfondo.Visible = true;

            formaGenerica = obj as FormaGenerica;

            this.propFormaGenerica.SelectedObject = formaGenerica;
         }
         else if (obj is Polilinea)
         {      
            // The same Polilinea type is captioned as a flexible hose or a polyline depending on
            // its TuboFlessibile flag.
            if (((Polilinea)obj).TuboFlessibile)
               this.lblProp.Text = ResCtrlArchivioSchemiGas.TuboFlessibile;
            else
               this.lblProp.Text = ResCtrlArchivioSchemiGas.Polilinea;

            this.propFormaGenerica.Visible = true;
            this.propFormaGenerica.BringToFront();
            this.propFormaGenerica.Refresh();
            this.erColoreSfondoFormaChiusa.Visible = false;
            this.erMotivoFormaChiusa.Visible = false;
            this.erRiempimentoFormaChiusa.Visible = false;
            this.catSfondo.Visible = false;

            polylinea = obj as Polilinea;

            this.propFormaGenerica.SelectedObject = polylinea;
         }
         else if (obj is EntitaTavolaMessaATerra)
         {
            this.lblProp.Text = ResCtrlArchivioSchemiGas.CavoMessaATerra;
            this.propEntitaMessaATerra.Visible = true;
            this.propEntitaMessaATerra.BringToFront();
            this.propEntitaMessaATerra.Refresh();

            // For single entities the setup calls run before the grid gets its object, and
            // RefreshDataEntita then writes the material code into the component row.
            this.entitaTavola = obj as EntitaTavolaMessaATerra;
            SetPropGiuntiCond();
            SetPropGuainaCond();

            this.propEntitaMessaATerra.SelectedObject = entitaTavola;
            RefreshDataEntita();
         }
         else if (obj is EntitaTavolaIdroGas)
         {
            this.lblProp.Text = ResCtrlArchivioSchemiGas.Tubazione;
            this.propEntitaIdroGas.Visible = true;
            this.propEntitaIdroGas.BringToFront();
            this.propEntitaIdroGas.Refresh();

            this.entitaTavola = obj as EntitaTavolaIdroGas;
            SetPropGiunti();
            SetPropGuaina();

            this.propEntitaIdroGas.SelectedObject = entitaTavola;
            RefreshDataEntita();
         }
         else if (obj is EntitaTavolaElettrico)
         {
            this.lblProp.Text = ResCtrlArchivioSchemiGas.Cavo;
            this.propEntitaElettrico.Visible = true;
            this.propEntitaElettrico.BringToFront();
            this.propEntitaElettrico.Refresh();

            this.entitaTavola = obj as EntitaTavolaElettrico;
            SetPropGiuntiEle();
            SetPropGuainaEle();

            this.propEntitaElettrico.SelectedObject = entitaTavola;
            RefreshDataEntita();
         }
         else if (obj is Simbolo)
         {
            // Only this branch and the final else call SetAllFalse; the other single-element
            // branches rely on BringToFront to put their grid above any still visible.
            SetAllFalse();
            this.pnlPropSimboli.Visible = true;
            this.pnlPropSimboli.BringToFront();
            this.pnlPropSimboli.Refresh();

            simbolo = obj as Simbolo;

            // Caption choice: a symbol on the legend layer reads "Legenda", one with an empty or
            // null block name reads "Elemento generico", and any other shows its block name.
            if(simbolo.Layer == Stampa.ResStampa.LayerLegenda)
               this.lblProp.Text = "Legenda";
            else if (String.IsNullOrEmpty(simbolo.NomeBlocco))
               this.lblProp.Text = "Elemento generico";
            else
               this.lblProp.Text = simbolo.NomeBlocco;

            this.propSimboli.SelectedObject = simbolo;

            // Same detach-then-attach pattern as above, so selecting symbols repeatedly does not
            // multiply the list's handlers.
            ctrlElencoSimboli.ObjectSelected -= CtrlElencoSimboli_ObjectSelected;
            ctrlElencoSimboli.ObjectSelected += CtrlElencoSimboli_ObjectSelected;
            ctrlElencoSimboli.LibreriaSelected -= CtrlElencoSimboli_LibreriaSelected; //mi avverte solo della selezione di un elemento nuovo
            ctrlElencoSimboli.LibreriaSelected += CtrlElencoSimboli_LibreriaSelected;

            // All columns are made visible first and then cut back for legend and background
            // symbols; only symbols on other layers are passed to the list as recent.
            SetVisibiltyTrueColonne();
            if (simbolo.Layer == Stampa.ResStampa.LayerLegenda || simbolo.Layer == Praticus.Language.StringheLayer.LayerSfondo)
            {
               SetVisibiltyFalseColonne();
            }
            else
            {
               ctrlElencoSimboli.SetSimboloPerRecenti(simbolo);
            }

            // Runs after the grid has its object so the material row shows the current code.
            RefreshDataSimboli();
         }
         else if(obj == null)
         {
            this.lblProp.Text = string.Empty;
            pnlContainer.Visible = false;
         }
         else
         {
            // Clearing the label here has no lasting effect, because SetAllFalse then sets the
            // generic caption and shows the alert.
            this.lblProp.Text = string.Empty;
            SetAllFalse();
         }   

         // The simbolo field is not cleared for other types, so this may receive a symbol from an
         // earlier call, or null if none has been shown yet.
         ctrlElencoSimboli.VisualizzazioneControllo(simbolo);
      }
      #endregion

      #region [ Metodi Generali ]
      /// <summary>
      /// Hides every property grid and panel, shows the alert label and sets the generic caption;
      /// it does not touch the fill rows or the article-data visibility.
      /// </summary>
      private void SetAllFalse()
      {
         this.lblAlert.Visible = true;
         this.lblProp.Text = ResCtrlArchivioSchemiGas.Proprieta;
         this.pnlPropSimboli.Visible = false;
         this.propFormaGenerica.Visible = false;
         this.propImmagine.Visible = false;
         this.propQuote.Visible = false;
         this.propOrientamento.Visible = false;
         this.propCurva.Visible = false;
         this.propTesto.Visible = false;
         this.propRettangolo.Visible = false;
         this.pnlEntitaTavola.Visible = false;
         this.propEntitaIdroGas.Visible = false;
         this.propEntitaElettrico.Visible = false;
         this.propEntitaMessaATerra.Visible = false;
         this.propCerchio.Visible = false;
         this.propLeader.Visible = false;
      }

      /// <summary>
      /// Expects simbolo to be set, since it is dereferenced at once. The material code goes into
      /// the description of the first item of the row's image combo editor, so the row shows the
      /// code as its text; without a material reference or material it shows "Seleziona...". The
      /// editor must hold at least one item.
      /// </summary>
      private void RefreshDataSimboli()
      {
         if (simbolo.RiferimentoMaterialePratica != null && simbolo.RiferimentoMaterialePratica.Materiale != null)
         {
            ((DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)this.erMaterialeSimbolo.Properties.RowEdit).Items[0].Description = simbolo.RiferimentoMaterialePratica.Materiale.Codice;
         }
         else
         {
            ((DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)this.erMaterialeSimbolo.Properties.RowEdit).Items[0].Description = "Seleziona...";
         }
         // Repaints the grid so the changed item description appears.
         this.propSimboli.Refresh();
      }

      /// <summary>
      /// Same material-code display as RefreshDataSimboli, but each entity kind has its own
      /// component row and grid. If entitaTavola is null or of another type, no branch matches and
      /// nothing changes.
      /// </summary>
      private void RefreshDataEntita()
      {
         if (entitaTavola is EntitaTavolaIdroGas)
         {           
            if (entitaTavola.RiferimentoMaterialePratica != null && entitaTavola.RiferimentoMaterialePratica.Materiale != null)
            {
               ((DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)this.erComponenteIdroGas.Properties.RowEdit).Items[0].Description = entitaTavola.RiferimentoMaterialePratica.Materiale.Codice;
            }
            else
            {
               ((DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)this.erComponenteIdroGas.Properties.RowEdit).Items[0].Description = "Seleziona...";
            }
            this.propEntitaIdroGas.Refresh();
         }
         else if (entitaTavola is EntitaTavolaElettrico)
         {
            if (entitaTavola.RiferimentoMaterialePratica != null && entitaTavola.RiferimentoMaterialePratica.Materiale != null)
            {
               ((DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)this.erComponenteEle.Properties.RowEdit).Items[0].Description = entitaTavola.RiferimentoMaterialePratica.Materiale.Codice;
            }
            else
            {
               ((DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)this.erComponenteEle.Properties.RowEdit).Items[0].Description = "Seleziona...";
            }
            this.propEntitaElettrico.Refresh();
         }
         else if (entitaTavola is EntitaTavolaMessaATerra)
         {
            if (entitaTavola.RiferimentoMaterialePratica != null && entitaTavola.RiferimentoMaterialePratica.Materiale != null)
            {
               ((DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)this.erComponentiMT.Properties.RowEdit).Items[0].Description = entitaTavola.RiferimentoMaterialePratica.Materiale.Codice;
            }
            else
            {
               ((DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)this.erComponentiMT.Properties.RowEdit).Items[0].Description = "Seleziona...";
            }

            this.propEntitaMessaATerra.Refresh();
         }
      }

      /// <summary>
      /// Used for legend and background symbols: only general data, scale and insert point stay
      /// visible, while article data, labels, angle, material, attachments, reference, drawing,
      /// rotation and the symbol list are hidden.
      /// </summary>
      private void SetVisibiltyFalseColonne()
      {
         this.crDatiGenerali.Visible = true;
         this.crDatiArticolo.Visible = false;
         this.crEtichette.Visible = false;
         this.erAngolo.Visible = false;
         this.erMaterialeSimbolo.Visible = false;
         this.erDatiAllegatiCIGSimbolo.Visible = false;
         this.erRiferimento.Visible = false;
         this.erVisualizzaEtichetta.Visible = false;
         this.ctrlElencoSimboli.Visible = false;
         this.erDisegno.Visible = false;
         this.erScala.Visible = true;
         this.erRotazione.Visible = false;
         this.erPosizioneInsertPoint.Visible = true;
      }
      #endregion
   }
}
