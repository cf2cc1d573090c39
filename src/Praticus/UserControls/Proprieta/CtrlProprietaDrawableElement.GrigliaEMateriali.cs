/*
 * Drives the property panel for a selected drawing element. It shows, hides and enables
 * vertical-grid rows from the flags of the current table entity, and wires button editors to their
 * click handlers. It opens modal dialogs that edit a material reference and, on OK, write the
 * result back to the current symbol or table entity. It builds new material references and links
 * them both ways. When one property of a multiple selection changes, it copies that change onto
 * the other selected curves or shapes, redraws the document and re-raises the event. The methods
 * share the fields simbolo, entitaTavola, curva, certificazioneImpianto and vdDoc, and the
 * MultipleSelectionWrapper kept in Tag.
 */
using Solrozo.Stampa;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.Disegno;
using Praticus.Disegno.PersonalizzazioniDisegno;
using Praticus.EditorArchivioSimboli;
using Praticus.Event;
using Praticus.Forms;
using Praticus.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using System.Xml.Serialization;
using Praticus.Common.Tavole;
using System.Drawing;
using DevExpress.XtraEditors.Repository;

namespace Praticus.UserControls.Proprieta
{
    public partial class CtrlProprietaDrawableElement : CtrlBaseADFPraticus
    {
        /// <summary>
        /// Mostra tutte le proprietà dei simboli (non impostabili per le colonne)
        /// </summary>
        private void SetVisibiltyTrueColonne()
        {
            // This method only turns rows on and never hides one, so any row that must stay hidden
            // for columns has to be hidden after this call.
            crDatiGenerali.Visible = true;
            crDatiArticolo.Visible = true;
            crEtichette.Visible = true;
            erAngolo.Visible = true;
            erMaterialeSimbolo.Visible = true;
            erDatiAllegatiCIGSimbolo.Visible = true;
            erRiferimento.Visible = true;
            erVisualizzaEtichetta.Visible = true;
            ctrlElencoSimboli.Visible = true;
            erRotazione.Visible = true;
            erDisegno.Visible = true;
            erScala.Visible = true;
            erPosizioneInsertPoint.Visible = true;
        }

        /// <summary>
        /// Imposta le proprietà della curva al control
        /// </summary>
        /// <param name="obj"></param>
        private void SetProprietaCurva(object obj)
        {
            // The curve grid is shown and brought in front of the other grids before an object is
            // bound to it, so the curve's properties are the ones the user sees.
            propCurva.Visible = true;
            propCurva.BringToFront();
            propCurva.Refresh();

            // The 'as' cast sets the shared curva field to null when obj is not a Curva, and the
            // grid is then bound to null.
            curva = obj as Curva;
            propCurva.SelectedObject = curva;
        }

        /// <summary>
        /// Imposta se testo è ReadOnly
        /// </summary>
        public void SetTestoReadOnly(bool readOnly)
        {
            // Only the text-content editor changes; other text properties stay editable.
            repContenutoTesto.ReadOnly = readOnly;
        }

        /// <summary>
        /// Imposta se immagine è ReadOnly
        /// </summary>
        public void SetSelezionaImmagineReadOnly(bool readOnly)
        {
            // ReadOnly alone leaves the browse button usable, so the first button is also disabled
            // while the editor is read-only and enabled again when it is not.
            repSelezionaImmagine.ReadOnly = readOnly;
            repSelezionaImmagine.Buttons[0].Enabled = !readOnly;
        }

        /// <summary>
        /// Passa il simbolo da copiare in disegno se sto aggiungendo un oggetto tramite riferimento normativo
        /// </summary>
        /// <param name="bloccoDescrittivoCorrente"></param>
        public void CopiaSimboloInDocumento(Blocco bloccoDescrittivoCorrente)
        {
            // Copying is delegated to the symbol list control, which receives the block chosen
            // from the normative reference.
            bool ok = ctrlElencoSimboli.CopiaSimboloInDocumento(bloccoDescrittivoCorrente, false, null);
        }

