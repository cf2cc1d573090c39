/*
 * Rebuilds input fields and constraint rules of a CertificazioneImpianto model from XML nodes. The
 * field loaders read each property from a child element, fall back to defaults where given, and
 * append the finished field to a GruppoInput; LoadItemsCombo and LoadEvents fill lists from child
 * nodes. LoadConstraints walks a constraint's condition children in document order, passes AND/OR
 * operators to the recursive LoadCondition, and passes each action to LoadAction. These resolve a
 * control GUID to an already loaded Input through GetInputFromGuid and type the compared value
 * with GetInputDatoCPI from that input's kind. Fields must therefore be in the model before its
 * constraints are loaded, otherwise GUIDs resolve to null and most values stay untyped.
 */
using DevExpress.XtraGrid.Base;
using Praticus.Common;
using Praticus.Common.DataElements;
using Praticus.DAL;
using Praticus.Global;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Constraint = Praticus.Common.Constraint;
using static Praticus.Common.DataElements.DatoStringa;


namespace Praticus.Biz
{
    public partial class DeSerializer
    {
        /// <summary>
        /// Builds an InputMemo from nodoInput and appends it to gruppoDati.CampiDiInput; missing
        /// elements fall back to XmlHelper's defaults.
        /// </summary>
        public static void LoadMemo(GruppoInput gruppoDati, XmlNode nodoInput)
        {
            InputMemo campoInput = new InputMemo();

            campoInput.Breaker = LoadBreak(nodoInput);
            campoInput.Name = XmlHelper.GetString(nodoInput, XMLConstants.NodoNome);
            campoInput.Guid = XmlHelper.GetString(nodoInput, XMLConstants.NodoGuid);
            campoInput.Label = XmlHelper.GetString(nodoInput, XMLConstants.NodoLabel);
            campoInput.ToolTip = XmlHelper.GetString(nodoInput, XMLConstants.NodoTooltip);
            campoInput.Width = XmlHelper.GetInt(nodoInput, XMLConstants.NodoWidth);
            campoInput.Height = XmlHelper.GetInt(nodoInput, XMLConstants.NodoHeight);
            // A memo with no max-length element gets a limit of 1024.
            campoInput.MaxLength = XmlHelper.GetInt(nodoInput, XMLConstants.NodoMaxLength, 1024);
            campoInput.State = XmlHelper.GetString(nodoInput, XMLConstants.NodoState);
            // The stored text becomes the field's initial DatoStringa value.
            campoInput.SetDataElement(new DatoStringa(XmlHelper.GetString(nodoInput, XMLConstants.NodoValue), true), false);
            campoInput.HelpInPopup = XmlHelper.GetString(nodoInput, XMLConstants.NodoHelpInPopup);

            // The RTF choices element may be absent; LoadScelteRTF receives whatever the indexer
            // returns, together with the field name.
            XmlNode listaScelteRtf = nodoInput[XMLConstants.NodoScelteRTF];
            LoadScelteRTF(campoInput.ListaScelteRTF, listaScelteRtf, campoInput.Name);
            // The replica reference is assigned only when its element exists, so fields without it
            // keep the property's default.
            XmlNode idRif = nodoInput["IdCampoRiferimentoSeReplica"];
            if (idRif != null)
            {
                campoInput.IdCampoRiferimentoSeReplica = idRif.InnerText;
            }

            // Cleared after every assignment above, so the field joins the group as unmodified,
            // whatever those assignments did to the flag.
            campoInput.Modified = false;
            gruppoDati.CampiDiInput.Add(campoInput);
        }

        /// <summary>
        /// Replaces the contents of list with one HandledEvent per child of nodoEventi, in document
        /// order; a null node leaves the list empty.
        /// </summary>
        public static void LoadEvents(List<HandledEvent> list, XmlNode nodoEventi)
        {
            // Cleared first so that reloading never leaves events from an earlier call behind.
            list.Clear();
            if (nodoEventi != null)
            {
                foreach (XmlNode nodoEvento in nodoEventi.ChildNodes)
                {
                    HandledEvent evento = new HandledEvent(nodoEvento.InnerText);
                    list.Add(evento);
                }
            }
        }

