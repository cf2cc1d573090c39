/*
 * Builds DevExpress WinForms editors for the Input objects of a Documento, with one public Get
 * method per input kind, plus GetLabel for the caption shown beside an input. Most methods follow
 * the same order: create the control, set its size, anchor, mask and style, store it in the
 * input's Control property, call Refresh and SetState on the input, attach handlers taken from
 * documento.GetEventFactory(), and clear Modified before returning the control. The static
 * defaultAnchor is shared by every instance and is read each time a control is created.
 * SetStyleDisabled and SetControlState are helpers that several builders reuse.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Mask;
using Praticus.Common;
using System.Data;
using static Praticus.Common.Input;
using Praticus.Common.DataElements;
using Praticus.Language;
using Praticus.Common.Enums;
using Praticus.UserControls;
using DevExpress.XtraRichEdit;
using Praticus.Global;
using System.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Utils;
using GarvaTro;

namespace Praticus.Biz
{
    public class InputFactory
    {
        /// <summary>
        /// Every event handler this factory attaches comes from this document's event factory, so
        /// the document must be set before any Get method runs.
        /// </summary>
        private Documento documento = null;
        /// <summary>
        /// Static, so one assignment affects every InputFactory. It is read when each control is
        /// created; controls that were built earlier keep the anchor they were given.
        /// </summary>
        public static AnchorStyles defaultAnchor;
        /// <summary>
        /// Stores the document whose GetEventFactory() supplies the handlers for every control
        /// built later.
        /// </summary>
        public InputFactory(Documento documento)
            : base()
        {
            this.documento = documento;
        }

        /// <summary>
        /// Returns the caption control for an input, or null for a separator, so callers must
        /// handle null before adding the label to a layout. For numeric inputs, a non-empty
        /// UnitaMisura is appended in brackets.
        /// </summary>
        public LabelControl GetLabel(Input testo)
        {
            // A separator has no label here because GetInputNuovoSeparatore puts the text in the
            // separator control itself.
            if (testo is InputNuovoSeparatore)
                return null;

                LabelControl labInput = new LabelControl()
            {
                Text = testo.Label
            };

            // Worked example: an InputDecimal with Label "Peso" and UnitaMisura "kg" gives "Peso
            // (kg)"; with an empty unit the text stays "Peso". UnitaMisura must not be null for
            // these types, because Equals is called on it.
            if (testo is InputIntero || testo is InputDecimal || testo is InputFormulaIntero)
            {
                if (testo is InputIntero && !((InputIntero)testo).UnitaMisura.Equals(string.Empty))
                    labInput.Text += string.Format(" ({0})", ((InputIntero)testo).UnitaMisura);
                else if (testo is InputDecimal && !((InputDecimal)testo).UnitaMisura.Equals(string.Empty))
                    labInput.Text += string.Format(" ({0})", ((InputDecimal)testo).UnitaMisura);
                else if (testo is InputFormulaIntero && !((InputFormulaIntero)testo).UnitaMisura.Equals(string.Empty))
                    labInput.Text += string.Format(" ({0})", ((InputFormulaIntero)testo).UnitaMisura);
            }

            // The fixed width of 240 combined with vertical auto-size makes long captions wrap
            // onto more lines rather than widen the label, and the bottom alignment keeps the text
            // next to its editor.
            labInput.Appearance.TextOptions.VAlignment = VertAlignment.Bottom;
            labInput.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            labInput.AutoSizeMode = LabelAutoSizeMode.Vertical;
            labInput.Width = 240;
            // Each control gets its own new SkinEngineControl as style controller rather than
            // sharing a single instance.
            labInput.StyleController = new SkinEngineControl();
            labInput.Anchor = defaultAnchor;
            return labInput;
        }

        /// <summary>
        /// Builds a free-text editor. Unlike the numeric builders, it passes State to SetState
        /// unchanged, without mapping an empty State to "ENABLED".
        /// </summary>
        public TextEdit GetInputText(InputText testo)
        {
            TextEdit txt = new TextEdit
            {
                Name = testo.Name,
                Location = new Point(0, 0),
                Size = new Size(200, 20),
                EnterMoveNextControl = true,
                ToolTip = testo.ToolTip,
                Anchor = InputFactory.defaultAnchor,
                StyleController = new SkinEngineControl(),
            };
            // Length limit comes straight from the input definition.
            txt.Properties.MaxLength = testo.MaxLength;
            SetStyleDisabled(txt);
            // A non-nullable input forces AllowNullInput off; otherwise the editor keeps the
            // DevExpress default behaviour for null input.
            if (!testo.AllowNull)
                txt.Properties.AllowNullInput = DefaultBoolean.False;
            else
                txt.Properties.AllowNullInput = DefaultBoolean.Default;

            // The handlers are attached before Refresh, so they are already subscribed while the
            // input loads its value into the editor.
            txt.Validated += documento.GetEventFactory().txtGenerico_Validated;
            txt.InvalidValue += documento.GetEventFactory().txtGenerico_InvalidValue;
            txt.Spin += documento.GetEventFactory().txtGenerico_Spin;
            // The control is stored on the input before Refresh and SetState run, and Modified is
            // cleared last, so the input starts out unmodified whatever those calls did.
            testo.Control = txt;
            testo.Refresh();      
            testo.SetState(testo.State);
            testo.Modified = false;
            return txt;
        }


        /// <summary>
        /// Builds the attachment control. It sets no Modified flag or state here, only the data and
        /// the back reference.
        /// </summary>
        public CtrlAllegatoPerInput GetInputAllegato(InputAllegato inputAllegato)
        {
            CtrlAllegatoPerInput ctrlAllegatoPerInput = new CtrlAllegatoPerInput
            {
                Height = 554,
                Location = new Point(0, 0),
                Anchor = defaultAnchor
            };
            // SetData receives the whole input, and only after that is the control linked back
            // into inputAllegato.Control.
            ctrlAllegatoPerInput.SetData(inputAllegato);
            inputAllegato.Control = ctrlAllegatoPerInput;
            return ctrlAllegatoPerInput;
        }

        /// <summary>
        /// Builds a decimal editor whose numeric mask has as many decimal places as the input's
        /// Precision, with a minimum of one.
        /// </summary>
        public TextEdit GetInputDouble(InputDecimal numeroDouble)
        {

            TextEdit txtEdDouble = new TextEdit
            {
                Name = numeroDouble.Name,
                Location = new Point(0, 0),
                Size = new Size(200, 20),
                EnterMoveNextControl = true,
                StyleController = new SkinEngineControl(),
            };

            txtEdDouble.Properties.Mask.MaskType = MaskType.Numeric;
            // The base mask has up to seven integer digits and one decimal digit.
            txtEdDouble.Properties.Mask.EditMask = "######0.0";
            SetStyleDisabled(txtEdDouble);

            // Each iteration adds one decimal digit. Example: Precision 3 runs the loop twice,
            // giving "######0.000". A Precision of 0 or 1 skips the loop and keeps one decimal.
            for (int i = 1; i < numeroDouble.Precision; i++)
                txtEdDouble.Properties.Mask.EditMask += "0";

            txtEdDouble.Properties.Mask.ShowPlaceHolders = false;
            // The mask also formats the value when the editor is not being edited, and it uses the
            // application's current culture, so the decimal separator follows that culture.
            txtEdDouble.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtEdDouble.Properties.Mask.Culture = CultureManager.CurrentCulture;
            txtEdDouble.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            if (!numeroDouble.AllowNull)
                txtEdDouble.Properties.AllowNullInput = DefaultBoolean.False;
            else
                txtEdDouble.Properties.AllowNullInput = DefaultBoolean.Default;

            txtEdDouble.ToolTip = numeroDouble.ToolTip;
            txtEdDouble.Anchor = defaultAnchor;
            numeroDouble.Control = txtEdDouble;
            numeroDouble.Refresh();
            // An empty State is treated as "ENABLED". Any other value is passed through unchanged.
            if (numeroDouble.State.Equals(string.Empty))
                numeroDouble.SetState("ENABLED");
            else
                numeroDouble.SetState(numeroDouble.State);
            
            // The handlers are attached only after Refresh and SetState, so the initial load and
            // state change run before any of them are subscribed.
            txtEdDouble.Validated += new EventHandler(documento.GetEventFactory().txtGenerico_Validated);
            txtEdDouble.KeyDown += new KeyEventHandler(documento.GetEventFactory().txtNumero_KeyDown);
            txtEdDouble.Spin += documento.GetEventFactory().txtGenerico_Spin;
            txtEdDouble.InvalidValue += documento.GetEventFactory().txtGenerico_InvalidValue;
            numeroDouble.Modified = false;
            return txtEdDouble;
        }

        /// <summary>
        /// Builds an integer editor limited to digits by a regular-expression mask, right-aligned
        /// like the decimal editor.
        /// </summary>
        public TextEdit GetInputIntero(InputIntero intero)
        {
            TextEdit txtEdIntero = new TextEdit
            {
                Name = intero.Name,
                Location = new Point(0, 0),
                Size = new Size(200, 20),
                EnterMoveNextControl = true,
                StyleController = new SkinEngineControl(),
                ToolTip = intero.ToolTip,
                Anchor = defaultAnchor
            };
            txtEdIntero.Properties.Mask.MaskType = MaskType.RegEx;
            // The pattern "\d*" accepts only digits and also the empty string, so a sign, a
            // decimal separator or a thousands separator cannot be typed.
            txtEdIntero.Properties.Mask.EditMask = "\\d*";
            txtEdIntero.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtEdIntero.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;

            // The same disabled colours as the other text editors apply, so a disabled integer
            // still reads clearly.
            SetStyleDisabled(txtEdIntero);
            if (!intero.AllowNull)
                txtEdIntero.Properties.AllowNullInput = DefaultBoolean.False;
            else
                txtEdIntero.Properties.AllowNullInput = DefaultBoolean.Default;

            intero.Control = txtEdIntero;
            intero.Refresh();
            if (intero.State.Equals(string.Empty))
                intero.SetState("ENABLED");
            else
                intero.SetState(intero.State);

            // Same handler set as the decimal editor: validation, key handling for numbers, spin
            // and invalid value.
            txtEdIntero.Validated += new System.EventHandler(documento.GetEventFactory().txtGenerico_Validated);
            txtEdIntero.KeyDown += new KeyEventHandler(documento.GetEventFactory().txtNumero_KeyDown);
            txtEdIntero.Spin += documento.GetEventFactory().txtGenerico_Spin;
            txtEdIntero.InvalidValue += documento.GetEventFactory().txtGenerico_InvalidValue;
            intero.Modified = false;
            return txtEdIntero;
        }



        /// <summary>
        /// Same editor as GetInputIntero, but it reacts to LostFocus instead of Validated, and it
        /// attaches no KeyDown or Spin handlers.
        /// </summary>
        public TextEdit GetInputInteroXGruppi(InputInteroXGruppi intero)
        {
            TextEdit txtEdIntero = new TextEdit
            {
                Name = intero.Name,
                Location = new Point(0, 0),
                Size = new Size(200, 20),
                EnterMoveNextControl = true,
                StyleController = new SkinEngineControl(),
                ToolTip = intero.ToolTip,
                Anchor = defaultAnchor
            };
            txtEdIntero.Properties.Mask.MaskType = MaskType.RegEx;
            txtEdIntero.Properties.Mask.EditMask = "\\d*";
            txtEdIntero.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtEdIntero.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;

            SetStyleDisabled(txtEdIntero);
            if (!intero.AllowNull)
                txtEdIntero.Properties.AllowNullInput = DefaultBoolean.False;
            else
                txtEdIntero.Properties.AllowNullInput = DefaultBoolean.Default;

            intero.Control = txtEdIntero;
            intero.Refresh();
            if (intero.State.Equals(string.Empty))
                intero.SetState("ENABLED");
            else
                intero.SetState(intero.State);

            // TxtGenerico_LostFocus runs each time the editor loses focus, whether or not
            // validation has happened.
            txtEdIntero.LostFocus += new System.EventHandler(documento.GetEventFactory().TxtGenerico_LostFocus);
            txtEdIntero.InvalidValue += documento.GetEventFactory().txtGenerico_InvalidValue;
            intero.Modified = false;
            return txtEdIntero;
        }

        /// <summary>
        /// Builds a read-only integer display for a computed value. It is always enabled, and its
        /// value is refreshed through a handler when the editor gains focus.
        /// </summary>
        public TextEdit GetInputFormulaIntero(InputFormulaIntero intero)
        {
            TextEdit txtEdIntero = new TextEdit
            {
                Name = intero.Name,
                Location = new Point(0, 0),
                Size = new Size(200, 20),
                EnterMoveNextControl = true,
                StyleController = new SkinEngineControl(),
                ToolTip = intero.ToolTip,
                Anchor = defaultAnchor
            };
            txtEdIntero.Properties.Mask.MaskType = MaskType.RegEx;
            txtEdIntero.Properties.Mask.EditMask = "\\d*";
            txtEdIntero.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtEdIntero.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            // ReadOnly blocks typing but leaves the editor enabled and focusable, and the GotFocus
            // handler relies on that.
            txtEdIntero.Properties.ReadOnly=true;
            if (!intero.AllowNull)
                txtEdIntero.Properties.AllowNullInput = DefaultBoolean.False;
            else
                txtEdIntero.Properties.AllowNullInput = DefaultBoolean.Default;

            intero.Control = txtEdIntero;
            intero.Refresh();
            // The input's State is not consulted here; the control is always enabled through
            // SetControlState, and the input's own SetState is not called.
            SetControlState(txtEdIntero,"ENABLED");
            // aggiornaFormula_Leave is attached to GotFocus, so it runs each time the user moves
            // into the field.
            txtEdIntero.GotFocus += new EventHandler(documento.GetEventFactory().aggiornaFormula_Leave);
            intero.Modified = false; 
            return txtEdIntero;
        }


        /// <summary>
        /// Builds a checkbox with no caption text, because the caption comes from GetLabel. Unlike
        /// the text editors, Refresh is called before the control is assigned to check.Control.
        /// </summary>
        public CheckEdit GetInputCheck(InputCheckBox check)
        {
            CheckEdit chkEd = new CheckEdit();

            check.Refresh();
            chkEd.Text = string.Empty;
            chkEd.ToolTip = check.ToolTip;
            chkEd.Properties.GlyphAlignment = HorzAlignment.Near;
            check.Control = chkEd;
            chkEd.Width = 200;
            chkEd.StyleController = new SkinEngineControl();
            chkEd.Anchor = defaultAnchor;

            // An empty State enables the control. Only "DISABLED" disables it (see
            // SetControlState).
            if (check.State.Equals(string.Empty))
                SetControlState(chkEd, "ENABLED");
            else
                SetControlState(chkEd, check.State);

            chkEd.CheckedChanged += new EventHandler(documento.GetEventFactory().checkEdit_CheckedChanged);
            // GetDataElement must return a non-null DatoBoolean, or the cast throws. Because the
            // handler is already attached, setting Checked to true runs checkEdit_CheckedChanged.
            // A false value leaves the box unchecked without raising the event, and Modified is
            // cleared afterwards in both cases.
            if (((DatoBoolean)check.GetDataElement()).Valore)
            {
                chkEd.Checked = true;
            }
            check.Modified = false;
            return chkEd;
        }

        /// <summary>
        /// Builds a drop-down list. Items are filled here only when the input has no SourceId;
        /// otherwise the list starts empty in this method.
        /// </summary>
        public ComboBoxEdit GetInputCombo(InputComboBox combo)
        {
            ComboBoxEdit cmbEd = new ComboBoxEdit();

            // SourceId must not be null, because Equals is called on it.
            if (combo.SourceId.Equals(string.Empty))
            {
                foreach (ComboItem item in combo.ListaStringheValori)
                {
                    int index = cmbEd.Properties.Items.Add(item);
                    if (combo.GetDataElement() != null)
                    { 
                        // An item is selected when its Valore equals the stored value. If several
                        // items match, the last one wins; with no data element, nothing is
                        // selected.
                        if (combo.GetDataElement().Valore.Equals(item.Valore))
                        {
                            cmbEd.SelectedItem = item;
                        }
                    }
                }
            }
            cmbEd.Name = combo.Name;
            cmbEd.ToolTip = combo.ToolTip;
            cmbEd.Size = new System.Drawing.Size(200, 20);
            cmbEd.EnterMoveNextControl = true;
            cmbEd.StyleController = new SkinEngineControl();
            cmbEd.Anchor = defaultAnchor;

            // DisableTextEditor lets the user only pick from the list, never type free text.
            cmbEd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmbEd.SelectedIndexChanged += documento.GetEventFactory().comboBoxEdit_SelectedIndexChanged;
            combo.Control = cmbEd;
  
            // The handler for SelectedIndexChanged is attached before this point, but any initial
            // selection above was made before the attachment.
            if (combo.State.Equals(string.Empty))
                SetControlState(cmbEd, "ENABLED");
            else
                SetControlState(cmbEd, combo.State);
            combo.Modified = false;
            return cmbEd;
        }
          
        /// <summary>
        /// Builds a date picker bounded by the input's DataMinima and DataMassima, with a
        /// regular-expression mask for typed dates.
        /// </summary>
        public DateEdit GetInputDate(InputDateTime data)
        {
            DateEdit dateEd = new DateEdit();
            // MaxValue and MinValue make the picker enforce the allowed date range.
            dateEd.Properties.MaxValue = data.DataMassima;
            dateEd.Properties.MinValue = data.DataMinima;
            dateEd.Name = data.Name;
            dateEd.ToolTip = data.ToolTip;
            dateEd.Width = 150;
            dateEd.Properties.Mask.MaskType = MaskType.RegEx;
            // The pattern accepts a day 00–29, 30 or 31, a month 01–12 and a four-digit year
            // starting with 1 or 2, all separated by "/". Example: "15/08/2021" matches, while
            // "32/01/2021" and "15/13/2021" do not.
            dateEd.Properties.Mask.EditMask = "(([0-2]{1}[0-9]{1})|([3]{1}[0-1]{1}))/(([0]{1}[1-9]{1})|([1]{1}[0-2]{1}))/([1-2]{1}[0-9]{3})";

            dateEd.EnterMoveNextControl = true;
            data.Control = dateEd;
            dateEd.Anchor = defaultAnchor;
            dateEd.StyleController = new SkinEngineControl();
            data.Refresh();
            if (data.State.Equals(string.Empty))
                SetControlState(dateEd, "ENABLED");
            else
                SetControlState(dateEd, data.State);
            // Only Validated is wired, so the handler runs when the user leaves a changed date,
            // not on every keystroke.
            dateEd.Validated += new EventHandler(documento.GetEventFactory().dataEdit_Validated);
            data.Modified = false;
            return dateEd;

        }

        /// <summary>
        /// Builds the rich-text editor. It does not call Refresh or SetState; it loads the text
        /// directly from the data element.
        /// </summary>
        public CtrlRtfEditor GetInputTestoRTF(InputRTF testoRTF)
        {
            CtrlRtfEditor rtfEdt = new CtrlRtfEditor();
            testoRTF.Control = rtfEdt;
            rtfEdt.Name = testoRTF.Name;
            rtfEdt.Width = 450;
            rtfEdt.Height = 183;
            rtfEdt.MouseHover += new EventHandler(documento.GetEventFactory().richTextBox_MouseHover);
            rtfEdt.MouseLeave += new EventHandler(documento.GetEventFactory().richTextBox_MouseLeave);

            rtfEdt.Enabled = true;
            // TabStop is off, so the Tab key moves past this editor.
            rtfEdt.TabStop = false;
            rtfEdt.Anchor = defaultAnchor;
            // A data element, when present, must be a DatoStringa with a non-null Valore, or the
            // cast or Replace throws.
            if(testoRTF.GetDataElement()!=null)
            {
                string novalue = ((DatoStringa)testoRTF.GetDataElement()).Valore;
                // Every Environment.NewLine is removed before the text is assigned. For example,
                // on Windows "a\r\nb" becomes "ab".
                novalue = novalue.Replace(Environment.NewLine, "");
                rtfEdt.Text = novalue;
            }
         
            testoRTF.Modified = false;
            return rtfEdt;
        }
        
        
        /// <summary>
        /// Builds the group header that separates sections. It is not focusable and holds the label
        /// text itself, which is why GetLabel returns null for this input type.
        /// </summary>
        public CtrlIntestazioneGruppo GetInputNuovoSeparatore(InputNuovoSeparatore inputNuovoSeparatore)
        {
            CtrlIntestazioneGruppo intestazioneGruppo = new CtrlIntestazioneGruppo
            {
                Etichetta = inputNuovoSeparatore.Label,
                Name = inputNuovoSeparatore.Name,
                Height = 20,
                Enabled = true,
                TabStop = false,
                Anchor = defaultAnchor
            };
            inputNuovoSeparatore.Control = intestazioneGruppo;
            inputNuovoSeparatore.Modified = false;
            return intestazioneGruppo;
        }

        /// <summary>
        /// Builds a multi-line editor whose height comes from the input definition and whose length
        /// is capped by MaxLength.
        /// </summary>
        public MemoEdit GetInputMemo(InputMemo input)
        {
            MemoEdit memoEd = new MemoEdit
            {
                Name = input.Name,
                Width = 450,
                Height = input.Height,
                Anchor = defaultAnchor,
                EnterMoveNextControl = true
            };
            memoEd.Properties.MaxLength = input.MaxLength;
            memoEd.StyleController = new SkinEngineControl();
            input.Control = memoEd;
            input.Refresh();
            if (input.State.Equals(string.Empty))
                SetControlState(memoEd, "ENABLED");
            else
                SetControlState(memoEd, input.State);
            memoEd.Validated += new EventHandler(documento.GetEventFactory().txtGenerico_Validated);
            input.Modified = false;
            return memoEd;
        }

        /// <summary>
        /// Builds an editable grid with one column per entry in input.Colonne. Only a list of
        /// strings is bound as data here.
        /// </summary>
        public GridControl GetInputLista(InputListaOggetti input)
        {
            // The view switches off grouping, filtering, column moving, row sizing and its menus,
            // so the user can only edit cell values.
            GridView view = new GridView();
            view.Name = "gridView" + input.Name;
            view.OptionsView.ShowDetailButtons = false;
            view.OptionsView.ShowIndicator = false;
            view.OptionsCustomization.AllowGroup = false;
            view.OptionsCustomization.AllowColumnMoving = false;
            view.OptionsCustomization.AllowFilter = false;
            view.OptionsMenu.EnableColumnMenu = false;
            view.OptionsMenu.EnableFooterMenu = false;
            view.OptionsMenu.EnableGroupPanelMenu = false;
            view.OptionsCustomization.AllowRowSizing = false;
            view.OptionsMenu.EnableColumnMenu = false;
            GridControl ctrlGrid = new GridControl
            {
                Name = "gridCtrl" + input.Name,
                TabStop = false,
                Width = 450,
                Height = 183,
                Anchor = defaultAnchor
            };
            ctrlGrid.EmbeddedNavigator.Name = "";
            ctrlGrid.MainView = view;
            ctrlGrid.MouseHover += new EventHandler(documento.GetEventFactory().gridControl_MouseHover);
            ctrlGrid.MouseLeave += new EventHandler(documento.GetEventFactory().gridControl_MouseLeave);

            // Two shared cell editors: "n0" shows integers without decimals and "N2" shows two
            // decimals, both formatted in the current culture.
            RepositoryItemTextEdit txtSpinIntero = new RepositoryItemTextEdit();
            RepositoryItemTextEdit txtSpinDouble = new RepositoryItemTextEdit();
            txtSpinIntero.AutoHeight = false;
            txtSpinIntero.Mask.EditMask = "n0";
            txtSpinIntero.Mask.MaskType = MaskType.Numeric;
            txtSpinIntero.Mask.UseMaskAsDisplayFormat = true;
            txtSpinIntero.Name = "repIntero";
            txtSpinIntero.Mask.Culture = CultureManager.CurrentCulture;

            txtSpinDouble.AutoHeight = false;
            txtSpinDouble.Mask.EditMask = "N2";
            txtSpinDouble.Mask.MaskType = MaskType.Numeric;
            txtSpinDouble.Mask.UseMaskAsDisplayFormat = true;
            txtSpinDouble.Name = "repDouble";
            txtSpinDouble.Mask.Culture = CultureManager.CurrentCulture;
            ctrlGrid.RepositoryItems.AddRange(new RepositoryItem[] {
            txtSpinIntero,
            txtSpinDouble});

            ctrlGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            view});
            int posizione = 0;
            // Columns appear in the order of input.Colonne, because posizione increases by one for
            // each entry and becomes VisibleIndex.
            foreach (ColonnaListaInput colonna in input.Colonne)
            {
                GridColumn column = new GridColumn();
                view.Columns.Add(column);
                column.Caption = colonna.Caption;
                column.FieldName = colonna.FieldName;
                // The column Name comes from the caption, so two columns with the same caption end
                // up with the same Name.
                column.Name = "col" + colonna.Caption;
                column.Visible = true;
                column.OptionsColumn.AllowEdit = true;
                column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                column.VisibleIndex = posizione;
                // TESTO and COMBO columns keep the grid's default editor. INTERO and DECIMALE
                // columns get the masked editors created above.
                switch (colonna.ColumnType)
                {
                    case TipoColonna.TESTO:
                    case TipoColonna.COMBO:
                        break;
                    case TipoColonna.INTERO:
                        column.ColumnEdit = txtSpinIntero;
                        break;
                    case TipoColonna.DECIMALE:
                        column.ColumnEdit = txtSpinDouble;
                        break;
                    default:
                        break;
                }
                posizione++;

            }
            view.GridControl = ctrlGrid;
            view.OptionsView.ShowGroupPanel = false;


            input.Control = ctrlGrid;

            // Only TipoOggetti.STRINGHE with a DatoListaStringhe element binds data. Any other
            // case leaves the grid unbound, although both refresh calls still run.
            if (input.GetDataElement() != null)
            {
                switch (input.TipoOggetti)
                {
                    case TipoOggetti.STRINGHE:
                        DatoListaStringhe oggettoLista = input.GetDataElement() as DatoListaStringhe;
                        if (oggettoLista != null)
                        {
                            ctrlGrid.DataSource = oggettoLista.ListaValori;
                        }
                        break;
                    default:
                        break;
                }
                // The grid data source and the view are both refreshed so the rows reflect the
                // bound list.
                ctrlGrid.RefreshDataSource();
                view.RefreshData();
            }

            // The state is applied through the input rather than SetControlState, after the
            // control has been assigned.
            if (input.State.Equals(string.Empty))
                input.SetState("ENABLED");
            else
                input.SetState(input.State);

            input.Modified = false;
            return ctrlGrid;
        }

        /// <summary>
        /// Builds a grid whose cells are chosen from a searchable list of constant strings. The
        /// lookup editor is stored on the input and shared by all columns.
        /// </summary>
        public GridControl GetInputListaCostanti(InputListaStringheCostanti input)
        {
            GridView view = new GridView();
            view.Name = "gridView" + input.Name;
            view.OptionsView.ShowDetailButtons = false;
            view.OptionsView.ShowIndicator = false;
            view.OptionsCustomization.AllowGroup = false;
            view.OptionsCustomization.AllowColumnMoving = false;
            view.OptionsCustomization.AllowFilter = false;
            view.OptionsCustomization.AllowRowSizing = false;
            view.OptionsMenu.EnableColumnMenu = false;
            view.OptionsFilter.AllowFilterEditor = false;
            view.OptionsSelection.EnableAppearanceFocusedCell = false;
            view.OptionsSelection.EnableAppearanceFocusedRow = true;
            // CellValueChanged is attached on the view, so it runs after each committed cell edit.
            view.CellValueChanged += documento.GetEventFactory().gridView_CellValueChanged;
            GridControl ctrlGrid = new GridControl
            {
                Name = "gridCtrl" + input.Name,
                TabStop = false,
                Width = 450,
                Height = 183,
                Anchor = defaultAnchor,
                MainView = view,
            };
            ctrlGrid.EmbeddedNavigator.Name = "";
            ctrlGrid.MouseHover += new EventHandler(documento.GetEventFactory().gridControl_MouseHover);
            ctrlGrid.MouseLeave += new EventHandler(documento.GetEventFactory().gridControl_MouseLeave);

            ctrlGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            view});
            int posizione = 0;
            // The repository item lives on the input, so other code can reach it through
            // input.ColumnRepository. Both its value and its display use the "Valore" field of the
            // DatoStringa entries.
            input.ColumnRepository = new RepositoryItemSearchLookUpEdit();
            input.ColumnRepository.ValueMember = "Valore";
            input.ColumnRepository.DisplayMember = "Valore";
            input.ColumnRepository.ImmediatePopup = true;
            input.ColumnRepository.View.Columns.AddField("Valore").Visible = true;
            input.ColumnRepository.Closed += documento.GetEventFactory().ColumnRepository_Closed;
            // The choice list starts as one DatoStringa for each available constant, in order.
            List<DatoStringa> voci = new List<DatoStringa>();
            foreach (StringaElencoConstanti item in input.ListaVociDisponibili)
            {
                voci.Add(new DatoStringa(item.Valore, false));
            }

            // Stored values that are not among the constants are appended so they can still be
            // shown. Example: constants {A, B} and stored {B, C} give {A, B, C}. A stored value
            // that is missing from the constants is appended once for each time it appears, so
            // repeats give duplicates. The element must be a DatoListaStringhe, or ls is null and
            // the loop throws.
            if (input.GetDataElement() != null)
            {
                DatoListaStringhe ls = input.GetDataElement() as DatoListaStringhe;
                foreach (DatoStringa element in ls.ListaValori)
                {
                    bool trovato = false;
                    foreach (StringaElencoConstanti voce in input.ListaVociDisponibili)
                    {
                        if (voce.Valore.Equals(element.Valore))
                        {
                            trovato = true;
                            break;
                        }
                    }
                    if (!trovato)
                        voci.Add(new DatoStringa(element.Valore, false));
                }
            }
            // When AltroInLista is set, the "other" entry from StringheInput.VoceAltro is appended
            // last.
            if (input.AltroInLista)
                voci.Add(new DatoStringa(StringheInput.VoceAltro, false));

            // The data source is assigned only after the list is complete.
            input.ColumnRepository.DataSource = voci;


            foreach (ColonnaListaInput colonna in input.Colonne)
            {
                GridColumn column = new GridColumn();
                view.Columns.Add(column);
                column.Caption = colonna.Caption;
                column.FieldName = colonna.FieldName;
                column.Name = "col" + colonna.Caption;
                column.OptionsColumn.AllowEdit = true;
                column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                // Every column uses the same repository item, so setting NullText inside the loop
                // changes the placeholder for all columns at once.
                column.ColumnEdit = input.ColumnRepository;
                column.ColumnEdit.NullText = "<Selezionare...>";
                column.Visible = true;
                column.VisibleIndex = posizione;
                posizione++;
            }
            view.GridControl = ctrlGrid;
            view.OptionsView.ShowGroupPanel = false;

            input.Control = ctrlGrid;


            // In this method SetState runs before Refresh, unlike the single-field editors, where
            // Refresh comes first.
            if (input.State.Equals(string.Empty))
                input.SetState("ENABLED");
            else
                input.SetState(input.State);

            input.Refresh();

            input.Modified = false;


            return ctrlGrid;
        }
        
        /// <summary>
        /// Builds a read-only table whose columns come from a DataTable with one typed column for
        /// each entry in input.Colonne.
        /// </summary>
        public GridControl GetInputTabellaExcel(InputTabellaExcel input)
        {
            // The grid and the view are configured inside BeginInit/EndInit pairs, so the settings
            // are applied as one batch when EndInit is called.
            GridControl ctrlGrid = new GridControl();

            ((System.ComponentModel.ISupportInitialize)(ctrlGrid)).BeginInit();

            ctrlGrid.TabStop = false;
            ctrlGrid.Name = "gridCtrl" + input.Name;
            ctrlGrid.Width = 450;
            ctrlGrid.Height = 183;
            ctrlGrid.Anchor = defaultAnchor;
            ctrlGrid.EmbeddedNavigator.Name = "";
            ctrlGrid.MouseHover += new EventHandler(documento.GetEventFactory().gridControl_MouseHover);
            ctrlGrid.MouseLeave += new EventHandler(documento.GetEventFactory().gridControl_MouseLeave);

            GridView view = new GridView();

            ((System.ComponentModel.ISupportInitialize)(view)).BeginInit();

            view.Name = "gridView" + input.Name;
            view.GridControl = ctrlGrid;

            view.OptionsView.ShowDetailButtons = false;
            view.OptionsView.ShowIndicator = false;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ColumnAutoWidth = false;

            view.OptionsCustomization.AllowGroup = false;
            view.OptionsCustomization.AllowFilter = false;
            view.OptionsCustomization.AllowColumnMoving = false;
            view.OptionsCustomization.AllowRowSizing = false;
            view.OptionsCustomization.AllowColumnResizing = false;
            view.OptionsCustomization.AllowSort = false;

            view.OptionsMenu.EnableColumnMenu = false;
            view.OptionsMenu.EnableFooterMenu = false;
            view.OptionsMenu.EnableGroupPanelMenu = false;
            // Editable is false, so cells cannot be edited through this view.
            view.OptionsBehavior.Editable = false;
            view.OptionsMenu.EnableColumnMenu = false;
            // AutoPopulateColumns lets the view create its grid columns from the DataTable's
            // columns once it is bound, rather than defining them by hand.
            view.OptionsBehavior.AutoPopulateColumns = true;

            view.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;

            view.OptionsSelection.EnableAppearanceFocusedRow = true;
            view.OptionsSelection.EnableAppearanceFocusedCell = false;

            ctrlGrid.MainView = view;
            ctrlGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            view});


            // The same "n0" and "N2" editors as in GetInputLista are registered in the grid's
            // RepositoryItems.
            RepositoryItemTextEdit txtSpinIntero = new RepositoryItemTextEdit();
            RepositoryItemTextEdit txtSpinDouble = new RepositoryItemTextEdit();
            txtSpinIntero.AutoHeight = false;
            txtSpinIntero.Mask.EditMask = "n0";
            txtSpinIntero.Mask.MaskType = MaskType.Numeric;
            txtSpinIntero.Mask.UseMaskAsDisplayFormat = true;
            txtSpinIntero.Name = "repIntero";
            txtSpinIntero.Mask.Culture = CultureManager.CurrentCulture;

            txtSpinDouble.AutoHeight = false;
            txtSpinDouble.Mask.EditMask = "N2";
            txtSpinDouble.Mask.MaskType = MaskType.Numeric;
            txtSpinDouble.Mask.UseMaskAsDisplayFormat = true;
            txtSpinDouble.Name = "repDouble";
            txtSpinDouble.Mask.Culture = CultureManager.CurrentCulture;

            ctrlGrid.RepositoryItems.AddRange(new RepositoryItem[] {
            txtSpinIntero,
            txtSpinDouble});

            ((System.ComponentModel.ISupportInitialize)(view)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctrlGrid)).EndInit();


            // Each column is named after its Label and typed Double for DECIMALE, Int32 for
            // INTERO, and String for every other type.
            DataTable table = new DataTable("Data" + input.Name);
            table.BeginInit();
            foreach (ColonnaTabellaExcel colonna in input.Colonne)
            {
                if (colonna.ColumnType == TipoColonna.DECIMALE)
                {
                    // The Labels must be unique within the table, because DataColumnCollection.Add
                    // throws DuplicateNameException for a repeated name.
                    DataColumn cdouble = table.Columns.Add(colonna.Label, System.Type.GetType("System.Double"));
                }
                else if (colonna.ColumnType == TipoColonna.INTERO)
                {
                    DataColumn cint = table.Columns.Add(colonna.Label, System.Type.GetType("System.Int32"));
                }
                else
                {
                    DataColumn cstring = table.Columns.Add(colonna.Label, System.Type.GetType("System.String"));
                }
            }
            table.EndInit();

            // The new table has columns but no rows, so the grid opens empty unless Refresh fills
            // it.
            ctrlGrid.DataSource = table;
            ctrlGrid.RefreshDataSource();

            input.Control = ctrlGrid;

            // Refresh and the Modified reset come after SetState, matching GetInputListaCostanti.
            if (input.State.Equals(string.Empty))
                input.SetState("ENABLED");
            else
                input.SetState(input.State);

            input.Refresh();
            input.Modified = false;

            return ctrlGrid;
        }


        #region Private
        /// <summary>
        /// Setta lo stile disabled del controllo
        /// </summary>
        private static void SetStyleDisabled(TextEdit textEdit)
        {
            // A disabled text editor shows black text on a fixed RGB background, so it stays
            // readable instead of using the faded default look.
            textEdit.Properties.AppearanceDisabled.ForeColor = Color.Black;
            textEdit.Properties.AppearanceDisabled.BackColor = Color.FromArgb(212, 228, 247);
        }
        /// <summary>
        /// Maps a state string onto Enabled: only the exact string "DISABLED" disables the control.
        /// </summary>
        private static void SetControlState(Control ctrl, string p)
        {
            // The comparison is case-sensitive and any unrecognised value enables the control.
            // Example: "disabled" in lower case enables it. A null p throws.
            if (p.Equals("ENABLED"))
            {
                ctrl.Enabled = true;
            }
            else if (p.Equals("DISABLED"))
            {
                ctrl.Enabled = false;
            }
            else
            {
                ctrl.Enabled = true;
            }
        }
        #endregion
    }
}