        /// <summary>
        /// Restituisce il blocco associato al nodo
        /// </summary>
        /// <returns></returns>
        public Blocco GetBloccoDescrittivoCorrente(TreeListNode node)
        {
            // The tree's data record is cast directly, so a record of any other type throws
            // InvalidCastException, while a null record comes back as null.
            return (Blocco)ctrlElencoSimboli.GetTreeList().GetDataRecordByNode(node);
        }

        /// <summary>
        /// ideatifica di che tipo è l'archivio di provenienza
        /// </summary>
        /// <returns></returns>
        public TipoArchivio GetTipoArchivio()
        {
            return ctrlElencoSimboli.TipoArchivio;
        }

        /// <summary>
        /// Imposta l'altezza del pannello delle proprietà
        /// </summary>
        public void GetCtrlHeight()
        {
            // Despite its name this method returns nothing; it sizes the symbol grid to its
            // visible rows using the helper below.
            propSimboli.Height = GetAltezzaPropertyGrid(propSimboli);
           
            // Autoscroll is turned off on the symbol list so that only the outer scrollable
            // container scrolls, with a fixed minimum height of 665 pixels and no minimum width.
            ctrlElencoSimboli.AutoScroll = false;
            scrollableControl.AutoScrollMinSize = new Size(0, 665);
        }

        /// <summary>
        /// Restitutisce l'altezza del pannello delle proprietà
        /// </summary>
        /// <param name="propertyGrid"></param>
        /// <returns></returns>
        protected static int GetAltezzaPropertyGrid(PropertyGridControl propertyGrid)
        {
            // The height starts at 1 and each counted row adds its own height plus 1; for example,
            // three visible top-level rows of 20 pixels give 1 + 3 × 21 = 64.
            int ret = 1;
            for (var baseRow = (BaseRow)propertyGrid.GetFirst(); baseRow != null; baseRow = propertyGrid.GetNext(baseRow))
            {
                // A row counts when it is visible and is either top-level or has a direct parent
                // that is visible and expanded; only the direct parent is checked, not rows
                // further up.
                if (baseRow.Visible && ((baseRow.ParentRow == null) || ((baseRow.ParentRow != null) && baseRow.ParentRow.Visible && baseRow.ParentRow.Expanded)))
                {
                    ret += baseRow.Height + 1;
                }
            }

            // The grid is resized here as a side effect, so callers get the new height both on the
            // control and as the return value.
            propertyGrid.Height = ret;

            return ret;
        }

        private void LoadFontFamilies()
        {
            // The list starts with the text's current font, so that font stays selectable even
            // when it is not one of the four standard families, and the Contains checks keep it
            // from appearing twice.
            List<string> allFamilies = new List<string>() { testo.FontFamily };

            if (!allFamilies.Contains("Arial"))
                allFamilies.Add("Arial");
            if (!allFamilies.Contains("Tahoma"))
                allFamilies.Add("Tahoma");
            if (!allFamilies.Contains("Times New Roman"))
                allFamilies.Add("Times New Roman");
            if (!allFamilies.Contains("Verdana"))
                allFamilies.Add("Verdana");

            // The families are appended to whatever items the combo already holds.
            repFontFamily.Items.AddRange(allFamilies.ToArray());
        }

        private void SetPropGuaina()
        {            
            // The sheath colour, thickness and style rows are editable only while the entity has a
            // sheath; entitaTavola must be set before this is called.
            erColoreGuaina.Enabled = entitaTavola.HaGuaina;
            erSpessoreGuaina.Enabled = entitaTavola.HaGuaina;
            erStileGuaina.Enabled = entitaTavola.HaGuaina;
        }

        private void SetVisibilitaDatiArticoloEntita(bool visible)
        {
            // All six component and extra-data rows for the gas, electrical and earthing groups
            // are shown or hidden together, whatever the entity type.
            erComponenteIdroGas.Visible = visible;
            erAltriDatiIdroGas.Visible = visible;
            erComponenteEle.Visible = visible;
            erAltriDatiEle.Visible = visible;
            erComponentiMT.Visible = visible;
            erAltriDatiMT.Visible = visible;
        }

        private void SetPropGiunti()
        {            
            // The joint colour and radius rows follow MostraGiunti, so they can be edited only
            // while joints are shown.
            erColoreGiunti.Enabled = entitaTavola.MostraGiunti;
            erRaggioGiunti.Enabled = entitaTavola.MostraGiunti;
        }

