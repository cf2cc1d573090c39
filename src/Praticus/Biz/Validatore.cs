/*
 * Checks the values typed into the certificate form fields and turns failures into messages.
 * ValidaCertificazione walks every section, group and input of a CertificazioneImpianto. For each
 * field it asks the private ValidateInput overloads for a message and a severity, and it builds
 * one DatoDaValidare per failing field, followed by the certificate's own specific findings. The
 * public ValidateInputWithNotify overloads handle one field at a time: they read the DevExpress
 * editor, clamp or reset out-of-range numbers, write the result into the input's data element and
 * raise UserMessage with the outcome. Both paths choose an overload by testing the input's runtime
 * type in a fixed order, and both let a disabled control pass without checks.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Praticus.Common;
using Praticus.Global;
using Common = Praticus.Common;

namespace Praticus.Biz
{

    /// <summary>
    /// Gestione della validazione del contenuto dei campi
    /// e produzione dei messaggi di segnalazione.
    /// </summary>
    public class Validatore
    {
        /// <summary>
        /// Document passed to the constructor and exposed through Documento; the combo-box notify
        /// overload takes its event factory from here rather than from its own documento argument.
        /// </summary>
        private Praticus.Common.Documento documento = null;

        /// <summary>
        /// Evento sollevato quando occorre mostrare un messaggio utente.
        /// </summary>
        public event UserMessageEventHandler UserMessage;

        /// <summary>
        /// Binds the validator to one document; no null check is made on it here.
        /// </summary>
        public Validatore(Praticus.Common.Documento documento)
        {
            this.documento = documento;
        }

        /// <summary>
        /// Scatenamento dell'evento UserMessage.
        /// </summary>
        /// <param name="e">Parametri dell'evento.</param>
        public void OnUserMessage(UserMessageEventArgs e)
        {
            // Raising with no subscribers does nothing. Otherwise each handler gets a null sender,
            // so listeners must take the message, the control and the document from the event
            // arguments.
            if (this.UserMessage != null)
            {
                this.UserMessage(null, e);
            }
        }

        /// <summary>
        /// Documento al quale appartiene il validatore.
        /// </summary>
        public Documento Documento
        {
            get { return this.documento; }
        }

        /// <summary>
        /// Validazione dei dati di una certificazione impianto,
        /// e produzione di una lista di validazioni mancate.
        /// </summary>
        /// <param name="impianto">Impianto da validare..</param>
        /// <returns>Lista di validazioni mancate.</returns>
        public List<DatoDaValidare> ValidaCertificazione(CertificazioneImpianto impianto)
        {
            // Holds one entry per failing field in section, group and field order, followed by the
            // certificate's specific findings.
            List<DatoDaValidare> lisMessages = new List<DatoDaValidare>();

            List<SezioneInput> lisSezioni = impianto.SezioniInput;

            // Sections, then groups, then inputs are visited in their list order, so the result
            // follows the order of those lists.
            foreach (SezioneInput categoria in lisSezioni)
            {
                foreach (GruppoInput gruppo in categoria.Gruppi)
                {
                    foreach (Common.Input input in gruppo.CampiDiInput)
                    {
                        // Reset to -1 for each input so a severity from the previous field cannot
                        // carry over when an overload returns without setting it, as the text and
                        // combo checks can.
                        int gravita = -1;
                        string messaggio = this.ValidateInput(gruppo, input, ref gravita);
                        // An empty string means the field passed. Only a non-empty message
                        // produces an entry, which carries the severity the overload chose; every
                        // shown message path sets 0 or 1.
                        if (!messaggio.Equals(string.Empty))
                        {
                            // Each entry keeps references to the certificate, section, group and
                            // input, so a caller can locate the field that failed.
                            DatoDaValidare daValidare = new DatoDaValidare();
                            daValidare.CertificazioneImpianto = impianto;
                            daValidare.Categoria = categoria;
                            daValidare.GruppoDati = gruppo;
                            daValidare.CampoInput = input;
                            daValidare.DescrizioneNonConsistenza = messaggio;
                            daValidare.Gravita = gravita;

                            lisMessages.Add(daValidare);
                        }
                    }
                }
            }


            // Findings produced by the certificate itself are appended after the per-field ones,
            // with no filtering here.
            lisMessages.AddRange(impianto.GetSegnalazioniSpecifiche());
                       
            return lisMessages;
        }

        /// <summary>
        /// Validazione di un campo di input di un gruppo di dati.
        /// </summary>
        /// <param name="grp">Gruppo di dati contenente l'input.</param>
        /// <param name="input">Input da validare.</param>
        /// <param name="gravita">Gravità della segnalazione.</param>
        /// <returns>Testo del messaggio da mostrare, se ci sono non conformità.</returns>
        private string ValidateInput(GruppoInput grp, Common.Input input, ref int gravita)
        {
            // A null input, an input without a control, or a disabled control yields no message
            // and severity -1. This test runs before anything reads the control.
            if (input == null || input.Control == null || !input.Control.Enabled)
            {
                gravita = -1;
                return string.Empty;
            }

            // A mandatory field whose data element is still null is reported here with severity 1,
            // before any type-specific check, so a mandatory field reaches the overloads below
            // only once a data element exists.
            if (!input.AllowNull && input.GetDataElement() == null)
            {
                gravita = 1;
                return "Non è stato impostato alcun valore.";
            }

            // Dispatch by runtime type in which the first matching test wins; an input class
            // derived from one listed here must be tested above its base to get its own check.
            if (input is InputDecimal)
                return ValidateInput((InputDecimal)input, ref gravita);

            if (input is InputIntero)
                return ValidateInput((InputIntero)input, ref gravita);

            if (input is InputComboBox)
                return ValidateInput((InputComboBox)input, ref gravita);

            if (input is InputText)
                return ValidateInput((InputText)input, ref gravita);

            if (input is InputMemo)
                return ValidateInput((InputMemo)input, ref gravita);

            if (input is InputCheckBox)
                return ValidateInput((InputCheckBox)input, ref gravita);

            if (input is InputListaStringheCostanti)
                return ValidateInput((InputListaStringheCostanti)input, ref gravita);

            if (input is InputTabellaExcel)
                return ValidateInput((InputTabellaExcel)input, ref gravita);

            // Non validi
            gravita = -1;
            // Types with no test above, such as a date input, pass with severity -1.
            return string.Empty;
        }

        /// <summary>
        /// Validazione per il tipo di dato Intero.
        /// </summary>
        /// <param name="input">Input da validare.</param>
        /// <param name="gravita">Gravità della segnalazione.</param>
        /// <returns>Testo del messaggio da mostrare, se ci sono non conformità.</returns>
        private string ValidateInput(InputIntero input, ref int gravita)
        {
            string messaggio = string.Empty;

            // Works on the raw EditValue cast to string. A value made only of spaces counts as
            // blank and goes to the AllowNull branch.
            if (((TextEdit)input.Control).EditValue != null && ((string)((TextEdit)input.Control).EditValue).Trim().Length > 0)
            {
                try
                {
                    // int.Parse uses the current thread culture. Text such as "12a", or a value
                    // beyond the Int32 range such as "3000000000", throws and is caught below as
                    // an invalid integer.
                    int numero = int.Parse(((TextEdit)input.Control).EditValue.ToString());
                    // int.MinValue as ValoreMinimo means no lower bound. Example: ValoreMinimo 10,
                    // UnitaMisura "kW" and entry "5" give "Valore inferiore a 10kW." with severity
                    // 1. The upper bound is tested only when the lower one passes.
                    if (input.ValoreMinimo != int.MinValue && input.ValoreMinimo > numero)
                    {
                        messaggio = string.Format("Valore inferiore a {1}{2}.",
                            input.Label.ToUpper(),
                            input.ValoreMinimo.ToString(), input.UnitaMisura);
                        gravita = 1;
                    }
                    else if (input.ValoreMassimo != int.MaxValue && input.ValoreMassimo < numero)
                    {
                        // int.MaxValue as ValoreMassimo means no upper bound. The text holds only
                        // the limit followed directly by the unit, e.g. "Valore superiore a 100%."
                        // for a limit of 100 and unit "%".
                        messaggio = string.Format("Valore superiore a {1}{2}.",
                            input.Label.ToUpper(),
                            input.ValoreMassimo.ToString(), input.UnitaMisura);
                        gravita = 1;
                    }
                }
                catch (Exception ex)
                {
                    // Any parse failure, overflow included, becomes one fixed message with
                    // severity 1. This check-only path never changes the control's value.
                    messaggio = "Valore non valido per un campo intero.";
                    gravita = 1;
                }
            }
            else if (!input.AllowNull)
            {
                // Reached when the editor is blank or only spaces and the field is mandatory.
                messaggio = "Il campo è vuoto.";
                gravita = 1;
            }

            return messaggio;
        }

        /// <summary>
        /// Validazione per il tipo di dato Decimal.
        /// </summary>
        /// <param name="input">Input da validare.</param>
        /// <param name="gravita">Gravità della segnalazione.</param>
        /// <returns>Testo del messaggio da mostrare, se ci sono non conformità.</returns>
        private string ValidateInput(InputDecimal input, ref int gravita)
        {
            string messaggio = string.Empty;

            // Unlike the integer check, this one tests and parses the displayed Text rather than
            // EditValue, so what counts is the string the editor shows.
            if (((TextEdit)input.Control).EditValue != null && ((TextEdit)input.Control).Text.Trim().Length > 0)
            {
                string testoValore = ((TextEdit)input.Control).Text;

                try
                {
                    // Parsed with CultureManager.CurrentCulture, so the decimal and group
                    // separators follow that culture; text that does not fit it throws and is
                    // reported below.
                    decimal numero = decimal.Parse(testoValore,
                           CultureManager.CurrentCulture);

                    // decimal.MinValue and decimal.MaxValue mean no bound. Example: ValoreMinimo
                    // 0.5 and a text for 0.2 give "Valore inferiore a ", then 0.5 formatted in the
                    // same culture, then the unit, with severity 1.
                    if (input.ValoreMinimo != decimal.MinValue && input.ValoreMinimo > numero)
                    {
                        messaggio = string.Format("Valore inferiore a {1}{2}.",
                            input.Label.ToUpper(),
                            input.ValoreMinimo.ToString(CultureManager.CurrentCulture), input.UnitaMisura);
                        gravita = 1;
                    }
                    else if (input.ValoreMassimo != decimal.MaxValue && input.ValoreMassimo < numero)
                    {
                        messaggio = string.Format("Valore superiore a {1}{2}.",
                            input.Label.ToUpper(),
                            input.ValoreMassimo.ToString(CultureManager.CurrentCulture), input.UnitaMisura);
                        gravita = 1;
                    }
                }
                catch (Exception ex)
                {
                    // Also covers values outside the decimal range, since decimal.Parse throws
                    // OverflowException for them.
                    messaggio = "Valore non valido per un campo decimale.";
                    gravita = 1;
                }
            }
            else if (!input.AllowNull)
            {
                messaggio = "Il campo è vuoto.";
                gravita = 1;
            }

            return messaggio;
        }


        /// <summary>
        /// Validazione per il tipo di dato ComboBox.
        /// </summary>
        /// <param name="input">Input da validare.</param>
        /// <param name="gravita">Gravità della segnalazione.</param>
        /// <returns>Messaggio da mostrare all'utente.</returns>
        private string ValidateInput(InputComboBox input, ref int gravita)
        {
            string messaggio = string.Empty;

            bool isDeroga = false;

            // The explicit cast throws for a control of another type. A null control skips both
            // branches below and yields no message.
            ComboBoxEdit combo = (ComboBoxEdit)input.Control;
            // Bounds apply only to combos with an empty SourceId. A combo with a SourceId is never
            // range-checked; it is only tested for an empty selection below.
            if (combo != null && combo.SelectedItem != null && input.SourceId.Equals(string.Empty))
            {
                ComboItem voceCombo = (ComboItem)combo.SelectedItem;
                // Looks up the items that match the bounds, so a message can show an item's
                // display text instead of the raw bound value.
                ComboItem minFix = input.GetComboItem(input.ValoreMinimo);
                ComboItem maxFix = input.GetComboItem(input.ValoreMassimo);

                // "<defmin>" and "<defmax>" mean no bound. Values are compared with
                // string.CompareTo, a culture-sensitive text comparison: for item values "10" and
                // "9", "10" sorts first and counts as lower.
                if (!input.ValoreMinimo.Equals("<defmin>")
                    && voceCombo.Valore.CompareTo(input.ValoreMinimo) < 0)
                {
                    if (!isDeroga)
                    {
                        // With a matching item the message shows that item's text; e.g. a minimum
                        // item with Testo "Medio" gives "Deve essere almeno su Medio." with
                        // severity 1.
                        if (minFix != null)
                        {
                            gravita = 1;
                            messaggio = string.Format("Deve essere almeno su {1}.",
                                input.Label, minFix.Testo);
                        }
                        else
                        {
                            messaggio = "Valore inferiore al minimo ammesso.";
                            gravita = 1;
                        }
                    }
                    else
                    {
                        messaggio = "Richiesta Deroga per valore inferiore al minimo ammesso.";
                        gravita = 0;
                    }
                }
                else if (!input.ValoreMassimo.Equals("<defmax>")
                    && voceCombo.Valore.CompareTo(input.ValoreMassimo) > 0)
                {
                    if (!isDeroga)
                    {
                        // The message uses the maximum item's Testo when that item exists and a
                        // generic text otherwise; severity 1 is set after either one.
                        if (maxFix != null)
                        {
                            messaggio = string.Format("Valore superiore a {1}.",
                                        input.Label, maxFix.Testo);
                        }
                        else
                        {
                            messaggio = "Valore superiore al massimo ammesso.";
                        }
                        gravita = 1;
                    }
                    else
                    {
                        messaggio = "Richiesta Deroga per valore superiore al massimo ammesso.";
                        gravita = 0;
                    }
                }
                else if (isDeroga)
                {
                    gravita = 0;
                    messaggio = "Valore associato a richiesta deroga.";
                }
            }
            else if (!input.AllowNull && combo != null && combo.SelectedItem == null)
            {
                // A mandatory combo with no selection is reported whatever its SourceId.
                gravita = 1;
                messaggio = "Il campo è vuoto.";
            }

            return messaggio;
        }

        /// <summary>
        /// Validazione per il tipo di dato Text.
        /// </summary>
        /// <param name="input">Input da validare.</param>
        /// <param name="gravita">Gravità della segnalazione.</param>
        /// <returns>Messaggio da mostrare all'utente.</returns>
        private string ValidateInput(InputText input, ref int gravita)
        {
            string messaggio = string.Empty;

            // Reads the stored data element, not the control. An element holding an empty string
            // is a notice with severity 0, while a missing element on a mandatory field has
            // severity 1.
            if (input.GetDataElement() != null)
            {
                if (input.GetDataElement().Valore.Equals(string.Empty) && input.Control.Enabled)
                {
                    messaggio = "Campo di testo vuoto.";
                    gravita = 0;
                }
            }
            else if (!input.AllowNull)
            {
                gravita = 1;
                messaggio = "Il campo è vuoto.";
            }

            return messaggio;
        }

        /// <summary>
        /// Validazione per il tipo di dato Text.
        /// </summary>
        /// <param name="input">Input da validare.</param>
        /// <param name="gravita">Gravità della segnalazione.</param>
        /// <returns>Messaggio da mostrare all'utente.</returns>
        private string ValidateInput(InputMemo input, ref int gravita)
        {
            string messaggio = string.Empty;

            // Same rule as the text check, applied to memo inputs.
            if (input.GetDataElement() != null)
            {
                if (input.GetDataElement().Valore.Equals(string.Empty) && input.Control.Enabled)
                {
                    messaggio = "Campo di testo vuoto.";
                    gravita = 0;
                }
            }
            else if (!input.AllowNull)
            {
                gravita = 1;
                messaggio = "Il campo è vuoto.";
            }

            return messaggio;
        }


        /// <summary>
        /// Validazione per il tipo di dato CheckBox.
        /// </summary>
        /// <param name="input">Input da validare.</param>
        /// <param name="gravita">Gravità della segnalazione.</param>
        /// <returns>Messaggio da mostrare all'utente.</returns>
        private string ValidateInput(InputCheckBox input, ref int gravita)
        {
            // Tutti i valori sono validi
            gravita = -1;
            return string.Empty;
        }

        /// <summary>
        /// Validazione per il tipo di dato ListaStringheCostanti.
        /// </summary>
        /// <param name="input">Input da validare.</param>
        /// <param name="gravita">Gravità della segnalazione.</param>
        /// <returns>Messaggio da mostrare all'utente.</returns>
        private string ValidateInput(InputListaStringheCostanti input, ref int gravita)
        {
            string messaggio = string.Empty;

            // as yields null both when the element is missing and when it has another type, and
            // both cases take the null branch below.
            Common.DataElements.DatoListaStringhe dato = input.GetDataElement() as Common.DataElements.DatoListaStringhe;
            input.SetDataElement(dato, false);

            if (dato != null)
            {
                // An empty list on an enabled control is a notice (severity 0) if the field allows
                // null and an error (severity 1) if it does not. A non-empty list passes.
                if (dato.ListaValori.Count == 0 && input.Control.Enabled && input.AllowNull)
                {
                    gravita = 0;
                    messaggio = "Elenco di valori vuoto.";
                }
                else if(dato.ListaValori.Count == 0 && input.Control.Enabled && !input.AllowNull)
                {
                    gravita = 1;
                    messaggio = "Elenco di valori vuoto.";
                }
            }
            else if (!input.AllowNull)
            {
                // A missing list element is an error only for mandatory fields; optional ones pass
                // with no message.
                gravita = 1;
                messaggio = "Elenco di valori vuoto.";
            }

            return messaggio;
        }

        /// <summary>
        /// Validazione per il tipo di dato Tabella Excel.
        /// </summary>
        /// <param name="input">Input da validare.</param>
        /// <param name="gravita">Gravità della segnalazione.</param>
        /// <returns>Messaggio da mostrare all'utente.</returns>
        private string ValidateInput(InputTabellaExcel input, ref int gravita)
        {
            string messaggio = string.Empty;

            Common.DataElements.DatoTabellaExcel dato = input.GetDataElement() as Common.DataElements.DatoTabellaExcel;
            input.SetDataElement(dato, false);

            if (dato != null)
            {
                // Same severities as the string list, counting table rows instead of values.
                if (dato.Righe.Count == 0 && input.Control.Enabled && input.AllowNull)
                {
                    gravita = 0;
                    messaggio = "Elenco di valori vuoto.";
                }
                else if (dato.Righe.Count == 0 && input.Control.Enabled && !input.AllowNull)
                {
                    gravita = 1;
                    messaggio = "Elenco di valori vuoto.";
                }

            }
            else if (!input.AllowNull)
            {
                gravita = 1;
                messaggio = "Elenco di valori vuoto.";
            }
            else
            {
                // Unlike the string list, a missing table on an optional field still yields the
                // notice, with severity 0.
                gravita = 0;
                messaggio = "Elenco di valori vuoto.";
            }


            return messaggio;
        }

        /// <summary>
        /// Controllo validazione del dato inserito, e visualizzazione dell'esito.
        /// </summary>
        /// <param name="grp">Gruppo di dati contenente l'input.</param>
        /// <param name="input">Input da validare.</param>
        /// <param name="documento">Documento da verificare.</param>
        /// <returns>true: l'input è stato validato correttamente.</returns>
        public bool ValidateInputWithNotify(GruppoInput grp, Common.Input input, Documento documento)
        {
            // A disabled control passes at once, without touching the data element or raising
            // UserMessage.
            if (input != null && input.Control != null && !input.Control.Enabled)
            {
                return true; // Campo non abilitato
            }

            // Skip empty text box
            if ((input.Control is TextEdit && (input.Tipo == Common.Input.TipoInput.NUMERO_DECIMAL ||
               input.Tipo == Common.Input.TipoInput.NUMERO_INTERO ||
               input.Tipo == Common.Input.TipoInput.TESTO)))
            {
                if (!((TextEdit)input.Control).Enabled)
                {
                    if (((TextEdit)input.Control).Text == string.Empty)
                    {
                        return false;
                    }
                }
            }

            // Same type-ordered dispatch as ValidateInput. Each overload stores the editor's value
            // in the data element as well as judging it.
            if (input is InputDecimal)
                return ValidateInputWithNotify((InputDecimal)input, documento);

            if (input is InputIntero)
                return ValidateInputWithNotify((InputIntero)input, documento);

            if (input is InputComboBox)
                return ValidateInputWithNotify((InputComboBox)input, documento);

            if (input is InputText)
                return ValidateInputWithNotify((InputText)input, documento);

            if (input is InputMemo)
                return ValidateInputWithNotify((InputMemo)input, documento);

            if (input is InputCheckBox)
                return ValidateInputWithNotify((InputCheckBox)input, documento);

            // This overload takes no document and raises no message. Inputs matching none of these
            // tests, InputTabellaExcel and InputDateTime included, return true with no
            // notification.
            if (input is InputListaStringheCostanti)
                return ValidateInputWithNotify((InputListaStringheCostanti)input);

            // Non valido
            return true;
        }

        /// <summary>
        /// Validazione per il tipo di dato Intero.
        /// </summary>
        /// <param name="input">Input da validare.</param>
        /// <param name="documento">Documento da verificare.</param>
        /// <returns>true: l'input è stato validato correttamente.</returns>
        public bool ValidateInputWithNotify(InputIntero input, Documento documento)
        {
            string messaggio = string.Empty;

            // Same blank rule as the check-only version. A blank editor skips every update, yet
            // UserMessage is still raised with an empty message and the method returns true, even
            // for a mandatory field.
            if (((TextEdit)input.Control).EditValue != null && ((string)((TextEdit)input.Control).EditValue).Trim().Length > 0)
            {
                try
                {
                    // Example: ValoreMassimo 100 and entry "150" give the warning with the label
                    // in upper case; the editor is then rewritten to "100" and the data element
                    // set to 100.
                    int numero = int.Parse(((TextEdit)input.Control).EditValue.ToString());
                    if (input.ValoreMinimo != int.MinValue && input.ValoreMinimo > numero)
                    {
                        // Out-of-range values are clamped. The document's Leave and Validated
                        // handlers are detached while EditValue, Text and the data element are
                        // rewritten, and attached again afterwards, so they do not run during the
                        // rewrite.
                        messaggio = string.Format("Attenzione!!!\r\nIl valore del campo '{0}' non può essere minore di {1} {2}",
                            input.Label.ToUpper(),
                            input.ValoreMinimo.ToString(), input.UnitaMisura);

                        ((TextEdit)input.Control).Leave -= documento.GetEventFactory().textEdit_Leave;
                        ((TextEdit)input.Control).Validated -= documento.GetEventFactory().txtGenerico_Validated;

                        ((TextEdit)input.Control).EditValue = input.ValoreMinimo.ToString();
                        ((TextEdit)input.Control).Text = input.ValoreMinimo.ToString();
                        input.SetDataElement(new Common.DataElements.DatoIntero(input.ValoreMinimo));
                        ((TextEdit)input.Control).Refresh();

                        ((TextEdit)input.Control).Leave += documento.GetEventFactory().textEdit_Leave;
                        ((TextEdit)input.Control).Validated += documento.GetEventFactory().txtGenerico_Validated;
                    }
                    else if (input.ValoreMassimo != int.MaxValue && input.ValoreMassimo < numero)
                    {
                        // The upper bound mirrors the lower one, setting the editor and the data
                        // element to ValoreMassimo.
                        messaggio = string.Format("Attenzione!!!\r\nIl valore del campo '{0}' non può essere maggiore di {1} {2}",
                            input.Label.ToUpper(), input.ValoreMassimo.ToString(), input.UnitaMisura);

                        ((TextEdit)input.Control).Leave -= documento.GetEventFactory().textEdit_Leave;
                        ((TextEdit)input.Control).Validated -= documento.GetEventFactory().txtGenerico_Validated;

                        ((TextEdit)input.Control).EditValue = input.ValoreMassimo.ToString();
                        ((TextEdit)input.Control).Text = input.ValoreMassimo.ToString();
                        ((TextEdit)input.Control).Refresh();
                        input.SetDataElement(new Common.DataElements.DatoIntero(input.ValoreMassimo));

                        ((TextEdit)input.Control).Leave += documento.GetEventFactory().textEdit_Leave;
                        ((TextEdit)input.Control).Validated += documento.GetEventFactory().txtGenerico_Validated;
                    }
                    else
                    {
                        // In range: the parsed number becomes the data element and the message
                        // stays empty.
                        input.SetDataElement(new Common.DataElements.DatoIntero(numero));
                    }
                }
                catch (Exception ex)
                {
                    // A non-integer or overflowing entry resets the editor to 0 and stores 0, with
                    // the handlers detached as in the clamping branches.
                    messaggio = "Valore non valido per un campo intero.";

                    input.SetDataElement(new Common.DataElements.DatoIntero(0));

                    ((TextEdit)input.Control).Leave -= documento.GetEventFactory().textEdit_Leave;
                    ((TextEdit)input.Control).Validated -= documento.GetEventFactory().txtGenerico_Validated;

                    ((TextEdit)input.Control).EditValue = 0;
                    ((TextEdit)input.Control).Text = "0";
                    input.SetDataElement(new Common.DataElements.DatoIntero(0));
                    ((TextEdit)input.Control).Refresh();

                    ((TextEdit)input.Control).Validated += documento.GetEventFactory().txtGenerico_Validated;
                    ((TextEdit)input.Control).Leave += documento.GetEventFactory().textEdit_Leave;
                }
            }

            // Notifica dell'esito
            this.OnUserMessage(new UserMessageEventArgs(messaggio, input.Control, documento));
            
            // True only when no message was built. A clamped or reset field returns false even
            // though it now holds a valid value.
            return messaggio.Equals(string.Empty);
        }

        /// <summary>
        /// Validazione per il tipo di dato Decimal.
        /// </summary>
        /// <param name="input">Input da validare.</param>
        /// <param name="documento">Documento da verificare.</param>
        /// <returns>true: l'input è stato validato correttamente.</returns>
        public bool ValidateInputWithNotify(InputDecimal input, Documento documento)
        {
            string messaggio = string.Empty;

            // As in the check-only version, the blank test and the parse both use the displayed
            // Text.
            if (((TextEdit)input.Control).EditValue != null && ((TextEdit)input.Control).Text.Trim().Length > 0)
            {
                string testoValore = ((TextEdit)input.Control).Text;

                try
                {
                    // Clamped values are written back with the same culture used to parse, so the
                    // rewritten text parses again on the next validation.
                    decimal numero = decimal.Parse(testoValore, CultureManager.CurrentCulture);

                    // Example: ValoreMinimo 1.5 and an entry of 1 give the warning; the editor's
                    // Text shows 1.5 in the current culture and DatoDecimal(1.5) is stored. Unlike
                    // the integer path, only Text is set, not EditValue.
                    if (input.ValoreMinimo != decimal.MinValue && input.ValoreMinimo > numero)
                    {
                        messaggio = string.Format("Attenzione!!!\r\nIl valore del campo '{0}' non può essere inferiore a {1} {2}",
                            input.Label.ToUpper(), input.ValoreMinimo.ToString(CultureManager.CurrentCulture), input.UnitaMisura);
                        
                        ((TextEdit)input.Control).Leave -= documento.GetEventFactory().textEdit_Leave;
                        ((TextEdit)input.Control).Validated -= documento.GetEventFactory().txtGenerico_Validated;

                        ((TextEdit)input.Control).Text = input.ValoreMinimo.ToString(CultureManager.CurrentCulture);
                        ((TextEdit)input.Control).Refresh();
                        input.SetDataElement(new Common.DataElements.DatoDecimal(input.ValoreMinimo));

                        ((TextEdit)input.Control).Leave += documento.GetEventFactory().textEdit_Leave;
                        ((TextEdit)input.Control).Validated += documento.GetEventFactory().txtGenerico_Validated;
                    }
                    else if (input.ValoreMassimo != decimal.MaxValue && input.ValoreMassimo < numero)
                    {
                        messaggio = string.Format("Attenzione!!!\r\nIl valore del campo '{0}' non può essere superiore a {1} {2}",
                           input.Label.ToUpper(), input.ValoreMassimo.ToString(CultureManager.CurrentCulture), input.UnitaMisura);

                        ((TextEdit)input.Control).Leave -= documento.GetEventFactory().textEdit_Leave;
                        ((TextEdit)input.Control).Validated -= documento.GetEventFactory().txtGenerico_Validated;

                        ((TextEdit)input.Control).Text = input.ValoreMassimo.ToString(CultureManager.CurrentCulture);
                        ((TextEdit)input.Control).Refresh();
                        input.SetDataElement(new Common.DataElements.DatoDecimal(input.ValoreMassimo));

                        ((TextEdit)input.Control).Validated += documento.GetEventFactory().txtGenerico_Validated;
                        ((TextEdit)input.Control).Leave += documento.GetEventFactory().textEdit_Leave;
                    }
                    else
                    {
                        // In-range values are stored as parsed.
                        input.SetDataElement(new Common.DataElements.DatoDecimal(numero));
                    }
                }
                catch (Exception ex)
                {
                    // An unparsable entry ends with the editor showing "0.00" and a data element
                    // of 0, with the handlers detached during the rewrite.
                    messaggio = string.Format("Valore non valido per un campo decimale.", new string[] { });
                    input.SetDataElement(null);

                    ((TextEdit)input.Control).Leave -= documento.GetEventFactory().textEdit_Leave;
                    ((TextEdit)input.Control).Validated -= documento.GetEventFactory().txtGenerico_Validated;

                    ((TextEdit)input.Control).Text = "0.00";
                    ((TextEdit)input.Control).Refresh();
                    input.SetDataElement(new Common.DataElements.DatoDecimal(0.00M));

                    ((TextEdit)input.Control).Leave += documento.GetEventFactory().textEdit_Leave;
                    ((TextEdit)input.Control).Validated += documento.GetEventFactory().txtGenerico_Validated;
                }
            }

            // Notifica dell'esito
            this.OnUserMessage(new UserMessageEventArgs(messaggio, input.Control, documento));

            // Returns false after any clamp or reset, true otherwise.
            return messaggio.Equals(string.Empty);
        }

        /// <summary>
        /// Validazione per il tipo di dato ComboBox.
        /// </summary>
        /// <param name="input">Input da validare.</param>
        /// <param name="documento">Documento da verificare.</param>
        /// <returns>true: l'input è stato validato correttamente.</returns>
        public bool ValidateInputWithNotify(InputComboBox input, Documento documento)
        {
            string messaggio = string.Empty;

            // Same cast and SourceId rule as the check-only combo validation: only combos with an
            // empty SourceId are compared with ValoreMinimo and ValoreMassimo.
            ComboBoxEdit combo = (ComboBoxEdit)input.Control;
            if (combo != null && combo.SelectedItem != null && input.SourceId.Equals(string.Empty))
            {
                ComboItem voceCombo = (ComboItem)combo.SelectedItem;

                if (!input.ValoreMinimo.Equals("<defmin>")
                    && voceCombo.Valore.CompareTo(input.ValoreMinimo) < 0)
                {
                    // The out-of-range choice is replaced in the data element by the bound value
                    // itself, as a string. The bound's item, when found, only supplies the text
                    // for the warning.
                    ComboItem voceArrotond = input.GetComboItem(input.ValoreMinimo);
                    if (voceArrotond != null)
                    {
                        messaggio = string.Format("Attenzione!!!\r\nIl valore del campo '{0}' deve essere impostato almeno su {1}.",
                                                  input.Label, voceArrotond.Testo);
                    }
                    else
                    {
                        messaggio = string.Format("Attenzione!!!\r\nIl valore del campo '{0}' è minore del valore minimo ammesso.",
                                                  input.Label);
                    }

                    // SelectedIndexChanged from the validator's own Documento is detached around
                    // the data update and attached again right after.
                    combo.SelectedIndexChanged -= Documento.GetEventFactory().comboBoxEdit_SelectedIndexChanged;

                    // Aggiornamento dati
                    input.SetDataElement(new Common.DataElements.DatoStringa(input.ValoreMinimo, false));
                    combo.SelectedIndexChanged += Documento.GetEventFactory().comboBoxEdit_SelectedIndexChanged;
                }
                else if (!input.ValoreMassimo.Equals("<defmax>")
                    && voceCombo.Valore.CompareTo(input.ValoreMassimo) > 0)
                {
                    ComboItem voceArrotond = input.GetComboItem(input.ValoreMassimo);
                    if (voceArrotond != null)
                    {
                        messaggio = string.Format("Attenzione!!!\r\nIl valore del campo '{0}' non può essere impostato oltre {1}.",
                                                  input.Label, voceArrotond.Testo);
                    }
                    else
                    {
                        messaggio = string.Format("Attenzione!!!\r\nIl valore del campo '{0}' supera il valore massimo ammesso.",
                                                  input.Label);
                    }
                    
                    combo.SelectedIndexChanged -= Documento.GetEventFactory().comboBoxEdit_SelectedIndexChanged;
                    
                    // Aggiornamento dati
                    input.SetDataElement(new Common.DataElements.DatoStringa(input.ValoreMassimo, false));
                    combo.SelectedIndexChanged += Documento.GetEventFactory().comboBoxEdit_SelectedIndexChanged;
                }
                else
                {
                    // Aggiornamento dati
                    input.SetDataElement(new Common.DataElements.DatoStringa(voceCombo.Valore,false));
                }
            }
            else
            {
                // Combos with a SourceId are never range-checked; the selected item's Valore is
                // stored as is. When SourceId is empty and nothing is selected, nothing is stored.
                if (!input.SourceId.Equals(string.Empty) && combo.SelectedItem != null)
                {
                    ComboItem voceCombo = (ComboItem)combo.SelectedItem;
                    
                    // Aggiornamento dati
                    input.SetDataElement(new Common.DataElements.DatoStringa(voceCombo.Valore,false));
                }
            }

            // Notifica dell'esito
            this.OnUserMessage(new UserMessageEventArgs(messaggio, input.Control, documento));            

            // Also true when nothing was selected, since that path builds no message.
            return messaggio.Equals(string.Empty);
        }

        /// <summary>
        /// Validazione per il tipo di dato Text.
        /// </summary>
        /// <param name="input">Input da validare.</param>
        /// <param name="documento">Documento da verificare.</param>
        /// <returns>true: l'input è stato validato correttamente.</returns>
        public bool ValidateInputWithNotify(InputText input, Documento documento)
        {
            // as yields null for a control that is not a TextEdit; then nothing is stored, but
            // UserMessage is still raised.
            TextEdit txt = input.Control as TextEdit;
            if (txt != null)
            {
                // When EditValue is set, the displayed Text is stored as a DatoStringa with true
                // as second argument. The content is not checked, and the method always returns
                // true.
                if (txt.EditValue != null)
                {
                    // Aggiornamento dati
                    input.SetDataElement(new Common.DataElements.DatoStringa(txt.Text, true));

                }
            }

            // Notifica dell'esito
            this.OnUserMessage(new UserMessageEventArgs(string.Empty, input.Control, documento));           
            
            return true;
        }

        /// <summary>
        /// Validazione per il tipo di dato DateTime.
        /// </summary>
        /// <param name="input">Input da validare.</param>
        /// <param name="documento">Documento da verificare.</param>
        /// <returns>true: l'input è stato validato correttamente.</returns>
        public bool ValidateInputWithNotify(InputDateTime input, Documento documento)
        {
            // Stores the editor's DateTime when EditValue is set. Like the text overload, it
            // always raises an empty message and returns true.
            DateEdit txt = input.Control as DateEdit;
            if (txt != null)
            {
                if (txt.EditValue != null)
                {
                    // Aggiornamento dati
                    input.SetDataElement(new Common.DataElements.DatoDateTime(txt.DateTime));

                }
            }

            // Notifica dell'esito
            this.OnUserMessage(new UserMessageEventArgs(string.Empty, input.Control, documento));

            return true;
        }

        /// <summary>
        /// Validazione per il tipo di dato Text.
        /// </summary>
        /// <param name="input">Input da validare.</param>
        /// <param name="documento">Documento da verificare.</param>
        /// <returns>true: l'input è stato validato correttamente.</returns>
        public bool ValidateInputWithNotify(InputMemo input, Documento documento)
        {
            string messaggio = string.Empty;

            // Memo inputs follow the text rule: the editor's Text is stored when EditValue is set,
            // and messaggio never changes, so the result is always true.
            MemoEdit txt = input.Control as MemoEdit;
            if (txt != null)
            {
                if (txt.EditValue != null)
                {
                    // Aggiornamento dati
                    input.SetDataElement(new Common.DataElements.DatoStringa(txt.Text, true));
                }
            }

            // Notifica dell'esito
            this.OnUserMessage(new UserMessageEventArgs(messaggio, input.Control, documento));

            return messaggio.Equals(string.Empty);
        }

        /// <summary>
        /// Validazione per il tipo di dato CheckBox.
        /// </summary>
        /// <param name="input">Input da validare.</param>
        /// <param name="documento">Documento da verificare.</param>
        /// <returns>true: l'input è stato validato correttamente.</returns>
        public bool ValidateInputWithNotify(InputCheckBox input, Documento documento)
        {
            string messaggio = string.Empty;

            // The Checked state is stored as a DatoBoolean whenever the control is a CheckEdit; an
            // empty message is raised either way.
            CheckEdit check = input.Control as CheckEdit;
            if (check != null)
            {
                // Aggiornamento dati
                input.SetDataElement(new Common.DataElements.DatoBoolean(check.Checked));
            }

            // Notifica dell'esito
            this.OnUserMessage(new UserMessageEventArgs(messaggio, input.Control, documento));

            // Tutti i valori sono validi
            return messaggio.Equals(string.Empty);
        }

        /// <summary>
        /// Validazione per il tipo di dato ListaStringhe.
        /// </summary>
        /// <param name="input">Input da validare.</param>
        /// <returns>true: l'input è stato validato correttamente.</returns>
        public bool ValidateInputWithNotify(InputListaStringheCostanti input)
        {
            // Reads the current list element and writes it back to the input. Unlike the other
            // overloads, this one raises no message event.
            Common.DataElements.DatoListaStringhe dato = input.GetDataElement() as Common.DataElements.DatoListaStringhe;

            // Aggiornamento dati
            input.SetDataElement(dato,false);

            // Tutti i valori sono validi
            return true;
        }

    }
}
