/*
 * Lets the user edit a dismantling record without changing the caller's object until Commit.
 * SetData must run first. It stores the original, makes a clone, passes that clone to the
 * personnel list and then calls LoadData. LoadData binds the observations memo and the measure
 * combo to the clone and shows the recovered gas. The add, edit and remove buttons work on the
 * clone's single recovered gas through a modal FrmEdit that hosts a CtrlFGas. Commit copies the
 * clone back onto the original.
 */
using DevExpress.XtraBars;
using Praticus.FGas.Common;
using Praticus.UserControls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TitledPanel = App.Panels.TitledPanel;

namespace Praticus.FGas.UserControls
{
    /// <summary>
    /// This panel edits one Smantellamento: the personnel, one recovered F-Gas, the measure taken
    /// and observations.
    /// </summary>
    public class CtrlSmantellamento : CtrlBasePraticus
    {
        /// <summary>
        /// These style controllers are created when the fields initialize. InitializeComponent then
        /// sets their appearance between the BeginInit and EndInit calls.
        /// </summary>
        private DevExpress.XtraEditors.StyleController colorchartArgument = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController colorchartValue = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController2 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerArrow = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerCtrl = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerInfo = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLinkBlue = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerRDClickable = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerRDClickableLink = new DevExpress.XtraEditors.StyleController();


        /// <summary>
        /// The caller's object, kept so that Commit can copy the edited values onto it. Nothing
        /// else in this class writes to it.
        /// </summary>
        Smantellamento smantellamento = null;
        /// <summary>
        /// The working copy that every binding, dialog and button handler uses. It is null until
        /// SetData receives a Smantellamento, so LoadData, Commit and the button handlers all need
        /// SetData to have run first.
        /// </summary>
        Smantellamento smantellamentoClone = null;

        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton btnModificaGasRecuperati;
        private DevExpress.XtraEditors.SimpleButton btnRemoveFGasRecuperati;
        private DevExpress.XtraEditors.SimpleButton btnFGasRecuperati;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtFGasRecuperati;
        private DevExpress.XtraEditors.MemoEdit txtOsservazioni;
        private TitledPanel panelControlEx5;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbEsito;
        private CtrlElencoPersonaleCertificato ctrlElencoPersonaleCertificato1;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;

        /// <summary>
        /// Holds the components built in InitializeComponent with this container, such as the
        /// titled panel and behavior manager, so that Dispose can release them together.
        /// </summary>
        System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Controller inizializzazione Smantellamento.
        /// </summary>
        public CtrlSmantellamento()
        {
            // The child controls are created here. SetData relies on
            // ctrlElencoPersonaleCertificato1 and the editors already existing when it is called.
            InitializeComponent();
        }




        /// <summary>
        /// Recupera l'oggetto Smantellamento da visualizzare.
        /// </summary>
        /// <param name="obj"></param>
        public override void SetData(object obj)
        {
            // Objects of any other type are ignored, and the previous data stays shown.
            if (obj is Smantellamento)
            {

                // The as-cast cannot give null here, because the is-check above has already
                // passed.
                smantellamento = obj as Smantellamento;
                // Edits go to a clone so that the bound controls and dialogs never touch the
                // caller's object. The original changes only in Commit, so discarding the panel
                // leaves it as it was.
                smantellamentoClone = smantellamento.Clone() as Smantellamento;
                // The personnel list shares the same clone, so its changes also wait for Commit.
                ctrlElencoPersonaleCertificato1.SetData(smantellamentoClone);
                // LoadData runs after the clone is assigned because its bindings and the gas text
                // read from smantellamentoClone.
                LoadData();
            }
        }




        /// <summary>
        /// Carica i dati nel control
        /// </summary>
        public override void LoadData()
        {
            // The binding's target is the clone, so edited text is written to the clone's
            // Osservazioni and not to the original.
            txtOsservazioni.DataBindings.Add("Text", smantellamentoClone, "Osservazioni");
            // SelectedIndex is bound to EsitoInt, so the order of the combo items sets the stored
            // values: 0 is regeneration, 1 recycling, 2 disposal and 3 other. Reordering or
            // inserting items changes the meaning of saved records.
            Binding Esito = cmbEsito.DataBindings.Add("SelectedIndex", smantellamentoClone, "EsitoInt");


            // A null gas means none is recorded, so the text box keeps its current text.
            if (smantellamentoClone.FgasRecuperato != null)
            {
                // For example, a gas with an empty or null Sigla is shown as "Miscela non nota",
                // while a non-empty Sigla is shown as it is.
                txtFGasRecuperati.Text = !string.IsNullOrEmpty(smantellamentoClone.FgasRecuperato.Sigla) ? smantellamentoClone.FgasRecuperato.Sigla : "Miscela non nota";
            }
            // Edit is enabled only when a gas exists, because its handler passes FgasRecuperato
            // straight to CtrlFGas.
            btnModificaGasRecuperati.Enabled = smantellamentoClone.FgasRecuperato != null;
        }