        private void SetPropGuainaEle()
        {            
            // Same rule as SetPropGuaina, applied to the electrical copy of the sheath rows.
            erColoreGuainaEle.Enabled = entitaTavola.HaGuaina;
            erSpessoreGuainaEle.Enabled = entitaTavola.HaGuaina;
            erStileGuainaEle.Enabled = entitaTavola.HaGuaina;
        }

        private void SetPropGiuntiEle()
        {            
            // Same rule as SetPropGiunti, applied to the electrical copy of the joint rows.
            erColoreGiuntiEle.Enabled = entitaTavola.MostraGiunti;
            erRaggioGiuntiEle.Enabled = entitaTavola.MostraGiunti;
        }

        private void SetPropGuainaCond()
        {           
            // Same rule as SetPropGuaina, applied to the conductor copy of the sheath rows.
            erColoreGuainaCond.Enabled = entitaTavola.HaGuaina;
            erSpessoreGuainaCond.Enabled = entitaTavola.HaGuaina;
            erStileGuainaCond.Enabled = entitaTavola.HaGuaina;
        }

        private void SetPropGiuntiCond()
        {           
            // Same rule as SetPropGiunti, applied to the conductor copy of the joint rows.
            erColoreGiuntiCond.Enabled = entitaTavola.MostraGiunti;
            erRaggioGiuntiCond.Enabled = entitaTavola.MostraGiunti;

        }

        private void InitializePropertyGrid()
        {
            // Every button row below is bound to the same field name, IndexZero, and gets its
            // behaviour from the repository item assigned as its editor.
            erMaterialeSimbolo.Properties.FieldName = "IndexZero";
            RepositoryItemImageComboBox repositoryComponenteMaterialiSimbolo = repositoryManager.GetRepositoryComponente(new ButtonPressedEventHandler(this.repMaterialeSimboli_ButtonClick));
            // Each row gets its own repository item from repositoryManager, built around the click
            // handler that opens the matching dialog.
            erMaterialeSimbolo.Properties.RowEdit = repositoryManager.GetRepositoryComponente(new ButtonPressedEventHandler(repMaterialeSimboli_ButtonClick));

            erDatiAllegatiCIGSimbolo.Properties.FieldName = "IndexZero";            
            // Function rows use a button captioned "Visualizza..."; the data-allegati row of
            // symbols opens the symbol extended-data handler.
            erDatiAllegatiCIGSimbolo.Properties.RowEdit = repositoryManager.GetRepositoryFunzionalita(new ButtonPressedEventHandler(this.repDatiEstesiSimboli_ButtonClick), "Visualizza...");

            erEtichettaVisibileCavo.Properties.FieldName = "IndexZero";
            // The cable, gas and earthing label rows all share the display-options handler.
            erEtichettaVisibileCavo.Properties.RowEdit = repositoryManager.GetRepositoryFunzionalita(new ButtonPressedEventHandler(this.repOpzioniVisualizzazione_ButtonClick), "Visualizza...");

            erEtichettaVisibileGas.Properties.FieldName = "IndexZero";
            erEtichettaVisibileGas.Properties.RowEdit = repositoryManager.GetRepositoryFunzionalita(new ButtonPressedEventHandler(this.repOpzioniVisualizzazione_ButtonClick), "Visualizza...");

            erEtichettaVisibileMessaATerra.Properties.FieldName = "IndexZero";
            erEtichettaVisibileMessaATerra.Properties.RowEdit = repositoryManager.GetRepositoryFunzionalita(new ButtonPressedEventHandler(this.repOpzioniVisualizzazione_ButtonClick), "Visualizza...");

            erComponenteEle.Properties.FieldName = "IndexZero";
            // The electrical, earthing and gas component rows all share
            // repComponenteEntita_ButtonClick, and their extra-data rows all share
            // repDatiEstesiEntita_ButtonClick.
            erComponenteEle.Properties.RowEdit = repositoryManager.GetRepositoryComponente(new ButtonPressedEventHandler(this.repComponenteEntita_ButtonClick));

            erAltriDatiEle.Properties.FieldName = "IndexZero";
            erAltriDatiEle.Properties.RowEdit = repositoryManager.GetRepositoryFunzionalita(new ButtonPressedEventHandler(this.repDatiEstesiEntita_ButtonClick), "Visualizza...");

            erComponentiMT.Properties.FieldName = "IndexZero";
            erComponentiMT.Properties.RowEdit = repositoryManager.GetRepositoryComponente(new ButtonPressedEventHandler(this.repComponenteEntita_ButtonClick));

            erAltriDatiMT.Properties.FieldName = "IndexZero";
            erAltriDatiMT.Properties.RowEdit = repositoryManager.GetRepositoryFunzionalita(new ButtonPressedEventHandler(this.repDatiEstesiEntita_ButtonClick), "Visualizza...");

            erComponenteIdroGas.Properties.FieldName = "IndexZero";
            erComponenteIdroGas.Properties.RowEdit  = repositoryManager.GetRepositoryComponente(new ButtonPressedEventHandler(this.repComponenteEntita_ButtonClick));

            erAltriDatiIdroGas.Properties.FieldName = "IndexZero";
            erAltriDatiIdroGas.Properties.RowEdit = repositoryManager.GetRepositoryFunzionalita(new ButtonPressedEventHandler(this.repDatiEstesiEntita_ButtonClick), "Visualizza...");            
        }