        /// <summary>
        /// Builds an InputCheckBox from nodoInput and appends it to pagina.CampiDiInput.
        /// </summary>
        public static void LoadCheckBox(GruppoInput pagina, XmlNode nodoInput)
        {
            InputCheckBox campoInput = new InputCheckBox(); ;
            campoInput.Breaker = LoadBreak(nodoInput);
            campoInput.Name = XmlHelper.GetString(nodoInput, XMLConstants.NodoNome);
            campoInput.Guid = XmlHelper.GetString(nodoInput, XMLConstants.NodoGuid);
            campoInput.Label = XmlHelper.GetString(nodoInput, XMLConstants.NodoLabel);
            campoInput.ToolTip = XmlHelper.GetString(nodoInput, XMLConstants.NodoTooltip);

            //gestione della vecchia versione dove non c'è il tipo di stampa ma c'è il check sulla checkbox (per compatibilità)
            if (nodoInput[XMLConstants.NodoStampaComeCheck] != null)
            {
                // With the legacy element, "true" maps to CHECK_SEMPLICE and anything else
                // (including a missing value) to STRINGA_SI_NO; the legacy element wins even if a
                // print-type element is also present.
                bool StampaComeCheck = XmlHelper.GetBool(nodoInput, XMLConstants.NodoStampaComeCheck, false);
                campoInput.StampaComeCheck = StampaComeCheck ? Input.TipoStampaCheckBox.CHECK_SEMPLICE : Input.TipoStampaCheckBox.STRINGA_SI_NO;
            }
            else
            {
                // Newer files store the enum's numeric value directly; with no element the field
                // prints as STRINGA_SI_NO.
                campoInput.StampaComeCheck = (Input.TipoStampaCheckBox)XmlHelper.GetInt(nodoInput, XMLConstants.NodoTipoStampaCheck, (int)Input.TipoStampaCheckBox.STRINGA_SI_NO);
            }

            campoInput.NoInputAssociato = XmlHelper.GetBool(nodoInput, XMLConstants.NodoNoInputAssociato, false);
            // The initial checked state defaults to false when the value element is missing.
            campoInput.SetDataElement(new DatoBoolean(XmlHelper.GetBool(nodoInput, XMLConstants.NodoValue, false)), false);
            campoInput.State = XmlHelper.GetString(nodoInput, XMLConstants.NodoState);
            campoInput.Width = XmlHelper.GetInt(nodoInput, XMLConstants.NodoWidth);
            campoInput.HelpInPopup = XmlHelper.GetString(nodoInput, XMLConstants.NodoHelpInPopup);

            XmlNode listaScelteRtf = nodoInput[XMLConstants.NodoScelteRTF];
            LoadScelteRTF(campoInput.ListaScelteRTF, listaScelteRtf, campoInput.Name);

            XmlNode idRif = nodoInput["IdCampoRiferimentoSeReplica"];
            if (idRif != null)
            {
                campoInput.IdCampoRiferimentoSeReplica = idRif.InnerText;
            }

            // Reset last so the freshly loaded checkbox starts unmodified.
            campoInput.Modified = false;
            pagina.CampiDiInput.Add(campoInput);
        }

        /// <summary>
        /// Appends one ComboItem per child of xmlNodeItems to the combo's list without clearing it
        /// first; a null or childless node adds nothing.
        /// </summary>
        public static void LoadItemsCombo(InputComboBox comboBox, XmlNode xmlNodeItems)
        {
            if (xmlNodeItems != null && xmlNodeItems.HasChildNodes)
            {
                foreach (XmlNode xmlNodeItem in xmlNodeItems.ChildNodes)
                {
                    ComboItem item = new ComboItem();
                    item.Testo = XmlHelper.GetString(xmlNodeItem, XMLConstants.NodoTestoComboItem);
                    // An item with no value element gets the string "-1" as its value.
                    item.Valore = XmlHelper.GetString(xmlNodeItem, XMLConstants.NodoValoreComboItem, "-1");
                    // Set last so each item enters the list unmodified.
                    item.Modified = false;
                    comboBox.ListaStringheValori.Add(item);
                }
            }
        }