        /// <summary>
        /// Porta le variazioni all'oggetto collegato
        /// </summary>
        public override void Commit()
        {
            // This is the only place where the clone's values, including the personnel list and
            // recovered gas, reach the original object.
            smantellamento.Copy(smantellamentoClone);
        }



        /// <summary>
        /// Aggiunge una nuova sostanza rilevata
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFGasRecuperati_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog after ShowDialog returns, whatever the result.
            using (FrmEdit frmEdit = new FrmEdit(FrmEdit.TypeFormOperations.Add))
            {
                // A new CtrlFGas is built on each click and placed in the dialog by InitControl
                // below.
                CtrlFGas ctrlFGas = new CtrlFGas();

                frmEdit.Text = " F-Gas";
                ctrlFGas.Titolo = "FGas recuperati";
                // The gas is replaced with a new object before the dialog opens. That new object
                // stays on the clone only if the dialog returns OK.
                FGasRecuperato fgasPrecedente = smantellamentoClone.FgasRecuperato;
                smantellamentoClone.FgasRecuperato = new FGasRecuperato();
                // The control edits the object that already sits on the clone, so after OK the
                // method reads Sigla and Qtakg straight from smantellamentoClone.FgasRecuperato.
                ctrlFGas.SetData(smantellamentoClone.FgasRecuperato);
                ctrlFGas.SetPnlMiscelaNota(true);
                frmEdit.InitControl(ctrlFGas, null, FormBorderStyle.FixedSingle, false);
                // ShowDialog blocks until the dialog closes. Everything below runs after the user
                // has finished.
                var exit = frmEdit.ShowDialog();
                if (exit == DialogResult.OK)
                {
                    // An empty Sigla is shown as "Miscela non nota", the same text LoadData uses.
                    txtFGasRecuperati.Text = string.IsNullOrEmpty(smantellamentoClone.FgasRecuperato.Sigla) ? "Miscela non nota" : smantellamentoClone.FgasRecuperato.Sigla;
                    // Only one recovered gas is held. Add stays disabled until Remove clears it.
                    btnFGasRecuperati.Enabled = false;
                    // Remove is not touched and stays enabled whether or not a gas is present.
                    btnModificaGasRecuperati.Enabled = true;
                    // The quantity is copied into MiscelaNonNota so both hold the same kg figure.
                    // For example, 2.5 kg entered becomes 2.5 in both. This runs only when the
                    // dialog returns OK.
                    smantellamentoClone.FgasRecuperato.MiscelaNonNota.Qtakg = smantellamentoClone.FgasRecuperato.Qtakg;
                }
                else
                {
                    // Restoring the saved reference puts back the earlier gas, or null if there
                    // was none. Text and buttons are unchanged on this path.
                    smantellamentoClone.FgasRecuperato = fgasPrecedente;
                }
            }
        }

        /// <summary>
        /// Modifica FGas recuperati indicati
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModificaGasRecuperati_Click(object sender, EventArgs e)
        {
            // Same dialog setup as adding, but without a new object or a saved previous reference.
            using (FrmEdit frmEdit = new FrmEdit(FrmEdit.TypeFormOperations.Add))
            {
                CtrlFGas ctrlFGas = new CtrlFGas();

                frmEdit.Text = "F-Gas";
                ctrlFGas.Titolo = "FGas presente";
                // The existing gas object is handed over directly. When the result is not OK, this
                // method neither restores it nor updates the text.
                ctrlFGas.SetData(smantellamentoClone.FgasRecuperato);
                ctrlFGas.SetPnlMiscelaNota(true);
                frmEdit.InitControl(ctrlFGas, null, FormBorderStyle.FixedSingle, false);
                var exit = frmEdit.ShowDialog();
                if (exit == DialogResult.OK)
                {
                    // The shown text is refreshed from the edited Sigla, using the same
                    // empty-Sigla fallback as LoadData.
                    txtFGasRecuperati.Text = string.IsNullOrEmpty(smantellamentoClone.FgasRecuperato.Sigla) ? "Miscela non nota" : smantellamentoClone.FgasRecuperato.Sigla;
                    // This keeps MiscelaNonNota's quantity matching after an edit, in the same way
                    // as when adding.
                    smantellamentoClone.FgasRecuperato.MiscelaNonNota.Qtakg = smantellamentoClone.FgasRecuperato.Qtakg;
                }
            }
        }