        /// <summary>
        /// Carica il form dei dati estesi 
        /// </summary>
        /// <param name="riferimentoMaterialePratica"></param>
        private DialogResult MostraDatiEstesi(RiferimentoMaterialePratica riferimentoMaterialePratica)
        {
            // The return value is never reassigned and stays None on every path; the dialog's
            // effect shows only through the write-back after OK.
            DialogResult ret = DialogResult.None;
            // The dialog opens only when a reference exists, it has a material, and the material
            // has a non-empty code; otherwise an alert tells the user to pick the article first.
            if (riferimentoMaterialePratica != null && riferimentoMaterialePratica.Materiale != null && !string.IsNullOrEmpty(riferimentoMaterialePratica.Materiale.Codice))
            {
                // The NoGAS control selects the SetForm overload that neither enables tabs nor
                // sets a generic title.
                using (CtrlRiferimentoMaterialeUtilizzatoNoGAS ctrl = new CtrlRiferimentoMaterialeUtilizzatoNoGAS())
                {
                    using (FrmBaseDialogCtrlADFPraticus frmBase = new FrmBaseDialogCtrlADFPraticus())
                    {
                        SetForm(riferimentoMaterialePratica, ctrl, frmBase);
                        string desc = string.Empty;
                        // Long descriptions are cut for the title: a 50-character description
                        // becomes its first 45 characters plus "...", 48 characters in all.
                        if (riferimentoMaterialePratica.Materiale.Descrizione.Length > 45)
                            desc = riferimentoMaterialePratica.Materiale.Descrizione.Substring(0, 45) + "...";
                        else
                            desc = riferimentoMaterialePratica.Materiale.Descrizione;

                        ctrl.Titolo = "Installazione di " + riferimentoMaterialePratica.Materiale.Codice + "-" + desc;
                        frmBase.Text = "Installazione di " + riferimentoMaterialePratica.Materiale.Codice + "-" + desc;

                        // The control's edits are committed only when the dialog returns OK, and
                        // the reference is then copied back.
                        if (frmBase.ShowDialog() == DialogResult.OK)
                        {
                            ctrl.Commit();
                            // If both a symbol and an entity are set, only the symbol receives the
                            // reference.
                            if (simbolo != null)
                                simbolo.Riferimento = riferimentoMaterialePratica.Riferimento;
                            else if (entitaTavola != null)
                                entitaTavola.Riferimento = riferimentoMaterialePratica.Riferimento;
                        }
                    }
                }
            }
            else
            {
                App.Forms.MessageDialogs.ShowAlert("Per accedere ai 'Dati installazione' è necessario selezionare l'articolo in 'Materiali e componenti'.");
            }
            return ret;
        }