        /// <summary>
        /// Parses one constraint node into a Constraint with its condition tree, then-actions and
        /// else-actions, and adds it to modelloInterfaccia.ListaConstraint; a node without a
        /// condition element adds nothing.
        /// </summary>
        public static void LoadConstraints(CertificazioneImpianto modelloInterfaccia, XmlNode nodo)
        {
            // Any exception raised while loading is swallowed, and because the Add to
            // ListaConstraint is the final step, that constraint is simply not added.
            try
            {
                Constraint constraint = new Constraint();
                // Without an Id element a fresh GUID is generated, so each loaded constraint gets
                // an identifier.
                constraint.Id = XmlHelper.GetString(nodo, "Id", Guid.NewGuid().ToString());
                Input input = null;
                XmlElement nodoCondition = nodo[XMLConstants.NodoCondition];
                // The first operand is always a simple condition; condition starts out pointing at
                // it and is replaced by a tree once an operator appears.
                ConstraintSimpleCondition currentSimplecondition = new ConstraintSimpleCondition();
                ConstraintCondition condition = currentSimplecondition;
                if (nodoCondition != null)
                {
                    XmlElement azioniCondizione = nodo[XMLConstants.NodoAction];
                    // Children are read in document order, so the control GUID must precede the
                    // value: GetInputDatoCPI needs the resolved input to choose a type.
                    foreach (XmlNode conditionChild in nodoCondition.ChildNodes)
                    {
                        if (conditionChild.Name.Equals(XMLConstants.NodoCTRLCondition))
                        {
                            // These simple-condition fields are only accepted before the first
                            // operator; once condition has become an AND/OR, later control, value,
                            // equality and name children are skipped.
                            if (condition is ConstraintSimpleCondition)
                            {
                                currentSimplecondition.ControlGuid = conditionChild.InnerText;
                                // A GUID matching no loaded field leaves input null, and the value
                                // read next then becomes null.
                                input = GetInputFromGuid(modelloInterfaccia, currentSimplecondition.ControlGuid);
                            }
                        }
                        else if (conditionChild.Name.Equals(XMLConstants.NodoValueCondition))
                        {
                            if (condition is ConstraintSimpleCondition)
                            {
                                currentSimplecondition.ControlValue = GetInputDatoCPI(input, conditionChild.InnerText);
                            }
                        }
                        else if (conditionChild.Name.Equals(XMLConstants.NodoEquality))
                        {
                            if (condition is ConstraintSimpleCondition)
                            {
                                // Initialize receives the raw equality text and sets up the
                                // comparison kind of the simple condition.
                                currentSimplecondition.Initialize(conditionChild.InnerText);
                            }
                        }
                        else if (conditionChild.Name.Equals(XMLConstants.NodoNome))
                        {
                            if (condition is ConstraintSimpleCondition)
                            {
                                currentSimplecondition.ControlName = conditionChild.InnerText;
                            }
                        }
                        else if (conditionChild.Name.Equals(XMLConstants.NodoOperator))
                        {
                            if (condition is ConstraintSimpleCondition)
                            {
                                // LoadCondition returns an AND/OR node whose SecondCondition is
                                // already filled; the simple condition read so far becomes its
                                // left operand.
                                condition = LoadCondition(modelloInterfaccia, conditionChild);
                                if (condition is ConstraintConditionAND)
                                {
                                    ((ConstraintConditionAND)condition).FirstCondition = currentSimplecondition;
                                }
                                else if (condition is ConstraintConditionOR)
                                {
                                    ((ConstraintConditionOR)condition).FirstCondition = currentSimplecondition;
                                }
                            }
                            else
                            {
                                // Each further operator takes the whole tree built so far as its
                                // left operand. A, AND B, OR C gives OR(AND(A, B), C).
                                ConstraintCondition loaded = LoadCondition(modelloInterfaccia, conditionChild);
                                if (loaded is ConstraintConditionAND)
                                {
                                    ((ConstraintConditionAND)loaded).FirstCondition = condition;
                                    condition = loaded;
                                }
                                else if (loaded is ConstraintConditionOR)
                                {
                                    ((ConstraintConditionOR)loaded).FirstCondition = condition;
                                    condition = loaded;
                                }
                            }
                        }
                    }
                    // Exactly one root condition is stored per constraint, however many operators
                    // were chained.
                    constraint.ListaCondizioni.Add(condition);

                    // The then-actions are loaded from the action element, each child turned into
                    // a ConstraintAction in document order.
                    foreach (XmlNode action in azioniCondizione.ChildNodes)
                    {
                        ConstraintAction act = DeSerializer.LoadAction(modelloInterfaccia, action);
                        constraint.ListaAzioni.Add(act);
                    }
                    // Else-actions are optional; without the element ListaAzioniElse stays as it
                    // was created.
                    XmlElement azioniElse = nodo[XMLConstants.NodoActionElse];
                    if (azioniElse != null)
                    {
                        foreach (XmlNode action in azioniElse.ChildNodes)
                        {
                            ConstraintAction act = DeSerializer.LoadAction(modelloInterfaccia, action);
                            constraint.ListaAzioniElse.Add(act);
                        }
                    }
                    // Both extension settings are stored as integers and default to 0 when their
                    // elements are absent.
                    constraint.EstensioniAzioni = (Common.Enums.TipoEstensioneConstraintInReplica)XmlHelper.GetInt(nodo, "EstensioniAzioni", 0);
                    constraint.EstensioniAzioniElse = (Common.Enums.TipoEstensioneConstraintInReplica)XmlHelper.GetInt(nodo, "EstensioniAzioniElse", 0);
                    modelloInterfaccia.ListaConstraint.Add(constraint);
                }
            }
            catch { }
        }

