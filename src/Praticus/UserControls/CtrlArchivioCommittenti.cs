/*
 * Shows a list of Committente objects in a grid and lets the user add, edit and delete them, or
 * move them to and from the clipboard as XML text. The list arrives through SetData, which keeps
 * the caller's list reference and calls LoadData to bind it to the grid. Every handler that
 * changes the list then calls SetData again or rebinds the grid itself. Add and edit open a modal
 * WinGeneral dialog hosting a CtrlCommittenteArchivio. Import parses clipboard text and skips
 * entries whose CodiceFiscale is already listed, while export serializes every entry into one XML
 * string on the clipboard.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Praticus.Common;
using Praticus.DAL;
using Praticus.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Solrozo.Base.UI;
using Solrozo.Archivio;

namespace Praticus.UserControls
{
    /// <summary>
    /// Form x la gestione dei committenti a livello di pratica
    /// </summary>
    public class CtrlArchivioCommittenti : CtrlBasePraticus
    {
        /// <summary>
        /// Style controllers set up in InitializeComponent; styleController13 is the manager that
        /// assigns a null style controller to each side button.
        /// </summary>
        private DevExpress.XtraEditors.StyleController styleController11 = new DevExpress.XtraEditors.StyleController();
        private StyleControllerManager styleController13 = new StyleControllerManager();
        private DevExpress.XtraEditors.StyleController styleController2 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController3 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController4 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController5 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController6 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController7 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController8 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController9 = new DevExpress.XtraEditors.StyleController();
        #region CAMPI DI INPUT/OUTPUT

        /// <summary>
        /// Holds the very list object passed to SetData, not a copy, so add, delete and import
        /// change the caller's list directly.
        /// </summary>
        private List<Committente> committenti;

        #endregion

        #region VARIABILI PRIVATE

        /// <summary>
        /// Container for the grid and the five side buttons; it is created with the components
        /// container, which disposes it.
        /// </summary>
        private App.Panels.TitledPanel pnlCommittenti;
        private DevExpress.XtraGrid.GridControl gridCtrlCommittenti;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCommittenti;
        /// <summary>
        /// Text editor used by the single Descrizione column.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTesto;
        private DevExpress.XtraGrid.Columns.GridColumn gcDescrizione;
        /// <summary>
        /// Registered with the grid but bound to no column.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repPresenteInRelazioneTipologica;
        /// <summary>
        /// Registered with the grid but bound to no column; its three items map the values 0, 1 and
        /// 2.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repSezioneMateriale;
        private DevExpress.XtraEditors.SimpleButton btnEliminaCommittente;
        private DevExpress.XtraEditors.SimpleButton btnAddCommittente;
        private DevExpress.XtraEditors.SimpleButton btnModificaCommittente;
        private DevExpress.XtraEditors.SimpleButton btnImportaCommittentiDaLibretto;
        /// <summary>
        /// Clipboard export of the whole list; it works whatever row is focused.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnEsportaCommittenteLibretto;
        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose along with the components it
        /// owns.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region COSTRUTTORE
        /// <summary>
        /// Costruttore generico
        /// </summary>
        public CtrlArchivioCommittenti()
        {
            //Init
            InitializeComponent();

            //Help
            this.HelpFile = Resources.HelpFiles.CtrlArchivioCommittenti;
        }
        #endregion

        #region METODI STANDARD

        /// <summary>
        /// Mi setta i dati di input 
        /// </summary>
        public override void SetData(object obj)
        {
            //imposto i dati
            if (obj is List<Committente>)
            {
                // Any other object type is ignored, leaving the previous list and grid as they
                // were.
                this.committenti = (obj as List<Committente>);
                // LoadData reads committenti.Count, so it needs a list set here first; with
                // committenti still null that check would throw.
                this.LoadData();
            }
        }
        /// <summary>
        /// Carico il dataset in memoria e faccio il bind dei campi di input.
        /// </summary>
        public override void LoadData()
        {
            //carico la griglia di dati
            gridCtrlCommittenti.DataSource = committenti;
            // The same list instance is rebound after in-place edits, so the refresh makes the
            // grid re-read it. The next line then disables delete when the list is empty, for
            // example after removing the only entry.
            gridCtrlCommittenti.RefreshDataSource();
            //gestisco il tasto elimina committente
            btnEliminaCommittente.Enabled = committenti.Count > 0;

           
        }
        /// <summary>
        /// Mi ritorna gli input
        /// </summary>
        public Committente GetSelectedData()
        {
            //ritono il dato
            return gridViewCommittenti.GetRow(gridViewCommittenti.FocusedRowHandle) as Committente;
        }
        /// <summary>
        /// Valido i dati di input
        /// </summary>
        public override bool ValidateData()
        {
            //valido se c'è il committente
            return (GetSelectedData() != null);
        }
        #endregion

        #region METODI PRIVATI
        /// <summary>
        /// Controlla se nella clipboard c'è un file valido per l'importazione dati in formato XML Praticus-Libretto
        /// </summary>
        public static bool CheckClipBoardContent()
        {
            //variabile x il ritorno          
            bool retval = false;

            // Clipboard access in WinForms needs an STA thread, as the UI thread is.
            IDataObject dataObj = Clipboard.GetDataObject();
            if (dataObj == null)
            {
                // An empty clipboard means there is nothing to import.
                retval = false;
            }
            else
            {
                // Only the first format the clipboard lists is checked; text offered under another
                // first format is rejected.
                if (dataObj.GetFormats().Length > 0 && dataObj.GetFormats()[0].Equals("System.String"))
                {
                    retval = true;
                    //Eventuale testo esportato da Impiantus-LIBRETTO
                    String xmlString = dataObj.GetData("System.String") as String;
                    //converto il testo in documento xml
                    System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                    // With no resolver, external DTDs and entities are not fetched while parsing.
                    doc.XmlResolver = null;
                    try
                    {
                        // Reset here so that only a parsed document with the expected root name
                        // yields true; text that is not well-formed XML throws and stays false.
                        retval = false;
                        // Setting InnerXml parses the whole string and replaces any content in the
                        // document.
                        doc.InnerXml = xmlString;
                        XmlNode RootNode = doc.DocumentElement as XmlNode;
                        //controllo se è un documento del libretto
                        if (RootNode.Name == "LIBRETTO-PRATICUS")
                            retval = true;
                    }
                    catch
                    {
                        // Any parse error means the content cannot be imported.
                        retval = false;
                    }
                }
            }
            return retval;
        }
        /// <summary>
        /// Effettua il refresh del boottone di importazione  dati
        /// </summary>
        public void RefreshButtonImportazione()
        {
            //controllo se posso attivare il comando
            this.btnImportaCommittentiDaLibretto.Enabled = CheckClipBoardContent();
        }
        #endregion

        #region EVENTI

        /// <summary>
        /// Asks for confirmation, then removes the focused Committente and rebinds through SetData.
        /// </summary>
        private void btnEliminaCommittente_Click(object sender, EventArgs e)
        {
            //richiedo conferma
            if (this.GetSelectedData() != null)
            {
                // GetSelectedData casts the focused row with as, so a missing or non-Committente
                // row gives null and the handler does nothing.
                Committente committente = this.GetSelectedData();
                if (MessageWin.Show("Eliminare il committente " + committente.DescrizioneEstesa + "?") == DialogResult.Yes)
                {
                    // List.Remove drops the first entry equal to this object.
                    committenti.Remove(committente);
                    // Going through SetData rebinds the grid and updates the delete button's
                    // enabled state.
                    SetData(committenti);
                }
            }

            
        }

        /// <summary>
        /// Edits a fresh Committente in a modal dialog and appends it only when the user confirms.
        /// </summary>
        private void btnAddCommittente_Click(object sender, EventArgs e)
        {
            //istanzio la finestra
            using (WinGeneral win = new WinGeneral(WinGeneral.Operazione.Nuovo))
            {
                // The object is created before the dialog is shown, so on cancel it is simply
                // discarded and the list is untouched.
                Committente committente = new Committente();
                CtrlCommittenteArchivio ctrlCommittente = new CtrlCommittenteArchivio();
                ctrlCommittente.SetData(committente);
                //add contenuto finestra
                win.AddControl(ctrlCommittente, null, FormBorderStyle.FixedSingle);
                //Mostro la finestra
                DialogResult res = win.ShowDialog();
                //Controllo se ho confermato
                if (res == DialogResult.OK)
                {
                    // Added only after OK, so the grid never shows a half-filled entry.
                    committenti.Add(committente);
                    SetData(committenti);
                }
            }
        }

        /// <summary>
        /// Opens the focused Committente in the same dialog type used for adding.
        /// </summary>
        private void btnModificaCommittente_Click(object sender, EventArgs e)
        {
            //istanzio la finestra
            Committente committente = this.gridViewCommittenti.GetRow(this.gridViewCommittenti.FocusedRowHandle) as Committente;
            // With no focused row the user is told to select one and no dialog opens.
            if (committente != null)
            {
                using (WinGeneral win = new WinGeneral(WinGeneral.Operazione.Nuovo))
                {
                    CtrlCommittenteArchivio ctrlCommittente = new CtrlCommittenteArchivio();
                    // The list's own instance is passed in rather than a copy, so nothing is
                    // copied back here after OK.
                    ctrlCommittente.SetData(committente);
                    //add contenuto finestra
                    win.AddControl(ctrlCommittente, null, FormBorderStyle.FixedSingle);
                    //Mostro la finestra
                    DialogResult res = win.ShowDialog();
                    //Controllo se ho confermato
                    if (res == DialogResult.OK)
                    {
                        // Rebinding makes the grid re-read the list so any changes show.
                        SetData(committenti);
                    }
                }

            }
            else
                MessageWin.ShowInfo("Selezionare un committente nell'elenco a video.");

        }
        /// <summary>
        /// Reads committenti from clipboard XML and appends those whose CodiceFiscale is not
        /// already listed.
        /// </summary>
        private void btnImportaCommittentiDaLibretto_Click(object sender, EventArgs e)
        {
            // Runs the same check that drives the import button's enabled state, so stale
            // clipboard content is caught here.
            if (CheckClipBoardContent())
            {
                IDataObject dataObj = Clipboard.GetDataObject();
                // Repeats the first-format test, so the text read below is the one that passed
                // validation.
                if (dataObj.GetFormats().Length > 0 && dataObj.GetFormats()[0].Equals("System.String"))
                {
                    //Eventuale testo esportato da Impiantus-LIBRETTO
                    String xmlString = dataObj.GetData("System.String") as String;
                    //converto il testo in documento xml
                    System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                    doc.XmlResolver = null;
                    // Any exception while parsing or loading ends the import with no message;
                    // entries appended before the failure stay in the list.
                    try
                    {
                        doc.InnerXml = xmlString;
                        XmlNode RootNode = doc.DocumentElement as XmlNode;
                        //controllo se è un documento del libretto
                        if (RootNode.Name == "LIBRETTO-PRATICUS")
                        {
                            // The indexer returns the first child element named Committenti, or
                            // null, in which case nothing is imported and the clipboard is kept.
                            XmlNode nodeCommittenti = RootNode["Committenti"];
                            if (nodeCommittenti != null)
                            {
                                // Collects skipped entries so they can be reported together after
                                // the loop.
                                List<Committente> lNonIncollatiPerchePresenti = new List<Committente>();
                                // Each child of Committenti is loaded as one Committente.
                                foreach (XmlNode node in nodeCommittenti.ChildNodes)
                                {
                                    //istanzio il committente
                                    Committente committente = new Committente();
                                    //carico il committente librettto
                                    committente.LoadFromLibretto(node);
                                    //devo controllare se da CI è già presente un committente con lo stesso cod fiscale
                                    if (committenti.Find(item => item.CodiceFiscale == committente.CodiceFiscale) == null)
                                    {
                                        //aggiungo
                                        committenti.Add(committente);
                                    }
                                    else
                                    {
                                        // The duplicate check also sees entries added earlier in
                                        // this loop. If the clipboard holds A, B and A again, the
                                        // first two are added and the second A is listed here.
                                        lNonIncollatiPerchePresenti.Add(committente);
                                    }



                                }
                                //carico la griglia di dati
                                gridCtrlCommittenti.DataSource = committenti;
                                // Rebinds the same list so the new rows appear. The clipboard is
                                // cleared afterwards, which stops the same text from being
                                // imported twice.
                                gridCtrlCommittenti.RefreshDataSource();
                                // The message is built only when at least one entry was skipped,
                                // one fiscal code per line.
                                if (lNonIncollatiPerchePresenti.Count > 0)
                                {
                                    string stringa = "Non è stato possibile copiare i seguenti committenti in quanto GIA' presenti nell'elenco a video:" + Environment.NewLine;
                                    foreach (Committente committente in lNonIncollatiPerchePresenti)
                                    {
                                        stringa += " - " + committente.CodiceFiscale + Environment.NewLine;
                                    }
                                    //messaggio
                                    MessageWin.ShowInfo(stringa);
                                }
                                //pulisco la clipboard
                                Clipboard.Clear();
                            }
                        }

                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                //Messaggio: Nessun dato da importare presente.
                MessageWin.ShowInfo("Nessun dato da importare presente.");
            }
        }
        /// <summary>
        /// Serializes every Committente into one XML document and puts its text on the clipboard.
        /// </summary>
        private void btnEsportaCommittenteLibretto_Click(object sender, EventArgs e)
        {
            XmlDocument xmlDoc = new XmlDocument();
            // Set to true only when the whole document was built, so a partial document never
            // reaches the clipboard.
            bool esegui = false;
            try
            {
                //creo il nodo radice PRATICUS-LIBRETTO
                XmlNode radice = xmlDoc.CreateNode(XmlNodeType.Element, "PRATICUS-LIBRETTO", "");
                //creo il nodo dei committenti
                XmlNode nodeCommittenti = xmlDoc.CreateNode(XmlNodeType.Element, "Committenti", "");
                // An empty list still produces a root with an empty Committenti element.
                foreach (Committente committente in committenti)
                {
                    //creo un nodo
                    XmlNode nodo = XmlHelper.CreateNode(nodeCommittenti, "Committente");
                    // Each Committente writes its own fields into its node.
                    committente.SaveToLibretto(nodo);
                    nodeCommittenti.AppendChild(nodo);
                }
                // Nests the filled Committenti element under the root before the root joins the
                // document.
                XmlNode retvalCommittenti = radice.AppendChild(nodeCommittenti);


                //aggiungo la radice al documento xml
                xmlDoc.AppendChild(radice);
                //controllo di esito ok
                esegui = true;
            }
            catch
            {
                // On any exception the clipboard is left unchanged and no message is shown.
                esegui = false;
            }
            //scrivo nella clipboard
            if (esegui)
            {
                // Cleared first so that no earlier format stays next to the new text.
                Clipboard.Clear();
                // The whole document, root included, goes on the clipboard as one string.
                Clipboard.SetText(xmlDoc.InnerXml);
                //mi libero dell'area d lavoro di appoggio
                xmlDoc = null;
                MessageWin.ShowMessageExport("Esportazione per Impiantus-LIBRETTO EFFETTUATA!");
            }
        }
        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only on an explicit Dispose call are the managed components released; the finalizer
            // path skips them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class always gets to release its own resources, whichever path was taken.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.pnlCommittenti = new App.Panels.TitledPanel(this.components);
            this.btnEsportaCommittenteLibretto = new DevExpress.XtraEditors.SimpleButton();
            this.btnImportaCommittentiDaLibretto = new DevExpress.XtraEditors.SimpleButton();
            this.btnModificaCommittente = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddCommittente = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminaCommittente = new DevExpress.XtraEditors.SimpleButton();
            this.gridCtrlCommittenti = new DevExpress.XtraGrid.GridControl();
            this.gridViewCommittenti = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTesto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repPresenteInRelazioneTipologica = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repSezioneMateriale = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCommittenti)).BeginInit();
            this.pnlCommittenti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlCommittenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCommittenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPresenteInRelazioneTipologica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSezioneMateriale)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.AllowDrop = true;
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlCommittenti);
            this.pnlMain.Location = new System.Drawing.Point(0, 28);
            this.pnlMain.Size = new System.Drawing.Size(617, 366);
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            this.ctrlHeader1.Size = new System.Drawing.Size(617, 28);
            this.ctrlHeader1.Titolo = "Archivio Committenti";
            // 
            // styleController1
            // 
            this.styleController1.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleController1.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleController1.Appearance.Options.UseBackColor = true;
            this.styleController1.Appearance.Options.UseForeColor = true;
            // 
            // styleController4
            // 
            this.styleController4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleController4.Appearance.Options.UseFont = true;
            this.styleController4.Appearance.Options.UseForeColor = true;
            // 
            // styleController7
            // 
            this.styleController7.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleController7.Appearance.Options.UseForeColor = true;
            // 
            // styleController5
            // 
            this.styleController5.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController5.Appearance.Options.UseFont = true;
            this.styleController5.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController5.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController5.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController5.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController5.AppearanceDisabled.Options.UseFont = true;
            this.styleController5.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController5.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController5.AppearanceDropDown.Options.UseFont = true;
            this.styleController5.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController5.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleController5.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController5.AppearanceFocused.Options.UseFont = true;
            this.styleController5.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController5.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController5.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController5.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleController6
            // 
            this.styleController6.Appearance.BackColor = System.Drawing.Color.White;
            this.styleController6.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController6.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleController6.Appearance.Options.UseBackColor = true;
            this.styleController6.Appearance.Options.UseFont = true;
            this.styleController6.Appearance.Options.UseForeColor = true;
            this.styleController6.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController6.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController6.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController6.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController6.AppearanceDisabled.Options.UseFont = true;
            this.styleController6.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController6.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController6.AppearanceDropDown.Options.UseFont = true;
            this.styleController6.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController6.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleController6.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController6.AppearanceFocused.Options.UseFont = true;
            this.styleController6.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController6.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleController2
            // 
            this.styleController2.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController2.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController2.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController2.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController2.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController2.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleController11
            // 
            this.styleController11.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleController11.Appearance.Options.UseFont = true;
            this.styleController11.Appearance.Options.UseForeColor = true;
            // 
            // styleController8
            // 
            this.styleController8.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController8.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleController8.Appearance.Options.UseFont = true;
            this.styleController8.Appearance.Options.UseForeColor = true;
            this.styleController8.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController8.AppearanceDisabled.Options.UseFont = true;
            this.styleController8.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController8.AppearanceDropDown.Options.UseFont = true;
            this.styleController8.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController8.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleController8.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController8.AppearanceFocused.Options.UseFont = true;
            this.styleController8.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController8.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleController9
            // 
            this.styleController9.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleController9.Appearance.Options.UseForeColor = true;
            // 
            // styleController3
            // 
            this.styleController3.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleController3.Appearance.Options.UseFont = true;
            this.styleController3.Appearance.Options.UseForeColor = true;
            // 
            // pnlCommittenti
            // 
            this.pnlCommittenti.AllowDrop = true;
            this.pnlCommittenti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pnlCommittenti.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCommittenti.Controls.Add(this.btnEsportaCommittenteLibretto);
            this.pnlCommittenti.Controls.Add(this.btnImportaCommittentiDaLibretto);
            this.pnlCommittenti.Controls.Add(this.btnModificaCommittente);
            this.pnlCommittenti.Controls.Add(this.btnAddCommittente);
            this.pnlCommittenti.Controls.Add(this.btnEliminaCommittente);
            this.pnlCommittenti.Controls.Add(this.gridCtrlCommittenti);
            this.pnlCommittenti.Location = new System.Drawing.Point(8, 8);
            this.pnlCommittenti.Name = "pnlCommittenti";
            this.pnlCommittenti.PanelLineStyleController = null;
            this.pnlCommittenti.Size = new System.Drawing.Size(600, 349);
            this.pnlCommittenti.TabIndex = 0;
            this.pnlCommittenti.Title = "Archivio committenti";
            this.pnlCommittenti.TitleStyleController = null;
            this.pnlCommittenti.UseDefaultStyle = true;
            // 
            // btnEsportaCommittenteLibretto
            // 
            this.btnEsportaCommittenteLibretto.ImageOptions.Image = ResVarie.EsprotaArchivioCommittente16;
            this.btnEsportaCommittenteLibretto.Location = new System.Drawing.Point(568, 128);
            this.btnEsportaCommittenteLibretto.Name = "btnEsportaCommittenteLibretto";
            this.btnEsportaCommittenteLibretto.Size = new System.Drawing.Size(24, 23);
            this.styleController13.SetStyleController(this.btnEsportaCommittenteLibretto, null);
            this.btnEsportaCommittenteLibretto.TabIndex = 12;
            this.btnEsportaCommittenteLibretto.Text = "Esporta committente...";
            this.btnEsportaCommittenteLibretto.ToolTip = "Esporta committente per Impiantus-LIBRETTO";
            this.btnEsportaCommittenteLibretto.Click += new System.EventHandler(this.btnEsportaCommittenteLibretto_Click);
            // 
            // btnImportaCommittentiDaLibretto
            // 
            this.btnImportaCommittentiDaLibretto.ImageOptions.Image = ResVarie.ImportaArchivioCommittente16;
            this.btnImportaCommittentiDaLibretto.Location = new System.Drawing.Point(568, 104);
            this.btnImportaCommittentiDaLibretto.Name = "btnImportaCommittentiDaLibretto";
            this.btnImportaCommittentiDaLibretto.Size = new System.Drawing.Size(24, 23);
            this.styleController13.SetStyleController(this.btnImportaCommittentiDaLibretto, null);
            this.btnImportaCommittentiDaLibretto.TabIndex = 11;
            this.btnImportaCommittentiDaLibretto.Text = "Importa committente...";
            this.btnImportaCommittentiDaLibretto.ToolTip = "Importa committente da Impiantus-LIBRETTO";
            this.btnImportaCommittentiDaLibretto.Click += new System.EventHandler(this.btnImportaCommittentiDaLibretto_Click);
            // 
            // btnModificaCommittente
            // 
            this.btnModificaCommittente.ImageOptions.Image = ResSezioneDatiInput.Dettagli;
            this.btnModificaCommittente.Location = new System.Drawing.Point(568, 80);
            this.btnModificaCommittente.Name = "btnModificaCommittente";
            this.btnModificaCommittente.Size = new System.Drawing.Size(24, 23);
            this.styleController13.SetStyleController(this.btnModificaCommittente, null);
            this.btnModificaCommittente.TabIndex = 3;
            this.btnModificaCommittente.Text = "Modifica committente";
            this.btnModificaCommittente.ToolTip = "Modifica committente";
            this.btnModificaCommittente.Click += new System.EventHandler(this.btnModificaCommittente_Click);
            // 
            // btnAddCommittente
            // 
            this.btnAddCommittente.ImageOptions.Image = Praticus.Properties.Resources.piu;
            this.btnAddCommittente.Location = new System.Drawing.Point(568, 28);
            this.btnAddCommittente.Name = "btnAddCommittente";
            this.btnAddCommittente.Size = new System.Drawing.Size(24, 23);
            this.styleController13.SetStyleController(this.btnAddCommittente, null);
            this.btnAddCommittente.TabIndex = 1;
            this.btnAddCommittente.Text = "Aggiungi committente";
            this.btnAddCommittente.ToolTip = "Aggiungi committente";
            this.btnAddCommittente.Click += new System.EventHandler(this.btnAddCommittente_Click);
            // 
            // btnEliminaCommittente
            // 
            this.btnEliminaCommittente.ImageOptions.Image = Praticus.Properties.Resources.meno;
            this.btnEliminaCommittente.Location = new System.Drawing.Point(568, 54);
            this.btnEliminaCommittente.Name = "btnEliminaCommittente";
            this.btnEliminaCommittente.Size = new System.Drawing.Size(24, 23);
            this.styleController13.SetStyleController(this.btnEliminaCommittente, null);
            this.btnEliminaCommittente.TabIndex = 2;
            this.btnEliminaCommittente.Text = "Elmina committente";
            this.btnEliminaCommittente.ToolTip = "Elimina committente";
            this.btnEliminaCommittente.Click += new System.EventHandler(this.btnEliminaCommittente_Click);
            // 
            // gridCtrlCommittenti
            // 
            this.gridCtrlCommittenti.AllowDrop = true;
            this.gridCtrlCommittenti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.gridCtrlCommittenti.Location = new System.Drawing.Point(8, 28);
            this.gridCtrlCommittenti.MainView = this.gridViewCommittenti;
            this.gridCtrlCommittenti.Name = "gridCtrlCommittenti";
            this.gridCtrlCommittenti.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repTesto,
            this.repPresenteInRelazioneTipologica,
            this.repSezioneMateriale});
            this.gridCtrlCommittenti.Size = new System.Drawing.Size(552, 313);
            this.gridCtrlCommittenti.TabIndex = 0;
            this.gridCtrlCommittenti.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCommittenti});
            // 
            // gridViewCommittenti
            // 
            this.gridViewCommittenti.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcDescrizione});
            this.gridViewCommittenti.GridControl = this.gridCtrlCommittenti;
            this.gridViewCommittenti.Name = "gridViewCommittenti";
            this.gridViewCommittenti.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewCommittenti.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewCommittenti.OptionsCustomization.AllowFilter = false;
            this.gridViewCommittenti.OptionsCustomization.AllowGroup = false;
            this.gridViewCommittenti.OptionsMenu.EnableColumnMenu = false;
            this.gridViewCommittenti.OptionsMenu.EnableFooterMenu = false;
            this.gridViewCommittenti.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewCommittenti.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCommittenti.OptionsView.ShowGroupPanel = false;
            this.gridViewCommittenti.OptionsView.ShowIndicator = false;
            // 
            // gcDescrizione
            // 
            this.gcDescrizione.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDescrizione.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDescrizione.Caption = "Descrizione";
            this.gcDescrizione.ColumnEdit = this.repTesto;
            this.gcDescrizione.FieldName = "DescrizioneEstesa";
            this.gcDescrizione.Name = "gcDescrizione";
            this.gcDescrizione.Visible = true;
            this.gcDescrizione.VisibleIndex = 0;
            this.gcDescrizione.Width = 91;
            // 
            // repTesto
            // 
            this.repTesto.AutoHeight = false;
            this.repTesto.Name = "repTesto";
            // 
            // repPresenteInRelazioneTipologica
            // 
            this.repPresenteInRelazioneTipologica.AutoHeight = false;
            this.repPresenteInRelazioneTipologica.Name = "repPresenteInRelazioneTipologica";
            // 
            // repSezioneMateriale
            // 
            this.repSezioneMateriale.AutoHeight = false;
            this.repSezioneMateriale.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repSezioneMateriale.DropDownRows = 4;
            this.repSezioneMateriale.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Certificati", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non certificati", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Installabili", 2, -1)});
            this.repSezioneMateriale.Name = "repSezioneMateriale";
            // 
            // CtrlArchivioCommittenti
            // 
            this.AllowDrop = true;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(590, 328);
            this.Name = "CtrlArchivioCommittenti";
            this.Size = new System.Drawing.Size(617, 394);
            this.Titolo = "Archivio Committenti";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCommittenti)).EndInit();
            this.pnlCommittenti.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlCommittenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCommittenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPresenteInRelazioneTipologica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSezioneMateriale)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