        /// <summary>
        /// Carica il form dei dati estesi 
        /// </summary>
        /// <param name="riferimentoMaterialePratica"></param>
        private DialogResult MostraDatiCIGSimboli(RiferimentoMaterialePratica riferimentoMaterialePratica)
        {
            DialogResult ret = DialogResult.None;
            if (riferimentoMaterialePratica != null && riferimentoMaterialePratica.Materiale != null && !string.IsNullOrEmpty(riferimentoMaterialePratica.Materiale.Codice))
            {
                using (CtrlRiferimentoMaterialeUtilizzato ctrl = new CtrlRiferimentoMaterialeUtilizzato())
                {
                    using (FrmBaseDialogCtrlADFPraticus frmBase = new FrmBaseDialogCtrlADFPraticus())
                    {
                        // This overload of SetForm sets a generic form caption, which the specific
                        // title written just below replaces, so the two steps must stay in this
                        // order.
                        SetForm(riferimentoMaterialePratica, ctrl, frmBase);
                        string desc = string.Empty;
                        if (riferimentoMaterialePratica.Materiale.Descrizione.Length > 45)
                            desc = riferimentoMaterialePratica.Materiale.Descrizione.Substring(0, 45) + "...";
                        else
                            desc = riferimentoMaterialePratica.Materiale.Descrizione;

                        ctrl.Titolo = "Installazione di " + riferimentoMaterialePratica.Materiale.Codice + "-" + desc;
                        frmBase.Text = "Installazione di " + riferimentoMaterialePratica.Materiale.Codice + "-" + desc;

                        if (frmBase.ShowDialog() == DialogResult.OK)
                        {
                            ctrl.Commit();
                            // Unlike MostraDatiEstesi this writes to simbolo without a null check,
                            // so a symbol must be selected when this runs.
                            simbolo.Riferimento = riferimentoMaterialePratica.Riferimento;
                        }
                    }
                }
            }
            else
            {
                App.Forms.MessageDialogs.ShowAlert("Per accedere ai 'Dati installazione' è necessario selezionare l'articolo in 'Materiali e componenti'.");
            }
            return ret;
        }

        /// <summary>
        /// Carica il form dei dati estesi 
        /// </summary>
        /// <param name="riferimentoMaterialePratica"></param>

        private DialogResult MostraDatiCIGTubazione(RiferimentoMaterialePratica riferimentoMaterialePratica)
        {
            DialogResult ret = DialogResult.None;
            if (riferimentoMaterialePratica != null && riferimentoMaterialePratica.Materiale != null && !string.IsNullOrEmpty(riferimentoMaterialePratica.Materiale.Codice))
            {
                double dn;
                // A DN that fails to parse, such as an empty or non-numeric text, leaves dn at 0;
                // "25" gives 25. Parsing uses the current culture.
                double.TryParse(entitaTavola.DN,out dn);
                // The pipe's diameter, length and material type are copied into the reference
                // before the dialog opens, so the dialog shows the entity's current values.
                riferimentoMaterialePratica.DiametroDN = dn;
                riferimentoMaterialePratica.Lunghezza= entitaTavola.Lunghezza;
                riferimentoMaterialePratica.TipoMaterialeTubazione = entitaTavola.TipoMateriale;
                // The unit of measure becomes DN only for a positive diameter; otherwise the
                // reference keeps its existing unit.
                if (dn > 0)
                    riferimentoMaterialePratica.UnitaMisura = EnumUM.DN;

                using (CtrlRiferimentoMaterialeUtilizzato ctrl = new CtrlRiferimentoMaterialeUtilizzato())
                {
                    using (FrmBaseDialogCtrlADFPraticus frmBase = new FrmBaseDialogCtrlADFPraticus())
                    {
                        // No specific title is set afterwards, so the generic caption from SetForm
                        // stays.
                        SetForm(riferimentoMaterialePratica, ctrl,frmBase);

                        if (frmBase.ShowDialog() == DialogResult.OK)
                        {
                            ctrl.Commit();
                            // After OK the edited values go back to the entity; the diameter is
                            // written with ToString, so a DN that was empty or unparsable comes
                            // back as "0".
                            entitaTavola.DN = riferimentoMaterialePratica.DiametroDN.ToString();
                            entitaTavola.Lunghezza = riferimentoMaterialePratica.Lunghezza;
                            entitaTavola.TipoMateriale = riferimentoMaterialePratica.TipoMaterialeTubazione;
                            entitaTavola.Riferimento = riferimentoMaterialePratica.Riferimento;
                        }
                    }
                }
            }
            else
            {
                App.Forms.MessageDialogs.ShowAlert("Per accedere ai 'Dati installazione' è necessario selezionare l'articolo in 'Materiali e componenti'.");
            }
            return ret;
        }