        /// <summary>
        /// Builds a ConstraintAction whose kind comes from the element's own name, then fills
        /// target GUID, name and value from its children.
        /// </summary>
        public static ConstraintAction LoadAction(CertificazioneImpianto attivita, XmlNode action)
        {
            ConstraintAction constraintAction = new ConstraintAction();
            // The kind is set before the children are read because the value branch below depends
            // on Tipo.
            constraintAction.Initialize(action.Name);

            Input input = null;
            foreach (XmlNode conditionChild in action.ChildNodes)
            {
                if (conditionChild.Name.Equals(XMLConstants.NodoCTRLCondition))
                {
                    constraintAction.ControlGuid = conditionChild.InnerText;
                    // Resolving the target here lets a following value child be converted to that
                    // field's data type.
                    input = GetInputFromGuid(attivita, conditionChild.InnerText);
                }
                else if (conditionChild.Name.Equals(XMLConstants.NodoValueCondition))
                {
                    // A SET_STATE action carries a state string rather than a field value, so its
                    // text is not converted by field type.
                    if (!constraintAction.Tipo.Equals(ConstraintAction.TipoAction.SET_STATE))
                    {
                        constraintAction.ControlValue = GetInputDatoCPI(input, conditionChild.InnerText);
                    }
                    else
                    {
                        constraintAction.ControlValue = new DatoStringa(conditionChild.InnerText, false);
                    }
                }
                else if (conditionChild.Name.Equals(XMLConstants.NodoNome))
                {
                    constraintAction.ControlName = conditionChild.InnerText;
                }
            }
            return constraintAction;
        }