        /// <summary>
        /// Rimuove FGas recuperati indicati
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRemoveFGasRecuperati_Click(object sender, EventArgs e)
        {
            // Setting the gas to null is what Commit carries over as "no gas recovered".
            smantellamentoClone.FgasRecuperato = null;
            // These three steps put the buttons and text into the same state LoadData leaves when
            // the clone has no gas: Add enabled, Edit disabled and the text empty.
            btnFGasRecuperati.Enabled = true;
            btnModificaGasRecuperati.Enabled = false;
            txtFGasRecuperati.Text = string.Empty;

        }

        /// <summary>
        /// Releases the designer container before the base class disposes the control itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, managed components are not touched. The components field
            // can also be null if InitializeComponent never assigned it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.panelControlEx5 = new TitledPanel(components);
            this.btnModificaGasRecuperati = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveFGasRecuperati = new DevExpress.XtraEditors.SimpleButton();
            this.btnFGasRecuperati = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtFGasRecuperati = new DevExpress.XtraEditors.TextEdit();
            this.txtOsservazioni = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbEsito = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctrlElencoPersonaleCertificato1 = new Praticus.FGas.UserControls.CtrlElencoPersonaleCertificato();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorchartArgument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorchartValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerRDClickable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerRDClickableLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerArrow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLinkBlue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx5)).BeginInit();
            this.panelControlEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFGasRecuperati.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOsservazioni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEsito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.ctrlElencoPersonaleCertificato1);
            this.pnlMain.Controls.Add(this.labelControl1);
            this.pnlMain.Controls.Add(this.cmbEsito);
            this.pnlMain.Controls.Add(this.labelControl5);
            this.pnlMain.Controls.Add(this.panelControlEx5);
            this.pnlMain.Controls.Add(this.txtOsservazioni);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(760, 386);
            this.pnlMain.TabIndex = 0;
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            // 
            // colorchartArgument
            // 
            this.colorchartArgument.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.colorchartArgument.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.colorchartArgument.Appearance.Options.UseBackColor = true;
            this.colorchartArgument.Appearance.Options.UseForeColor = true;
            // 
            // colorchartValue
            // 
            this.colorchartValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.colorchartValue.Appearance.Options.UseFont = true;
            this.colorchartValue.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerCtrl
            // 
            this.styleControllerCtrl.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerCtrl.Appearance.Options.UseForeColor = true;
            // 
            // styleController1
            // 
            this.styleController1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController1.Appearance.Options.UseFont = true;
            this.styleController1.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController1.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController1.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController1.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController1.AppearanceDisabled.Options.UseFont = true;
            this.styleController1.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController1.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController1.AppearanceDropDown.Options.UseFont = true;
            this.styleController1.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController1.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleController1.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController1.AppearanceFocused.Options.UseFont = true;
            this.styleController1.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController1.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController1.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController1.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleController2
            // 
            this.styleController2.Appearance.BackColor = System.Drawing.Color.White;
            this.styleController2.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController2.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleController2.Appearance.Options.UseBackColor = true;
            this.styleController2.Appearance.Options.UseFont = true;
            this.styleController2.Appearance.Options.UseForeColor = true;
            this.styleController2.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController2.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController2.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController2.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController2.AppearanceDisabled.Options.UseFont = true;
            this.styleController2.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController2.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController2.AppearanceDropDown.Options.UseFont = true;
            this.styleController2.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController2.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleController2.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController2.AppearanceFocused.Options.UseFont = true;
            this.styleController2.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController2.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerRDClickable
            // 
            this.styleControllerRDClickable.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerRDClickable.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerRDClickable.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerRDClickable.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerRDClickable.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerRDClickable.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerRDClickableLink
            // 
            this.styleControllerRDClickableLink.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleControllerRDClickableLink.Appearance.Options.UseFont = true;
            this.styleControllerRDClickableLink.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerArrow
            // 
            this.styleControllerArrow.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerArrow.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerArrow.Appearance.Options.UseFont = true;
            this.styleControllerArrow.Appearance.Options.UseForeColor = true;
            this.styleControllerArrow.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerArrow.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerArrow.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerArrow.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerArrow.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerArrow.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerArrow.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerArrow.AppearanceFocused.Options.UseFont = true;
            this.styleControllerArrow.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerArrow.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerInfo
            // 
            this.styleControllerInfo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerInfo.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLinkBlue
            // 
            this.styleControllerLinkBlue.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleControllerLinkBlue.Appearance.Options.UseFont = true;
            this.styleControllerLinkBlue.Appearance.Options.UseForeColor = true;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl5.Location = new System.Drawing.Point(8, 184);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(128, 20);
            this.styleControllerProvider.SetStyleController(this.labelControl5, null);
            this.labelControl5.TabIndex = 83;
            this.labelControl5.Text = "Osservazioni";
            this.labelControl5.ToolTip = "Osservazioni";
            // 
            // panelControlEx5
            // 
            this.panelControlEx5.AllowDrop = true;
            this.panelControlEx5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx5.Controls.Add(this.btnModificaGasRecuperati);
            this.panelControlEx5.Controls.Add(this.btnRemoveFGasRecuperati);
            this.panelControlEx5.Controls.Add(this.btnFGasRecuperati);
            this.panelControlEx5.Controls.Add(this.labelControl2);
            this.panelControlEx5.Controls.Add(this.txtFGasRecuperati);
            this.panelControlEx5.Location = new System.Drawing.Point(0, 105);
            this.panelControlEx5.Name = "panelControlEx5";
            this.panelControlEx5.PanelLineStyleController = null;
            this.panelControlEx5.Size = new System.Drawing.Size(760, 55);
            this.panelControlEx5.TabIndex = 1;
            this.panelControlEx5.Title = "F-Gas trattati ";
            this.panelControlEx5.TitleStyleController = null;
            this.panelControlEx5.UseDefaultStyle = true;
            // 
            // btnModificaGasRecuperati
            // 
            this.btnModificaGasRecuperati.ImageOptions.Image = ResSezioneDatiInput.Dettagli;
            this.btnModificaGasRecuperati.Location = new System.Drawing.Point(728, 32);
            this.btnModificaGasRecuperati.Name = "btnModificaGasRecuperati";
            this.btnModificaGasRecuperati.Size = new System.Drawing.Size(24, 23);
            this.styleControllerProvider.SetStyleController(this.btnModificaGasRecuperati, null);
            this.btnModificaGasRecuperati.TabIndex = 83;
            this.btnModificaGasRecuperati.Text = "Modifica indicazione FGas recuperati";
            this.btnModificaGasRecuperati.ToolTip = "Modifica indicazione FGas recuperati";
            this.btnModificaGasRecuperati.Click += new System.EventHandler(this.btnModificaGasRecuperati_Click);
            // 
            // btnRemoveFGasRecuperati
            // 
            this.btnRemoveFGasRecuperati.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnRemoveFGasRecuperati.Location = new System.Drawing.Point(696, 32);
            this.btnRemoveFGasRecuperati.Name = "btnRemoveFGasRecuperati";
            this.btnRemoveFGasRecuperati.Size = new System.Drawing.Size(24, 23);
            this.styleControllerProvider.SetStyleController(this.btnRemoveFGasRecuperati, null);
            this.btnRemoveFGasRecuperati.TabIndex = 82;
            this.btnRemoveFGasRecuperati.Text = "Rimuovi indicazione FGas recuperati";
            this.btnRemoveFGasRecuperati.ToolTip = "Rimuovi indicazione FGas recuperati";
            this.btnRemoveFGasRecuperati.Click += new System.EventHandler(this.btnRemoveFGasRecuperati_Click);
            // 
            // btnFGasRecuperati
            // 
            this.btnFGasRecuperati.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnFGasRecuperati.Location = new System.Drawing.Point(664, 32);
            this.btnFGasRecuperati.Name = "btnFGasRecuperati";
            this.btnFGasRecuperati.Size = new System.Drawing.Size(24, 23);
            this.styleControllerProvider.SetStyleController(this.btnFGasRecuperati, null);
            this.btnFGasRecuperati.TabIndex = 81;
            this.btnFGasRecuperati.Text = "Aggiungi indicazione FGas recuperato";
            this.btnFGasRecuperati.ToolTip = "Aggiungi indicazione FGas recuperato";
            this.btnFGasRecuperati.Click += new System.EventHandler(this.btnFGasRecuperati_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(320, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(120, 20);
            this.styleControllerProvider.SetStyleController(this.labelControl2, null);
            this.labelControl2.TabIndex = 78;
            this.labelControl2.Text = "FGas recuperati";
            this.labelControl2.ToolTip = "FGas recuperati";
            // 
            // txtFGasRecuperati
            // 
            this.txtFGasRecuperati.Enabled = false;
            this.txtFGasRecuperati.Location = new System.Drawing.Point(448, 32);
            this.txtFGasRecuperati.Name = "txtFGasRecuperati";
            this.txtFGasRecuperati.Size = new System.Drawing.Size(208, 20);
            this.styleControllerProvider.SetStyleController(this.txtFGasRecuperati, null);
            this.txtFGasRecuperati.TabIndex = 0;
            this.txtFGasRecuperati.ToolTip = "FGas recuperati";
            // 
            // txtOsservazioni
            // 
            this.txtOsservazioni.Location = new System.Drawing.Point(144, 184);
            this.txtOsservazioni.Name = "txtOsservazioni";
            this.txtOsservazioni.Size = new System.Drawing.Size(512, 87);
            this.styleControllerProvider.SetStyleController(this.txtOsservazioni, null);
            this.txtOsservazioni.TabIndex = 3;
            this.txtOsservazioni.ToolTip = "Osservazioni";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(312, 160);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(128, 20);
            this.styleControllerProvider.SetStyleController(this.labelControl1, null);
            this.labelControl1.TabIndex = 87;
            this.labelControl1.Text = "Misura adottata";
            this.labelControl1.ToolTip = "Misura adottata";
            // 
            // cmbEsito
            // 
            this.cmbEsito.EditValue = "";
            this.cmbEsito.Location = new System.Drawing.Point(448, 160);
            this.cmbEsito.Name = "cmbEsito";
            this.cmbEsito.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEsito.Properties.DisplayFormat.FormatString = "d";
            this.cmbEsito.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cmbEsito.Properties.DropDownRows = 4;
            this.cmbEsito.Properties.EditFormat.FormatString = "d";
            this.cmbEsito.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cmbEsito.Properties.Items.AddRange(new object[] {
            "da avviare a rigenarazione",
            "da avviare a riciclo",
            "da avviare a smaltimento",
            "altro"});
            this.cmbEsito.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbEsito.Size = new System.Drawing.Size(208, 20);
            this.styleControllerProvider.SetStyleController(this.cmbEsito, null);
            this.cmbEsito.TabIndex = 2;
            this.cmbEsito.ToolTip = "Misura adottata";
            // 
            // ctrlElencoPersonaleCertificato1
            // 
            this.ctrlElencoPersonaleCertificato1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlElencoPersonaleCertificato1.Appearance.Options.UseFont = true;
            this.ctrlElencoPersonaleCertificato1.AutoScroll = true;
            this.ctrlElencoPersonaleCertificato1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlElencoPersonaleCertificato1.HeaderVisible = false;
            this.ctrlElencoPersonaleCertificato1.Location = new System.Drawing.Point(0, 0);
            this.ctrlElencoPersonaleCertificato1.Name = "ctrlElencoPersonaleCertificato1";
            this.ctrlElencoPersonaleCertificato1.ReadOnly = false;
            this.ctrlElencoPersonaleCertificato1.Size = new System.Drawing.Size(752, 97);
            this.ctrlElencoPersonaleCertificato1.TabIndex = 88;
            this.ctrlElencoPersonaleCertificato1.Titolo = "Empty";
            // 
            // CtrlSmantellamento
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.HeaderVisible = false;
            this.Name = "CtrlSmantellamento";
            this.Size = new System.Drawing.Size(760, 386);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.colorchartArgument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorchartValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerRDClickable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerRDClickableLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerArrow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLinkBlue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx5)).EndInit();
            this.panelControlEx5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFGasRecuperati.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOsservazioni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEsito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion
    }

}