        /// <summary>
        /// Gestisce il Form della finestra del materiale utilizzato
        /// </summary>        
        /// <param name="riferimentoMaterialePratica"></param>
        /// <param name="ctrl"></param>
        /// <param name="frm"></param>
        private void SetForm(RiferimentoMaterialePratica riferimentoMaterialePratica, CtrlRiferimentoMaterialeUtilizzato ctrl, FrmBaseDialogCtrlADFPraticus frm)
        {
            // The dialog opens in edit mode with all five tabs of the control enabled before the
            // control is hosted in the form.
            frm.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
            ctrl.SetAbilitazioneTab(true, true, true, true, true);
            frm.SetCtrl(ctrl);
            // A fixed border and no control box stop resizing and remove the title-bar buttons, so
            // the dialog closes through its own buttons.
            frm.FormBorderStyle = FormBorderStyle.FixedSingle;
            frm.ControlBox = false;

            // The certification is handed to the form before the material reference.
            frm.SetData(certificazioneImpianto);
            frm.SetData(riferimentoMaterialePratica);

            frm.Text = "Installazione del materiale";
        }

        private void SetForm(RiferimentoMaterialePratica riferimentoMaterialePratica, CtrlRiferimentoMaterialeUtilizzatoNoGAS ctrl, FrmBaseDialogCtrlADFPraticus frm)
        {
            // Same setup as the other overload, except that tabs are not enabled and no caption is
            // set.
            frm.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
            frm.SetCtrl(ctrl);
            frm.FormBorderStyle = FormBorderStyle.FixedSingle;
            frm.ControlBox = false;

            frm.SetData(certificazioneImpianto);
            frm.SetData(riferimentoMaterialePratica);
        }

        /// <summary>
        /// Crea un nuovo riferimento al materiale pratica nel Simbolo che è stato modificato in ambito CIG
        /// </summary>
        /// <param name="simboloDaModificare"></param>
        /// <param name="materialePraticaSelezionato"></param>
        private void NuovoMaterialePerSimbolo(Simbolo simboloDaModificare, MaterialePratica materialePraticaSelezionato)
        {
            // The new reference takes the selected material and the symbol's reference text and
            // id.
            RiferimentoMaterialePratica riferimentoMaterialePratica = new RiferimentoMaterialePratica(false);
            riferimentoMaterialePratica.Materiale = materialePraticaSelezionato;
            riferimentoMaterialePratica.Riferimento = simboloDaModificare.Riferimento;
            riferimentoMaterialePratica.IDElementoInTavola = simboloDaModificare.Id;
            // The section checks are set after the other fields have been copied.
            SetCheckTabelleCIG(riferimentoMaterialePratica);
            // The link is set both ways: the symbol points to the reference and the material adds
            // it to its own references.
            simboloDaModificare.RiferimentoMaterialePratica = riferimentoMaterialePratica;
            materialePraticaSelezionato.AddRiferimento(riferimentoMaterialePratica);
        }

        /// <summary>
        /// Crea un nuovo riferimento al materiale pratica nell'entità che è stata modificata in ambito CIG
        /// </summary>
        /// <param name="entitaDaModificare"></param>
        /// <param name="materialePraticaSelezionato"></param>
        private void NuovoMaterialePerCavi(EntitaTavola entitaDaModificare, MaterialePratica materialePraticaSelezionato)
        {
            RiferimentoMaterialePratica riferimentoMaterialePratica = new RiferimentoMaterialePratica(false);
            riferimentoMaterialePratica.Materiale = materialePraticaSelezionato;
            riferimentoMaterialePratica.Riferimento = entitaDaModificare.Riferimento;
            riferimentoMaterialePratica.IDElementoInTavola = entitaDaModificare.Id;
            // Unlike the symbol variant, the quantity is taken from the entity's length.
            riferimentoMaterialePratica.Quantita = entitaDaModificare.Lunghezza;
            SetCheckTabelleCIG(riferimentoMaterialePratica);
            entitaDaModificare.RiferimentoMaterialePratica = riferimentoMaterialePratica;
            materialePraticaSelezionato.AddRiferimento(riferimentoMaterialePratica);
        }