        /// <summary>
        /// Parses an operator node carrying an "AndOr" attribute and returns a new AND or OR node
        /// with only SecondCondition set; the caller supplies FirstCondition.
        /// </summary>
        public static ConstraintCondition LoadCondition(CertificazioneImpianto attivita, XmlNode nodoOperator)
        {
            ConstraintCondition condition = null;

            // Returns null when the attribute is missing, the node has no children, or the
            // attribute is neither "AND" nor "OR" (the comparison is case-sensitive).
            XmlAttribute attribute = nodoOperator.Attributes["AndOr"];
            if (attribute != null && nodoOperator.HasChildNodes)
            {
                // Only the first child is read; its children describe the right-hand operand.
                XmlNode AndOr = nodoOperator.FirstChild;
                if (AndOr != null)
                {
                    if (attribute.Value.Equals("AND"))
                    {

                        ConstraintConditionAND and = new ConstraintConditionAND();
                        // The right-hand operand starts as a simple condition, filled from the
                        // control, value, name and equality children of the first child.
                        ConstraintSimpleCondition currentSimplecondition = new ConstraintSimpleCondition();
                        condition = currentSimplecondition;
                        Input input = null;
                        foreach (XmlNode conditionChild in AndOr.ChildNodes)
                        {
                            if (conditionChild.Name.Equals(XMLConstants.NodoCTRLCondition))
                            {
                                if (condition is ConstraintSimpleCondition)
                                {
                                    currentSimplecondition.ControlGuid = conditionChild.InnerText;
                                    input = GetInputFromGuid(attivita, conditionChild.InnerText);
                                }
                            }
                            else if (conditionChild.Name.Equals(XMLConstants.NodoValueCondition))
                            {
                                if (condition is ConstraintSimpleCondition)
                                {
                                    // When no field matched (or no control child came first), the
                                    // raw text is kept as a non-typed DatoStringa instead of being
                                    // lost.
                                    if (input == null)
                                    {
                                        currentSimplecondition.ControlValue = new DatoStringa(conditionChild.InnerText, false);
                                    }
                                    else
                                    {
                                        currentSimplecondition.ControlValue = GetInputDatoCPI(input, conditionChild.InnerText);
                                    }
                                }
                            }
                            else if (conditionChild.Name.Equals(XMLConstants.NodoNome))
                            {
                                if (condition is ConstraintSimpleCondition)
                                {
                                    currentSimplecondition.ControlName = conditionChild.InnerText;
                                }
                            }
                            else if (conditionChild.Name.Equals(XMLConstants.NodoEquality))
                            {
                                if (condition is ConstraintSimpleCondition)
                                {
                                    currentSimplecondition.Initialize(conditionChild.InnerText);
                                }
                            }
                            else if (conditionChild.Name.Equals(XMLConstants.NodoOperator))
                            {
                                // A nested operator makes the simple condition its left operand,
                                // so for example B followed by an inner OR C becomes the
                                // right-hand side OR(B, C), and the result is AND(?, OR(B, C)).
                                condition = LoadCondition(attivita, conditionChild);
                                if (condition is ConstraintConditionAND)
                                {
                                    ((ConstraintConditionAND)condition).FirstCondition = currentSimplecondition;
                                }
                                else if (condition is ConstraintConditionOR)
                                {
                                    ((ConstraintConditionOR)condition).FirstCondition = currentSimplecondition;
                                }
                            }
                        }
                        // The operand built above, simple or nested, becomes the right side of the
                        // AND.
                        and.SecondCondition = condition;
                        condition = and;
                    }
                    else if (attribute.Value.Equals("OR"))
                    {
                        ConstraintConditionOR or = new ConstraintConditionOR();
                        ConstraintSimpleCondition currentSimplecondition = new ConstraintSimpleCondition();
                        condition = currentSimplecondition;
                        Input input = null;
                        foreach (XmlNode conditionChild in AndOr.ChildNodes)
                        {
                            if (conditionChild.Name.Equals(XMLConstants.NodoCTRLCondition))
                            {
                                if (condition is ConstraintSimpleCondition)
                                {
                                    currentSimplecondition.ControlGuid = conditionChild.InnerText;
                                    input = GetInputFromGuid(attivita, conditionChild.InnerText);
                                }
                            }
                            else if (conditionChild.Name.Equals(XMLConstants.NodoValueCondition))
                            {
                                if (condition is ConstraintSimpleCondition)
                                {
                                    // Unlike the AND branch, an unresolved field here gives a null
                                    // value because GetInputDatoCPI returns null for a null input.
                                    currentSimplecondition.ControlValue = GetInputDatoCPI(input, conditionChild.InnerText);
                                }
                            }
                            else if (conditionChild.Name.Equals(XMLConstants.NodoNome))
                            {
                                if (condition is ConstraintSimpleCondition)
                                {
                                    currentSimplecondition.ControlName = conditionChild.InnerText;
                                }
                            }
                            else if (conditionChild.Name.Equals(XMLConstants.NodoEquality))
                            {
                                if (condition is ConstraintSimpleCondition)
                                {
                                    currentSimplecondition.Initialize(conditionChild.InnerText);
                                }
                            }
                            else if (conditionChild.Name.Equals(XMLConstants.NodoOperator))
                            {
                                // Nested operators are handled the same way as in the AND branch,
                                // recursing with the simple condition as left operand.
                                condition = LoadCondition(attivita, conditionChild);
                                if (condition is ConstraintConditionAND)
                                {
                                    ((ConstraintConditionAND)condition).FirstCondition = currentSimplecondition;
                                }
                                else if (condition is ConstraintConditionOR)
                                {
                                    ((ConstraintConditionOR)condition).FirstCondition = currentSimplecondition;
                                }
                            }
                        }
                        // The finished operand becomes the right side of the OR; the caller later
                        // links the left side.
                        or.SecondCondition = condition;
                        condition = or;

                    }
                    return condition;
                }
            }
            return condition;
        }

