/*
 * Handles the editing events of the input form. For each event it finds the Input model behind the
 * sender control, validates it through the document's validator and then re-evaluates every
 * constraint that has a condition on it, running the constraint's actions on other inputs.
 * Changing a twin-count input clones or removes copies of a template group, and each copy gets
 * fresh ids and cloned constraints. Action buttons add, edit, duplicate and delete rows of string
 * lists and tables, keeping the model rows and the bound grid rows at matching data-source
 * indexes. Drop-downs and table combo columns are refilled from a source input when needed. Only
 * Init sets impianto, and most handlers look inputs up through it, so Init has to run before
 * events arrive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Constraint = Praticus.Common.Constraint;

using Praticus.Common;
using Praticus.Common.DataElements;
using DevExpress.XtraEditors;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using Praticus.Resources;
using System.Data;
using DevExpress.XtraGrid.Columns;
using Praticus.Common.Enums;
using Praticus.UserControls;
using Praticus.Forms;
using Praticus.Language;
using DevExpress.XtraGrid;

namespace Praticus.Biz
{
    /// <summary>
    /// Routes the form's editing events: validates inputs, runs constraints, replicates groups,
    /// edits list and table rows through dialogs and fills dependent combos. FreezeAction gates
    /// most handlers: FROZEN skips them, FROZEN_VALUE limits constraints to min, max and state.
    /// </summary>
    public class EventFactory
    {

        #region Vectors

        /// <summary>
        /// Backing delegate for TavolaEvent. The custom add and remove accessors combine handlers
        /// into it and take them out, and OnTavolaEvent invokes it. The attribute only hides it in
        /// the debugger's variable views.
        /// </summary>
        [field: System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private TavolaEventHandler vh;
        /// <summary>
        /// The certification model set by Init. Every lookup of sections, groups, inputs and
        /// constraints goes through it. It stays null after the constructor, so handlers that call
        /// its methods depend on Init having run.
        /// </summary>
        private CertificazioneImpianto impianto = null;        
        /// <summary>
        /// Supplies the validator used before constraints run, the client data read by
        /// GetBookmarkValue and the IsModified flag. It also supplies the factory whose
        /// FreezeAction the bulk constraint pass saves and restores.
        /// </summary>
        private Documento documento = null;
        public enum ActionState { FROZEN, FROZEN_VALUE, NOT_FROZEN }
        /// <summary>
        /// Public and mutable, so outside callers and the bulk pass in ApplicaVincoli can switch
        /// it. The default NOT_FROZEN lets every handler run and every kind of constraint action
        /// apply.
        /// </summary>
        public ActionState FreezeAction = ActionState.NOT_FROZEN;
        /// <summary>
        /// Set to false by ApplicaVincoli before each constraint. VerificaSimpleCondition sets it
        /// to true once it has already run a replicated constraint's actions itself, which keeps
        /// the caller from also running the else branch.
        /// </summary>
        private bool vincoloGestitoInReplica = false;

        #endregion // Vectors

        #region Events

        /// <summary>
        /// Questo evento viene scatenato ogni qualvolta viene lanciato un comando da tavola
        /// </summary>
        public event TavolaEventHandler TavolaEvent
        {
            // Standard multicast combination: adding the same handler twice makes it run twice,
            // and removing it takes out one occurrence.
            add { vh += value; }
            remove { vh -= value; }
        }

        /// <summary>
        /// Metodo dispatch dell'evento TavolaEvent
        /// </summary>
        public void OnTavolaEvent(TavolaEventArgs e)
        {
            // The event is raised with a null sender, so handlers can rely only on the
            // TavolaEventArgs. Nothing happens when no handler is attached.
            if (vh != null) vh(null, e);
        }

        #endregion // Events

        #region Public Methods

        /// <summary>
        /// Stores only the document. The certification model arrives later through Init, so the
        /// factory can be created before a model is loaded.
        /// </summary>
        public EventFactory(Documento documento)
        {
            this.documento = documento;
        }
        /// <summary>
        /// Only assigns the two fields. Calling it again points every handler at the new model and
        /// document, because all handlers read these fields at event time.
        /// </summary>
        public void Init(CertificazioneImpianto att, Documento doc)
        {
            impianto = att;
            documento = doc;
        }

        /// <summary>
        /// Runs when focus leaves a text editor. The Input behind the control is validated with
        /// notification and, only if validation passes, the constraints with a condition on that
        /// control are re-evaluated.
        /// </summary>
        public void textEdit_Leave(object sender, EventArgs e)
        {
            if (FreezeAction == ActionState.FROZEN) return;

            Input inp = GetInputFromSender(sender);
            GruppoInput g = impianto.FindGruppoByInput(inp);
            if (inp != null)
            {
                // A failed validation stops here, so constraints never act on a value the
                // validator rejected. The group found above is passed along with the input and the
                // document.
                if (documento.GetValidatore().ValidateInputWithNotify(g, inp, documento))
                {
                    ApplicaVincoli(sender);
                }
            }
        }

        /// <summary>
        /// Same sequence as textEdit_Leave, attached to the Validated event instead of Leave.
        /// </summary>
        public void txtGenerico_Validated(object sender, EventArgs e)
        {
            if (FreezeAction == ActionState.FROZEN) return;
            Input inp = GetInputFromSender(sender);
            GruppoInput g = impianto.FindGruppoByInput(inp);
            if (inp != null)
            {
                if (documento.GetValidatore().ValidateInputWithNotify(g, inp, documento))
                {
                    ApplicaVincoli(sender);
                }
            }
        }

        /// <summary>
        /// Gestisce l'evento per l'aggiunta o la diminuzione di gruppi gemelli
        /// </summary>
        public void TxtGenerico_LostFocus(object sender, EventArgs e)
        {
            // Unlike most handlers here, this one does not check FreezeAction, so group
            // replication also takes place while the factory is frozen.
            TextEdit txt = sender as TextEdit;
            // Only inputs of type InputInteroXGruppi take part. For any other sender the cast
            // gives null and the handler does nothing.
            InputInteroXGruppi inp = GetInputFromSender(sender) as InputInteroXGruppi;
            if (inp != null)
            {
                // The template is the group named by IdGruppoDaReplicare. Its section holds the
                // template and all its twins, and every insertion and removal below works on that
                // section's Gruppi list.
                GruppoInput gruppoTemplate = impianto.FindGruppoById(inp.IdGruppoDaReplicare);
                SezioneInput sez = gruppoTemplate != null ? GetSezioneFromGruppo(gruppoTemplate) : null;

                if (gruppoTemplate != null)
                {
                    int valoreOriginale = 0;
                    // The stored value is the previous count. With no data element yet, the
                    // previous count is taken as 0.
                    if (inp.GetDataElement() != null) valoreOriginale = ((DatoIntero)inp.GetDataElement()).Valore;
                    int valoreInserito = 0;
                    if (txt.EditValue != null)
                    {
                        try
                        {
                            valoreInserito = Convert.ToInt32(txt.EditValue);
                        }
                        catch
                        {
                        }
                    }
                    
                    // Nothing is rebuilt unless the count really changed. A non-numeric entry
                    // counts as 0, so every twin after the template is removed.
                    if (!(valoreOriginale == valoreInserito))
                    {
                        // The new count is stored before the groups change, so any later read of
                        // this input's data sees the number just entered even while the rebuild is
                        // running.
                        inp.SetDataElement(new DatoIntero(valoreInserito), false);
                        if (valoreOriginale > valoreInserito)
                        {
                            // Example: going from 4 to 1 gives differenza 3, so the loop removes
                            // the three last groups whose name starts with the template name.
                            int differenza = valoreOriginale - valoreInserito;
                            while (differenza > 0)
                            {
                                differenza--;
                                // Twins are removed from the end. The match is a case-insensitive
                                // prefix on the template name, so the template itself matches once
                                // no copies are left.
                                GruppoInput gruppoDaCancellare = sez.Gruppi.FindLast(its => its.Nome.ToUpper().StartsWith(gruppoTemplate.Nome.ToUpper()));

                                // The constraints that reference the removed group's inputs are
                                // dropped before the group, so no constraint is left pointing at
                                // missing inputs.
                                List<Constraint> vincoliInteressati = GetConstraintAssociatiAdInput(gruppoDaCancellare);
                                // Constraints are removed by Id, so every entry in ListaConstraint
                                // whose Id matches one of the collected constraints goes, not only
                                // the same object.
                                impianto.ListaConstraint.RemoveAll(x => vincoliInteressati.Find(y => y.Id == x.Id) != null);
                                sez.Gruppi.Remove(gruppoDaCancellare);
                            }
                        }
                        else
                        {
                            int cont = valoreInserito - valoreOriginale;
                            // The iterator field continues numbering after the existing copies.
                            // Example: going from 2 to 4 gives the new copies iterator values 3
                            // and 4.
                            int i = valoreOriginale + 1;
                            while (cont > 0)
                            {
                                // Each copy is cloned from the template itself and never from an
                                // existing twin.
                                GruppoInput copiaDaInserire = gruppoTemplate.Clone() as GruppoInput;
                                // The iterator field is located by NomeCampoIteratore, compared
                                // case-insensitively. A template without such a field gets no
                                // numbering, and i does not advance.
                                Input iteratorInput = copiaDaInserire.CampiDiInput.Find(x => x.Name.Equals(gruppoTemplate.NomeCampoIteratore, StringComparison.OrdinalIgnoreCase));
                                if (iteratorInput != null)
                                {
                                    iteratorInput.SetDataElement(new DatoIntero(i), false);
                                    i++;
                                }

                                // Fresh GUIDs and cloned constraints have to be in place before
                                // insertion, or the copy would share its input ids and constraints
                                // with the template.
                                GestisciSwapDiIds(gruppoTemplate, copiaDaInserire);

                                // Example: template "Vano" with count going from 1 to 3 creates
                                // "VANO 2" and "VANO 3". Nome is upper case, while LabelTab keeps
                                // the original case.
                                copiaDaInserire.Nome = (gruppoTemplate.Nome + " " + ((valoreInserito - cont) + 1)).ToUpper();
                                copiaDaInserire.LabelTab = gruppoTemplate.Nome + " " + ((valoreInserito - cont) + 1);
                                // The group gets its own Guid as well, so GetSezioneFromGruppo and
                                // FindGruppoById can tell it apart from the template.
                                copiaDaInserire.Guid = Guid.NewGuid().ToString();
                                copiaDaInserire.IsGruppoPerReplicaVisibile = true;
                                copiaDaInserire.IsGruppoPerReplica = true;
                                // Each copy goes right after the last group with the same prefix,
                                // so twins stay next to each other and in order.
                                sez.Gruppi.Insert(sez.Gruppi.FindLastIndex(its => its.Nome.ToUpper().StartsWith(gruppoTemplate.Nome.ToUpper())) + 1, copiaDaInserire);
                                cont--;
                            }
                        }
                        // The progress display covers both the reload of the section's control and
                        // the full constraint pass, which walks every input of the model.
                        ProgressManager.Start();
                        ProgressManager.UpdateState("Aggiornamento dell'interfaccia in corso...", 50);
                        ((CtrlSezioneDatiInput)sez.Control).LoadCategoria();
                        // Constraints are reapplied to the whole model, because added clones and
                        // removed constraints change which rules apply. That pass runs under
                        // FROZEN_VALUE, so only min, max and state actions take effect. The
                        // section's Control must be a CtrlSezioneDatiInput for the reload just
                        // above to work.
                        ApplicaVincoli(impianto);
                        ProgressManager.Stop();
                    }
                }

            }
        }

        /// <summary>
        /// Metodo ausiliario per la gestione dell'aggiunta o della diminuzione dei gruppi gemelli.
        /// </summary>
        /// <param name="gruppoSorgente">Gruppo di input sorgente (diciamo, il template per l'aggiunta dei gemelli)</param>
        /// <param name="gruppoDestinazione">Gruppo di input destinazione</param>
        private void GestisciSwapDiIds(GruppoInput gruppoSorgente, GruppoInput gruppoDestinazione)
        {
            // Builds a map from old to new GUIDs by input name. Every template input needs a
            // same-named input in the copy, or otherwise its Guid is set on null.
            List<Constraint> vincoliDaAggiungere = new List<Constraint>();
            // Pairs of old and new ids, one per template input. ApplicaNuoviId later uses them on
            // both the copy's inputs and the cloned constraints.
            List<SwapIds> lista = new List<SwapIds>();
            foreach (Input inp in gruppoSorgente.CampiDiInput)
            {
                SwapIds swap = new SwapIds();
                swap.IdOld = inp.Guid;
                Input otherInput = gruppoDestinazione.CampiDiInput.Find(x => x.Name.Equals(inp.Name, StringComparison.OrdinalIgnoreCase));
                // Only the copy's input gets a new Guid. The template input keeps its own, and
                // that Guid is what the copy records as its reference.
                otherInput.Guid = Guid.NewGuid().ToString();
                // The copy remembers the template input, which is what GetInputGemelli and the
                // replica constraint checks rely on.
                otherInput.IdCampoRiferimentoSeReplica = inp.Guid;
                swap.IdNew = otherInput.Guid;
                lista.Add(swap);
            }
            foreach (Input inp in gruppoDestinazione.CampiDiInput)
            {
                // Remaps inside the copy any references that pointed at template ids.
                inp.ApplicaNuoviId(lista);
            }
            
            // Distinct drops the repeats that come from one constraint referencing several inputs
            // of the template, so each such constraint is cloned once per copy.
            List<Constraint> vincoliAssociatiAlGruppoSorgente = GetConstraintAssociatiAdInput(gruppoSorgente).Distinct().ToList();
            vincoliAssociatiAlGruppoSorgente.ForEach(its => vincoliDaAggiungere.Add(its.Clone() as Constraint));
            // Clones keep the same order as their sources, so each clone can record its source id.
            // The replica aggregation uses these source ids to find all clones of a constraint.
            for (int i = 0; i < vincoliAssociatiAlGruppoSorgente.Count; i++) vincoliDaAggiungere[i].IdVincoloSorgente = vincoliAssociatiAlGruppoSorgente[i].Id;
            // The same old-to-new pairs are applied to the cloned constraints before they join
            // ListaConstraint. Each clone therefore refers to the copy's inputs instead of the
            // template's.
            vincoliDaAggiungere.ForEach(its => its.ApplicaNuoviId(lista));            
            // Clones are appended at the end of ListaConstraint, so GetConstrainFromSender, which
            // keeps list order, returns them after their sources.
            impianto.ListaConstraint.AddRange(vincoliDaAggiungere);
        }

        /// <summary>
        /// Sets NoAction as the editor's response to an invalid entry, in place of its default
        /// mode. Validation is left to the validator calls in the Leave and Validated handlers.
        /// </summary>
        public void txtGenerico_InvalidValue(Object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            if (FreezeAction == ActionState.FROZEN) return;
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        /// <summary>
        /// Up and Down are marked as handled, so the editor does not act on them.
        /// </summary>
        public void txtNumero_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Every spin request is marked as handled. This check does not depend on FreezeAction.
        /// </summary>
        public void txtGenerico_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Shows the tooltip of the Input behind an RTF editor when the pointer rests on it, using
        /// the input's section to display it next to the control.
        /// </summary>
        public void richTextBox_MouseHover(object sender, EventArgs e)
        {
            if (FreezeAction == ActionState.FROZEN) return;
            CtrlRtfEditor rtfEdit = sender as CtrlRtfEditor;
            if (sender != null)
            {
                // The RTF editor returns its Input directly through GetData, so no search of the
                // model is needed, unlike the grid handlers.
                Input inp = ((CtrlRtfEditor)sender).GetData();
                if (inp != null)
                {
                    inp.GetSezioneInput().ShowToolTipOnRTF(inp.Control, inp.ToolTip);
                }
            }
        }

        /// <summary>
        /// Grid inputs are found by scanning the whole model for the control, then the same tooltip
        /// display as for RTF editors is used.
        /// </summary>
        public void gridControl_MouseHover(object sender, EventArgs e)
        {
            if (FreezeAction == ActionState.FROZEN) return;
            Input inp = GetInputFromSender(sender);
            if (inp != null)
            {
                inp.GetSezioneInput().ShowToolTipOnRTF(inp.Control, inp.ToolTip);
            }
        }

        /// <summary>
        /// Hides the tooltip that gridControl_MouseHover showed. A control that belongs to no input
        /// does nothing.
        /// </summary>
        public void gridControl_MouseLeave(object sender, EventArgs e)
        {
            if (FreezeAction == ActionState.FROZEN) return;
            Input inp = GetInputFromSender(sender);
            if (inp != null)
            {
                inp.GetSezioneInput().HideToolTipOnRTF();
            }
        }

        /// <summary>
        /// Counterpart of richTextBox_MouseHover. The input again comes from the editor's GetData.
        /// </summary>
        public void richTextBox_MouseLeave(object sender, EventArgs e)
        {
            if (FreezeAction == ActionState.FROZEN) return;
            CtrlRtfEditor rtfEdit = sender as CtrlRtfEditor;
            if (rtfEdit != null)
            {
                Input inp = rtfEdit.GetData();
                if (inp != null)
                {
                    inp.GetSezioneInput().HideToolTipOnRTF();
                }
            }
        }

        /// <summary>
        /// Recomputes a formula field when its control loses focus. Inputs that are not integer
        /// formulas, or controls that belong to no input, are ignored further down.
        /// </summary>
        public void aggiornaFormula_Leave(object sender, EventArgs e)
        {
            if (FreezeAction == ActionState.FROZEN) return;
            Input inp = GetInputFromSender(sender);
            AggiornaFormula(inp);
        }

        /// <summary>
        /// Reads the two operand ids, looks both inputs up and writes the computed value back. The
        /// write happens only when both operands exist and the input is an InputFormulaIntero.
        /// </summary>
        private void AggiornaFormula(Input input)
        {
            if (input == null) return;

            // Both ids start empty and stay empty for any input other than InputFormulaIntero.
            string guid1 = string.Empty;
            string guid2 = string.Empty;
            GetGuidFormula(input, ref guid1, ref guid2);

            Input v1 = impianto.FindInputById(guid1);
            Input v2 = impianto.FindInputById(guid2);

            if (v1 != null && v2 != null)
            {
                if (input is InputFormulaIntero)
                {
                    // An operand whose data element is not a DatoIntero becomes null through the
                    // as cast, and CalcolaFormula then returns 0.
                    DatoIntero val = CalcolaFormula(input as InputFormulaIntero, v1.GetDataElement() as DatoIntero, v2.GetDataElement() as DatoIntero);
                    input.SetDataElement(val, false);
                }
            }
        }

        /// <summary>
        /// Fills guid1 and guid2 through ref parameters. For other input types the caller's values
        /// are left untouched.
        /// </summary>
        private void GetGuidFormula(Input input, ref string guid1, ref string guid2)
        {
            if (input is InputFormulaIntero)
            {
                guid1 = (input as InputFormulaIntero).GuidPrimoCampo;
                guid2 = (input as InputFormulaIntero).GuidSecondoCampo;
            }
        }

        /// <summary>
        /// Missing operands give 0. Division by zero is caught and gives 0. Other operations use
        /// unchecked int arithmetic.
        /// </summary>
        private DatoIntero CalcolaFormula(InputFormulaIntero risultato, DatoIntero v1, DatoIntero v2)
        {
            int result = 0;
            if (v1 == null || v2 == null) return new DatoIntero(result);
            // An operator outside the four handled cases leaves result at 0.
            switch (risultato.TipoDiOperatore)
            {
                case Input.TipoOperatore.SOMMA:
                    // Example: operands 7 and 3 give 10 for SOMMA, 4 for SOTTRAZIONE, 21 for
                    // MOLTIPLICAZIONE and 2 for DIVISIONE.
                    result = v1.Valore + v2.Valore;
                    break;

                case Input.TipoOperatore.SOTTRAZIONE:
                    result = v1.Valore - v2.Valore;
                    break;

                case Input.TipoOperatore.MOLTIPLICAZIONE:
                    result = v1.Valore * v2.Valore;
                    break;

                case Input.TipoOperatore.DIVISIONE:
                    try
                    {
                        // Integer division truncates toward zero. Example: -7 and 2 give -3, and 7
                        // and 2 give 3.
                        result = v1.Valore / v2.Valore;
                    }
                    catch
                    {
                        result = 0;
                    }
                    break;
            }
            return new DatoIntero(result);
        }

        public GruppoInput GetGruppoDatiForReplica(string nomeVariabile)
        {
            // The name is expected as "Group.LISTA". The group name is compared against Nome in
            // upper case, so the part before the dot has to be in upper case already.
            string[] split = nomeVariabile.Split(new char[] { '.' });

            // Example: "VANO.lista" splits into VANO and lista. The suffix passes the
            // case-insensitive check, and the first group whose Nome in upper case is VANO is
            // returned. "a.b.LISTA" has three parts and gives null.
            GruppoInput gruInp = null;
            if (split.Length == 2 && split[1].ToUpper().Equals("LISTA"))
            {
                string nomeGruppo = split[0];
                foreach (SezioneInput sezione in impianto.SezioniInput)
                {
                    // The search stops at the first section that holds a match, so with duplicate
                    // names the earlier section wins.
                    gruInp = sezione.Gruppi.Find(its => its.Nome.ToUpper() == nomeGruppo);
                    if (gruInp != null)
                    {
                        break;
                    }
                }
            }
            return gruInp;
        }
        #endregion // Public Methods

        #region Private Methods

        /// <summary>
        /// Only validates the input. No constraints are applied for this control, whatever the
        /// validation result.
        /// </summary>
        public void ctrlAccessoArea_Leave(object sender, EventArgs e)
        {
            if (FreezeAction == ActionState.FROZEN) return;
            Input inp = GetInputFromSender(sender);
            GruppoInput g = impianto.FindGruppoByInput(inp);
            if (inp != null)
            {
                documento.GetValidatore().ValidateInputWithNotify(g, inp, documento);
            }
        }

        public void comboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FreezeAction == ActionState.FROZEN) return;
            ComboBoxEdit cbox = sender as ComboBoxEdit;
            // EditValue has to be a ComboItem. Any other value, including null after the reset
            // below, ends the handler at the next check.
            ComboItem socc = cbox.EditValue as ComboItem;

            if (socc == null) return;

            // Selecting the "Other" entry asks for a new text. The new item takes over Other's
            // value, and Other moves to the end with that value plus one.
            if (!socc.Testo.Equals(StringheInput.VoceAltro))
            {
                // An ordinary choice follows the usual flow: validate with notification, then
                // re-evaluate the constraints that reference the combo.
                Input inp = GetInputFromSender(sender);
                GruppoInput g = impianto.FindGruppoByInput(inp);
                if (inp != null)
                {
                    if (documento.GetValidatore().ValidateInputWithNotify(g, inp, documento))
                    {
                        ApplicaVincoli(sender);
                    }
                }
            }
            else
            {
                Input inp = GetInputFromSender(sender);
                // The dialog collects the text of the new entry. Its caption includes the label of
                // the field being extended.
                FrmDescrizioneRiga frmMotivazioni = new FrmDescrizioneRiga();
                frmMotivazioni.Text = "'" + inp.Label + "': aggiunta di una nuova voce";
                if (frmMotivazioni.ShowDialog() == DialogResult.OK)
                {
                    ComboItem cbItm = new ComboItem();
                    cbItm.Testo = frmMotivazioni.txtTesto.Text;
                    // Example: if Other has value 5, the new item gets 5. Further down, Other in
                    // the input's own list becomes 6.
                    cbItm.Valore = socc.Valore;
                    // Convert.ToInt32 requires Other's Valore to hold an integer string.
                    int valoreOriginaleSocc = Convert.ToInt32(socc.Valore);
                    socc.Valore = valoreOriginaleSocc.ToString();
                    // The handler is detached while the items are rebuilt, so setting EditValue
                    // does not run this handler again.
                    cbox.SelectedIndexChanged -= new System.EventHandler(comboBoxEdit_SelectedIndexChanged);
                    // The new item is selected, and then Other is removed and added again. This
                    // leaves the new entry just before Other at the end of the control's items.
                    cbox.EditValue = cbItm;
                    cbox.Properties.Items.Remove(socc);
                    int sb = cbox.Properties.Items.Add(cbItm);
                    int st = cbox.Properties.Items.Add(socc);
                    DatoStringa val = new DatoStringa(cbItm.Valore, false);
                    // The input's stored value becomes the new item's value, which is Other's
                    // former value.
                    inp.SetDataElement(val, false);
                    cbox.SelectedIndexChanged += new System.EventHandler(comboBoxEdit_SelectedIndexChanged);

                    InputComboBox ext = inp as InputComboBox;
                    ComboItem tmpCbItm = null;
                    // The control's items and the input's ListaStringheValori are separate lists,
                    // so both are updated. Every entry with Other's text gets the old value plus
                    // one, and the last one found is moved to the end.
                    for (int i = 0; i < ext.ListaStringheValori.Count; i++)
                    {
                        if (ext.ListaStringheValori[i].Testo.Equals(StringheInput.VoceAltro))
                        {
                            ext.ListaStringheValori[i].Valore = (valoreOriginaleSocc + 1).ToString();
                            tmpCbItm = ext.ListaStringheValori[i];
                        }
                    }
                    if (tmpCbItm != null)
                    {
                        bool bsr = ext.ListaStringheValori.Remove(tmpCbItm);
                    }
                    ext.ListaStringheValori.Add(cbItm);
                    if (tmpCbItm != null) ext.ListaStringheValori.Add(tmpCbItm);

                    SceltaRTF sci = new SceltaRTF();
                    sci.Valore = cbItm.Valore;
                    sci.TestoRelazione = cbItm.Testo;
                    // The RTF choice that had Other's old value is moved to Other's new value, and
                    // the entry typed by the user takes over the old value.
                    ext.ListaScelteRTF.Find(item => item.Valore == cbItm.Valore).Valore = tmpCbItm.Valore;
                    // The new RTF choice pairs the typed text with Other's former value, matching
                    // the new combo item.
                    ext.ListaScelteRTF.Add(sci);
                }
                else
                {
                    // Cancelling the dialog clears the selection. The handler is detached so the
                    // reset does not reopen the flow.
                    cbox.SelectedIndexChanged -= new System.EventHandler(comboBoxEdit_SelectedIndexChanged);
                    U.Msg(ResStringhe.AlertNecessarioDescrizioneAltro, false);
                    // Clearing EditValue leaves the combo empty. The input's stored data is not
                    // changed in this branch.
                    cbox.EditValue = null;
                    cbox.SelectedIndexChanged += new System.EventHandler(comboBoxEdit_SelectedIndexChanged);
                }
            }
        }

        /// <summary>
        /// Each time the drop-down opens, it is rebuilt from its source input. The current
        /// selection is cleared, so a value picked earlier is lost whenever the list is refilled.
        /// </summary>
        public void comboBox_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The found input is cast to InputComboBox without a check, so this handler has to be
            // attached only to combos that belong to such inputs.
            Input inp = GetInputFromSender(sender);
            if (inp == null) return;
            // SourceId names the input that feeds this combo. When no such input exists, the
            // current list stays as it is.
            Input extInput = impianto.FindInputById(((InputComboBox)inp).SourceId);
            if (extInput == null) return;
            // Each source kind is copied in its own way. Source kinds not listed here leave the
            // combo untouched.
            Input.TipoInput t = extInput.Tipo;
            switch (t)
            {
                // Items are copied one by one into new ComboItem objects, so later changes to this
                // combo's items leave the source's items as they are. The RTF choices are copied
                // through Clone.
                case Input.TipoInput.COMBO:
                    ((InputComboBox)inp).ListaStringheValori.Clear();
                    ((InputComboBox)inp).SetDataElement(null, false);
                    ((InputComboBox)inp).ListaScelteRTF.Clear();
                    InputComboBox inpc = extInput as InputComboBox;
                    ((InputComboBox)inp).ListaStringheValori.Clear();
                    foreach (ComboItem item in inpc.ListaStringheValori)
                    {
                        ComboItem itm = new ComboItem();
                        itm.Testo = item.Testo;
                        itm.Valore = item.Valore;
                        ((InputComboBox)inp).ListaStringheValori.Add(itm);
                    }
                    foreach (SceltaRTF item in inpc.ListaScelteRTF)
                    {
                        ((InputComboBox)inp).ListaScelteRTF.Add((SceltaRTF)item.Clone());
                    }
                    ((InputComboBox)inp).RefreshCombo();
                    break;

                // Each string of the source list becomes an item whose text and value are the same
                // string, plus a matching RTF choice.
                case Input.TipoInput.LISTA_STRINGHE_COSTANTI:
                    ((InputComboBox)inp).ListaStringheValori.Clear();
                    ((InputComboBox)inp).SetDataElement(null, false);
                    ((InputComboBox)inp).ListaScelteRTF.Clear();
                    InputListaStringheCostanti extc = extInput as InputListaStringheCostanti;
                    DatoListaStringhe datoDaLista = extc.GetDataElement() as DatoListaStringhe;
                    foreach (DatoStringa itm in datoDaLista.ListaValori)
                    {
                        ComboItem it = new ComboItem();
                        it.Testo = itm.Valore;
                        it.Valore = itm.Valore;
                        ((InputComboBox)inp).ListaStringheValori.Add(it);
                        SceltaRTF si = new SceltaRTF();
                        si.Valore = itm.Valore;
                        si.TestoRelazione = itm.Valore;
                        ((InputComboBox)inp).ListaScelteRTF.Add(si);
                    }
                    ((InputComboBox)inp).RefreshCombo();
                    break;

                case Input.TipoInput.LISTA_OGGETTI:
                    InputListaOggetti oggettoExternal = extInput as InputListaOggetti;
                    // For lists of objects, only string lists are used, and the combo is left
                    // untouched when there is no data.
                    if (oggettoExternal.TipoOggetti != Input.TipoOggetti.STRINGHE) return;
                    DatoListaStringhe datoDaOggetti = oggettoExternal.GetDataElement() as DatoListaStringhe;
                    if (datoDaOggetti == null) return;
                    ((InputComboBox)inp).ListaStringheValori.Clear();
                    ((InputComboBox)inp).SetDataElement(null, false);
                    ((InputComboBox)inp).ListaScelteRTF.Clear();
                    foreach (DatoStringa itm in datoDaOggetti.ListaValori)
                    {
                        ComboItem it = new ComboItem();
                        it.Testo = itm.Valore;
                        it.Valore = itm.Valore;
                        ((InputComboBox)inp).ListaStringheValori.Add(it);
                        SceltaRTF si = new SceltaRTF();
                        si.Valore = itm.Valore;
                        si.TestoRelazione = itm.Valore;
                        ((InputComboBox)inp).ListaScelteRTF.Add(si);
                    }
                    ((InputComboBox)inp).RefreshCombo();
                    break;

                // Takes the SourceColumnIndex cell of every source row. The cell's Valore is used
                // as both text and value.
                case Input.TipoInput.GRIGLIA_PRIMUS:
                    InputGrigliaPriMus grigliaExternal = extInput as InputGrigliaPriMus;
                    DatoTabellaExcel dataGrigliaExternal = grigliaExternal.GetDataElement() as DatoTabellaExcel;
                    if (dataGrigliaExternal == null)
                    {
                        return;
                    }
                    // A column index beyond the source's columns leaves the combo unchanged.
                    if (((InputComboBox)inp).SourceColumnIndex >= grigliaExternal.Colonne.Count)
                    {
                        return;
                    }
                    ((InputComboBox)inp).ListaStringheValori.Clear();
                    ((InputComboBox)inp).SetDataElement(null, false);
                    ((InputComboBox)inp).ListaScelteRTF.Clear();
                    foreach (DatoRigaTabellaExcel dati in dataGrigliaExternal.Righe)
                    {
                        // Example: with SourceColumnIndex 2 and three source rows, the combo gets
                        // three items, each holding the third cell of one row.
                        String val = dati.Colonne[((InputComboBox)inp).SourceColumnIndex].Valore;
                        ComboItem it = new ComboItem();
                        it.Testo = val;
                        it.Valore = val;
                        ((InputComboBox)inp).ListaStringheValori.Add(it);
                        SceltaRTF si = new SceltaRTF();
                        si.Valore = val;
                        si.TestoRelazione = val;
                        ((InputComboBox)inp).ListaScelteRTF.Add(si);
                    }
                    ((InputComboBox)inp).RefreshCombo();
                    break;

                // Same as the grid case, except that each cell is turned into text with ToString
                // instead of being read through Valore.
                case Input.TipoInput.TABELLA_EXCEL:
                    InputTabellaExcel tabellaExcelExternal = extInput as InputTabellaExcel;
                    DatoTabellaExcel datiTabellaExcel = tabellaExcelExternal.GetDataElement() as DatoTabellaExcel;
                    if (datiTabellaExcel == null)
                    {
                        return;
                    }
                    if (((InputComboBox)inp).SourceColumnIndex >= tabellaExcelExternal.Colonne.Count)
                    {
                        return;
                    }
                    ((InputComboBox)inp).ListaStringheValori.Clear();
                    ((InputComboBox)inp).SetDataElement(null, false);
                    ((InputComboBox)inp).ListaScelteRTF.Clear();
                    foreach (DatoRigaTabellaExcel dati in datiTabellaExcel.Righe)
                    {
                        String val = dati.Colonne[((InputComboBox)inp).SourceColumnIndex].ToString();
                        ComboItem it = new ComboItem();
                        it.Testo = val;
                        it.Valore = val;
                        ((InputComboBox)inp).ListaStringheValori.Add(it);
                        SceltaRTF si = new SceltaRTF();
                        si.Valore = val;
                        si.TestoRelazione = val;
                        ((InputComboBox)inp).ListaScelteRTF.Add(si);
                    }
                    ((InputComboBox)inp).RefreshCombo();
                    break;
            }
        }

        /// <summary>
        /// Unlike the text handlers, this one also requires the input to belong to a group before
        /// it validates.
        /// </summary>
        public void checkEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (FreezeAction == ActionState.FROZEN) return;
            Input inp = GetInputFromSender(sender);
            GruppoInput g = impianto.FindGruppoByInput(inp);
            if (inp != null && g != null)
            {
                if (documento.GetValidatore().ValidateInputWithNotify(g, inp, documento))
                {
                    ApplicaVincoli(sender);
                }
            }
        }

        /// <summary>
        /// Validates a date input with the overload that takes no group. No constraints are applied
        /// after a date edit.
        /// </summary>
        public void dataEdit_Validated(object sender, EventArgs e)
        {
            if (FreezeAction == ActionState.FROZEN) return;

            Input inp = GetInputFromSender(sender);
            if (inp != null)
            {
                // The input is cast to InputDateTime without a check. Validation runs only when
                // its control is a DateEdit.
                DateEdit edit = ((InputDateTime)inp).Control as DateEdit;
                if (edit != null)
                {
                    bool result = documento.GetValidatore().ValidateInputWithNotify((InputDateTime)inp, documento);
                }
            }
        }

        /// <summary>
        /// The help text is resolved from the button's name, as described at ShowHelp.
        /// </summary>
        public void btnHelp_Click(object sender, EventArgs e)
        {
            ShowHelp(sender, ((Control)sender).Location);
        }

        /// <summary>
        /// Fills the text fields of a group from the client data. The group is chosen by the
        /// button's name, as described at CopiaDati.
        /// </summary>
        public void btnCopiaDaDatiGenerali_Click(object sender, EventArgs e)
        {
            CopiaDati(sender);
        }

        /// <summary>
        /// Runs when the popup of a lookup editor inside a string-list grid closes. Only
        /// SearchLookUpEdit senders are handled.
        /// </summary>
        public void ColumnRepository_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            if (sender is DevExpress.XtraEditors.SearchLookUpEdit)
            {
                // The owning input is found by matching the lookup's data-source object against
                // the repository of each list input in visible groups.
                InputListaStringheCostanti inp = GetInputFromRepository((DevExpress.XtraEditors.SearchLookUpEdit)sender);
                // Choosing "Other" in a grid lookup asks for a new entry. The entry replaces the
                // last data-source item, which is Other, and Other is added back after it.
                if (((DevExpress.XtraEditors.SearchLookUpEdit)sender).Text.Equals(StringheInput.VoceAltro))
                {
                    DatoListaStringhe value = inp.GetDataElement() as DatoListaStringhe;
                    GridView gview = (GridView)((GridControl)inp.Control).DefaultView;
                    // The focused row's data-source index is also used as the index into the
                    // input's ListaValori, so this relies on the grid showing that list in the
                    // same order.
                    int index = gview.GetDataSourceRowIndex(gview.FocusedRowHandle);
                    using (FrmDescrizioneRiga frmValore = new FrmDescrizioneRiga())
                    {
                        frmValore.Text = "'" + inp.Label + "': aggiungi voce";
                        List<DatoStringa> dataSource = inp.ColumnRepository.DataSource as List<DatoStringa>;
                        if (frmValore.ShowDialog() == DialogResult.OK)
                        {
                            // Example: with a data source of A, B, Other, entering C turns it into
                            // A, B, C, Other, and the focused row's value becomes C.
                            dataSource[dataSource.Count - 1].Valore = frmValore.GetTestoInserito();
                            dataSource.Add(new DatoStringa(StringheInput.VoceAltro, false));
                            value.ListaValori[index].Valore = frmValore.GetTestoInserito();
                            // The typed text also joins ListaVociDisponibili, so the add button
                            // can offer it later as an unused value.
                            inp.ListaVociDisponibili.Add(new StringaElencoConstanti(frmValore.GetTestoInserito()));
                            gview.RefreshRow(gview.FocusedRowHandle);
                        }
                        else
                        {
                            // On cancel the row falls back to the first available value.
                            value.ListaValori[index].Valore = dataSource[0].Valore;
                            gview.RefreshRow(gview.FocusedRowHandle);
                        }
                    }
                    // The document is marked as modified whether the dialog was confirmed or
                    // cancelled, since the row's value changes in both cases.
                    documento.IsModified = true;
                }
                // FocusBtn is called on every close of the lookup, not only after Other was
                // chosen.
                inp.FocusBtn();
            }
        }

        /// <summary>
        /// Searches only visible groups. The first list input whose repository data source is the
        /// very same object as the lookup's data source is returned.
        /// </summary>
        private InputListaStringheCostanti GetInputFromRepository(DevExpress.XtraEditors.SearchLookUpEdit sender)
        {
            Input ret = null;
            foreach (SezioneInput sezione in impianto.SezioniInput)
            {
                foreach (GruppoInput gruppo in sezione.Gruppi)
                {
                    if (gruppo.IsGruppoVisibile)
                    {
                        foreach (Input inp in gruppo.CampiDiInput)
                        {
                            if (inp is InputListaStringheCostanti)
                            {
                                if (((InputListaStringheCostanti)inp).ColumnRepository.DataSource == sender.Properties.DataSource)
                                {
                                    ret = inp;
                                    break;
                                }
                            }
                            if (ret != null) break;
                        }
                    }
                    if (ret != null) break;
                }
                if (ret != null) break;
            }
            // Returns null when no visible group holds a match.
            return (InputListaStringheCostanti)ret;

        }

        /// <summary>
        /// Reacts to an edit in a grid by finding the owning input. For string lists, only the last
        /// row of ListaValori is examined, whichever cell changed.
        /// </summary>
        public void gridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            InputListaStringheCostanti inp = GetInputFromView((GridView)sender) as InputListaStringheCostanti;
            if (inp != null)
            {
                if (inp.GetDataElement() != null)
                {
                    DatoListaStringhe value = inp.GetDataElement() as DatoListaStringhe;
                    if (value != null)
                    {
                        // A new last row that holds "Other" asks for custom text. Cancelling
                        // removes that row.
                        if (value.ListaValori[value.ListaValori.Count - 1].Valore.Equals(StringheInput.VoceAltro))
                        {
                            FrmDescrizioneRiga frmValore = new FrmDescrizioneRiga();
                            frmValore.Text = "'" + inp.Label + "': aggiunta di una nuova voce";
                            if (frmValore.ShowDialog() == DialogResult.OK)
                            {
                                List<DatoStringa> dataSource = inp.ColumnRepository.DataSource as List<DatoStringa>;
                                // The trimmed text replaces Other both in the repository data
                                // source and in the row. Other is then appended again, so it stays
                                // the last choice.
                                dataSource[dataSource.Count - 1].Valore = frmValore.txtTesto.Text.Trim();
                                value.ListaValori[value.ListaValori.Count - 1].Valore = frmValore.txtTesto.Text.Trim();
                                dataSource.Add(new DatoStringa(StringheInput.VoceAltro, false));
                                ((GridView)sender).RefreshData();
                            }
                            else
                            {
                                value.ListaValori.RemoveAt(value.ListaValori.Count - 1);
                                ((GridView)sender).RefreshData();
                                return;
                            }
                            inp.FocusBtn();
                        }
                        else
                        {
                            bool giaPresente = false;
                            // A new last row that equals an earlier row is removed, so the list
                            // never holds a duplicate value.
                            for (int i = 0; i < value.ListaValori.Count - 1; i++)
                            {
                                // The comparison uses DatoStringa.Equals on whole elements rather
                                // than comparing Valore strings directly.
                                if (value.ListaValori[value.ListaValori.Count - 1].Equals(value.ListaValori[i]))
                                {
                                    giaPresente = true;
                                    break;
                                }
                            }

                            if (giaPresente)
                            {
                                value.ListaValori.RemoveAt(value.ListaValori.Count - 1);
                                ((GridView)sender).RefreshData();
                                return;
                            }
                        }
                    }
                }
            }

            // Reached by any change that was not undone above, including changes in grids of other
            // input kinds, which are not string lists.
            if (inp != null)
            {
                if (documento.GetValidatore().ValidateInputWithNotify(inp))
                {
                    // The constraint lookup uses the input's control as sender, as a direct edit
                    // of the control would.
                    ApplicaVincoli(inp.Control);
                }
            }
        }

        /// <summary>
        /// A button next to a formula field recomputes it on demand. A button tied to any other
        /// input passes null, and AggiornaFormula ignores it.
        /// </summary>
        public void btnFuocusCalcolaFormula_Click(object sender, EventArgs e)
        {
            ActionBtn btn = sender as ActionBtn;
            if (btn != null)
            {
                InputFormulaIntero inp = btn.InputAssociato as InputFormulaIntero;
                AggiornaFormula(inp);
            }
        }

        /// <summary>
        /// Adds a row to the list or table bound to the button's input. What gets added depends on
        /// the input kind.
        /// </summary>
        public void btnFuocusAddAction_Click(object sender, EventArgs e)
        {
            ActionBtn btn = sender as ActionBtn;
            if (btn != null && btn.InputAssociato != null)
            {
                switch (btn.InputAssociato.Tipo)
                {
                    case Input.TipoInput.LISTA_STRINGHE_COSTANTI:
                        InputListaStringheCostanti inp = btn.InputAssociato as InputListaStringheCostanti;
                        GridControl grid = inp.Control as GridControl;
                        DatoListaStringhe value = inp.GetDataElement() as DatoListaStringhe;
                        // index stays -1 when every available value is already in the list.
                        int index = -1;
                        // Picks the first available value not in the list yet. Once all are used,
                        // only "Other" (the last value) can be added, and only when AltroInLista
                        // is set.
                        for (int i = 0; i < inp.ListaVociDisponibili.Count; i++)
                        {
                            bool hasTrovato = false;
                            // A list with no data yet counts as holding nothing, so the first
                            // available value is chosen.
                            for (int j = 0; value != null && j < value.ListaValori.Count; j++)
                            {
                                if (value.ListaValori[j].Valore.Equals(inp.ListaVociDisponibili[i].Valore))
                                {
                                    hasTrovato = true;
                                    break;
                                }
                            }
                            if (!hasTrovato)
                            {
                                index = i;
                                break;
                            }
                        }
                        if (index == -1)
                        {
                            // Example: with available values A, B, Other and a list already
                            // holding all three, no value is free. With AltroInLista set, index
                            // becomes 2 and another Other row is added.
                            if (inp.AltroInLista) index = inp.ListaVociDisponibili.Count - 1;
                            else U.Msg("Impossibile aggiungere un duplicato alla lista.", false);
                        }
                        if (index >= 0)
                        {
                            if (value != null)
                            {
                                value.ListaValori.Add(new DatoStringa(inp.ListaVociDisponibili[index].Valore, false));
                            }
                            else
                            {
                                value = new DatoListaStringhe();
                                value.ListaValori.Add(new DatoStringa(inp.ListaVociDisponibili[index].Valore, false));
                                inp.SetDataElement(value, false);
                            }
                            // Rebinding to ListaValori makes the grid show the list that now holds
                            // the new row. This also covers a list that was created just above.
                            grid.DataSource = value.ListaValori;
                            grid.RefreshDataSource();
                            grid.ViewCollection[0].RefreshData();

                            GridView view = grid.ViewCollection[0] as GridView;
                            grid.Focus();
                            // The new row is focused and its editor opened, so the user can change
                            // the value right away.
                            view.FocusedRowHandle = value.ListaValori.Count - 1;
                            view.FocusedColumn = view.Columns[0];
                            view.RefreshRow(value.ListaValori.Count - 1);
                            view.ShowEditor();

                            // Constraints run with the grid as sender, as for the other list
                            // edits.
                            ApplicaVincoli(grid);
                        }
                        break;
                    case Input.TipoInput.LISTA_OGGETTI:
                        // Only string object lists get a new row. The row starts as an empty
                        // string and its editor is opened at once. No constraints are applied in
                        // this case.
                        InputListaOggetti oggetto = btn.InputAssociato as InputListaOggetti;
                        GruppoInput g = impianto.FindGruppoByInput(btn.InputAssociato);
                        if (oggetto != null)
                        {
                            switch (oggetto.TipoOggetti)
                            {
                                case Input.TipoOggetti.STRINGHE:
                                    GridControl gr = oggetto.Control as GridControl;
                                    DatoListaStringhe val = oggetto.GetDataElement() as DatoListaStringhe;

                                    if (val != null)
                                    {
                                        val.ListaValori.Add(new DatoStringa(string.Empty, false));
                                    }
                                    else
                                    {
                                        val = new DatoListaStringhe();
                                        val.ListaValori.Add(new DatoStringa(string.Empty, false));
                                        oggetto.SetDataElement(val, false);
                                    }

                                    gr.DataSource = val.ListaValori;
                                    gr.RefreshDataSource();
                                    gr.ViewCollection[0].RefreshData();

                                    GridView vista = gr.ViewCollection[0] as GridView;
                                    vista.FocusedRowHandle = val.ListaValori.Count - 1;
                                    vista.RefreshRow(val.ListaValori.Count - 1);
                                    vista.ShowEditor();
                                    break;

                                default:
                                    break;
                            }
                        }
                        break;
                    case Input.TipoInput.TABELLA_EXCEL:
                        InputTabellaExcel tabExcel = btn.InputAssociato as InputTabellaExcel;
                        // Combo columns fed by other inputs are refilled before the row dialog
                        // opens, so their choices reflect the current data.
                        AggiornaComboDipendenti(tabExcel.Colonne);
                        DatoTabellaExcel valoreTabella = btn.InputAssociato.GetDataElement() as DatoTabellaExcel;
                        if (valoreTabella == null)
                        {
                            // A table with no data gets an empty DatoTabellaExcel attached to its
                            // input, and the new row will join it.
                            tabExcel.SetDataElement(new DatoTabellaExcel(tabExcel), false);
                            valoreTabella = btn.InputAssociato.GetDataElement() as DatoTabellaExcel;
                        }
                        // The blank row has one cell per column, matching the column's kind: empty
                        // text for text, combo and image-combo columns, 0 for integers and 0.00
                        // for decimals.
                        DatoRigaTabellaExcel row = new DatoRigaTabellaExcel(tabExcel);
                        foreach (ColonnaTabellaExcel column in tabExcel.Colonne)
                        {
                            switch (column.ColumnType)
                            {
                                case TipoColonna.TESTO:
                                    row.Colonne.Add(new DatoStringa(true));
                                    break;
                                case TipoColonna.INTERO:
                                    row.Colonne.Add(new DatoIntero(0));
                                    break;
                                case TipoColonna.DECIMALE:
                                    row.Colonne.Add(new DatoDecimal(0.00M));
                                    break;
                                case TipoColonna.COMBO:
                                    row.Colonne.Add(new DatoStringa(true));
                                    break;
                                case TipoColonna.IMAGECOMBO:
                                    row.Colonne.Add(new DatoStringa(true));
                                    break;
                            }
                        }
                        // The dialog receives the model, the table and the row, then builds its
                        // columns. On OK, Commit runs before the row is checked against existing
                        // rows and stored.
                        using (FrmRigaTabellaGenerica frmRiga = new FrmRigaTabellaGenerica())
                        {
                            frmRiga.SetData(impianto);
                            frmRiga.SetData(tabExcel);
                            frmRiga.SetData(row);
                            frmRiga.Text = tabExcel.Label;
                            frmRiga.SetCaption(tabExcel.Label);
                            frmRiga.InitColumns();
                            if (frmRiga.ShowDialog() == DialogResult.OK)
                            {
                                frmRiga.Commit();
                                // The row is added only if no equal row exists, and the bound
                                // DataTable is built lazily with typed columns.
                                if (!valoreTabella.ContainsCopyOf(row))
                                {
                                    valoreTabella.Righe.Add(row);
                                    InputTabellaExcel inpTabella = tabExcel;
                                    GridControl gTabellaExcel = tabExcel.Control as GridControl;
                                    DataTable tabellaExcel = gTabellaExcel.DataSource as DataTable;
                                    if (tabellaExcel == null)
                                    {
                                        tabellaExcel = new System.Data.DataTable("Data" + inpTabella.Name);
                                        tabellaExcel.BeginInit();
                                        foreach (ColonnaTabellaExcel colonna in inpTabella.Colonne)
                                        {
                                            // Column types follow the table definition: DECIMALE
                                            // maps to Double, INTERO to Int32 and every other kind
                                            // to String.
                                            Type columnType = Type.GetType("System.String");
                                            if (colonna.ColumnType == TipoColonna.DECIMALE)
                                            {
                                                columnType = Type.GetType("System.Double");
                                            }
                                            else if (colonna.ColumnType == TipoColonna.INTERO)
                                            {
                                                columnType = Type.GetType("System.Int32");
                                            }
                                            DataColumn column = tabellaExcel.Columns.Add(
                                                colonna.Label,
                                                columnType
                                                );
                                        }
                                        tabellaExcel.EndInit();
                                    }
                                    object[] temp = new object[row.Colonne.Count];
                                    for (int i = 0; i < row.Colonne.Count; i++)
                                    {
                                        // Cells are stored as strings. This relies on the
                                        // DataTable converting them to the typed Int32 or Double
                                        // columns.
                                        temp[i] = new object();
                                        temp[i] = row.Colonne[i].ToString();
                                    }
                                    // Example: a row with cells Rossi and 3 is added as the
                                    // strings "Rossi" and "3". The DataTable stores the second one
                                    // in its Int32 column.
                                    DataRow dataRow = tabellaExcel.Rows.Add(temp);

                                    // Every grid column is sized from the table definition.
                                    // Integer and decimal columns get the grid's first and second
                                    // repository editors, which relies on the grid's columns
                                    // matching Colonne in order and count.
                                    for (int i = 0; i < ((GridView)gTabellaExcel.DefaultView).Columns.Count; i++)
                                    {
                                        ((GridView)gTabellaExcel.DefaultView).Columns[i].Resize(inpTabella.Colonne[i].Width);
                                        if (inpTabella.Colonne[i].ColumnType == TipoColonna.INTERO)
                                            ((GridView)gTabellaExcel.DefaultView).Columns[i].ColumnEdit = gTabellaExcel.RepositoryItems[0];
                                        else if (inpTabella.Colonne[i].ColumnType == TipoColonna.DECIMALE)
                                            ((GridView)gTabellaExcel.DefaultView).Columns[i].ColumnEdit = gTabellaExcel.RepositoryItems[1];
                                    }
                                    ((GridView)gTabellaExcel.DefaultView).FocusedRowHandle = ((GridView)gTabellaExcel.DefaultView).GetRowHandle(tabellaExcel.Rows.Count - 1);
                                    // The input is flagged as modified only when a row was
                                    // actually added.
                                    inpTabella.Modified = true;
                                }
                                else U.Msg(ResStringhe.AlertRecordGiaPresente, false);
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Refills the choices of dependent combo columns from their source input, or from the
        /// materials in use. Other columns keep their choices.
        /// </summary>
        private void AggiornaComboDipendenti(List<ColonnaTabellaExcel> colonne)
        {
            foreach (var colonna in colonne)
            {
                // && binds tighter than ||, so a column is refreshed when it is a combo with a
                // non-empty SourceId, or whenever it takes its data from the materials, whatever
                // its kind.
                if (colonna.ColumnType == TipoColonna.COMBO && !colonna.SourceId.Equals(string.Empty) || colonna.DatoDaMaterialiUtilizzati)
                {
                    if (colonna.DatoDaMaterialiUtilizzati)
                    {
                        // A new list replaces the old one and is filled with the Id of each
                        // material, in the order of MaterialiUtilizzati.
                        colonna.VociCombo = new List<string>();
                        foreach (var materiale in impianto.MaterialiUtilizzati)
                        {
                            colonna.VociCombo.Add(materiale.Id);
                        }
                    }
                    else
                    {
                        Input inp = impianto.FindInputById(colonna.SourceId);
                        if (inp != null)
                        {
                            Input.TipoInput t = inp.Tipo;
                            switch (t)
                            {
                                case Input.TipoInput.COMBO:
                                    colonna.VociCombo.Clear();
                                    // For a combo source only the displayed texts are copied. The
                                    // item values are left out.
                                    InputComboBox inpc = inp as InputComboBox;
                                    foreach (ComboItem item in inpc.ListaStringheValori)
                                    {
                                        colonna.VociCombo.Add(item.Testo);
                                    }
                                    break;

                                case Input.TipoInput.LISTA_STRINGHE_COSTANTI:
                                    colonna.VociCombo.Clear();
                                    InputListaStringheCostanti extc = inp as InputListaStringheCostanti;
                                    DatoListaStringhe datoDaLista = extc.GetDataElement() as DatoListaStringhe;
                                    foreach (DatoStringa itm in datoDaLista.ListaValori)
                                    {
                                        colonna.VociCombo.Add(itm.Valore);
                                    }
                                    break;

                                case Input.TipoInput.LISTA_OGGETTI:
                                    InputListaOggetti oggettoExternal = inp as InputListaOggetti;
                                    // A non-string object list or one without data leaves the
                                    // column's choices as they were. break only leaves the switch,
                                    // so the next column is still processed.
                                    if (oggettoExternal.TipoOggetti != Input.TipoOggetti.STRINGHE) break;
                                    DatoListaStringhe datoDaOggetti = oggettoExternal.GetDataElement() as DatoListaStringhe;
                                    if (datoDaOggetti == null) break;
                                    colonna.VociCombo.Clear();
                                    foreach (DatoStringa itm in datoDaOggetti.ListaValori)
                                    {
                                        colonna.VociCombo.Add(itm.Valore);
                                    }
                                    break;

                                case Input.TipoInput.GRIGLIA_PRIMUS:
                                    InputGrigliaPriMus grigliaExternal = inp as InputGrigliaPriMus;
                                    if (grigliaExternal == null)
                                    {
                                        // Here return ends the whole method, so the columns after
                                        // this one in colonne are not refreshed.
                                        return;
                                    }
                                    if (colonna.SourceIdColumnIndex >= grigliaExternal.Colonne.Count)
                                    {
                                        return;
                                    }
                                    DatoTabellaExcel dataGrigliaExternal = grigliaExternal.GetDataElement() as DatoTabellaExcel;
                                    if (dataGrigliaExternal != null && dataGrigliaExternal.Righe != null)
                                    {
                                        colonna.VociCombo.Clear();
                                        foreach (DatoRigaTabellaExcel row in dataGrigliaExternal.Righe)
                                        {
                                            // Example: SourceIdColumnIndex 0 over rows whose first
                                            // cells are X and Y gives the choices X and Y.
                                            String val = row.Colonne[colonna.SourceIdColumnIndex].Valore;
                                            colonna.VociCombo.Add(val);
                                        }
                                    }
                                    break;

                                case Input.TipoInput.TABELLA_EXCEL:
                                    InputTabellaExcel tabellaExcelExternal = inp as InputTabellaExcel;
                                    if (tabellaExcelExternal == null)
                                    {
                                        return;
                                    }
                                    if (colonna.SourceIdColumnIndex >= tabellaExcelExternal.Colonne.Count)
                                    {
                                        return;
                                    }
                                    DatoTabellaExcel datiTabellaExcel = tabellaExcelExternal.GetDataElement() as DatoTabellaExcel;
                                    if (datiTabellaExcel != null && datiTabellaExcel.Righe != null)
                                    {
                                        colonna.VociCombo.Clear();
                                        foreach (DatoRigaTabellaExcel dati in datiTabellaExcel.Righe)
                                        {
                                            colonna.VociCombo.Add(dati.Colonne[colonna.SourceIdColumnIndex].Valore);
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Edits the selected table row in the row dialog, then writes the result back into both
        /// the model row and the DataTable row at the same data-source index.
        /// </summary>
        public void btnFuocusModifyAction_Click(object sender, EventArgs e)
        {
            ActionBtn btn = sender as ActionBtn;
            if (btn != null)
            {
                switch (btn.InputAssociato.Tipo)
                {
                    case Input.TipoInput.TABELLA_EXCEL:
                        InputTabellaExcel tabella = btn.InputAssociato as InputTabellaExcel;
                        AggiornaComboDipendenti(tabella.Colonne);
                        DatoTabellaExcel datiTabella = btn.InputAssociato.GetDataElement() as DatoTabellaExcel;
                        if (datiTabella == null)
                        {
                            tabella.SetDataElement(new DatoTabellaExcel(tabella), false);
                            datiTabella = btn.InputAssociato.GetDataElement() as DatoTabellaExcel;
                        }
                        if (tabella != null)
                        {
                            GridControl grigliaEta = tabella.Control as GridControl;
                            DataTable tabellaEta = grigliaEta.DataSource as DataTable;
                            // When several rows are selected, only the first one in the returned
                            // array is edited.
                            int[] indici = ((GridView)grigliaEta.DefaultView).GetSelectedRows();
                            if (indici == null || indici.Length == 0)
                            {
                                U.Msg(ResStringhe.AlertSelezionareRigo, false);
                            }
                            else
                            {
                                DataRow row = ((GridView)grigliaEta.DefaultView).GetDataRow(indici[0]);
                                int rowIndex = ((GridView)grigliaEta.DefaultView).GetDataSourceRowIndex(indici[0]);
                                // A selection that maps to no DataRow ends the handler without a
                                // message.
                                if (row == null) return;
                                List<ColonnaTabellaExcel> columns = tabella.Colonne;
                                // The dialog works on a row rebuilt from the grid cells, so
                                // cancelling leaves the stored row unchanged.
                                DatoRigaTabellaExcel d = CreateFromDataRow(columns, row);

                                using (FrmRigaTabellaGenerica frmRiga = new FrmRigaTabellaGenerica())
                                {
                                    // Material is not part of the grid row, so it is carried over
                                    // from the stored row before editing.
                                    d.Materiale = datiTabella.Righe[rowIndex].Materiale;

                                    frmRiga.SetData(d);
                                    frmRiga.SetData(impianto);
                                    frmRiga.SetData(tabella);
                                    frmRiga.Text = tabella.Label;
                                    frmRiga.SetCaption("Modifica dato");
                                    frmRiga.InitColumns();
                                    // Here LoadData follows InitColumns. The add action calls no
                                    // LoadData.
                                    frmRiga.LoadData();
                                    if (frmRiga.ShowDialog() == DialogResult.OK)
                                    {
                                        frmRiga.Commit();

                                        DatoRigaTabellaExcel riga = datiTabella.Righe[rowIndex];
                                        bool ctpCorrenteSener = false;
                                        if (!ctpCorrenteSener)
                                        {
                                            if (tabellaEta == null)
                                            {
                                                // A DataTable with typed columns is created when the
                                                // grid has no DataTable bound.
                                                tabellaEta = new System.Data.DataTable("Data" + tabella.Name);
                                                tabellaEta.BeginInit();
                                                foreach (ColonnaTabellaExcel colonna in columns)
                                                {
                                                    Type columnType = Type.GetType("System.String");
                                                    if (colonna.ColumnType == TipoColonna.DECIMALE)
                                                    {
                                                        columnType = Type.GetType("System.Double");
                                                    }
                                                    else if (colonna.ColumnType == TipoColonna.INTERO)
                                                    {
                                                        columnType = Type.GetType("System.Int32");
                                                    }
                                                    DataColumn column = tabellaEta.Columns.Add(
                                                        colonna.Label,
                                                        columnType
                                                        );
                                                }
                                                tabellaEta.EndInit();
                                            }
                                            object[] temp = new object[d.Colonne.Count];
                                            for (int i = 0; i < d.Colonne.Count; i++)
                                            {
                                                temp[i] = new object();
                                                temp[i] = d.Colonne[i].ToString();
                                            }
                                            // The model row and the grid row share the same
                                            // data-source index. This requires the two to stay
                                            // aligned.
                                            datiTabella.Righe[rowIndex] = d;
                                            // ItemArray overwrites every cell of the DataTable row
                                            // in one assignment, while the model gets the edited
                                            // row object itself.
                                            tabellaEta.Rows[rowIndex].ItemArray = temp;
                                            tabella.Modified = true;
                                        }
                                    }
                                }
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Opens the selected row in the row dialog as a starting point. On confirmation it appends
        /// the result as a new row and keeps the original.
        /// </summary>
        public void btnFuocusDuplicaAction_Click(object sender, EventArgs e)
        {
            ActionBtn btn = sender as ActionBtn;
            if (btn != null)
            {
                switch (btn.InputAssociato.Tipo)
                {
                    case Input.TipoInput.TABELLA_EXCEL:
                        Input inp = btn.InputAssociato;
                        bool checkDuplicati = false;
                        checkDuplicati = true;
                        AggiornaComboDipendenti(((InputTabellaExcel)inp).Colonne);
                        DatoTabellaExcel datiTabella = btn.InputAssociato.GetDataElement() as DatoTabellaExcel;
                        if (datiTabella == null)
                        {
                            // Here an empty table is created with a null argument, while the add
                            // and modify actions pass the input.
                            inp.SetDataElement(new DatoTabellaExcel(null), false);
                            datiTabella = btn.InputAssociato.GetDataElement() as DatoTabellaExcel;
                        }
                        if (inp != null)
                        {
                            GridControl grigliaEta = inp.Control as GridControl;
                            DataTable tabellaEta = grigliaEta.DataSource as DataTable;
                            int[] indici = ((GridView)grigliaEta.DefaultView).GetSelectedRows();
                            if (indici == null || indici.Length == 0)
                            {
                                U.Msg(ResStringhe.AlertSelezionareRigoDuplicare, false);
                            }
                            else
                            {
                                DataRow row = ((GridView)grigliaEta.DefaultView).GetDataRow(indici[0]);
                                int rowIndex = ((GridView)grigliaEta.DefaultView).GetDataSourceRowIndex(indici[0]);
                                List<ColonnaTabellaExcel> columns = ((InputTabellaExcel)inp).Colonne;
                                DatoRigaTabellaExcel d = CreateFromDataRow(columns, row);
                                // The material is copied only when the stored row has one. It is
                                // assigned again, unconditionally, just before the append below.
                                if (datiTabella.Righe[rowIndex].Materiale != null) d.Materiale = datiTabella.Righe[rowIndex].Materiale;

                                using (FrmRigaTabellaGenerica frmRiga = new FrmRigaTabellaGenerica())
                                {
                                    frmRiga.SetData(d);
                                    frmRiga.SetData(impianto);
                                    frmRiga.SetData(inp);
                                    frmRiga.Text = inp.Label;
                                    frmRiga.SetCaption("Duplica riga");

                                    frmRiga.InitColumns();
                                    frmRiga.LoadData();
                                    DatoRigaTabellaExcel dTemp = datiTabella.Righe[rowIndex];

                                    if (frmRiga.ShowDialog() == DialogResult.OK)
                                    {
                                        frmRiga.Commit();

                                        bool annulla = false;
                                        // A duplicate is allowed here after confirmation, unlike
                                        // the add action, which refuses it.
                                        if (datiTabella.ContainsCopyOf(d) & checkDuplicati)
                                        {
                                            // annulla is true only when U.QuestionMsg returns
                                            // DialogResult.No. Any other result lets the row be
                                            // added.
                                            annulla = U.QuestionMsg(string.Format("Un record con gli stessi valori è già presente nella tabella.{0}Inserire comunque il nuovo record?", Environment.NewLine), false) == System.Windows.Forms.DialogResult.No;
                                        }
                                        if (!annulla)
                                        {
                                            if (tabellaEta == null)
                                            {
                                                tabellaEta = new System.Data.DataTable("Data" + inp.Name);
                                                tabellaEta.BeginInit();
                                                foreach (ColonnaTabellaExcel colonna in columns)
                                                {
                                                    Type columnType = Type.GetType("System.String");
                                                    if (colonna.ColumnType == TipoColonna.DECIMALE)
                                                    {
                                                        columnType = Type.GetType("System.Double");
                                                    }
                                                    else if (colonna.ColumnType == TipoColonna.INTERO)
                                                    {
                                                        columnType = Type.GetType("System.Int32");
                                                    }
                                                    DataColumn column = tabellaEta.Columns.Add(
                                                        colonna.Label,
                                                        columnType
                                                        );
                                                }
                                                tabellaEta.EndInit();
                                            }
                                            object[] temp = new object[d.Colonne.Count];
                                            for (int i = 0; i < d.Colonne.Count; i++)
                                            {
                                                temp[i] = new object();
                                                temp[i] = d.Colonne[i].ToString();
                                            }
                                            // The model gets the row at the end of Righe and the
                                            // DataTable gets it at the end of its rows, so both
                                            // grow at the same index.
                                            d.Materiale = datiTabella.Righe[rowIndex].Materiale;
                                            datiTabella.Righe.Add(d);
                                            DataRow dataRow = tabellaEta.Rows.Add(temp);
                                            inp.Modified = true;
                                            ((GridView)grigliaEta.DefaultView).FocusedRowHandle = ((GridView)grigliaEta.DefaultView).GetRowHandle(tabellaEta.Rows.Count - 1);
                                        }
                                    }
                                }
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Rebuilds a model row from a grid DataRow by column position. Numbers that cannot be
        /// parsed become 0, and some text labels get a column kind used elsewhere.
        /// </summary>
        public DatoRigaTabellaExcel CreateFromDataRow(List<ColonnaTabellaExcel> colonne, DataRow rigaCorrente)
        {
            // The row is created with a null table argument. Cells are added in column order, one
            // for each column whose kind appears below.
            DatoRigaTabellaExcel d = new DatoRigaTabellaExcel(null);
            int valore = 0;
            double valDec = 0.0;
            for (int i = 0; i < colonne.Count; i++)
            {
                switch (colonne[i].ColumnType)
                {
                    case TipoColonna.TESTO:
                    case TipoColonna.COMBO:
                        // Four text labels, compared exactly and case-sensitively, tag the cell
                        // with a matching column kind. Other text and combo cells get an untagged
                        // string.
                        if (colonne[i].Label == "Marca") d.Colonne.Add(
                                new DatoStringa(
                                    rigaCorrente.ItemArray.GetValue(i).ToString(),
                                    true,
                                    DatoConfiguratore.EnumTipoColonna.Marca));
                        else if (colonne[i].Label == "Modello") d.Colonne.Add(
                                new DatoStringa(
                                    rigaCorrente.ItemArray.GetValue(i).ToString(),
                                    true,
                                    DatoConfiguratore.EnumTipoColonna.Modello));
                        else if (colonne[i].Label == "Marchiatura") d.Colonne.Add(
                                new DatoStringa(
                                    rigaCorrente.ItemArray.GetValue(i).ToString(),
                                    true,
                                    DatoConfiguratore.EnumTipoColonna.Marchiatura));
                        else if (colonne[i].Label == "Riferimento") d.Colonne.Add(
                                new DatoStringa(
                                    rigaCorrente.ItemArray.GetValue(i).ToString(),
                                    true,
                                    DatoConfiguratore.EnumTipoColonna.Riferimento));
                        else d.Colonne.Add(
                                new DatoStringa(
                                     rigaCorrente.ItemArray.GetValue(i).ToString(),
                                     true
                                    ));
                        break;
                    case TipoColonna.INTERO:
                        // TryParse only checks the cell text. The stored value comes from
                        // Convert.ToInt32 on the original cell object. Example: "12" gives 12,
                        // while "abc" or an empty cell gives 0.
                        if (Int32.TryParse(rigaCorrente.ItemArray.GetValue(i).ToString(), out valore)) d.Colonne.Add(
                                new DatoIntero(
                                     Convert.ToInt32(rigaCorrente.ItemArray.GetValue(i))
                                    )); else d.Colonne.Add(
                                new DatoIntero(
                                     0
                                    ));
                        break;
                    case TipoColonna.DECIMALE:
                        // Decimal cells are tagged as quantity. The check parses the cell text as
                        // a Double, and the value comes from Convert.ToDecimal on the cell object.
                        // A DBNull cell has empty text and becomes 0.00.
                        if (Double.TryParse(rigaCorrente.ItemArray.GetValue(i).ToString(), out valDec)) d.Colonne.Add(
                                new DatoDecimal(
                                     Convert.ToDecimal(
                                     rigaCorrente.ItemArray.GetValue(i)),
                                     DatoConfiguratore.EnumTipoColonna.Quantita
                                    )); else d.Colonne.Add(
                                new DatoDecimal(
                                     0.00M
                                    ));
                        break;
                    // Image-combo cells are kept as text and tagged as description.
                    case TipoColonna.IMAGECOMBO:
                        d.Colonne.Add(
                                new DatoStringa(
                                     rigaCorrente.ItemArray.GetValue(i).ToString(),
                                     true,
                                     DatoConfiguratore.EnumTipoColonna.Descrizione
                                    )
                                );
                        break;
                }
            }
            return d;
        }

        /// <summary>
        /// Removes the first selected row of a list or table after U.QuestionMsg or U.YesNoMsg
        /// returns Yes. With no selection, the resource string passed to U.Msg depends on whether
        /// any rows exist.
        /// </summary>
        public void btnFuocusDeleteAction_Click(object sender, EventArgs e)
        {
            ActionBtn btn = sender as ActionBtn;
            if (btn != null && btn.InputAssociato != null)
            {
                switch (btn.InputAssociato.Tipo)
                {
                    case Input.TipoInput.LISTA_STRINGHE_COSTANTI:
                        InputListaStringheCostanti inp = btn.InputAssociato as InputListaStringheCostanti;
                        GridControl grid = inp.Control as GridControl;
                        GridView view = grid.ViewCollection[0] as GridView;
                        if (view != null)
                        {
                            DatoListaStringhe value = inp.GetDataElement() as DatoListaStringhe;
                            int[] indici = view.GetSelectedRows();
                            if (indici == null || indici.Length == 0)
                            {
                                if (value != null && value.ListaValori.Count > 0)
                                {
                                    U.Msg(ResStringhe.AlertSelezionareRigoDaEliminare, false);
                                }
                                else
                                {
                                    U.Msg(ResStringhe.AlertNessunDatoDaEliminare, false);
                                }
                            }
                            else
                            {
                                if (U.QuestionMsg("Eliminare il rigo selezionato?", false) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    int rowIndex = view.GetDataSourceRowIndex(indici[0]);
                                    // The grid is unbound before the list is changed, so it does
                                    // not read rows that have been removed. It is rebound
                                    // afterwards.
                                    grid.DataSource = null;
                                    grid.RefreshDataSource();
                                    grid.ViewCollection[0].RefreshData();

                                    // The removal is skipped when the data-source index lies
                                    // beyond the end of the list. The grid is still rebound
                                    // afterwards.
                                    if (rowIndex < value.ListaValori.Count)
                                    {
                                        value.ListaValori.RemoveAt(rowIndex);
                                    }

                                    grid.DataSource = value.ListaValori;
                                    grid.RefreshDataSource();
                                    grid.ViewCollection[0].RefreshData();

                                    ApplicaVincoli(grid);
                                }
                            }
                        }
                        break;
                    case Input.TipoInput.LISTA_OGGETTI:
                        InputListaOggetti oggetto = btn.InputAssociato as InputListaOggetti;
                        if (oggetto != null)
                        {
                            switch (oggetto.TipoOggetti)
                            {
                                case Input.TipoOggetti.STRINGHE:
                                    GridControl gr = oggetto.Control as GridControl;
                                    GridView vi = gr.ViewCollection[0] as GridView;
                                    if (vi != null)
                                    {
                                        DatoListaStringhe value = oggetto.GetDataElement() as DatoListaStringhe;
                                        int[] indici = vi.GetSelectedRows();
                                        if (indici == null || indici.Length == 0)
                                        {
                                            if (value.ListaValori.Count > 0)
                                            {
                                                U.Msg(ResStringhe.AlertSelezionareRigoDaEliminare, false);
                                            }
                                            else
                                            {
                                                U.Msg(ResStringhe.AlertNessunDatoDaEliminare, false);
                                            }
                                        }
                                        else
                                        {
                                            if (U.QuestionMsg("Eliminare il rigo selezionato?", false) == System.Windows.Forms.DialogResult.Yes)
                                            {
                                                int rowIndex = vi.GetDataSourceRowIndex(indici[0]);
                                                gr.DataSource = null;
                                                gr.RefreshDataSource();
                                                gr.ViewCollection[0].RefreshData();

                                                value.ListaValori.RemoveAt(rowIndex);

                                                gr.DataSource = value.ListaValori;
                                                gr.RefreshDataSource();
                                                gr.ViewCollection[0].RefreshData();
                                            }
                                        }
                                    }
                                    break;

                                default:
                                    break;
                            }
                        }
                        break;
                    case Input.TipoInput.TABELLA_EXCEL:
                        InputTabellaExcel tabella = btn.InputAssociato as InputTabellaExcel;
                        DatoTabellaExcel datiTabella = btn.InputAssociato.GetDataElement() as DatoTabellaExcel;
                        // A table with no data ends the handler with no message.
                        if(datiTabella == null)
                        {
                            break;
                        }
                        if (tabella != null)
                        {
                            GridControl grigliaEta = tabella.Control as GridControl;
                            GridView view2 = grigliaEta.DefaultView as GridView;
                            int[] indici = ((GridView)grigliaEta.DefaultView).GetSelectedRows();
                            if (indici == null || indici.Length == 0)
                            {
                                if (datiTabella.Righe != null && datiTabella.Righe.Count > 0)
                                {
                                    U.Msg(ResStringhe.AlertSelezionareRigoDaEliminare, false);
                                }
                                else
                                {
                                    U.Msg(ResStringhe.AlertNessunDatoDaEliminare, false);
                                }
                            }
                            else
                            {
                                if (U.YesNoMsg("Eliminare il rigo selezionato?" , false) == System.Windows.Forms.DialogResult.Yes)
                                {

                                    DataTable tabellaEta = grigliaEta.DataSource as DataTable;
                                    int rowIndex = ((GridView)grigliaEta.DefaultView).GetDataSourceRowIndex(indici[0]);
                                    // The DataTable row and the model row are removed at the same
                                    // index, which keeps the two aligned.
                                    tabellaEta.Rows.RemoveAt(rowIndex);
                                    grigliaEta.RefreshDataSource();
                                    view2.RefreshData();

                                    MaterialePratica mat = datiTabella.Righe[rowIndex].Materiale;
                                    datiTabella.Righe.RemoveAt(rowIndex);
                                }
                                tabella.Modified = true;
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Empties a whole list or table. For a list without rows, U.QuestionMsg is not called.
        /// </summary>
        public void btnFuocusDeleteAllAction_Click(object sender, EventArgs e)
        {
            ActionBtn btn = sender as ActionBtn;
            if (btn != null && btn.InputAssociato != null)
            {
                switch (btn.InputAssociato.Tipo)
                {
                    case Input.TipoInput.LISTA_STRINGHE_COSTANTI:
                        InputListaStringheCostanti inp = btn.InputAssociato as InputListaStringheCostanti;
                        GridControl grid = inp.Control as GridControl;
                        GridView view = grid.ViewCollection[0] as GridView;
                        if (view != null)
                        {
                            DatoListaStringhe value = inp.GetDataElement() as DatoListaStringhe;
                            // The operands of && are checked left to right, so U.QuestionMsg is
                            // called only for a list that has rows.
                            if (value != null && value.ListaValori != null && value.ListaValori.Count > 0 && U.QuestionMsg("Svuotare la lista?", false) == System.Windows.Forms.DialogResult.Yes)
                            {
                                value.ListaValori.Clear();
                                grid.DataSource = null;
                                grid.RefreshDataSource();
                                grid.ViewCollection[0].RefreshData();
                                grid.DataSource = value.ListaValori;
                                grid.RefreshDataSource();
                                grid.ViewCollection[0].RefreshData();
                                ApplicaVincoli(grid);
                            }
                            else
                            {
                                U.Msg(ResStringhe.AlertNessunDatoDaEliminare, false);
                            }
                        }
                        break;
                    case Input.TipoInput.LISTA_OGGETTI:
                        InputListaOggetti oggetto = btn.InputAssociato as InputListaOggetti;
                        if (oggetto != null)
                        {
                            switch (oggetto.TipoOggetti)
                            {
                                case Input.TipoOggetti.STRINGHE:
                                    GridControl gr = oggetto.Control as GridControl;
                                    GridView vi = gr.ViewCollection[0] as GridView;
                                    if (vi != null)
                                    {
                                        DatoListaStringhe value = oggetto.GetDataElement() as DatoListaStringhe;
                                        if (value != null && value.ListaValori != null && value.ListaValori.Count > 0 && U.QuestionMsg("Svuotare la lista?", false) == System.Windows.Forms.DialogResult.Yes)
                                        {
                                            gr.DataSource = null;
                                            gr.RefreshDataSource();
                                            gr.ViewCollection[0].RefreshData();
                                            value.ListaValori.Clear();
                                            gr.DataSource = value.ListaValori;
                                            gr.RefreshDataSource();
                                            gr.ViewCollection[0].RefreshData();
                                            // Only the object-list branch sets Modified, while the
                                            // string-list branch reapplies constraints instead.
                                            oggetto.Modified = true;
                                        }
                                        else
                                        {
                                            U.Msg(ResStringhe.AlertNessunDatoDaEliminare, false);
                                        }
                                    }
                                    break;

                                default:
                                    break;
                            }
                        }
                        break;
                    case Input.TipoInput.TABELLA_EXCEL:
                        InputTabellaExcel tabella = btn.InputAssociato as InputTabellaExcel;
                        DatoTabellaExcel datiTabella = btn.InputAssociato.GetDataElement() as DatoTabellaExcel;
                        if (datiTabella == null)
                        {
                            break;
                        }
                        // A table without rows leads to no call to U.YesNoMsg and no call to
                        // U.Msg.
                        if (tabella != null && datiTabella.Righe.Count > 0)
                        {
                            if (U.YesNoMsg("Svuotare la tabella?"  , false) == System.Windows.Forms.DialogResult.Yes)
                            {
                                GridControl gTabellaEta = tabella.Control as GridControl;
                                GridView view2 = gTabellaEta.DefaultView as GridView;
                                DataTable tabellaEta = gTabellaEta.DataSource as DataTable;
                                // The DataTable rows and the model rows are both cleared, so they
                                // stay aligned at zero rows.
                                tabellaEta.Rows.Clear();
                                gTabellaEta.RefreshDataSource();
                                view2.RefreshData();
                                datiTabella.Righe.Clear();
                                tabella.Modified = true;
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Works on InputGrigliaPriMus inputs, since the button's input is cast with as and its
        /// Control is then read. A table with rows and a selection is required.
        /// </summary>
        public void btnFuocusModifyDescriptionAction_Click(object sender, EventArgs e)
        {
            ActionBtn btn = sender as ActionBtn;
            if (btn != null && btn.InputAssociato != null)
            {
                InputGrigliaPriMus input = btn.InputAssociato as InputGrigliaPriMus;
                DatoTabellaExcel tabella = btn.InputAssociato.GetDataElement() as DatoTabellaExcel;
                if (tabella != null && tabella.Righe != null && tabella.Righe.Count > 0)
                {
                    GridControl grigliaEta = input.Control as GridControl;
                    DataTable tabellaEta = grigliaEta.DataSource as DataTable;
                    int[] indici = ((GridView)grigliaEta.DefaultView).GetSelectedRows();
                    if (indici == null || indici.Length == 0)
                    {
                        U.Msg(ResStringhe.AlertSelezionareRigo, false);
                    }
                    else
                    {
                        DataRow row = ((GridView)grigliaEta.DefaultView).GetDataRow(indici[0]);
                        int rowIndex = ((GridView)grigliaEta.DefaultView).GetDataSourceRowIndex(indici[0]);
                        if (row == null) return;
                        FrmDescrizioneEstesa frmValore = new FrmDescrizioneEstesa();
                        // Assumes the description is in column index 1, both in the grid and in
                        // the model row.
                        frmValore.TestoCorrente = row[1].ToString();
                        if (frmValore.ShowDialog() == DialogResult.OK)
                        {
                            // The grid cell changes first. The model cell at the same data-source
                            // index is then replaced by a new string element holding the same
                            // text.
                            row[1] = frmValore.TestoCorrente;
                            ((GridView)grigliaEta.DefaultView).RefreshRow(indici[0]);
                            ((GridView)grigliaEta.DefaultView).RefreshData();
                            tabella.Righe[rowIndex].Colonne[1] = new DatoStringa(frmValore.TestoCorrente, true);
                        }
                    }
                }
                else
                {
                    U.Msg(ResStringhe.AlertNessunDatoDaModificare, false);
                }
            }
        }

        /// <summary>
        /// Exports the button's input. A button with no input does nothing.
        /// </summary>
        public void btnEsportaDaGriglia_Click(object sender, EventArgs e)
        {
            ActionBtn btn = sender as ActionBtn;
            if(btn != null && btn.InputAssociato != null)
                ExportManager.ExportInput(btn.InputAssociato);
        }

        /// <summary>
        /// Opens the RTF editor preloaded with the stored text. On OK, the editor's content becomes
        /// the input's new value and the input is refreshed.
        /// </summary>
        public void btnFuocusEditRTF_Click(object sender, EventArgs e)
        {
            ActionBtn btn = sender as ActionBtn;
            if (btn == null) return;
            InputRTF inp = btn.InputAssociato as InputRTF;
            if (inp == null) return;
            FrmRTFEditor frmEdit = new FrmRTFEditor();
            if (btn.InputAssociato.GetDataElement() != null)
            {
                // The stored element has to be a DatoStringa that holds RTF text.
                string valore = ((DatoStringa)btn.InputAssociato.GetDataElement()).Valore;
                frmEdit.ctrlTextEditor.SetRtf(valore);
            }
            DialogResult result = frmEdit.ShowDialog();
            // The form's DialogResult property holds the same value that ShowDialog returned.
            if (frmEdit.DialogResult == DialogResult.OK)
            {
                inp.SetDataElement(new DatoStringa(frmEdit.GetContent(), true), false);
                inp.Refresh();
            }
        }

        public Input GetInputFromName(string inputName, bool searhInObject, out string suffix)
        {
            Input ret = null;
            suffix = string.Empty;
            if (!searhInObject)
            {
                ret = impianto.FindInput(inputName);
            }
            else
            {
                // With searhInObject set, "name.suffix" matches the input named "name", and the
                // text after the first dot comes back as suffix.
                int index = inputName.IndexOf('.');
                string inputFind = string.Empty;
                if (index != -1) inputFind = inputName.Substring(0, index);
                foreach (SezioneInput sezione in impianto.SezioniInput)
                {
                    foreach (GruppoInput gruppo in sezione.Gruppi)
                    {
                        foreach (Input inp in gruppo.CampiDiInput)
                        {
                            // A case-insensitive match on the full name is accepted, as is a match
                            // on the part before the dot. The first match in section, group and
                            // field order is returned. Example: "Tabella.Colonna" finds the input
                            // Tabella and returns Colonna as suffix.
                            if (inp.Name.Equals(inputName, StringComparison.OrdinalIgnoreCase) ||
                                inp.Name.Equals(inputFind, StringComparison.OrdinalIgnoreCase) && !string.IsNullOrEmpty(inputFind))
                            {
                                ret = inp;
                                // When the full name itself matched and contains a dot, suffix
                                // still gets the text after the first dot.
                                if (index != -1) suffix = inputName.Substring(index + 1, inputName.Length - index - 1);
                                break;
                            }
                        }
                        if (ret != null) break;
                    }
                    if (ret != null) break;
                }
            }
            return ret;
        }
        #endregion // Private Methods

        #region Help Methods

        private void ShowHelp(object sender, Point location)
        {
            if (sender is Control)
            {
                string nomeBottone = ((Control)sender).Name;
                int index = nomeBottone.IndexOf('_');
                if (index != -1)
                {
                    // Button names are expected as "prefix_id". The id after the first underscore
                    // picks an input or, failing that, a group.
                    string guid = nomeBottone.Substring(index + 1, nomeBottone.Length - index - 1);
                    // When the id names an input, its popup help is shown with its label as the
                    // title.
                    Input inp = impianto.FindInputById(guid);
                    if (inp != null)
                    {
                        inp.GetSezioneInput().ShowHelp(inp.HelpInPopup, inp.Label);
                    }
                    else
                    {
                        GruppoInput gruInp = impianto.FindGruppoById(guid);
                        if (gruInp != null)
                        {
                            // A group shows its RiferimentoNormativo under the group name, only
                            // when it is non-empty. Its section is reached through the group's
                            // first input.
                            if (!gruInp.RiferimentoNormativo.Equals(string.Empty))
                            {
                                gruInp.CampiDiInput[0].GetSezioneInput().ShowHelp(gruInp.RiferimentoNormativo, gruInp.Nome);
                            }
                        }
                    }
                }
            }
        }

        private void CopiaDati(object sender)
        {
            if (sender is Control)
            {
                string nomeBottone = ((Control)sender).Name;
                int index = nomeBottone.IndexOf('_');
                if (index != -1)
                {
                    // The text after the first underscore has to be the Guid of an existing group,
                    // since the group found is used without a null check.
                    string guid = nomeBottone.Substring(index + 1, nomeBottone.Length - index - 1);
                    GruppoInput currentGroup = impianto.FindGruppoById(guid);
                    // Fills each text input of the group from client data, chosen by the input's
                    // bookmark.
                    foreach (InputText inp in currentGroup.CampiDiInput.FindAll(x => (x is InputText)))
                    {
                        // Every text input gets the value mapped from its bookmark. A bookmark
                        // with no mapping writes an empty string.
                        inp.SetDataElement(new DatoStringa(GetBookmarkValue(inp.Bookmark), true), false);
                    }
                }
            }
        }

        private string GetBookmarkValue(string bookmark)
        {
            // The checks run in order and the first match wins, so a bookmark that ends with two
            // of the suffixes takes the earlier one. Anything unmatched gets this empty default.
            string ret = string.Empty;
            // Name and surname need an exact match, while the other fields match on the bookmark's
            // suffix. PEC is always cleared.
            if (bookmark.Equals(InterfaceBookmars.NomeCommittente))
                ret = documento.Committente.Nome;
            else if (bookmark.Equals(InterfaceBookmars.CognomeCommittente))
                ret = documento.Committente.Cognome;
            else if (bookmark.EndsWith(InterfaceBookmars.ProvinciaCommittente))
                ret = documento.Committente.Provincia;
            else if (bookmark.EndsWith(InterfaceBookmars.EmailCommittente))
                ret = documento.Committente.Email;
            else if (bookmark.EndsWith(InterfaceBookmars.TelefonoCommittente))
                ret = documento.Committente.Telefono;
            else if (bookmark.EndsWith(InterfaceBookmars.FaxCommittente))
                ret = documento.Committente.Fax;
            else if (bookmark.EndsWith(InterfaceBookmars.PecCommittente))
                ret = string.Empty;
            else if (bookmark.EndsWith(InterfaceBookmars.ComuneCommittente))
                ret = documento.Committente.Comune;
            else if (bookmark.EndsWith(InterfaceBookmars.IndirizzoCommittente))
                ret = documento.Committente.Indirizzo;
            return ret;
        }

        #endregion // Help methods

        #region Vincoli

        /// <summary>
        /// Reapplies constraints for every input of the given model by using each input's control
        /// as the sender, one at a time.
        /// </summary>
        public void ApplicaVincoli(CertificazioneImpianto norma)
        {
            // The freeze state is saved and restored so a full pass over every control never
            // triggers SET_VALUE actions. Each value set would otherwise fire further events and
            // constraints while the pass is still running.
            EventFactory.ActionState lastState = this.documento.GetEventFactory().FreezeAction;
            this.documento.GetEventFactory().FreezeAction = EventFactory.ActionState.FROZEN_VALUE;
            foreach (SezioneInput sezione in norma.SezioniInput)
            {
                foreach (GruppoInput gruInp in sezione.Gruppi)
                {
                    foreach (Input inp in gruInp.CampiDiInput)
                    {
                        // Each input's control acts as sender, so only constraints with a
                        // condition on that control are evaluated for it.
                        documento.GetEventFactory().ApplicaVincoli(inp.Control);
                    }
                }
            }
            // The saved state is restored rather than NOT_FROZEN, so a freeze already in place
            // before this pass stays in place afterwards.
            this.documento.GetEventFactory().FreezeAction = lastState;
        }

        /// <summary>
        /// Finds every constraint with a condition on the sender. For each one it runs its actions
        /// when all conditions hold, and its else actions when they do not.
        /// </summary>
        public void ApplicaVincoli(object sender)
        {
            List<Constraint> constraints = GetConstrainFromSender(sender);

            if (constraints != null && constraints.Count > 0)
            {
                foreach (Constraint vincolo in constraints)
                {
                    // Reset before each constraint, so a replicated constraint handled earlier
                    // does not block the else branch of the next one.
                    vincoloGestitoInReplica = false;
                    // A replicated constraint returns false here after VerificaSimpleCondition has
                    // already run its actions.
                    bool haValoreCorrispondente = this.VerificaConstraint(vincolo);
                    if (haValoreCorrispondente)
                    {
                        // Under FROZEN_VALUE only the reduced set of actions runs: min, max and
                        // state, never value or reset.
                        if (FreezeAction == ActionState.FROZEN_VALUE) EffettuaAzioniRidotte(vincolo.ListaAzioni); else EffettuaAzioni(vincolo.ListaAzioni);
                    }
                    else if (!vincoloGestitoInReplica && vincolo.HasElse && vincolo.EstensioniAzioniElse == TipoEstensioneConstraintInReplica.NESSUNA)
                    {
                        // The else actions run only when an else branch exists, has no replica
                        // extension and was not already handled during replica aggregation.
                        if (FreezeAction == ActionState.FROZEN_VALUE) EffettuaAzioniRidotte(vincolo.ListaAzioniElse); else EffettuaAzioni(vincolo.ListaAzioniElse);
                    }
                }
            }
        }

        /// <summary>
        /// Applies each action to the input named by its ControlGuid. Actions whose input no longer
        /// exists are skipped.
        /// </summary>
        private void EffettuaAzioni(List<ConstraintAction> listaAzioni)
        {
            if (FreezeAction == ActionState.FROZEN) return;
            // res stays -1 until a disabled list is examined. Then 1 means the list data is
            // cleared and 0 means it is kept or was already cleared.
            int res = -1;

            WriteAzioni(listaAzioni);

            foreach (ConstraintAction azione in listaAzioni)
            {
                Input inp = this.impianto.FindInputById(azione.ControlGuid);
                if (inp != null)
                {
                    switch (azione.Tipo)
                    {
                        #region SET_VALUE
                        case ConstraintAction.TipoAction.SET_VALUE:
                            // SET_VALUE is ignored during a frozen-value pass so that bulk
                            // reapplication does not overwrite what the user entered.
                            if (FreezeAction == ActionState.FROZEN_VALUE) break;

                            // List inputs append the value as a new row instead of replacing the
                            // list, and a missing list is created first.
                            if (inp.Tipo != Input.TipoInput.LISTA_STRINGHE_COSTANTI)
                                inp.SetDataElement(azione.ControlValue, true);
                            else
                            {
                                InputListaStringheCostanti ext = inp as InputListaStringheCostanti;
                                if (ext != null)
                                {
                                    DatoListaStringhe val = ext.GetDataElement() as DatoListaStringhe;
                                    if (val == null)
                                    {
                                        val = new DatoListaStringhe();
                                    }
                                    // Example: a list holding A and an action value B ends up
                                    // holding A, B.
                                    val.ListaValori.Add(new DatoStringa(azione.ControlValue.Valore, true));
                                    ext.SetDataElement(val, false);
                                }
                            }

                            break;
                        #endregion
                        #region SET_MIN

                        case ConstraintAction.TipoAction.SET_MIN:
                            inp.SetMin(azione.ControlValue);
                            break;
                        #endregion
                        #region SET_MAX

                        case ConstraintAction.TipoAction.SET_MAX:
                            inp.SetMax(azione.ControlValue);
                            break;
                        #endregion
                        #region SET_STATE

                        case ConstraintAction.TipoAction.SET_STATE:
                            // The state text comes from the action value's ToString. After it is
                            // set, the control's Enabled flag decides whether list data is
                            // cleared.
                            inp.SetState(azione.ControlValue.ToString());
                            // When a constraint disables a list that still holds rows, the user is
                            // asked before it is cleared. An empty list, or a list of objects that
                            // are not strings, is cleared without asking.
                            if ((inp.GetDataElement() != null) && inp.Control != null && !inp.Control.Enabled && (inp.Tipo == Input.TipoInput.LISTA_STRINGHE_COSTANTI || inp.Tipo == Input.TipoInput.LISTA_OGGETTI))
                            {
                                if (inp.Tipo == Input.TipoInput.LISTA_STRINGHE_COSTANTI)
                                {
                                    InputListaStringheCostanti ext = inp as InputListaStringheCostanti;
                                    DatoListaStringhe val = ext.GetDataElement() as DatoListaStringhe;
                                    if (val.ListaValori.Count > 0)
                                    {
                                        res = U.YesNoMsg("Svuotare anche il contenuto del campo '" + inp.Label + "' ?", false) == System.Windows.Forms.DialogResult.Yes ? 1 : 0;
                                    }
                                    else
                                    {
                                        res = 0;
                                        inp.SetDataElement(null, false);
                                    }
                                }
                                else if (inp.Tipo == Input.TipoInput.LISTA_OGGETTI)
                                {
                                    InputListaOggetti ext = inp as InputListaOggetti;
                                    switch (ext.TipoOggetti)
                                    {
                                        case Input.TipoOggetti.STRINGHE:
                                            DatoListaStringhe val = ext.GetDataElement() as DatoListaStringhe;
                                            if (val.ListaValori.Count == 0)
                                            {
                                                res = 0;
                                                inp.SetDataElement(null, false);
                                            }
                                            else
                                            {
                                                res = U.YesNoMsg("Svuotare anche il contenuto del campo '" + inp.Label + "' ?", false) == System.Windows.Forms.DialogResult.Yes ? 1 : 0;
                                            }
                                            break;

                                        default:
                                            res = 0;
                                            inp.SetDataElement(null, false);
                                            break;
                                    }
                                }

                                // Only res equal to 1 clears the data. Otherwise the rows stay in
                                // the disabled list.
                                if (res == 1)
                                {
                                    if (inp.Tipo != Input.TipoInput.BLOCCO_RTF)
                                        inp.SetDataElement(null, false);
                                }
                            }
                            else if (inp.Tipo != Input.TipoInput.BLOCCO_RTF && azione.ControlValue.ToString().Equals("DISABLED"))
                            {
                                // Any other input, except RTF blocks, loses its value whenever the
                                // state text is exactly DISABLED, without any question.
                                inp.SetDataElement(null, false);
                            }
                            break;

                        #endregion

                        case ConstraintAction.TipoAction.RESET:
                            // RESET clears any input except RTF blocks, even while the factory is
                            // in FROZEN_VALUE state.
                            if (inp.Tipo != Input.TipoInput.BLOCCO_RTF)
                                inp.SetDataElement(null, false);
                            break;
                    }
                }
            }
        }

        private void WriteAzioni(List<ConstraintAction> listaAzioni)
        {
            foreach (ConstraintAction azione in listaAzioni)
            {
            }
        }

        /// <summary>
        /// Only the actions that do not change data are applied here, matching the frozen-value
        /// pass.
        /// </summary>
        private void EffettuaAzioniRidotte(List<ConstraintAction> listaAzioni)
        {
            if (FreezeAction == ActionState.FROZEN) return;
            foreach (ConstraintAction azione in listaAzioni)
            {
                ConstraintAction act = azione;
                Input inp = this.impianto.FindInputById(act.ControlGuid);
                if (inp != null)
                {
                    // SET_VALUE and RESET have no case here, so data never changes during a
                    // frozen-value pass. SET_STATE also skips the list clearing done by
                    // EffettuaAzioni.
                    switch (act.Tipo)
                    {
                        #region SET_MIN

                        case ConstraintAction.TipoAction.SET_MIN:
                            inp.SetMin(act.ControlValue);
                            break;
                        #endregion
                        #region SET_MAX

                        case ConstraintAction.TipoAction.SET_MAX:
                            inp.SetMax(act.ControlValue);
                            break;
                        #endregion
                        #region SET_STATE

                        case ConstraintAction.TipoAction.SET_STATE:
                            inp.SetState(act.ControlValue.ToString());
                            break;
                        #endregion

                    }
                }
            }

        }

        private bool VerificaConstraint(Constraint vincolo)
        {
            // An empty condition list leaves hasTrovato true, so a constraint without conditions
            // always counts as satisfied.
            bool hasTrovato = true;
            int i = 0;
            // Top-level conditions are ANDed, and evaluation stops at the first one that fails.
            while (hasTrovato && i < vincolo.ListaCondizioni.Count)
            {
                ConstraintCondition condizione = vincolo.ListaCondizioni[i];
                hasTrovato = VerificaCondition(vincolo, condizione);
                i++;
            }

            return hasTrovato;
        }

        private bool VerificaCondition(Constraint vincolo, ConstraintCondition condition)
        {
            // Any other condition type evaluates to false.
            bool ret = false;
            if (condition is ConstraintSimpleCondition)
            {
                ret = VerificaSimpleCondition(vincolo, (ConstraintSimpleCondition)condition);
            }
            else if (condition is ConstraintConditionAND)
            {
                ret = VerificaConditionAND(vincolo, (ConstraintConditionAND)condition);
            }
            else if (condition is ConstraintConditionOR)
            {
                ret = VerificaConditionOR(vincolo, (ConstraintConditionOR)condition);
            }
            return ret;
        }

        private bool VerificaConditionOR(Constraint vincolo, ConstraintConditionOR constraintConditionOR)
        {
            // || evaluates the second branch only when the first is false. A replicated simple
            // condition returns false after running its actions, so the second branch still gets
            // evaluated.
            return VerificaCondition(vincolo, constraintConditionOR.FirstCondition) || VerificaCondition(vincolo, constraintConditionOR.SecondCondition);
        }

        private bool VerificaConditionAND(Constraint vincolo, ConstraintConditionAND constraintConditionAND)
        {
            // && skips the second branch when the first is false. A replicated simple condition in
            // the first branch returns false, so the second branch is then not evaluated at all.
            return VerificaCondition(vincolo, constraintConditionAND.FirstCondition) && VerificaCondition(vincolo, constraintConditionAND.SecondCondition);
        }

        private bool VerificaSimpleCondition(Constraint vincolo, ConstraintSimpleCondition constraintSimpleCondition)
        {
            // Tests one simple condition. For a condition on a replicated input whose constraint
            // extends across twins, it also runs the actions itself and returns false.
            Input inp = this.impianto.FindInputById(constraintSimpleCondition.ControlGuid);
            if (inp == null)
            {
                // A constraint whose input no longer exists is dropped from the list, so later
                // evaluations stop finding it. This changes impianto.ListaConstraint while
                // conditions are being checked.
                bool removed = impianto.ListaConstraint.Remove(vincolo);
                return false;
            }
            // Without a twin reference, or when neither branch extends across replicas, the
            // condition is tested only on its own input. Otherwise it is aggregated over every
            // twin group below.
            if (vincolo == null || string.IsNullOrEmpty(inp.IdCampoRiferimentoSeReplica) || (vincolo.EstensioniAzioni == TipoEstensioneConstraintInReplica.NESSUNA && vincolo.EstensioniAzioniElse == TipoEstensioneConstraintInReplica.NESSUNA))
            {
                // This path is also taken when the constraint is null, which
                // VerificaConstraintDaEsternoColonnaExcel relies on.
                return inp.VerifiesCondition(constraintSimpleCondition);
            }
            else
            {
                // The source is the constraint the clones were made from. When it can no longer be
                // found, this constraint is dropped and counts as not satisfied.
                Constraint vincoloSorgente = this.impianto.ListaConstraint.Find(its => its.Id == vincolo.GetIdVincoloSorgente());
                if (vincoloSorgente == null)
                {
                    bool removed = impianto.ListaConstraint.Remove(vincolo);
                    return false;
                }
                // Every constraint whose IdVincoloSorgente is the source's id, in list order.
                List<Constraint> vincoliInteressati = this.impianto.ListaConstraint.FindAll(its => its.IdVincoloSorgente == vincoloSorgente.Id);
                // The inputs that share the same template reference, one for each twin group.
                List<Input> inputPercorsoMolteplice = this.impianto.GetInputGemelli(inp.IdCampoRiferimentoSeReplica);

                List<ConstraintCondition> condizioni = new List<ConstraintCondition>();
                // Each cloned constraint keeps the same condition order as its source, so the
                // position of this condition picks the matching condition in every clone.
                List<ConstraintCondition> semplici = new List<ConstraintCondition>();
                foreach (ConstraintCondition c in vincolo.ListaCondizioni) RaccogliCondizioniSemplici(c, semplici);
                int indexCondition = semplici.IndexOf(constraintSimpleCondition);
                foreach (Constraint v in vincoliInteressati)
                {
                    List<ConstraintCondition> condizioniClone = new List<ConstraintCondition>();
                    foreach (ConstraintCondition c in v.ListaCondizioni) RaccogliCondizioniSemplici(c, condizioniClone);
                    // Example: conditions (a AND b) OR c flatten to a, b, c. If this condition is
                    // b, index 1 picks the second simple condition of each clone.
                    condizioni.Add(condizioniClone[indexCondition]);
                }

                // With AND the result starts true and any twin failing makes it false. With OR it
                // starts false and any twin passing makes it true. Example: three twins under OR
                // with values 0, 0, 5 and a condition "> 0" give true.
                bool risultatoFinale = vincoloSorgente.EstensioniAzioni == TipoEstensioneConstraintInReplica.AND ? true : false;
                foreach (Input gruppo in inputPercorsoMolteplice)
                {
                    // Each twin input is tested against the matching condition of every clone, not
                    // only against its own clone's condition.
                    foreach (ConstraintCondition condizione in condizioni)
                    {
                        if (vincoloSorgente.EstensioniAzioni == TipoEstensioneConstraintInReplica.AND)
                        {
                            risultatoFinale = risultatoFinale && gruppo.VerifiesCondition(condizione as ConstraintSimpleCondition);
                        }
                        else if (vincoloSorgente.EstensioniAzioni == TipoEstensioneConstraintInReplica.OR)
                        {
                            risultatoFinale = risultatoFinale || gruppo.VerifiesCondition(condizione as ConstraintSimpleCondition);
                        }
                    }
                }

                // The actions of the source and of every clone run here directly. This branch then
                // returns false and marks the constraint as handled, so ApplicaVincoli does not run
                // them a second time.
                if (risultatoFinale)
                {
                    EffettuaAzioni(vincoloSorgente.ListaAzioni);
                    vincoliInteressati.ForEach(x => EffettuaAzioni(x.ListaAzioni));
                }
                else
                {
                    // The else branch uses its own extension. Its actions run only when the
                    // aggregate under that extension is false.
                    risultatoFinale = vincoloSorgente.EstensioniAzioniElse == TipoEstensioneConstraintInReplica.AND ? true : false;
                    foreach (Input gruppo in inputPercorsoMolteplice)
                    {
                        foreach (ConstraintCondition condizione in condizioni)
                        {
                            if (vincoloSorgente.EstensioniAzioniElse == TipoEstensioneConstraintInReplica.AND)
                            {
                                risultatoFinale = risultatoFinale && gruppo.VerifiesCondition(condizione as ConstraintSimpleCondition);
                            }
                            else if (vincoloSorgente.EstensioniAzioniElse == TipoEstensioneConstraintInReplica.OR)
                            {
                                risultatoFinale = risultatoFinale || gruppo.VerifiesCondition(condizione as ConstraintSimpleCondition);
                            }
                        }
                    }
                    if (!risultatoFinale)
                    {
                        EffettuaAzioni(vincoloSorgente.ListaAzioniElse);
                        vincoliInteressati.ForEach(x => EffettuaAzioni(x.ListaAzioniElse));
                    }
                }

                vincoloGestitoInReplica = true;
                return false;
            }
        }

        /// <summary>
        /// Flattens a condition tree into its simple conditions, depth first, with the first branch
        /// before the second. Other condition types add nothing.
        /// </summary>
        private void RaccogliCondizioniSemplici(ConstraintCondition condition, List<ConstraintCondition> lista)
        {
            if (condition is ConstraintSimpleCondition) lista.Add(condition);
            else if (condition is ConstraintConditionAND)
            {
                RaccogliCondizioniSemplici(((ConstraintConditionAND)condition).FirstCondition, lista);
                RaccogliCondizioniSemplici(((ConstraintConditionAND)condition).SecondCondition, lista);
            }
            else if (condition is ConstraintConditionOR)
            {
                RaccogliCondizioniSemplici(((ConstraintConditionOR)condition).FirstCondition, lista);
                RaccogliCondizioniSemplici(((ConstraintConditionOR)condition).SecondCondition, lista);
            }
        }
        /// <summary>
        /// Evaluates a constraint that comes from a table column. Conditions are ANDed and stop at
        /// the first failure, and no actions are run here.
        /// </summary>
        public bool VerificaConstraintDaEsternoColonnaExcel(ConstraintDaEsternoColonnaExcel con)
        {

            // String condition values are first turned into typed data for their input, so
            // comparisons work on the typed value.
            for (int i = 0; i < con.ListaCondizioni.Count; i++)
            {
                // The conversion replaces ControlValue in the condition object itself, so the
                // typed value persists after this call.
                ValorizzaDatoAssociato(con.ListaCondizioni[i]);
            }
            bool hasTrovato = true;
            int j = 0;
            while (hasTrovato && j < con.ListaCondizioni.Count)
            {
                ConstraintCondition condizione = con.ListaCondizioni[j];
                // A null constraint makes VerificaSimpleCondition test only the input's own value.
                hasTrovato = VerificaCondition(null, condizione);
                j++;
            }

            return hasTrovato;
        }

        /// <summary>
        /// Only string values are converted, and only when their input can be found. Other values
        /// and conditions on missing inputs are left as they are.
        /// </summary>
        private void ValorizzaDatoAssociato(ConstraintCondition constraintCondition)
        {
            if (constraintCondition is ConstraintSimpleCondition)
            {
                if (((ConstraintSimpleCondition)constraintCondition).ControlValue != null)
                    if (((ConstraintSimpleCondition)constraintCondition).ControlValue is DatoStringa)
                    {
                        Input inp = this.impianto.FindInputById(((ConstraintSimpleCondition)constraintCondition).ControlGuid);
                        if (inp != null)
                        {
                            string valore = ((DatoStringa)((ConstraintSimpleCondition)constraintCondition).ControlValue).ToString();
                            ((ConstraintSimpleCondition)constraintCondition).ControlValue = DeSerializer.GetInputDatoCPI(inp, valore);
                        }
                    }
            }
            else if (constraintCondition is ConstraintConditionAND)
            {
                ValorizzaDatoAssociato(((ConstraintConditionAND)constraintCondition).FirstCondition);
                ValorizzaDatoAssociato(((ConstraintConditionAND)constraintCondition).SecondCondition);

            }
            else if (constraintCondition is ConstraintConditionOR)
            {
                ValorizzaDatoAssociato(((ConstraintConditionOR)constraintCondition).FirstCondition);
                ValorizzaDatoAssociato(((ConstraintConditionOR)constraintCondition).SecondCondition);
            }
        }

        /// <summary>
        /// Checks one row against a constraint's column limits. It returns a message for a violated
        /// limit, or an empty string when every limit holds or no column matches.
        /// </summary>
        public String VerificaValoriColonnaExcel(InputTabellaExcel tabella, DatoRigaTabellaExcel rigaCorrente, ConstraintDaEsternoColonnaExcel con)
        {
            string messaggio = string.Empty;
            for (int i = 0; i < con.ListaAzioni.Count; i++)
            {
                ConstraintActionColonnaExcel azione = con.ListaAzioni[i];
                ColonnaTabellaExcel col = null;
                int index = -1;
                // Finds the column by label, and the last match wins. Only the message of the last
                // action that fails is returned.
                for (int j = 0; j < tabella.Colonne.Count; j++) if (tabella.Colonne[j].Label.Equals(azione.ColumnName)) index = j;
                if (index == -1) continue;
                col = tabella.Colonne[index];
                // The cast to object makes this a plain reference check against null, independent
                // of any operators the cell type defines.
                if ((object)rigaCorrente.Colonne[index] == null) continue;
                if (col.ColumnType == TipoColonna.INTERO || col.ColumnType == TipoColonna.DECIMALE)
                {
                    if (azione.Tipo == ConstraintAction.TipoAction.SET_MIN)
                    {
                        // The comparison uses the < and > operators defined between the cell's
                        // data type and the action value.
                        if (rigaCorrente.Colonne[index] < azione.ControlValue)
                        {
                            // Example: a minimum of 2 and a cell holding 1 give the minimum
                            // message naming 2.
                            messaggio = string.Format("Il valore minimo per la colonna '{0}' è {1}", col.Label, azione.ControlValue.ToString());
                        }
                    }
                    else if (azione.Tipo == ConstraintAction.TipoAction.SET_MAX)
                    {
                        if (rigaCorrente.Colonne[index] > azione.ControlValue)
                        {
                            messaggio = string.Format("Il valore massimo per la colonna '{0}' è {1}", col.Label, azione.ControlValue.ToString());
                        }
                    }
                }
                else if (col.ColumnType == TipoColonna.COMBO)
                {
                    DatoStringa valore = rigaCorrente.Colonne[index] as DatoStringa;
                    if (valore != null)
                    {
                        int index2 = -1;
                        // The value's position in VociCombo is its rank. A value not in the list
                        // is not checked, and with repeated entries the last position counts.
                        for (int j = 0; j < col.VociCombo.Count; j++) if (col.VociCombo[j].Equals(valore.ToString())) index2 = j;
                        if (index2 == -1) continue;
                        // For combo columns, the limit is an index into VociCombo. Example: limit
                        // 1 with the value at index 0 reports a minimum of VociCombo[1].
                        int valoreIndice = Convert.ToInt32(azione.ControlValue.ToString());
                        if (azione.Tipo == ConstraintAction.TipoAction.SET_MIN)
                        {
                            if (valoreIndice > index2)
                            {
                                messaggio = string.Format("Il valore minimo per la colonna '{0}' è {1}", col.Label, col.VociCombo[valoreIndice]);
                            }
                        }
                        else if (azione.Tipo == ConstraintAction.TipoAction.SET_MAX)
                        {
                            if (valoreIndice < index2)
                            {
                                messaggio = string.Format("Il valore massimo per la colonna '{0}' è {1}", col.Label, col.VociCombo[valoreIndice]);
                            }
                        }
                    }
                }
            }
            return messaggio;
        }

        #endregion

        #region GetMethods

        /// <summary>
        /// Returns each constraint once when any of its top-level conditions, at any depth,
        /// references the input.
        /// </summary>
        private List<Constraint> GetConstraintAssociatiAdInput(Input inp)
        {
            List<Constraint> ret = new List<Constraint>();
            foreach (Constraint c in impianto.ListaConstraint)
            {
                foreach (ConstraintCondition cond in c.ListaCondizioni)
                {
                    if (ConstraintHaCondizioneSuInput(cond, inp))
                    {
                        // The input is passed as the sender, which the simple-condition check
                        // accepts as well as the control.
                        ret.Add(c);
                        break;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// The same constraint can appear more than once if it references several inputs of the
        /// group.
        /// </summary>
        private List<Constraint> GetConstraintAssociatiAdInput(GruppoInput gruppo)
        {
            List<Constraint> constraints = new List<Constraint>();
            gruppo.CampiDiInput.ForEach(its => constraints.AddRange(GetConstraintAssociatiAdInput(its)));
            return constraints;
        }

        /// <summary>
        /// Returns, in list order, the constraints that have at least one condition anywhere in
        /// their tree on the sender, whether the sender is the input or its control.
        /// </summary>
        private List<Constraint> GetConstrainFromSender(object sender)
        {
            List<Constraint> toRet = new List<Constraint>();
            List<Constraint> temp = impianto.ListaConstraint;
            foreach (Constraint con in temp)
            {
                bool hasTrovato = false;
                foreach (ConstraintCondition cond in con.ListaCondizioni)
                {
                    if (cond is ConstraintSimpleCondition)
                    {
                        hasTrovato = ConstraintHaCondizioneSuInput((ConstraintSimpleCondition)cond, sender);
                    }
                    else if (cond is ConstraintConditionAND)
                    {
                        hasTrovato = ConstraintHaCondizioneSuInput((ConstraintConditionAND)cond, sender);
                    }
                    else if (cond is ConstraintConditionOR)
                    {
                        hasTrovato = ConstraintHaCondizioneSuInput((ConstraintConditionOR)cond, sender);
                    }
                    if (hasTrovato) break;
                }
                if (hasTrovato) toRet.Add(con);
            }
            return toRet;
        }

        private bool ConstraintHaCondizioneSuInput(ConstraintCondition condition, object sender)
        {
            if (condition is ConstraintSimpleCondition)
            {
                return ConstraintHaCondizioneSuInput((ConstraintSimpleCondition)condition, sender);
            }
            else if (condition is ConstraintConditionAND)
            {
                return ConstraintHaCondizioneSuInput((ConstraintConditionAND)condition, sender);
            }
            else if (condition is ConstraintConditionOR)
            {
                return ConstraintHaCondizioneSuInput((ConstraintConditionOR)condition, sender);
            }
            return false;
        }

        /// <summary>
        /// Both branches are searched for a reference to the sender, so AND and OR are treated the
        /// same here.
        /// </summary>
        private bool ConstraintHaCondizioneSuInput(ConstraintConditionAND constraintConditionAND, object sender)
        {
            bool hasTrovato = false;
            hasTrovato = ConstraintHaCondizioneSuInput(constraintConditionAND.FirstCondition, sender);
            if (!hasTrovato) hasTrovato = ConstraintHaCondizioneSuInput(constraintConditionAND.SecondCondition, sender);
            return hasTrovato;
        }

        private bool ConstraintHaCondizioneSuInput(ConstraintConditionOR constraintConditionOR, object sender)
        {
            bool hasTrovato = false;
            hasTrovato = ConstraintHaCondizioneSuInput(constraintConditionOR.FirstCondition, sender);
            if (!hasTrovato) hasTrovato = ConstraintHaCondizioneSuInput(constraintConditionOR.SecondCondition, sender);
            return hasTrovato;
        }

        private bool ConstraintHaCondizioneSuInput(ConstraintSimpleCondition condition, object sender)
        {
            bool hasTrovato = false;
            Input inp = this.impianto.FindInputById(condition.ControlGuid);
            // The sender can be the control or the Input itself, because ApplicaVincoli gets both.
            if (inp != null && (inp.Control == sender || inp == sender)) hasTrovato = true;
            return hasTrovato;
        }

        /// <summary>
        /// Restituisce la sezione cui appartiene il gruppo.
        /// </summary>
        public SezioneInput GetSezioneFromGruppo(GruppoInput gruppo)
        {
            // Matches by group Guid rather than by reference, and returns null when no section
            // holds such a group.
            return impianto.SezioniInput.Find(its => its.Gruppi.Find(itsG => itsG.Guid == gruppo.Guid) != null);
        }

        /// <summary>
        /// Metodo ausiliario per ritrovare l'Input da cui il controllo è stato scatenato.
        /// </summary>
        public Input GetInputFromSender(object sender)
        {
            Input ret = null;
            if (impianto != null)
            {
                // The search walks every section, group and field in order until a match, and it
                // runs on each handled event that needs the input.
                foreach (SezioneInput sezione in impianto.SezioniInput)
                {
                    foreach (GruppoInput gruppo in sezione.Gruppi)
                    {
                        foreach (Input inp in gruppo.CampiDiInput)
                        {
                            // Finds the first Input whose control is exactly the sender. Returns
                            // null before Init or when nothing matches.
                            if (inp.Control == sender)
                            {
                                ret = inp;
                                break;
                            }
                            if (ret != null) break;
                        }
                        if (ret != null) break;
                    }
                    if (ret != null) break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Metodo ausiliario per ritrovare l'Input da cui il controllo è stato scatenato.
        /// </summary>
        public Input GetInputFromView(GridView sender)
        {

            // Returns null before Init or when no grid-backed input owns the view.
            Input ret = null;
            if (impianto != null)
            {
                foreach (SezioneInput sezione in impianto.SezioniInput)
                {
                    foreach (GruppoInput gruppo in sezione.Gruppi)
                    {
                        foreach (Input inp in gruppo.CampiDiInput)
                        {
                            // Only grid-backed inputs are checked. The view has to belong to the
                            // input's GridControl.
                            if (inp is InputListaStringheCostanti || inp is InputTabellaExcel || inp is InputListaOggetti)
                            {
                                GridControl g1 = inp.Control as GridControl;
                                // An input whose control is not a GridControl is skipped, and the
                                // search goes on with the next field.
                                if (g1 == null) continue;
                                if (g1.Views.Contains(sender))
                                {
                                    ret = inp;
                                    break;
                                }
                            }
                            if (ret != null) break;
                        }
                        if (ret != null) break;
                    }
                    if (ret != null) break;
                }
            }
            return ret;

        }

        #endregion
    } //Fine classe
}