        /// <summary>
        /// Imposta le check in base alla tipologia di certificazione, questo viene fatto dopo i dati della comune perchè le check sono delle comuni, quesi valori devono venire impostati per forza
        /// </summary>
        /// <param name="riferimentoMaterialePratica"></param>
        private void SetCheckTabelleCIG(RiferimentoMaterialePratica riferimentoMaterialePratica)
        {
            // Only gas-plant certifications change the checks; for any other type the flags keep
            // whatever the constructor gave them.
            if (certificazioneImpianto.TipoCertificazione == TipoCertificazione.IMPIANTO_GAS)
            {
                // For gas plants the reference is always placed in section 2 and removed from
                // sections 3E, 3F and 3G.
                riferimentoMaterialePratica.InSez2AllegatiCIG = true;
                riferimentoMaterialePratica.InSez3EAllegatiCIG = false;
                riferimentoMaterialePratica.InSez3FAllegatiCIG = false;
                riferimentoMaterialePratica.InSez3GAllegatiCIG = false;
            }
        }

        #region Click
        private void repSelezionaImmagine_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            string path = string.Empty;

            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = "Seleziona l'immagine da aggiungere al disegno";
                dlg.FileName = "Immagine";
                // The filter list comes from ImageManager, and FilterIndex is 1-based, so the
                // first filter is preselected.
                dlg.Filter = ImageManager.GetFilterString();
                dlg.FilterIndex = 1;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    path = dlg.FileName;
                }
                dlg.Dispose();
            }

            // A cancelled dialog leaves path empty, and the current image is left unchanged.
            if (!string.IsNullOrEmpty(path))
                immagine.SetNewImage(path);
        }

        #endregion

        /// <summary>
        /// Rilancia l'evento di selezione della libreria
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlElencoSimboli_LibreriaSelected(object sender, ConfiguraLibreriaEventArgs e)
        {
            // A new argument object is raised carrying only the archive type of the incoming
            // event.
            OnLibreriaSelected(new ConfiguraLibreriaEventArgs(e.TipoArchivio));
        }

        /// <summary>
        /// Rilancia l'evento di selezione del simbolo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlElencoSimboli_ObjectSelected(object sender, ObjectSelectedEventArgs e)
        {
            // The selection is re-raised with new arguments built from the same block, archive
            // type and favourites flags.
            OnObjectSelected(new ObjectSelectedEventArgs(e.Blocco, e.TipoArchivio, e.AddAPreferiti, e.RemovePreferiti));
        }

        /// <summary>
        /// Gestisce l'update delle proprietà per fare update generali
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MultipleSelection_PropertyUpdated(object sender, PropertyUpdatedEventArgs e)
        {
            // The event argument is forwarded unchanged, with no work on the selected objects.
            OnPropertyUpdated(e);
        }

        private void MultipleLinea_PropertyUpdated(object sender, PropertyUpdatedEventArgs e)
        {
            // The Tag holds the wrapper only during a multiple selection; without it the loop is
            // skipped and the event is only forwarded.
            MultipleSelectionWrapper tag = this.Tag as MultipleSelectionWrapper;
            if (tag != null)
            {
                List<object> coll = tag.GetSelectedWrappers();
                // Index 0 never receives e.NewObj here; it is only re-synced from its own Spessore
                // or Stile into its figure, while every later curve first gets the new value.
                for (int i = 0; i < coll.Count; i++)
                {
                    // Entries that are not curves, or curves without a figure, are skipped.
                    Curva curva = coll[i] as Curva;
                    if (curva != null && curva.Figure != null)
                    {
                        // e.NewObj is cast to the type that matches the property name, so a value
                        // of another type throws InvalidCastException.
                        if (e.Property == StringheDisegno.Colore)
                        {
                            if (i > 0)
                                curva.Figure.PenColor.FromSystemColor((System.Drawing.Color)e.NewObj);
                        }
                        else if (e.Property == StringheDisegno.Spessore)
                        {
                            if (i > 0)
                                curva.Spessore = (EnumSpessori)e.NewObj;
                            // The line weight is recomputed from Spessore for every curve, the
                            // first included.
                            curva.Figure.LineWeight = curva.GetSpessore();
                        }
                        else if (e.Property == StringheDisegno.Stile)
                        {
                            if (i > 0)
                                curva.Stile = (EnumStili)e.NewObj;
                            curva.Figure.LineType = curva.GetStile();
                        }

                        // Each figure is updated and invalidated in turn, and the document is
                        // redrawn once after the loop.
                        curva.Figure.Update();
                        curva.Figure.Invalidate();
                    }
                }
                if (vdDoc != null)
                    vdDoc.Redraw(true);
            }
            // Listeners are notified whether or not a multiple selection was found.
            OnPropertyUpdated(e);
        }

        private void MultipleFormaGenerica_PropertyUpdated(object sender, PropertyUpdatedEventArgs e)
        {
            MultipleSelectionWrapper tag = this.Tag as MultipleSelectionWrapper;
            if (tag != null)
            {
                List<object> coll = tag.GetSelectedWrappers();
                for (int i = 0; i < coll.Count; i++)
                {
                    FormaGenerica fg = coll[i] as FormaGenerica;
                    if (fg != null && fg.Polyline != null)
                    {
                        // Hatch properties are created before any fill-related property is
                        // applied, so the branches below can set fill colour, pattern and
                        // background on shapes that had no hatch.
                        if ((e.Property == StringheDisegno.ColoreSfondo || e.Property == StringheDisegno.Motivo || e.Property == StringheDisegno.Riempimento) && fg.Polyline.HatchProperties == null)
                        {
                            fg.Polyline.HatchProperties = new vdHatchProperties();
                        }

                        // As with curves, index 0 is skipped for the new value and only has its
                        // figure re-synced where a branch does so.
                        if (e.Property == StringheDisegno.Colore)
                        {
                            if (i > 0)
                                fg.Polyline.PenColor.FromSystemColor((System.Drawing.Color)e.NewObj);
                        }   
                        else if (e.Property == StringheDisegno.Spessore)
                        {
                            if (i > 0)
                                fg.Spessore = (EnumSpessori)e.NewObj;
                            fg.Polyline.LineWeight = fg.GetSpessore();
                        }
                        else if (e.Property == StringheDisegno.Stile)
                        {
                            if (i > 0)
                                fg.Stile = (EnumStili)e.NewObj;
                            fg.Polyline.LineType = fg.GetStile();
                        }
                        else if (e.Property == StringheDisegno.ColoreSfondo)
                        {
                            // The fill colour is copied only to shapes after the first, and the
                            // first shape's fill colour is not changed here.
                            if (i > 0 && fg.Polyline.HatchProperties != null)
                                fg.Polyline.HatchProperties.FillColor.FromSystemColor((System.Drawing.Color)e.NewObj);
                        }
                        else if (e.Property == StringheDisegno.Motivo)
                        {
                            // The pattern is stored on the shape first and then applied to the
                            // hatch as its fill mode, for every shape including the first.
                            if (i > 0)
                                fg.Motivo = (EnumMotivi)e.NewObj;
                            if (fg.Polyline.HatchProperties != null)
                                fg.Polyline.HatchProperties.FillMode = fg.GetMotivo();
                        }
                        else if (e.Property == StringheDisegno.Riempimento)
                        {
                            // Riempimento sets the hatch background colour, not the main fill
                            // colour.
                            if (i > 0 && fg.Polyline.HatchProperties != null)
                                fg.Polyline.HatchProperties.FillBkColor.FromSystemColor((System.Drawing.Color)e.NewObj);
                        }

                        // Each polyline is updated and invalidated before the single redraw after
                        // the loop.
                        fg.Polyline.Update();
                        fg.Polyline.Invalidate();
                    }
                }
                if (vdDoc != null)
                    vdDoc.Redraw(true);
            }
            OnPropertyUpdated(e);
        }
    }
}