        /// <summary>
        /// Builds an action on an Excel-table column, located by matching the column Label against
        /// the Name child. The value is converted according to that column's type. Convert.ToInt32
        /// uses the current culture; Convert.ToDecimal uses CultureManager.XmlCulture.
        /// </summary>
        public static ConstraintActionColonnaExcel LoadActionColonnaExcel(CertificazioneImpianto attivita, InputTabellaExcel tabella, XmlNode action)
        {
            ConstraintActionColonnaExcel constraintAction = new ConstraintActionColonnaExcel();
            constraintAction.Initialize(action.Name);
            // The name child is required here; its text is both stored and used to find the
            // column.
            constraintAction.ColumnName = action[XMLConstants.NodoNome].InnerText;

            ColonnaTabellaExcel colonna = null;
            // Columns are compared by Label with ordinal, case-sensitive equality, and the first
            // match is used.
            foreach (ColonnaTabellaExcel col in tabella.Colonne)
            {
                if (col.Label.Equals(constraintAction.ColumnName))
                {
                    colonna = col;
                    break;
                }
            }

            // For example a value text of "12" on an INTERO column gives DatoIntero(12).
            if (colonna.ColumnType == Common.Enums.TipoColonna.INTERO)
            {
                constraintAction.ControlValue = new DatoIntero(Convert.ToInt32(action[XMLConstants.NodoValueCondition].InnerText));
            }
            else if (colonna.ColumnType == Common.Enums.TipoColonna.DECIMALE)
            {
                constraintAction.ControlValue = new DatoDecimal(Convert.ToDecimal(action[XMLConstants.NodoValueCondition].InnerText, CultureManager.XmlCulture));
            }
            else if (colonna.ColumnType == Common.Enums.TipoColonna.COMBO)
            {
                // Combo columns keep the text unchanged as a non-typed string.
                constraintAction.ControlValue = new DatoStringa(action[XMLConstants.NodoValueCondition].InnerText, false);
            }
            else
            {
                // Other column types get an empty DatoConfiguratore and the value text is not
                // read.
                constraintAction.ControlValue = new DatoConfiguratore();
            }

            return constraintAction;
        }

        /// <summary>
        /// Searches every field of every group in every section of attivita for one whose Guid
        /// equals guid (ordinal, case-sensitive); null means nothing matched.
        /// </summary>
        private static Input GetInputFromGuid(CertificazioneImpianto attivita, string guid)
        {
            Input input = null;
            foreach (SezioneInput sezione in attivita.SezioniInput)
            {
                foreach (GruppoInput gruppo in sezione.Gruppi)
                {
                    foreach (Input inputa in gruppo.CampiDiInput)
                    {
                        if (inputa.Guid.Equals(guid))
                        {
                            input = inputa;
                            break;
                        }
                    }
                }
            }
            return input;
        }

        /// <summary>
        /// Converts text p into the data element type that matches input.Tipo; a null input,
        /// DATA_ORA or any kind not listed yields null.
        /// </summary>
        public static DatoConfiguratore GetInputDatoCPI(Input input, string p)
        {
            DatoConfiguratore rt = null;
            if (input == null) return rt;

            {
                switch (input.Tipo)
                {
                    // int.Parse uses the current culture; text that fails to parse, such as "abc",
                    // gives a DatoIntero with its default value instead of an error.
                    case Input.TipoInput.NUMERO_INTERO:
                        try
                        {
                            rt = new DatoIntero() { Valore = int.Parse(p) };
                        }
                        catch
                        {
                            rt = new DatoIntero();
                        }
                        break;
                    case Input.TipoInput.NUMERO_DECIMAL:
                        try
                        {
                            // Decimals are parsed with the XML culture so the stored format stays
                            // fixed regardless of the machine's settings; failures give a default
                            // DatoDecimal.
                            rt = new DatoDecimal() { Valore = decimal.Parse(p, CultureManager.XmlCulture) };
                        }
                        catch
                        {
                            rt = new DatoDecimal();
                        }
                        break;
                    case Input.TipoInput.CHECKBOX:
                        // Only "true" in any letter case counts as checked; "1", "yes" or an empty
                        // string all give false.
                        rt = new DatoBoolean() { Valore = p.ToUpper().Equals("TRUE") };
                        break;
                    case Input.TipoInput.COMBO:
                        // Combo values are stored with the flag false, whereas the text kinds
                        // below use true.
                        rt = new DatoStringa(p, false);
                        break;
                    case Input.TipoInput.LISTA_STRINGHE_COSTANTI:
                        rt = new DatoStringa(p, true);
                        break;
                    case Input.TipoInput.TESTO:
                    case Input.TipoInput.MULTILINEA:
                        rt = new DatoStringa(p, true);
                        break;
                    case Input.TipoInput.DATA_ORA:
                        break;
                }
                return rt;
            }
        }
    }
}
