/*
 * A tab control that builds one scrollable page of input editors for each visible group of a
 * SezioneInput, and tracks whether the user changed anything. SetData must first supply the
 * section, the DocManager and the plant object; LoadCategoria then lays out every group. For each
 * group, LoadGruppo estimates the page height with StimaAltezzaGruppo and places the controls with
 * CreaInterfaccia. Placement moves a shared cursor (xCoor, yCoor) through SetLocation, and every
 * control goes into the current scrollableAttivo. Leave, check and selection events pass through
 * input_Leave, which sets isModified and raises ModifiedData. Backup and Undo snapshot the section
 * and restore it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static Praticus.Global.Core;
using System.Drawing;
using DevExpress.XtraBars.Controls;
using DevExpress.XtraEditors;
using Praticus.Common;
using GarvaTro;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using static Praticus.Biz.EventFactory;
using Praticus.Event;
using Praticus.Forms;
using DevExpress.XtraEditors.Controls;
using Praticus.Biz;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Card;
using Praticus.Properties;


namespace Praticus.UserControls
{
    public class CtrlSezioneDatiInput : XtraTabControl, ICategoriaDatiInput
    {
        /// <summary>
        /// Raised only for drops that carry a BaseNode; CtrlCategoriaDatiInput_DragDrop forwards
        /// them here.
        /// </summary>
        public event System.Windows.Forms.DragEventHandler DragDropNode;
        public void OnDragDropNode(DragEventArgs e)
        {
            // With no subscribers the call does nothing, so a drop is silently ignored.
            if (DragDropNode != null)
                DragDropNode(this, e);
        }

        public event EventHandler<ModifiedDataEventArgs> ModifiedData;
        /// <summary>
        /// Raised from input_Leave with the Modified flag of the input that fired the event,
        /// whether that flag is true or false.
        /// </summary>
        public void OnModifiedData(ModifiedDataEventArgs e)
        {
            if (ModifiedData != null)
                ModifiedData(this, e);
        }

        public event ModifyElencoTavoleEventHandler ModifyElencoTavoleEvent;
        /// <summary>
        /// Bubbles up the event raised by an attachment control, so owners need to subscribe only
        /// to this tab control.
        /// </summary>
        public void OnModifyElencoTavole(ModifyElencoTavoleEventArgs e)
        {
            if (ModifyElencoTavoleEvent != null)
                ModifyElencoTavoleEvent(this, e);
        }


        /// <summary>
        /// One tooltip controller shared by every editor, button and help icon created here;
        /// SetLocation also attaches it through reflection.
        /// </summary>
        private DevExpress.Utils.ToolTipController toolTip;
        /// <summary>
        /// The section being edited. LoadCategoria, RefreshData and Backup all read it, so SetData
        /// must supply it before any of them runs.
        /// </summary>
        private SezioneInput sezioneDati = null;
        /// <summary>
        /// Snapshot taken by Backup; Undo copies it back into sezioneDati.
        /// </summary>
        private SezioneInput categoriaDatiBackup = null;
        private FrmHelpNormativo formRif = null;
        /// <summary>
        /// The page currently being built. LoadGruppo and LoadXAssenzaGruppi replace it for each
        /// new page.
        /// </summary>
        private XtraTabPage paginaAttiva = null;   // Pagine del TabControl (UserControls)
        /// <summary>
        /// Every Aggiungi* method adds its controls to this container, so it must belong to the
        /// page under construction when they run.
        /// </summary>
        private XtraScrollableControl scrollableAttivo = null; // Contenitore appoggio Aggiunto alla pagina del TabControl
        /// <summary>
        /// Layout cursor shared by all placement methods: SetLocation puts a control at this point
        /// and then advances xCoor to the right of it.
        /// </summary>
        private int xCoor = 0;
        private int yCoor = 0;
        private PictureEdit pic = new PictureEdit();
        private DocManager docManager = null;
        private CertificazioneImpianto impianto = null;
        /// <summary>
        /// Control last flagged by ShowToolTipOnError; txt_Enter keeps the error state only while
        /// focus returns to this same control.
        /// </summary>
        private Control focusedForError = null;
        /// <summary>
        /// Control coloured by FocusDatoDaValidare; input_Leave resets it to white background and
        /// black text and then clears it.
        /// </summary>
        private Control focusedForValidation = null;
        /// <summary>
        /// Becomes true once any input reports Modified in input_Leave; only LoadCategoria and Undo
        /// clear it.
        /// </summary>
        private bool isModified = false;

        private FrmToolTipBlocking frmBlk = new FrmToolTipBlocking();

        private System.ComponentModel.IContainer components = null;

        public CtrlSezioneDatiInput()
        {
            // The tooltip controller is created here, and every later control creation depends on
            // it.
            InitializeComponent();
            pic.Image = Properties.Resources.Salva;
            pic.Location = new Point(8, -24);
            pic.Size = new Size(48, 48);
            pic.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

            this.BackColor = Color.White;

            this.HeaderLocation = TabHeaderLocation.Bottom;
            this.AppearancePage.PageClient.BackColor = Color.White;
            this.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;

            // F1 on this control opens the generic table help file, whatever page or field is
            // active.
            this.HelpRequested += CtrlSezioneDatiInput_HelpRequested;


        }

        #region MEMBRI INTERFACCIA
        /// <summary>
        /// Returns the section as it stands, or null if SetData never received one.
        /// </summary>
        public SezioneInput GetCategoriaDati()
        {
            return sezioneDati;
        }

        public void SetData(object obj)
        {
            // Dispatches on the runtime type, so SetData is called once per object. Objects of any
            // other type are ignored, and passing null changes nothing.
            if (obj is SezioneInput)
            {
                sezioneDati = obj as SezioneInput;
            }
            else if (obj is CertificazioneImpianto)
            {
                impianto = obj as CertificazioneImpianto;
            }
            else if (obj is DocManager)
            {
                docManager = obj as DocManager;
            }
        }

        #endregion

        /// <summary>
        /// Only ever raises the document's IsModified flag and never lowers it, so the document
        /// stays marked modified after a later Undo.
        /// </summary>
        public void SaveData()
        {

            if (isModified)
            {
                docManager.Documento.IsModified = true; // settiamo a valore true se sono stati fatti cambiamenti
            }
        }


        public void LoadCategoria()
        {


            this.SuspendLayout();

            // Old pages are discarded, so calling this again rebuilds every page from the current
            // section.
            this.TabPages.Clear(); // Svuotiamo la Tabcontrol per crearne una nuova

            // The freeze state is captured once so that a group which fails halfway can be
            // restored to it.
            ActionState ac = docManager.Documento.GetEventFactory().FreezeAction;
            ///Per tutti i gruppi agganciati alla categoria
            foreach (Praticus.Common.GruppoInput gruppo in sezioneDati.Gruppi)
            {
                // An exception in one group is swallowed, so the remaining groups still load. The
                // failing group's page is missing if the error came before TabPages.Add.
                try
                {
                    if (gruppo.IsGruppoVisibile)
                        LoadGruppo(gruppo);
                }
                catch (Exception)
                {
                    // LoadGruppo froze the event factory and did not reach its restore line.
                    docManager.Documento.GetEventFactory().FreezeAction = ac;
                }
            }

            // When no group is visible, a single placeholder page shows the section's message so
            // the control is never left without pages.
            if( sezioneDati.Gruppi.FindAll(its => its.IsGruppoVisibile).Count == 0)
            {
                LoadXAssenzaGruppi();
            }

            // Aggiungiamo dei metodi per eventi DoveEsegui su tutti gli input
             sezioneDati.Gruppi.ForEach(item => item.CampiDiInput.ForEach(input => input.SetSezioneInput(this)));

             // Building the controls can fire Leave or change events that set the flag, so it is
             // reset only after all pages exist.
             isModified = false; // a false

             // Links the section back to this control so code holding the section can reach the
             // UI.
             sezioneDati.Control = this;
            RefreshTabOrder();
            this.ResumeLayout();

        }

        /// <summary>
        /// Preleva Dalla categoria dati l'input da focalizzare e lo evidenzia visivamente
        /// </summary>
        /// <param name="dato"></param>
        public void FocusDatoDaValidare(DatoDaValidare dato)
        {
            // Se il controllo non appartiene alla pagina attiva seleziona la pagina prima di
            // mettere il focus.
            if (SelectedTabPage.Contains(dato.CampoInput.Control))
            {
                // The control is already on the visible page, so focusing it needs no page switch.
                dato.CampoInput.Control.Focus();
            }
            else
            {
                // Finds the page that contains the control and selects it first; if no page
                // contains it, nothing is focused.
                foreach (XtraTabPage tabPage in this.TabPages)
                {
                    if (tabPage.Contains(dato.CampoInput.Control))
                    {
                        SelectedTabPage = tabPage;
                        dato.CampoInput.Control.Focus();
                        break;
                    }
                }
            }
            // Only text-like, memo and combo inputs are coloured. For other input types
            // focusedForValidation keeps its previous value, and if the cast fails it becomes
            // null.
            if (dato.CampoInput is InputIntero || dato.CampoInput is InputDecimal || dato.CampoInput is InputText) 
            {
                TextEdit txt = dato.CampoInput.Control as TextEdit;
                if (txt != null)
                {
                    txt.SelectAll();
                    txt.ForeColor = ApplicationData.FieldToValidateForeColor;
                    txt.BackColor = ApplicationData.FieldToValidateBackColor;
                }
                focusedForValidation = txt;
            }
            else if(dato.CampoInput is InputMemo)
            {
                MemoEdit txt = dato.CampoInput.Control as MemoEdit;
                if (txt != null)
                {
                    txt.SelectAll();
                    txt.ForeColor = ApplicationData.FieldToValidateForeColor;
                    txt.BackColor = ApplicationData.FieldToValidateBackColor;
                }
                focusedForValidation = txt;

            }
            else if (dato.CampoInput is InputComboBox)
            {
                ComboBoxEdit cmb = dato.CampoInput.Control as ComboBoxEdit;
                if (cmb != null)
                {
                    cmb.SelectAll();
                    cmb.ForeColor = ApplicationData.FieldToValidateForeColor;
                    cmb.BackColor = ApplicationData.FieldToValidateBackColor;
                }
                focusedForValidation = cmb;
            }
        }

        public void HideToolTipOnRTF()
        {
            // Hides whatever hint the shared tooltip currently shows, whether it came from an RTF
            // message or elsewhere.
            toolTip.HideHint();
        }

        public void HideAllMessages()
        {
            // Clears the error state and the hint but does not close a frmBlk dialog that is
            // already open.
            HideHelp();
            HideToolTipOnError();
            toolTip.HideHint();
        }

        public bool MovePrevTab()
        {
            // Returns false on the first page so the caller can tell that no move took place.
            if (SelectedTabPageIndex > 0)
            {
                SelectedTabPageIndex--;
                return true;
            }
            else
                return false;
        }
        
        public bool MoveNextTab()
        {
            // For example, with 3 pages the move succeeds from index 0 or 1 and returns false at
            // index 2.
            if (SelectedTabPageIndex < TabPages.Count - 1)
            {
                SelectedTabPageIndex++;
                return true;
            }
            else
                return false;
        }

        #region METODI PRIVATI
        /// <summary>
        /// Numbers the direct child controls in order. A PanelControl gives its own children
        /// consecutive indexes instead of taking one itself.
        /// </summary>
        private void RefreshTabOrder()        
        {
            int tabIndex = 0;
            foreach (Control c in this.Controls)
            {
                if (c is PanelControl)
                {
                    foreach (Control panelControl in c.Controls)
                        panelControl.TabIndex = tabIndex++;
                }
                else
                    c.TabIndex = tabIndex++;
            }

        }
        private void LoadXAssenzaGruppi()
        {
            //Crea la nuova pagina del TabControl associata al gruppo
            paginaAttiva = new XtraTabPage { Width = 586, Height = 240, Name = sezioneDati.NomeSezione };
            // Placeholder page built when no group is visible. Width 586 matches the group pages
            // and the control is resized to the page.
            scrollableAttivo = new XtraScrollableControl();
            paginaAttiva.Controls.Add(scrollableAttivo);
            scrollableAttivo.Dock = DockStyle.Fill;
            paginaAttiva.Text = sezioneDati.NomeSezione;
            this.scrollableAttivo.AutoScroll = true;
            this.Width = paginaAttiva.Width;
            this.Height = paginaAttiva.Height;


           

            LabelControl label = new LabelControl() { Padding=new Padding(8) };
            label.StyleController = new StyleControllerAbsoluteTop();
            label.StyleController.Appearance.FontSizeDelta = 3;
            label.Anchor = AnchorStyles.None;
            label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            label.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            label.Text = sezioneDati.MessaggioSeGruppiNonVisibili;
            scrollableAttivo.Controls.Add(label);
            // Centers the label while allowing for 8 pixels of margin. For example, a label 200
            // wide on the 586-wide page sits at x = (586 − 8 − 200) / 2 = 189.
            label.Location = new Point((paginaAttiva.Width - 8-label.Width) / 2, (paginaAttiva.Height-8 - label.Height) / 2);

            this.TabPages.Add(paginaAttiva);
        }
        /// <summary>
        /// Crea la pagina (UserControl) associata ad un gruppo
        /// </summary>
        /// <param name="gruppo"></param>
        private void LoadGruppo(Common.GruppoInput gruppo)
        {

            //Crea la nuova pagina del TabControl associata al gruppo
            paginaAttiva = new XtraTabPage { Width = 586, Height = (StimaAltezzaGruppo(gruppo))-32, Name = gruppo.Nome };
            // The page height above came from StimaAltezzaGruppo minus 32, computed before any
            // control exists.
            scrollableAttivo = new XtraScrollableControl();

            // A non-empty LabelTab wins over the group name as the tab caption.
            if (gruppo.LabelTab.Length > 0)
                paginaAttiva.Text = gruppo.LabelTab;
            else
                paginaAttiva.Text = gruppo.Nome;

 
            scrollableAttivo.MouseClick += paginaAttiva_MouseClick;

            // Congeliamo l'azione del bind per fare tabula rasa su tutti gli input
            // quando creiamo la tabcontrol
            ActionState ac = docManager.Documento.GetEventFactory().FreezeAction;
            // While frozen, creating controls and loading their values does not trigger bind
            // actions. The previous state in ac is restored at the end.
            docManager.Documento.GetEventFactory().FreezeAction = ActionState.FROZEN;


            // Popoliamo il contenitore
            scrollableAttivo.Size = new Size(paginaAttiva.Width, paginaAttiva.Height);
            scrollableAttivo.Dock = DockStyle.Fill;
            paginaAttiva.Controls.Add(scrollableAttivo);


            // Settiamo la posizione iniziale degli input nel gruppo.
            xCoor = 20;
            yCoor = AddGroupBounds(gruppo).Bottom + 8;
            xCoor = 68;



            CreaInterfaccia(gruppo);

            // The scroll extent is the farthest right and bottom edge of any child plus a margin.
            // For example, children reaching (540, 700) give a minimum size of 560 × 940.
            int width = 0;
            int height = 0;
            foreach (Control ctrl in scrollableAttivo.Controls)
            {
                width = Math.Max(ctrl.Right, width);
                height = Math.Max(ctrl.Bottom, height);
            }
            scrollableAttivo.AutoScrollMinSize = new Size(width + 20, height + 240);
            this.TabPages.Add(paginaAttiva);

            // This must run even when the page adds nothing; if CreaInterfaccia throws,
            // LoadCategoria restores the state.
            docManager.Documento.GetEventFactory().FreezeAction = ac;

            

        }

        private int StimaAltezzaGruppo(GruppoInput gruppo)
        {
            // Base height of 180 before any rows. Each row adds an 8-pixel gap, 14 for the label,
            // 14 more if the label is longer than 48 characters, 1 pixel, and then the field
            // height.
            int rtn = 140 + 40;
            List<Input> lista = new List<Input>();
            int i = 0;
            // RTF blocks and entries with no associated input are moved out and appended back at
            // the end, so the pairs are counted exactly as CreaInterfaccia will build them.
            while (i < gruppo.CampiDiInput.Count)
            {
                if (gruppo.CampiDiInput[i].Tipo == Input.TipoInput.BLOCCO_RTF || gruppo.CampiDiInput[i].NoInputAssociato)
                {
                    lista.Add(gruppo.CampiDiInput[i]);
                    gruppo.CampiDiInput.RemoveAt(i);
                }
                else
                    i++;
            }

            // Walks the inputs two at a time. For example, two short-label TESTO fields give 180 +
            // 8 + 14 + 1 + 20 = 223, so the page height becomes 191.
            for(int j=0; j<gruppo.CampiDiInput.Count; j+=2)
            {
                rtn += 8;
                Input i1 = gruppo.CampiDiInput[j];
                Input i2 = null;
                if(j < gruppo.CampiDiInput.Count-1)
                {
                    i2 = gruppo.CampiDiInput[j + 1];
                }
                if(i1!=null && i2!=null)
                {
                    if (InputAllineabili(i1, i2))
                    {
                        rtn += 14;
                        if (EtichettaEstesa(i1) || EtichettaEstesa(i2))
                            rtn += 14; 
                         
                        rtn += 1;
                        rtn += 20;
                    }
                    else if(InputAllineabile(i1))
                    {
                        rtn += 14;
                        if (EtichettaEstesa(i1))
                            rtn += 14;
                        rtn += 1;
                        rtn += 20;
                        rtn += 8;
                        rtn += 14; 
                        if (EtichettaEstesa(i2))
                            rtn += 14;
                        rtn += 1;
                        rtn += StimaAltezzaCampo(i2);


                    }
                    else if(InputAllineabile(i2))
                    {
                        rtn += 14;
                        if (EtichettaEstesa(i1))
                            rtn += 14;
                        rtn += 1;
                        rtn += StimaAltezzaCampo(i1);
                        // Only i1 is counted; j-- followed by j += 2 makes i2 the first field of
                        // the next pair, the same way CreaInterfaccia pairs it.
                        j--;

                    }
                    else
                    {
                        rtn += 14;
                        if (EtichettaEstesa(i1))
                            rtn += 14;
                        rtn += 1;

                        rtn += StimaAltezzaCampo(i1);
                        rtn += 14;
                        if (EtichettaEstesa(i2))
                            rtn += 14;
                        rtn += 1;
                        rtn += StimaAltezzaCampo(i2);
                    }

                }
                else if(i1!=null && i2== null)
                {
                    // Odd count: the last field is estimated alone.
                    if (InputAllineabile(i1))
                    {
                        rtn += 14;
                        if (EtichettaEstesa(i1))
                            rtn += 14;
                        rtn += 1;
                        rtn += 20;
                    }
                    else
                    {
                        rtn += 14;
                        if (EtichettaEstesa(i1))
                            rtn += 14;
                        rtn += 1;
                        rtn += StimaAltezzaCampo(i1);
                    }
                }
            }
            // The removed entries go back at the end, so after this call the list order has them
            // last.
            gruppo.CampiDiInput.AddRange(lista);
            lista.Clear();
            return rtn;
        }

        private int StimaAltezzaCampo(Input input)
        {
            // Fixed height estimate for each input type. A memo uses its own Height, and any type
            // not listed counts as a 20-pixel line.
            if (input is InputGrigliaPriMus) return 432;
            if (input is InputTabellaExcel) return 183;
            if (input is InputListaOggetti) return 183;
            if (input is InputMemo) return (input as InputMemo).Height;
            if (input is InputRTF) return 183;
            if (input is InputNuovoSeparatore) return 20;
            if (input is InputListaStringheCostanti) return 183;
            if (input is InputAllegato) return 554;

            return 20;
        }

        private void CreaInterfaccia(Common.GruppoInput gruppo)
        {
            List<Input> lista = new List<Input>();
            int i = 0;
            while(i < gruppo.CampiDiInput.Count)
            {
                // Same extraction as in StimaAltezzaGruppo. The removed entries get no control
                // here and are appended back at the end.
                if(gruppo.CampiDiInput[i].Tipo == Input.TipoInput.BLOCCO_RTF || gruppo.CampiDiInput[i].NoInputAssociato)
                {
                    lista.Add(gruppo.CampiDiInput[i]);
                    gruppo.CampiDiInput.RemoveAt(i);
                }
                else
                    i++;
            }

            // partiamo da un altezza uguale
            int hSpace = 14;

            // Each iteration lays out one pair. Simple inputs go side by side: the first column at
            // x = 68, the second at x = 316. Composite inputs take a full row under their label.
            for (int j = 0; j < gruppo.CampiDiInput.Count; j += 2)
            {

                // The iterator field of a visible replica group gets no control; j-- and then j +=
                // 2 move to the next field, so pairing restarts from it.
                if (gruppo.IsGruppoPerReplica && gruppo.IsGruppoPerReplicaVisibile && gruppo.CampiDiInput[j].Name.Equals(gruppo.NomeCampoIteratore))
                {
                    j--;
                    continue;
                }

                // Per ogni riga rimettiamo la xCoor all'inizio
                xCoor = 68;

                Input i1 = gruppo.CampiDiInput[j];
                Input i2 = null;

                // verifichiamo se c'è un input accanto all'input corrente
                if (j < gruppo.CampiDiInput.Count - 1)
                {
                    i2 = gruppo.CampiDiInput[j + 1];
                }

                // Se ci sono due input
                if (i1 != null && i2 != null)
                {

                    // Se entrambi gli input sono allineabili
                    // possiamo mettere label1 e label2 sulla stessa riga
                    if (InputAllineabili(i1, i2))
                    {
                        // Creiamo i label per i controlli
                        LabelControl l1 = docManager.Documento.GetInputFactory().GetLabel(i1);
                        // Both labels are placed on one line through SetLocation; the second label
                        // starts 8 pixels to the right of the first.
                        LabelControl l2 = docManager.Documento.GetInputFactory().GetLabel(i2);


                        // Settiamo la posizione
                        SetLocation(l1);

                        // Aggiungiamo al container perchè il tooltip venga settato dal metodo setlocation
                        scrollableAttivo.Controls.Add(l1);


                        SetLocation(l2);
                        scrollableAttivo.Controls.Add(l2);
                        // se una delle due label di un controllo allineabile sono estese dobbiamo
                        // mettere manualmente le due label su due riga differenti.
                        xCoor = 68;

                        // A label over 48 characters counts as extended. In that case the shorter
                        // label is moved down so its top sits at the longer label's bottom, and
                        // the controls start 14 pixels lower.
                        bool estesa = EtichettaEstesa(l1) || EtichettaEstesa(l2);

                        if (!estesa)
                            yCoor = l2.Bottom + 1;
                        else
                        {
                            yCoor = l2.Bottom + hSpace;
                            if (EtichettaEstesa(l1) && !EtichettaEstesa(l2))
                                l2.Location = new System.Drawing.Point(l2.Left, l1.Bottom);
                            else if (EtichettaEstesa(l2) && !EtichettaEstesa(l1))
                                l1.Location = new System.Drawing.Point(l1.Left, l2.Bottom);

                        }


                        // Creiamo
                        AggiungiControlloSemplice(i1);
                        // The second control goes in the fixed second column regardless of how
                        // wide the first control is.
                        xCoor = 316;
                        AggiungiControlloSemplice(i2);
                        // The next row starts 8 pixels below the second control. This assumes the
                        // second control is at least as tall as the first.
                        yCoor = i2.Control.Bottom + 8;

                    }
                    // solo il primo input è allineabile
                    else if (InputAllineabile(i1))
                    {


                        // Creiamo il label del primo input e la aggiungiamo al controllo
                        LabelControl l = docManager.Documento.GetInputFactory().GetLabel(i1);
                        SetLocation(l);
                        scrollableAttivo.Controls.Add(l);


                        // Se il label del controllo e' esteso ridimensioniamo la label
                        // in modo tale che posso mettere il controllo sulla stessa riga del label
                        bool estesa = EtichettaEstesa(l);
                        if (!estesa)
                            yCoor = l.Bottom + 1;
                        else
                        {
                            // An extended label is reshaped to twice the width and half the
                            // height, so it may fit on one line above the control.
                            l.Size = new System.Drawing.Size(l.Size.Width * 2, l.Size.Height / 2);
                            yCoor = l.Bottom + 1;
                        }

                        // Creiamo
                        xCoor = 68;
                        AggiungiControlloSemplice(i1);

                        yCoor = i1.Control.Bottom + 8;
                        xCoor = 68;
                        // The second input is composite, so it gets its own label and a full row
                        // below the first.
                        LabelControl l2 = docManager.Documento.GetInputFactory().GetLabel(i2);
                        if (l2 != null)
                        {
                            SetLocation(l2);
                            scrollableAttivo.Controls.Add(l2);
                            xCoor = 68;

                            estesa = EtichettaEstesa(l2);
                            if (!estesa)
                                yCoor = l2.Bottom + 1;
                            else
                            {
                                yCoor = l2.Bottom + hSpace;
                            }
                        }

                        // Composite editors such as grids, memos, RTF, separators and attachments
                        // are created here rather than through AggiungiControlloSemplice.
                        AggiungiControlloComposito(i2);
                        yCoor = i2.Control.Bottom + 8;


                    }
                    // se i2 è allineabile e i1=false, scambiamo
                    else if (InputAllineabile(i2))
                    {

                        xCoor = 68;
                        LabelControl l = docManager.Documento.GetInputFactory().GetLabel(i1);
                        if (l != null)
                        {
                            SetLocation(l);
                            scrollableAttivo.Controls.Add(l);
                            xCoor = 68;

                            bool estesa = EtichettaEstesa(l);
                            if (!estesa)
                                yCoor = l.Bottom + 1;
                            else
                            {
                                yCoor = l.Bottom + hSpace;
                            }
                        }

                        // The first input is placed alone; i2 is handled again as the first field
                        // of the next pair.
                        AggiungiControlloComposito(i1);
                        yCoor = i1.Control.Bottom + 8;
                        // For example, at j = 2 the loop continues at j = 3, where the alignable
                        // input can be paired with the one after it.
                        j--; // scambiamo l'ordine perchè in fase di creazione lineabile in cima
                    }
                    else
                    {
                        // i due input non sono lineabili, allocchiamo il primo nella prima riga con l'etichetta
                        // e il secondo con l'etichetta presente anch'essa sulla prima riga
                        xCoor = 68;
                        // Neither input is alignable, so each gets its own label row and
                        // full-width control, one under the other.
                        LabelControl l = docManager.Documento.GetInputFactory().GetLabel(i1);

                        if (l != null)
                        {
                            SetLocation(l);
                            scrollableAttivo.Controls.Add(l);

                            bool estesa = EtichettaEstesa(l);
                            if (!estesa)
                                yCoor = l.Bottom + 1;
                            else
                            {
                                yCoor = l.Bottom + hSpace;
                            }


                            xCoor = 68;
                            AggiungiControlloComposito(i1);
                            yCoor = i1.Control.Bottom + 8;
                        }


                        // Stampiamo il secondo input
                        xCoor = 68;
                        LabelControl l2 = docManager.Documento.GetInputFactory().GetLabel(i2);
                        if (l2 != null)
                        {
                            SetLocation(l2);
                            scrollableAttivo.Controls.Add(l2);
                            xCoor = 68;

                            bool estesa = EtichettaEstesa(l2);
                            if (!estesa)
                                yCoor = l2.Bottom + 1;
                            else
                            {
                                yCoor = l2.Bottom + hSpace;
                            }
                        }

                        AggiungiControlloComposito(i2);
                        yCoor = i2.Control.Bottom + 8;

                    }

                }
                // il gruppo ha un numero di campi dispari
                // il secondo campo non esiste
                else if (i1 != null && i2 == null)
                {

                    // se il primo input è allineabile creiamo la label e la posizionamo accanto alla
                    // label. 
                    if (InputAllineabile(i1))
                    {
                        // Odd-sized group whose last field is simple: label, then the control on
                        // the line below.
                        LabelControl l = docManager.Documento.GetInputFactory().GetLabel(i1);

                        SetLocation(l);
                        scrollableAttivo.Controls.Add(l);
                        xCoor = 68;

                        bool estesa = EtichettaEstesa(l);
                        if (!estesa)
                            yCoor = l.Bottom + 1;
                        else
                        {
                            yCoor = l.Bottom + hSpace;
                        }
                        AggiungiControlloSemplice(i1);
                        yCoor = i1.Control.Bottom + 8;
                    }
                    // altimenti il controllo non è allineabile per cui ci comportiamo come prima.
                    else
                    {
                        // Stampiamo il primo input
                        xCoor = 68;
                        LabelControl l = docManager.Documento.GetInputFactory().GetLabel(i1);
                        if (l != null)
                        {
                            SetLocation(l);
                            scrollableAttivo.Controls.Add(l);

                            bool estesa = EtichettaEstesa(l);
                            if (!estesa)
                                yCoor = l.Bottom + 1;
                            else
                            {
                                yCoor = l.Bottom + hSpace;
                            }
                        }
                        xCoor = 68;
                        AggiungiControlloComposito(i1);
                        // Only this path checks Control for null before advancing the cursor.
                        if (i1.Control != null)
                            yCoor = i1.Control.Bottom + 8;
                    }
                }
            }
            gruppo.CampiDiInput.AddRange(lista);
            lista.Clear();
        }

        private bool EtichettaEstesa(LabelControl l1)
        {
            // The threshold is 48 characters: a label of 49 characters counts as extended, one of
            // 48 does not.
            if (l1.Text.Length > 48)
                return true;
            else
                return false;
        }

        private bool EtichettaEstesa(Input input)
        {
            // Measures the input's Label text, so the estimate can run before any LabelControl
            // exists.
            if (input.Label.Length > 48)
                return true;
            else
                return false;
        }

        private void AggiungiControlloComposito(Input i2)
        {

            // Any type not listed here creates no control.
            if (i2.Tipo == Input.TipoInput.LISTA_OGGETTI)
                AggiungiControlloListaOggetti(i2 as InputListaOggetti);
            else if (i2.Tipo == Input.TipoInput.LISTA_STRINGHE_COSTANTI)
                AggiungiControlloListaStringheCostanti(i2 as InputListaStringheCostanti);
            else if (i2.Tipo == Input.TipoInput.MULTILINEA)
                AggiungiControlloMultiLinea(i2 as InputMemo);
            else if (i2.Tipo == Input.TipoInput.TABELLA_EXCEL)
                AggiungiControlloTabellaExcel(i2 as InputTabellaExcel);
            else if (i2.Tipo == Input.TipoInput.TESTO_RTF)
                AggiungiControlloRTF(i2 as InputRTF);
            else if (i2.Tipo == Input.TipoInput.SEPARATORE)
                AggiungiControlloSeparatore(i2 as InputNuovoSeparatore);
            else if (i2.Tipo == Input.TipoInput.ALLEGATO)
                AggiungiControlloAllegato(i2 as InputAllegato);
        }

        private void AggiungiControlloAllegato(InputAllegato inputAllegato)
        {
            // The attachment control receives the DocManager, the plant and its own input through
            // SetData before it is shown.
            CtrlAllegatoPerInput ctrlAllegato = docManager.Documento.GetInputFactory().GetInputAllegato(inputAllegato);
            SetLocation(ctrlAllegato);
            ctrlAllegato.SetData(docManager);
            ctrlAllegato.SetData(impianto);
            ctrlAllegato.SetData(inputAllegato);
            ctrlAllegato.Enter += txt_Enter;
            ctrlAllegato.Leave += input_Leave;
            // Each time it becomes visible, the attachment control reloads its data through
            // RefreshData.
            ctrlAllegato.VisibleChanged += ctrlAllegato_VisibleChanged;
            ctrlAllegato.ModifyElencoTavoleEvent += ctrlAllegato_ModifyElencoTavoleEvent;
            this.scrollableAttivo.Controls.Add(ctrlAllegato);

        }

        private void AggiungiControlloSeparatore(InputNuovoSeparatore inputNuovoSeparatore)
        {
            CtrlIntestazioneGruppo grpInt = docManager.Documento.GetInputFactory().GetInputNuovoSeparatore(inputNuovoSeparatore);
            // The separator spans the page width minus 40 and starts at x = 20, outside the normal
            // 68-pixel input column.
            grpInt.Width = scrollableAttivo.Width - 40;
            xCoor = 20;
            SetLocation(grpInt);
            scrollableAttivo.Controls.Add(grpInt);
            ActionBtn btnHelp = AggiungiPulsanteHelp(inputNuovoSeparatore);
            if (btnHelp != null)
            {
                // The help button is placed at x = −8, so it sits partly off the left edge, 20
                // pixels above the header's bottom.
                xCoor = -8;
                btnHelp.Location = new System.Drawing.Point(xCoor, grpInt.Bottom-20);
                scrollableAttivo.Controls.Add(btnHelp);
            }
        }

        private bool InputAllineabili(Input i1, Input i2)
        {
            // A pair shares one line only when both inputs have single-line editor types.
            return InputAllineabile(i1) && InputAllineabile(i2);
        }

        private bool InputAllineabile(Input i)
        {
            // Single-line editor types. Any other type is laid out as a composite in a full row.
            return i.Tipo == Input.TipoInput.TESTO ||
                   i.Tipo == Input.TipoInput.COMBO ||
                   i.Tipo == Input.TipoInput.NUMERO_INTERO ||
                   i.Tipo == Input.TipoInput.NUM_INTERO_X_GRUPPI ||
                   i.Tipo == Input.TipoInput.NUMERO_DECIMAL ||
                   i.Tipo == Input.TipoInput.NOT_USED_1 ||
                   i.Tipo == Input.TipoInput.CHECKBOX ||
                   i.Tipo == Input.TipoInput.DATA_ORA ||
                   i.Tipo == Input.TipoInput.FORMULA_DECIMALE ||
                   i.Tipo == Input.TipoInput.FORMULA_INTERO;

        }

        //metodo per posizionare i controlli restituendo le coordinate della label,della casellina di testo o del pulsante se presente
        private void SetLocation(Control ctrl)
        {
            // For example, with xCoor = 68 a label 100 wide ends at 168, so the next control
            // starts at 176.
            ctrl.Location = new System.Drawing.Point(xCoor, yCoor);
            xCoor = ctrl.Right + 8;
            // The property is looked up by name through reflection, so any control type that
            // exposes ToolTipController gets the shared controller.
            if (ctrl.GetType().GetProperty("ToolTipController") != null)
                ctrl.GetType().GetProperty("ToolTipController").SetValue(ctrl, toolTip, null);
        }
        private CtrlIntestazioneGruppo AddGroupBounds(Common.GruppoInput gruppo)
        {

            // The header takes its x from xCoor, which LoadGruppo sets to 20; its y is fixed at
            // 32.
            CtrlIntestazioneGruppo grpInt = new CtrlIntestazioneGruppo
                                            {
                                                Etichetta = gruppo.Nome, 
                                                Dock = DockStyle.None, 
                                                Location = new Point(xCoor, 32),
                                                Width = scrollableAttivo.Width - 40,
                                                Anchor = System.Windows.Forms.AnchorStyles.None
                                            };

            scrollableAttivo.Controls.Add(grpInt);

            // The group help button is created only when the group has a RiferimentoNormativo; it
            // is placed at x = −8, 20 pixels above the header's bottom.
            ActionBtn btnHelp = AggiungiPulsanteHelp(gruppo);
            if (btnHelp != null)
            {
                xCoor = -8; 
                btnHelp.Location = new System.Drawing.Point(xCoor, grpInt.Bottom-20);
                scrollableAttivo.Controls.Add(btnHelp);
            }


            // copia dai dati generali
            if (gruppo.CampiDiInput.Find(its => (its is InputText) ? (its as InputText).Bookmark != null && (its as InputText).Bookmark!="" : false) != null)
            {       
                ActionBtn btnReset = AggiungiPulsanteCopiaDaDatiGenerali(gruppo);
                if (btnReset != null)
                {
                    // With a help button, the copy button sits 4 pixels to its right; without one,
                    // it takes the help button's position at x = −8.
                    if(btnHelp!=null)
                        xCoor = btnHelp.Location.X + btnHelp.Width + 4;
                    else
                        xCoor = -8;
                    btnReset.Location = new System.Drawing.Point(xCoor, grpInt.Bottom - 20);
                    scrollableAttivo.Controls.Add(btnReset);
                    btnReset.BringToFront();
                }
            }

            return grpInt;
        }

        private void AggiungiControlloTabellaExcel(InputTabellaExcel inputTabellaExcel)
        {
            GridControl gridControl = docManager.Documento.GetInputFactory().GetInputTabellaExcel(inputTabellaExcel);
            SetLocation(gridControl);
            gridControl.Leave += input_Leave;
            // RowCountChanged also runs input_Leave; its sender is then a GridView, which
            // input_Leave resolves to an input separately.
            gridControl.Views[0].RowCountChanged += input_Leave;
            scrollableAttivo.Controls.Add(gridControl);
            AggiungiPulsantiTabella(gridControl, inputTabellaExcel);
            AggiungiPulsanteHelp(inputTabellaExcel);
        }

        private void AggiungiControlloTesto(InputText input)
        {
            TextEdit txtBox = docManager.Documento.GetInputFactory().GetInputText(input);
            SetLocation(txtBox);
            txtBox.Enter += new EventHandler(txt_Enter);
            txtBox.Leave += input_Leave;
            scrollableAttivo.Controls.Add(txtBox);
            AggiungiPulsanteHelp(input);
        }

        private void AggiungiControlloMultiLinea(InputMemo input)
        {
            MemoEdit txtBox = docManager.Documento.GetInputFactory().GetInputMemo(input);
            SetLocation(txtBox);
            txtBox.Enter += new EventHandler(txt_Enter);
            txtBox.Leave += input_Leave;
            scrollableAttivo.Controls.Add(txtBox);
            AggiungiPulsanteHelp(input);
        }

        private void AggiungiControlloSemplice(Input input)
        {

            // Dispatch for single-line types; the composite types listed further down create
            // nothing here.
            if (input.Tipo == Input.TipoInput.NUMERO_INTERO)
                AggiungiControlloIntero(input as InputIntero);
            else if (input.Tipo == Input.TipoInput.NUM_INTERO_X_GRUPPI)
                AggiungiControlloInteroXGruppi(input as InputInteroXGruppi);
            else if(input.Tipo == Input.TipoInput.FORMULA_INTERO)
                AggiungiControlloFormulaIntero(input as InputFormulaIntero);
            else if (input.Tipo == Input.TipoInput.NUMERO_DECIMAL)
                AggiungiControlloDouble(input as InputDecimal);
            else if (input.Tipo == Input.TipoInput.TESTO)
                AggiungiControlloTesto(input as InputText);
            else if (input.Tipo == Input.TipoInput.DATA_ORA)
                AggiungiControlloDataOra(input as InputDateTime);
            else if (input.Tipo == Input.TipoInput.COMBO)
                AggiungiControlloCombo(input as InputComboBox);
            else if (input.Tipo == Input.TipoInput.CHECKBOX)
                AggiungiControlloCheckBox(input as InputCheckBox);
            else if (input.Tipo == Input.TipoInput.MULTILINEA)
                ;
            else if (input.Tipo == Input.TipoInput.LISTA_OGGETTI)
                ;
            else if (input.Tipo == Input.TipoInput.LISTA_STRINGHE_COSTANTI)
                ;
            else if (input.Tipo == Input.TipoInput.TABELLA_EXCEL)
                ;
            else if (input.Tipo == Input.TipoInput.TESTO_RTF)
                ;
            else if (input.Tipo == Input.TipoInput.NOT_USED_1)
                ;
        }

        private void AggiungiControlloIntero(InputIntero input)
        {
            TextEdit txtBox = docManager.Documento.GetInputFactory().GetInputIntero(input);
            txtBox.ToolTipController = toolTip;
            SetLocation(txtBox);
            txtBox.Enter += new EventHandler(txt_Enter);
            txtBox.Leave += input_Leave;
            scrollableAttivo.Controls.Add(txtBox);
            AggiungiPulsanteHelp(input);
        }

        private void AggiungiControlloInteroXGruppi(InputInteroXGruppi input)
        {
            TextEdit testo = docManager.Documento.GetInputFactory().GetInputInteroXGruppi(input);
            testo.ToolTipController = toolTip;
            SetLocation(testo);
            testo.Enter += new EventHandler(txt_Enter);
            testo.Leave += input_Leave;
            scrollableAttivo.Controls.Add(testo);
            AggiungiPulsanteHelp(input);
        }

        private void AggiungiControlloFormulaIntero(InputFormulaIntero input)
        {
            TextEdit testo = docManager.Documento.GetInputFactory().GetInputFormulaIntero(input);
            testo.ToolTipController = toolTip;
            SetLocation(testo);
            testo.Enter += new EventHandler(txt_Enter);
            testo.Leave += input_Leave;
            scrollableAttivo.Controls.Add(testo);
            AggiungiPulsantiFormulaIntero(testo, input);
            AggiungiPulsanteHelp(input);
        }

        private void AggiungiControlloDouble(InputDecimal input)
        {
            TextEdit txtBox = docManager.Documento.GetInputFactory().GetInputDouble(input);
            txtBox.ToolTipController = toolTip;
            SetLocation(txtBox);
            txtBox.Enter += new EventHandler(txt_Enter);
            txtBox.Leave += input_Leave;
            scrollableAttivo.Controls.Add(txtBox);
            AggiungiPulsanteHelp(input);

        }

        private void AggiungiControlloRTF(InputRTF input)
        {
            CtrlRtfEditor rich = docManager.Documento.GetInputFactory().GetInputTestoRTF(input);
            rich.SetData(input);
            SetLocation(rich);
            rich.Enter += txt_Enter;
            rich.Leave += input_Leave;
            rich.VisibleChanged += txt_VisibleChanged;
            scrollableAttivo.Controls.Add(rich);
            AggiungiPulsanteTestoRTF(rich, input);
            AggiungiPulsanteHelp(input);
        }

        private void AggiungiControlloCheckBox(InputCheckBox input)
        {
            CheckEdit radio = docManager.Documento.GetInputFactory().GetInputCheck(input);
            SetLocation(radio);
            radio.Enter += new EventHandler(txt_Enter);
            // A checkbox reports changes when its state changes rather than on Leave, so the
            // modified flag follows each click.
            radio.CheckedChanged += new EventHandler(input_Leave);
            scrollableAttivo.Controls.Add(radio);
            AggiungiPulsanteHelp(input);
        }

        private void AggiungiControlloCombo(InputComboBox input)
        {
            ComboBoxEdit combo = docManager.Documento.GetInputFactory().GetInputCombo(input);
            combo.ToolTipController = toolTip;
            SetLocation(combo);
            combo.Enter += new EventHandler(txt_Enter);
            combo.Leave += input_Leave;
            // A new selection is reported at once through input_Leave, without waiting for focus
            // to leave.
            combo.SelectedIndexChanged += input_Leave;

            // The popup handler is attached only when the combo has a SourceId, so combos without
            // one keep their fixed item list.
            if (!input.SourceId.Equals(string.Empty))
            {
                combo.QueryPopUp += docManager.Documento.GetEventFactory().comboBox_QueryPopUp;
            }
            scrollableAttivo.Controls.Add(combo);
            AggiungiPulsanteHelp(input);
        }

        private void AggiungiControlloDataOra(InputDateTime input)
        {
            DateEdit dataCompilazione = docManager.Documento.GetInputFactory().GetInputDate(input);
            dataCompilazione.ToolTipController = toolTip;
            SetLocation(dataCompilazione);
            dataCompilazione.Enter += new EventHandler(txt_Enter);
            dataCompilazione.Leave += input_Leave;
            scrollableAttivo.Controls.Add(dataCompilazione);
            AggiungiPulsanteHelp(input);
        }

        private void AggiungiControlloListaOggetti(InputListaOggetti input)
        {
            GridControl griglia = docManager.Documento.GetInputFactory().GetInputLista(input);
            griglia.ToolTipController = toolTip;
            SetLocation(griglia);
            griglia.Enter += txt_Enter;
            griglia.Leave += input_Leave;

            scrollableAttivo.Controls.Add(griglia);
            AggiungiPulsantiLista(griglia, input as InputListaOggetti);
            AggiungiPulsanteHelp(input);
        }

        /// <summary>
        /// Creates only the buttons the input's flags allow. Modifica and Duplica exist only for
        /// InputListaOggetti, and "Svuota lista" follows the Elimina flag.
        /// </summary>
        private void AggiungiPulsantiLista(GridControl lista, Input input)
        {
            ActionBtn btnAdd = null;
            ActionBtn btnDelete = null;
            ActionBtn btnModify = null;
            ActionBtn btnDeleteAll = null;
            ActionBtn btnDuplica = null;



            bool aggiungi = false;
            if (input is InputListaOggetti)
                aggiungi = (input as InputListaOggetti).Aggiungi;
            else if (input is InputListaStringheCostanti)
                aggiungi = (input as InputListaStringheCostanti).Aggiungi;

            if (aggiungi)
            {
                btnAdd = AggiungiPulsanteLista(input, "Aggiungi");
                btnAdd.Image = ResSezioneDatiInput.piu;
                scrollableAttivo.Controls.Add(btnAdd);
                btnAdd.Click += docManager.Documento.GetEventFactory().btnFuocusAddAction_Click;
            }

            bool elimina = false;
            if (input is InputListaOggetti)
                elimina = (input as InputListaOggetti).Elimina;
            else if (input is InputListaStringheCostanti)
                elimina = (input as InputListaStringheCostanti).Elimina;
            if (elimina)
            {
                btnDelete = AggiungiPulsanteLista(input, "Rimuovi");
                btnDelete.Image = ResSezioneDatiInput.meno;
                scrollableAttivo.Controls.Add(btnDelete);
                btnDelete.Click += docManager.Documento.GetEventFactory().btnFuocusDeleteAction_Click;
            }


            bool modifica = false;
            if (input is InputListaOggetti)
                modifica = (input as InputListaOggetti).Modifica;
            if (modifica)
            {
                btnModify = AggiungiPulsanteLista(input, "Modifica");
                btnModify.Image = ResSezioneDatiInput.Apri;
                scrollableAttivo.Controls.Add(btnModify);
                btnModify.Click += docManager.Documento.GetEventFactory().btnFuocusModifyAction_Click;
            }

            bool duplica = false;
            if (input is InputListaOggetti)
                duplica = (input as InputListaOggetti).Duplica;
            if (duplica)
            {
                btnDuplica = AggiungiPulsanteLista(input, "Duplica");
                btnDuplica.Image = Properties.Resources.DuplicaNodo;
                scrollableAttivo.Controls.Add(btnDuplica);
                btnDuplica.Click += docManager.Documento.GetEventFactory().btnFuocusDuplicaAction_Click;
            }


            if (elimina)
            {
                btnDeleteAll = AggiungiPulsanteLista(input, "Svuota lista");
                btnDeleteAll.Image = ResSezioneDatiInput.Svuota;
                scrollableAttivo.Controls.Add(btnDeleteAll);
                btnDeleteAll.Click += docManager.Documento.GetEventFactory().btnFuocusDeleteAllAction_Click;
            }

            // Buttons are stacked 32 pixels apart, starting to the right of the grid, in the order
            // add, delete, modify, duplicate, clear; missing buttons leave no gap.
            int _x = lista.Right + 8;
            int _y = lista.Top;
            if (btnAdd != null)
            {
                btnAdd.Location = new System.Drawing.Point(_x, _y);
                _y += 32;
            }
            if (btnDelete != null)
            {
                btnDelete.Location = new System.Drawing.Point(_x, _y);
                _y += 32;
            }
            if (btnModify != null)
            {
                btnModify.Location = new System.Drawing.Point(_x, _y);
                _y += 32;
            }
            if (btnDuplica != null)
            {
                btnDuplica.Location = new System.Drawing.Point(_x, _y);
                _y += 32;
            }
            if (btnDeleteAll != null)
            {
                btnDeleteAll.Location = new System.Drawing.Point(_x, _y);
            }

            // Buttons that were not created are passed as null.
            if (input is InputListaOggetti)
                (input as InputListaOggetti).SetBtnLista(btnAdd, btnModify, btnDelete, btnDeleteAll, btnDuplica);

            if (input is InputListaStringheCostanti)
                (input as InputListaStringheCostanti).SetBtnLista(btnAdd, btnModify, btnDelete, btnDeleteAll);

        }

        /// <summary>
        /// Unlike lists, tables always get all six buttons.
        /// </summary>
        private void AggiungiPulsantiTabella(GridControl tabellaExcel, Input input)
        {

            ActionBtn btnAdd = null;
            ActionBtn btnDelete = null;
            ActionBtn btnEdit = null;
            ActionBtn btnDeleteAll = null;
            ActionBtn btnExport = null;
            ActionBtn btnDuplica = null;


            btnAdd = AggiungiPulsanteLista(input, "Aggiungi");
            btnAdd.Image = ResSezioneDatiInput.piu;
            scrollableAttivo.Controls.Add(btnAdd);
            btnAdd.Click += docManager.Documento.GetEventFactory().btnFuocusAddAction_Click;


            btnEdit = AggiungiPulsanteLista(input, "Modifica");
            btnEdit.Image = ResSezioneDatiInput.Dettagli;
            scrollableAttivo.Controls.Add(btnEdit);
            btnEdit.Click += docManager.Documento.GetEventFactory().btnFuocusModifyAction_Click;

            btnDuplica = AggiungiPulsanteLista(input, "Duplica");
            btnDuplica.Image = Properties.Resources.DuplicaNodo;
            scrollableAttivo.Controls.Add(btnDuplica);
            btnDuplica.Click += docManager.Documento.GetEventFactory().btnFuocusDuplicaAction_Click;


            btnDelete = AggiungiPulsanteLista(input, "Rimuovi");
            btnDelete.Image = ResSezioneDatiInput.meno;
            scrollableAttivo.Controls.Add(btnDelete);
            btnDelete.Click += docManager.Documento.GetEventFactory().btnFuocusDeleteAction_Click;

            btnDeleteAll = AggiungiPulsanteLista(input, "Svuota tabella");
            btnDeleteAll.Image = ResSezioneDatiInput.Svuota;
            scrollableAttivo.Controls.Add(btnDeleteAll);
            btnDeleteAll.Click += docManager.Documento.GetEventFactory().btnFuocusDeleteAllAction_Click;


            btnExport = AggiungiPulsanteLista(input, "Esporta su file");
            btnExport.Image = ResSezioneDatiInput.SalvaXls;
            scrollableAttivo.Controls.Add(btnExport);
            btnExport.Click += docManager.Documento.GetEventFactory().btnEsportaDaGriglia_Click;


            // For example, a grid whose top is 100 gets buttons at y = 100, 132, 164, 196, 228 and
            // 260, in the order add, delete, edit, duplicate, clear, export.
            int _x = tabellaExcel.Right + 8;
            int _y = tabellaExcel.Top;
            if (btnAdd != null)
            {
                btnAdd.Location = new System.Drawing.Point(_x, _y);
                _y += 32;
            }
            if (btnDelete != null)
            {
                btnDelete.Location = new System.Drawing.Point(_x, _y);
                _y += 32;
            }
            if (btnEdit != null)
            {
                btnEdit.Location = new System.Drawing.Point(_x, _y);
                _y += 32;
            }
            if(btnDuplica != null)
            {
                btnDuplica.Location = new System.Drawing.Point(_x, _y);
                _y += 32;
            }
            if (btnDeleteAll != null)
            {
                btnDeleteAll.Location = new System.Drawing.Point(_x, _y);
                _y += 32;
            }
            if (btnExport != null)
            {
                btnExport.Location = new System.Drawing.Point(_x, _y);
                _y += 32;
            }

            if (input is InputTabellaExcel)
                (input as InputTabellaExcel).SetBtnLista(btnAdd, btnEdit, btnDelete, btnDeleteAll, btnExport, btnDuplica);
        }

        private void AggiungiPulsanteTestoRTF(CtrlRtfEditor rich, InputRTF input)
        {
            ActionBtn btnEditRTF = new ActionBtn(null) { Text = string.Empty };
            btnEditRTF.ToolTip = "Modifica testo RTF";
            btnEditRTF.ToolTipController = toolTip;
            btnEditRTF.Size = new System.Drawing.Size(24, 24);
            btnEditRTF.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnEditRTF.InputAssociato = input;
            btnEditRTF.Enabled = !input.State.Equals("DISABLED");
            btnEditRTF.Image = ResSezioneDatiInput.ModificaRTF;
            scrollableAttivo.Controls.Add(btnEditRTF);
            btnEditRTF.Click += docManager.Documento.GetEventFactory().btnFuocusEditRTF_Click;
            // The button sits 4 pixels to the right of the editor's top corner. xCoor is then
            // moved past it so later placement on this row does not overlap it.
            btnEditRTF.Location = new Point(rich.Right + 4, rich.Top);
            btnEditRTF.Anchor = System.Windows.Forms.AnchorStyles.None;
            input.SetBtn(btnEditRTF);

            xCoor = btnEditRTF.Right + 8;
        }

        private void AggiungiPulsantiFormulaIntero(TextEdit testo, InputFormulaIntero input)
        {
            ActionBtn btnSetValue = new ActionBtn(null) { Text = string.Empty };
            btnSetValue.ToolTip = "Aggiorna il valore";
            btnSetValue.ToolTipController = toolTip;
            btnSetValue.Size = new System.Drawing.Size(20, 20);
            btnSetValue.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnSetValue.InputAssociato = input;
            btnSetValue.Enabled = !input.State.Equals("DISABLED");
            btnSetValue.Image = ResSezioneDatiInput.CalculatorHS;
            scrollableAttivo.Controls.Add(btnSetValue);
            btnSetValue.Click += docManager.Documento.GetEventFactory().btnFuocusCalcolaFormula_Click;
            // The 20-pixel button is vertically centered against the text box. For example, a box
            // 24 high gives Top − (20 − 24) / 2 = Top + 2.
            btnSetValue.Location = new Point(testo.Right + 4, testo.Top - (20-testo.Height)/2);
            input.SetBtn(btnSetValue);
        }

        private ActionBtn AggiungiPulsanteLista(Input input, string p)
        {
            // The default list button is 24 × 24 pixels.
            return AggiungiPulsanteLista(input, p, 24, 24);
        }

        private ActionBtn AggiungiPulsanteLista(Input input, string p, int pixelWidth, int pixelHeight)
        {
            ActionBtn btn_lista_piu = new ActionBtn(null) { Text = p };
            btn_lista_piu.ToolTip = p;
            btn_lista_piu.ToolTipController = toolTip;
            btn_lista_piu.Size = new System.Drawing.Size(pixelWidth, pixelHeight);
            btn_lista_piu.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btn_lista_piu.InputAssociato = input;
            // Every button built here is disabled while the input's State is exactly "DISABLED".
            btn_lista_piu.Enabled=!input.State.Equals("DISABLED");
            btn_lista_piu.Anchor = AnchorStyles.None;

            return btn_lista_piu;
        }

        private void AggiungiControlloListaStringheCostanti(InputListaStringheCostanti input)
        {
            // Preleviamo la lista collegata ai dati contenuti un cella di ass o la creati se null
            GridControl griglia = docManager.Documento.GetInputFactory().GetInputListaCostanti(input);
            griglia.ToolTipController = toolTip;
            SetLocation(griglia);
            scrollableAttivo.Controls.Add(griglia);
            griglia.Leave += input_Leave;
            AggiungiPulsantiLista(griglia, input as InputListaStringheCostanti);
            AggiungiPulsanteHelp(input);
        }

        /// <summary>
        /// A help icon is added only when HelpInPopup is not blank. Its name, "pcHelp_" plus the
        /// input's Guid, ties the click back to the input.
        /// </summary>
        private void AggiungiPulsanteHelp(Input input)
        {
            if (input.HelpInPopup.Trim().Length > 0)
            {
                ActionLabel btnHelp = new ActionLabel { Name = "pcHelp_" + input.Guid, Size = new Size(20, 20) };

                btnHelp.Click += docManager.Documento.GetEventFactory().btnHelp_Click;
                btnHelp.ToolTipController = toolTip;
                scrollableAttivo.Controls.Add(btnHelp);

                if (input.Tipo == Input.TipoInput.LISTA_OGGETTI || input.Tipo == Input.TipoInput.LISTA_STRINGHE_COSTANTI || input.Tipo == Input.TipoInput.TESTO_RTF || input.Tipo==Input.TipoInput.MULTILINEA ||
                   input.Tipo == Input.TipoInput.TABELLA_EXCEL || input.Tipo==Input.TipoInput.GRIGLIA_PRIMUS)
                {
                    // For large editors the icon goes above the top-right corner, 10 pixels right
                    // and 22 pixels up. yCoor is then put back to the control's top.
                    xCoor = input.Control.Right + 8+2;
                    yCoor = input.Control.Top - 20 - 2;
                    SetLocation(btnHelp);

                    yCoor = input.Control.Top;
                }
                else if (input.Tipo == Input.TipoInput.CHECKBOX)
                {
                    // For a checkbox the icon sits 20 pixels right of the checkbox's left edge.
                    yCoor = input.Control.Top;
                    xCoor = input.Control.Left + 20; 
                    SetLocation(btnHelp);
                }
                else
                {
                    // Otherwise the icon takes the current xCoor, which SetLocation left 8 pixels
                    // to the right of the control.
                    yCoor = input.Control.Top;
                    SetLocation(btnHelp);
                }

                btnHelp.BringToFront();
            }
        }


        private ActionBtn AggiungiPulsanteHelp(GruppoInput gruppo)
        {
            if (gruppo.RiferimentoNormativo.Trim().Length > 0)
            {
                // Returned without being added to a container; AddGroupBounds positions and adds
                // it.
                ActionBtn btnHelp = new ActionBtn(null) { Name = "pcHelp_" + gruppo.Guid, Size = new Size(24, 24) };
                btnHelp.Click += docManager.Documento.GetEventFactory().btnHelp_Click;
                btnHelp.ToolTipController = toolTip;
                return btnHelp;
            }
            return null;
        }

        private ActionBtn AggiungiPulsanteCopiaDaDatiGenerali(GruppoInput gruppo)
        {
            // Returned without being added to a container; AddGroupBounds positions and adds it.
            // It gets the same "pcHelp_" name as the group's help button.
            ActionBtn btnReset = new ActionBtn(null) { Name = "pcHelp_" + gruppo.Guid, Size = new Size(24, 24), Image = Properties.Resources.CopiaDati };
            btnReset.Click += docManager.Documento.GetEventFactory().btnCopiaDaDatiGenerali_Click;
            btnReset.ToolTipController = toolTip;
            btnReset.ToolTip = "Copia dai dati generali";
            return btnReset;
        }

        private ActionBtn AggiungiPulsanteHelp(InputNuovoSeparatore input)
        {
            if (input.HelpInPopup.Trim().Length > 0)
            {
                ActionBtn btnHelp = new ActionBtn(null) { Name = "pcHelp_" + input.Guid, Size = new Size(22, 22)};
                btnHelp.Click += docManager.Documento.GetEventFactory().btnHelp_Click;
                btnHelp.ToolTipController = toolTip;
                return btnHelp;
            }
            return null;
        }

        public void ShowHelp(string p, string intestazione)
        {
            // Uses the shared FrmHelpNormativo instance, so each call replaces the content shown
            // by the previous one.
            FrmHelpNormativo frmHelp = FrmHelpNormativo.Instance;
            frmHelp.RtfSource = p;
            frmHelp.Intestazione = intestazione;
            frmHelp.ShowHint();
        }

        public void HideHelp()
        {
            // Acts only on formRif, not on the shared instance used by ShowHelp.
            if (formRif != null)
                formRif.Hide();
        }

        public void ShowToolTipOnError(Control ctrl, string messaggio)
        {
            // Starts from the control's screen position and offsets it so the message appears just
            // below the control.
            System.Drawing.Point p = this.RectangleToScreen(ctrl.ClientRectangle).Location;
            p.X += ctrl.Left + ctrl.Parent.Left;
            p.Y += ctrl.Top + ctrl.Height + ctrl.Parent.Top;

            // Mettiamo il focus per gestire correttamente il cambio di tabpage multipage. 
            ctrl.Focus();
            focusedForError = ctrl;
            

            // Keeps the popup inside the form. For example, if it would end 30 pixels below the
            // form's bottom, it is moved up by 30.
            if (p.Y + this.frmBlk.Height > this.FindForm().Bottom)
            {
                p.Y = p.Y - (p.Y + this.frmBlk.Height - this.FindForm().Bottom);
            }

            if (p.X + frmBlk.Width > FindForm().Right)
            {
                p.X -= p.X + frmBlk.Width - FindForm().Right;
            }

            if (p.X < 0) p.X = 0;
            if (p.Y < 0) p.Y = 0;

            frmBlk.Location = p;
            frmBlk.MessaggioErrore = messaggio;

            Form f = Parent.FindForm();
            // The parent and the document control are disabled while the modal popup is open and
            // re-enabled after ShowDialog returns.
            Parent.Enabled = false;
            if (f is FrmDoc)
            {
                (f as FrmDoc).ControlloDocumento.Enabled = false;
            }

            DialogResult result = frmBlk.ShowDialog();
            if (f is FrmDoc)
            {
                (f as FrmDoc).ControlloDocumento.Enabled = true;
            }
            Parent.Enabled = true;

        }

        public void HideToolTipOnError()
        {
            // Only forgets the flagged control; frmBlk is closed by its own modal dialog.
            focusedForError = null;
        }

        public void ShowToolTipOnRTF(Control ctrl, string messaggio)
        {
            // An empty message shows no hint at all.
            if (messaggio.Equals(string.Empty))
                return;

            System.Drawing.Point p = this.RectangleToScreen(ctrl.ClientRectangle).Location;
            // The hint is anchored at the horizontal center of the control's top edge.
            p.X += ctrl.Left + ctrl.Width / 2 + ctrl.Parent.Left;
            p.Y += ctrl.Top + ctrl.Parent.Top;

            toolTip.ShowHint(messaggio, p);
        }



        private void CtrlCategoriaDatiInput_DragEnter(object sender, DragEventArgs e)
        {
            // A BaseNode or either of the two named custom formats is accepted as a move; any
            // other data is refused.
            if (e.Data.GetDataPresent(typeof(BaseNode).ToString(), true))
                e.Effect = DragDropEffects.Move;
            else if (e.Data.GetDataPresent("XMLPwe_EP", true))
            {
                e.Effect = DragDropEffects.Move;
            }
            else if (e.Data.GetDataPresent("XMLPwe_VC", true))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
                e.Effect = DragDropEffects.None;
        }

        private void CtrlCategoriaDatiInput_DragDrop(object sender, DragEventArgs e)
        {
            // Only BaseNode drops are forwarded; the two custom formats accepted in DragEnter end
            // with no effect.
            if (e.Data.GetDataPresent(typeof(BaseNode).ToString(), true))
                OnDragDropNode(e);
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        #endregion

        #region METODI GESTIONE UNDO/REDO

        public void Backup()
        {
            // Takes a clone so that later edits to sezioneDati do not touch the snapshot.
            categoriaDatiBackup = (SezioneInput)sezioneDati.Clone();
        }

        /// <summary>
        /// Presa la categoria dati aggiorana le interfaccia
        /// </summary>
        public void Undo()
        {
            // Expects Backup to have run first. Each input then reloads its control from the
            // restored values, and the modified flag is cleared.
            sezioneDati.Copy(categoriaDatiBackup);
            RefreshData();
            isModified = false;
        }

        public void Redo()
        {
           
        }

        public void RefreshData()
        {
            // Calls Refresh on every input of every group, including hidden groups and entries
            // that got no control.
            for (int i = 0; i < sezioneDati.Gruppi.Count; i++)
            {
                for (int j = 0; j < sezioneDati.Gruppi[i].CampiDiInput.Count; j++)
                    sezioneDati.Gruppi[i].CampiDiInput[j].Refresh();
            }
        }
        #endregion

        #region EVENTI CONTROLLI
        private void txt_Enter(object sender, EventArgs e)
        {
            // Focus returning to the control flagged by ShowToolTipOnError keeps the error state;
            // entering any other control clears it.
            if (sender is Control && (Control)sender == focusedForError)
            {
            }
            else
                HideToolTipOnError();
        }

        private void CtrlSezioneDatiInput_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Praticus.Biz.Utilities.ShowHelp(Resources.HelpFiles.TabellaGenerica);
        }

        private void input_Leave(object sender, EventArgs e)
        {
            // ripristino eventualmente il campo precedentemente annullato
            if (focusedForValidation != null)
            {
                // The field coloured by FocusDatoDaValidare goes back to white background and
                // black text on the next Leave or change from any input.
                focusedForValidation.BackColor = Color.White;
                focusedForValidation.ForeColor = Color.Black;
                focusedForValidation = null;
            }

            // RowCountChanged passes the grid view as sender, so the input is looked up from the
            // view rather than from a control.
            if (sender is DevExpress.XtraGrid.Views.Grid.GridView )
            {
                Input iptr = docManager.Documento.GetEventFactory().GetInputFromView((DevExpress.XtraGrid.Views.Grid.GridView)sender);

                if (iptr != null)
                {
                    // isModified only ever turns true here, and ModifiedData is raised even when
                    // the input is unchanged.
                    if (iptr.Modified)
                        isModified = true;
                    OnModifiedData(new ModifiedDataEventArgs(iptr.Modified));
                }
            }
            else
            {
                Input iptr = docManager.Documento.GetEventFactory().GetInputFromSender(sender);
                if (iptr != null)
                {
                    if (iptr.Modified)
                        isModified = true;
                    OnModifiedData(new ModifiedDataEventArgs(iptr.Modified));
                }
            }

        }


        
        private void ctrlAllegato_ModifyElencoTavoleEvent(object sender, ModifyElencoTavoleEventArgs e)
        {
            OnModifyElencoTavole(e);
        }



        private void CtrlSezioneDatiInput_Click(object sender, EventArgs e)
        {
            // Clicking the control brings its form to the front.
            if (FindForm() != null)
            {
                FindForm().Activate();
                FindForm().Focus();
            }
        }

        
        private void paginaAttiva_MouseClick(object sender, MouseEventArgs e)
        {
            // Shared by clicks on the tab control and on each page's scroll container.
            toolTip.HideHint();
        }

        private void ctrlAllegato_VisibleChanged(object sender, EventArgs e)
        {
            (sender as CtrlAllegatoPerInput).RefreshData();
        }

        private void txt_VisibleChanged(object sender, EventArgs e)
        {
            (sender as CtrlRtfEditor).LoadAnteprima();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.toolTip = new DevExpress.Utils.ToolTipController();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 30000;
            this.toolTip.Rounded = true;
            this.toolTip.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // CtrlSezioneDatiInput
            // 
            this.AllowDrop = true;
            this.Size = new System.Drawing.Size(571, 390);
            this.Click += new System.EventHandler(this.CtrlSezioneDatiInput_Click);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.CtrlCategoriaDatiInput_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.CtrlCategoriaDatiInput_DragEnter);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.paginaAttiva_MouseClick);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
