/*
 * Edits one installation record in a WinForms panel. SetData clones the record, and from then on
 * the receipt editors, the notes memo, the sale check box, the technician list and the F-Gas grid
 * all read and write that clone. The buttons open modal FrmBase dialogs that host CtrlFGas for the
 * single present-gas and recovered-gas slots, or CtrlFGasAggiunto for the list of added gas.
 * ValidateData requires at least one technician, and Commit copies the clone back onto the record
 * passed in. SetData must run first, because LoadData, Commit and every handler dereference the
 * record or its clone.
 */
using Solrozo;
using Solrozo.Stampa;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Praticus.FGas.Common;
using Praticus.UserControls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TitledPanel = App.Panels.TitledPanel;

namespace Praticus.FGas.UserControls
{
    public class CtrlInstallazione : CtrlBasePraticus
    {
        private DevExpress.XtraEditors.StyleController styleControl = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControlDisabled = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControlItalic = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControlLabel = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControlLink = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControlMemo = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// In InitializeComponent every editor, label and button is passed to this manager with a
        /// null style controller.
        /// </summary>
        private Praticus.UserControls.StyleControllerManager styleControlProvider = new Praticus.UserControls.StyleControllerManager();
        private DevExpress.XtraEditors.StyleController styleControlRequired = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerGroup1 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerGroup2 = new DevExpress.XtraEditors.StyleController();
        private LabelControl labelControl5;
        private TitledPanel panelControlEx4;
        private DateEdit deDataScontrino;
        private LabelControl labelControl6;
        private CheckEdit chkComunicazioneVendita;
        private LabelControl labelControl7;
        private LabelControl labelControl9;
        private TextEdit txtNumeroScontrino;
        private TitledPanel panelControlEx5;
        private SimpleButton btnModificaGasPresenti;
        private SimpleButton btnModificaGasRecuperati;
        private SimpleButton btnRemoveFGasRecuperati;
        private SimpleButton btnFGasRecuperati;
        private SimpleButton btnRemoveFGasPresenti;
        private SimpleButton btnFGasPresenti;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private TextEdit txtFGasRecuperati;
        private TextEdit txtFGasPresenti;
        private SimpleButton btnEditFGasAggiunti;
        private SimpleButton btnAddFGas;
        private SimpleButton btnRemoveFGas;
        private DevExpress.XtraGrid.GridControl gridFgasTrattati;
        private GridView gridViewFGasTrattati;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridView gridView3;
        private DevExpress.XtraEditors.MemoEdit txtOsservazioni;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private CtrlElencoPersonaleCertificato ctrlElencoPersonaleCertificato1;
        /// <summary>
        /// The record received by SetData. Within this class it is read only by Commit, which
        /// overwrites it from the clone.
        /// </summary>
        Installazione installazione = null;
        /// <summary>
        /// The working copy. The bindings, the grid, the technician list and every button handler
        /// read and change this object, not installazione.
        /// </summary>
        Installazione installazioneClone = null;

        /// <summary>
        /// Created at the start of InitializeComponent and handed to both titled panels'
        /// constructors. It is disposed in Dispose(bool).
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CtrlInstallazione()
        {
            // Builds the layout and wires the click handlers but binds no data, so the panel shows
            // no record until SetData receives one.
            InitializeComponent();
        }

        public override void SetData(object obj)
        {
            // A null argument, or one of another type, fails this test and leaves the panel in its
            // previous state, including any clone made earlier.
            if (obj is Installazione)
            {
                installazione = obj as Installazione;
                // All editing works on this clone. The original Installazione changes only when
                // Commit copies the clone back, so discarding the panel leaves it untouched.
                installazioneClone = installazione.Clone() as Installazione;

                // The technician list is bound to the clone as well, so ValidateData sees the
                // technicians added in that list before Commit.
                ctrlElencoPersonaleCertificato1.SetData(installazioneClone);

                // A DataFattura equal to DateTime.MinValue is shown as an empty editor rather than
                // as year 1.
                deDataScontrino.Properties.NullDate = DateTime.MinValue;
                deDataScontrino.Properties.NullText = string.Empty;

                // Runs after the clone and the date editor's null settings are in place, so a
                // MinValue date already shows as empty on first display.
                LoadData();
            }
        }

        /// <summary>
        /// Binds the editors to the clone and sets which buttons are enabled. Present and recovered
        /// gas are single slots: when one is set, its add button is disabled and only edit or
        /// remove stay available.
        /// </summary>
        public override void LoadData()
        {
            gridFgasTrattati.DataSource = installazioneClone.FgasAggiunto;
            // The grid's rows are the list's own objects. The add, remove and edit handlers change
            // the list directly and then call RefreshDataSource so the grid redraws from it.
            gridFgasTrattati.RefreshDataSource();

            // These bindings write into the clone, and the receipt fields into its
            // RiferimentoFiscale, so that object must not be null here.
            Binding b = this.txtOsservazioni.DataBindings.Add("Text", installazioneClone, "Osservazioni");
            Binding b1 = this.txtNumeroScontrino.DataBindings.Add("Text", installazioneClone.RiferimentoFiscale, "Riferimento");
            // Formatting is enabled so the editor's DateTime value converts to and from
            // DataFattura.
            Binding b2 = this.deDataScontrino.DataBindings.Add("DateTime", installazioneClone.RiferimentoFiscale, "DataFattura", true);
            // The check box writes InstallazioneConVendita on the clone. It has no caption; the
            // label next to it carries the text.
            Binding b6 = this.chkComunicazioneVendita.DataBindings.Add("Checked", installazioneClone, "InstallazioneConVendita");

            // When a slot is null these blocks leave its add button as the designer built it,
            // which is enabled, and the text box empty.
            if (installazioneClone.FgasPresente != null)
            {
                this.txtFGasPresenti.Text = installazioneClone.FgasPresente.Sigla;
                this.btnFGasPresenti.Enabled = false;
            }
            if (installazioneClone.FgasRecuperato != null)
            {
                this.txtFGasRecuperati.Text = installazioneClone.FgasRecuperato.Sigla;
                this.btnFGasRecuperati.Enabled = false;
            }
            // Editing needs a focused row, so the edit button is enabled only while the list has
            // at least one entry.
            this.btnEditFGasAggiunti.Enabled = installazioneClone.FgasAggiunto.Count > 0;

            // Edit is available only for a filled slot, because the edit handlers pass the current
            // object straight to the dialog.
            this.btnModificaGasPresenti.Enabled = installazioneClone.FgasPresente != null;
            this.btnModificaGasRecuperati.Enabled = installazioneClone.FgasRecuperato != null;
        }

        /// <summary>
        /// Needs SetData first, because installazione is null until then. The bindings stay
        /// attached to the clone after the copy, so later edits keep going to the clone until the
        /// next Commit.
        /// </summary>
        public override void Commit()
        {
            installazione.Copy(installazioneClone);
        }

        public override bool ValidateData()
        {
            // At least one certified technician is required. This is checked before the base
            // validation, which is skipped when the list is empty.
            if (installazioneClone.PersonaleCertificato.Count == 0)
            {
                Praticus.Global.Core.ManageMessage.Show("Inserire personale certificato.", false);
                return false;
            }
            else
                return base.ValidateData();
        }

        private void btnAddFGas_Click(object sender, EventArgs e)
        {
            // The new entry joins the list only on OK. On cancel it is dropped and the list stays
            // as it was.
            using (Praticus.Forms.FrmBase f = new Praticus.Forms.FrmBase())
            {
                // The entry is created outside the list, so while the dialog is open nothing else
                // references it.
                FgasAggiunto fgasAggiunto = new FgasAggiunto();

                f.Text = " F-Gas";

                CtrlFGasAggiunto userControl = new CtrlFGasAggiunto();
                userControl.SetData(fgasAggiunto);

                f.AddControl(userControl, null, FormBorderStyle.FixedSingle, false);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    installazioneClone.FgasAggiunto.Add(fgasAggiunto);
                    this.gridFgasTrattati.RefreshDataSource();
                    // Example: an empty list gains its first row, Count becomes 1 and the edit
                    // button turns on.
                    this.btnEditFGasAggiunti.Enabled = installazioneClone.FgasAggiunto.Count > 0;
                }

            }
        }

        private void btnEliminaFGas_Click(object sender, EventArgs e)
        {
            // Removes the focused row. If there is no focused row, the cast gives null, Remove
            // returns false and the list is unchanged.
            FgasAggiunto fgasAggiunto = gridViewFGasTrattati.GetFocusedRow() as FgasAggiunto;
            bool isRemoved = installazioneClone.FgasAggiunto.Remove(fgasAggiunto);
            this.gridFgasTrattati.RefreshDataSource();
            // Example: removing the only row leaves Count at 0 and disables edit, while the remove
            // button stays enabled.
            this.btnEditFGasAggiunti.Enabled = installazioneClone.FgasAggiunto.Count > 0;

        }

        /// <summary>
        /// The dialog edits the focused entry in place, so the grid is refreshed whatever the
        /// dialog result is.
        /// </summary>
        private void btnModificaFGas_Click(object sender, EventArgs e)
        {
            using (Praticus.Forms.FrmBase f = new Praticus.Forms.FrmBase())
            {
                // The focused row is the list's own object, so whatever the dialog writes lands in
                // the clone with no further assignment.
                FgasAggiunto fgasAggiunto = gridViewFGasTrattati.GetFocusedRow() as FgasAggiunto;
                CtrlFGasAggiunto userControl = new CtrlFGasAggiunto();

                f.Text = "F-Gas aggiunto";

                userControl.SetData(fgasAggiunto);
                f.AddControl(userControl, null, FormBorderStyle.FixedSingle, false);

                var dialogResult = f.ShowDialog();
                // The refresh happens before the using block disposes the form, so the grid shows
                // the edited values as soon as the dialog closes.
                this.gridFgasTrattati.RefreshDataSource();
            }
        }

        private void btnFGasPresenti_Click(object sender, EventArgs e)
        {
            using (Praticus.Forms.FrmBase f = new Praticus.Forms.FrmBase())
            {
                CtrlFGas userControl = new CtrlFGas();

                f.Text = "F-Gas";
                // Titolo gives the dialog's inner heading, while f.Text gives the window caption.
                // The edit handler uses the same heading for the present gas.
                userControl.Titolo = "FGas presente";

                // A fresh FgasPresente is put on the clone before the dialog opens, so the dialog
                // fills it directly.
                installazioneClone.FgasPresente = new FgasPresente();
                userControl.SetData(installazioneClone.FgasPresente);
                userControl.SetPnlMiscelaNota(true);

                f.AddControl(userControl, null, FormBorderStyle.FixedSingle, false);
                DialogResult dialogResult = f.ShowDialog();
                // On any other result the slot is set back to null. The add button is disabled
                // while the slot is filled, so null is the state it had before the click.
                if (dialogResult == DialogResult.OK)
                {
                    // With no Sigla and an unknown mixture flagged, the box shows "Miscela non
                    // nota" instead of an empty text.
                    this.txtFGasPresenti.Text = string.IsNullOrEmpty(installazioneClone.FgasPresente.Sigla) && installazioneClone.FgasPresente.PresenzaMiscelaNonNota ? "Miscela non nota" : installazioneClone.FgasPresente.Sigla;
                    // Filling the slot turns add off and edit on, the reverse of what
                    // btnRemoveFGasPresenti_Click does.
                    this.btnFGasPresenti.Enabled = false;
                    this.btnModificaGasPresenti.Enabled = true;
                    // Copies the quantity into MiscelaNonNota so both hold the same kg. For
                    // example, 2.5 kg entered gives MiscelaNonNota.Qtakg = 2.5.
                    installazioneClone.FgasPresente.MiscelaNonNota.Qtakg = installazioneClone.FgasPresente.Qtakg;
                }
                else
                    installazioneClone.FgasPresente = null;
            }
        }

        private void btnFGasRecuperati_Click(object sender, EventArgs e)
        {
            using (Praticus.Forms.FrmBase f = new Praticus.Forms.FrmBase())
            {
                CtrlFGas userControl = new CtrlFGas();

                f.Text = " F-Gas";

                userControl.Titolo = "FGas recuperati";
                // As with the present gas, a new FGasRecuperato is assigned to the clone before
                // the dialog edits it.
                installazioneClone.FgasRecuperato = new FGasRecuperato();
                // The dialog receives the object that is already on the clone, so its input is
                // stored on the clone while the dialog is open.
                userControl.SetData(installazioneClone.FgasRecuperato);
                userControl.SetPnlMiscelaNota(true);

                f.AddControl(userControl, null, FormBorderStyle.FixedSingle, false);
                DialogResult dialogResult = f.ShowDialog();
                // Cancelling clears the slot, which drops the FGasRecuperato assigned before the
                // dialog opened.
                if (dialogResult == DialogResult.OK)
                {
                    this.txtFGasRecuperati.Text = installazioneClone.FgasRecuperato.Sigla;
                    // The same button swap as for the present gas: the slot is filled, so a second
                    // add is blocked until remove clears it.
                    this.btnFGasRecuperati.Enabled = false;
                    this.btnModificaGasRecuperati.Enabled = true;
                    // Keeps the MiscelaNonNota quantity equal to the recovered quantity entered in
                    // the dialog.
                    installazioneClone.FgasRecuperato.MiscelaNonNota.Qtakg = installazioneClone.FgasRecuperato.Qtakg;
                }
                else
                    installazioneClone.FgasRecuperato = null;
            }
        }

        /// <summary>
        /// Edits the existing present gas in place. The button is enabled only while FgasPresente
        /// is not null.
        /// </summary>
        private void btnModificaGasPresenti_Click(object sender, EventArgs e)
        {
            using (Praticus.Forms.FrmBase f = new Praticus.Forms.FrmBase())
            {
                CtrlFGas userControl = new CtrlFGas();

                f.Text = "F-Gas";

                userControl.Titolo = "FGas presente";
                userControl.SetData(installazioneClone.FgasPresente);
                userControl.SetPnlMiscelaNota(true);

                f.AddControl(userControl, null, FormBorderStyle.FixedSingle, false);
                // Unlike the add handler, a result other than OK does not reset FgasPresente, so
                // the slot stays filled and the text and quantity copy are left as they were.
                DialogResult dialogResult = f.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    this.txtFGasPresenti.Text = installazioneClone.FgasPresente.Sigla;
                    // The quantity is copied again after an edit, because Qtakg may have changed.
                    installazioneClone.FgasPresente.MiscelaNonNota.Qtakg = installazioneClone.FgasPresente.Qtakg;
                }
            }
        }

        /// <summary>
        /// Edits the existing recovered gas in place. The button is enabled only while
        /// FgasRecuperato is not null.
        /// </summary>
        private void btnModificaGasRecuperati_Click(object sender, EventArgs e)
        {
            using (Praticus.Forms.FrmBase f = new Praticus.Forms.FrmBase())
            {
                CtrlFGas userControl = new CtrlFGas();
                f.Text = "F-Gas";

                userControl.Titolo = "FGas recuperati";
                userControl.SetData(installazioneClone.FgasRecuperato);
                userControl.SetPnlMiscelaNota(true);

                f.AddControl(userControl, null, FormBorderStyle.FixedSingle, false);
                // As with the present gas, a result other than OK leaves the slot filled and skips
                // both the text refresh and the quantity copy.
                DialogResult dialogResult = f.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    this.txtFGasRecuperati.Text = installazioneClone.FgasRecuperato.Sigla;
                    // The recovered quantity is copied again after an edit, because Qtakg may have
                    // changed.
                    installazioneClone.FgasRecuperato.MiscelaNonNota.Qtakg = installazioneClone.FgasRecuperato.Qtakg;
                }
            }
        }

        /// <summary>
        /// Clears the present-gas slot and restores the empty-slot button state: add is enabled and
        /// edit is disabled.
        /// </summary>
        private void btnRemoveFGasPresenti_Click(object sender, EventArgs e)
        {
            installazioneClone.FgasPresente = null;
            this.btnFGasPresenti.Enabled = true;
            this.btnModificaGasPresenti.Enabled = false;
            // Clearing the text box here keeps it in step with the null slot, because nothing else
            // rewrites it until a later add.
            this.txtFGasPresenti.Text = string.Empty;
        }

        /// <summary>
        /// Clears the recovered-gas slot and restores the empty-slot button state: add is enabled
        /// and edit is disabled.
        /// </summary>
        private void btnRemoveFGasRecuperati_Click(object sender, EventArgs e)
        {
            installazioneClone.FgasRecuperato = null;
            this.btnFGasRecuperati.Enabled = true;
            this.btnModificaGasRecuperati.Enabled = false;
            this.txtFGasRecuperati.Text = string.Empty;
        }

        /// <summary>
        /// The container is disposed only on an explicit dispose, when disposing is true. The base
        /// call runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the purchase panel (sale check box, receipt number and date), the technician
        /// list, the F-Gas panel and the notes memo. The purchase panel is titled "Dati di
        /// acquisto" and the F-Gas panel "F-Gas trattati". In the F-Gas panel, the present-gas and
        /// recovered-gas rows each have disabled text boxes with add, remove and edit buttons
        /// beside them, and the added-gas grid has its own three buttons. The edit button is wired
        /// to btnModificaFGas_Click and the remove button to btnEliminaFGas_Click. BeginInit and
        /// EndInit bracket all property setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlInstallazione));
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.panelControlEx4 = new TitledPanel(this.components);
            this.deDataScontrino = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.chkComunicazioneVendita = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtNumeroScontrino = new DevExpress.XtraEditors.TextEdit();
            this.panelControlEx5 = new TitledPanel(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnModificaGasPresenti = new DevExpress.XtraEditors.SimpleButton();
            this.btnModificaGasRecuperati = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveFGasRecuperati = new DevExpress.XtraEditors.SimpleButton();
            this.btnFGasRecuperati = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveFGasPresenti = new DevExpress.XtraEditors.SimpleButton();
            this.btnFGasPresenti = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtFGasRecuperati = new DevExpress.XtraEditors.TextEdit();
            this.txtFGasPresenti = new DevExpress.XtraEditors.TextEdit();
            this.btnEditFGasAggiunti = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddFGas = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveFGas = new DevExpress.XtraEditors.SimpleButton();
            this.gridFgasTrattati = new DevExpress.XtraGrid.GridControl();
            this.gridViewFGasTrattati = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtOsservazioni = new DevExpress.XtraEditors.MemoEdit();
            this.ctrlElencoPersonaleCertificato1 = new Praticus.FGas.UserControls.CtrlElencoPersonaleCertificato();
            this.pnlMain.BeginInit();
            this.pnlMain.SuspendLayout();
            this.styleController.BeginInit();
            this.styleControllerGroup1.BeginInit();
            this.styleControllerGroup2.BeginInit();
            this.styleControl.BeginInit();
            this.styleControlMemo.BeginInit();
            this.styleControlDisabled.BeginInit();
            this.styleControlRequired.BeginInit();
            this.styleControlLabel.BeginInit();
            this.styleControlItalic.BeginInit();
            this.styleControlLink.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControlProvider)).BeginInit();
            this.panelControlEx4.BeginInit();
            this.panelControlEx4.SuspendLayout();
            this.deDataScontrino.Properties.BeginInit();
            this.deDataScontrino.Properties.CalendarTimeProperties.BeginInit();
            this.chkComunicazioneVendita.Properties.BeginInit();
            this.txtNumeroScontrino.Properties.BeginInit();
            this.panelControlEx5.BeginInit();
            this.panelControlEx5.SuspendLayout();
            this.txtFGasRecuperati.Properties.BeginInit();
            this.txtFGasPresenti.Properties.BeginInit();
            this.gridFgasTrattati.BeginInit();
            this.gridViewFGasTrattati.BeginInit();
            this.gridView3.BeginInit();
            this.txtOsservazioni.Properties.BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.ctrlElencoPersonaleCertificato1);
            this.pnlMain.Controls.Add(this.panelControlEx4);
            this.pnlMain.Controls.Add(this.labelControl5);
            this.pnlMain.Controls.Add(this.panelControlEx5);
            this.pnlMain.Controls.Add(this.txtOsservazioni);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(768, 386);
            this.pnlMain.TabIndex = 0;
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            // 
            // styleController
            // 
            this.styleController.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleController.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleController.Appearance.Options.UseBackColor = true;
            this.styleController.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerGroup1
            // 
            this.styleControllerGroup1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerGroup1.Appearance.Options.UseFont = true;
            this.styleControllerGroup1.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerGroup2
            // 
            this.styleControllerGroup2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerGroup2.Appearance.Options.UseForeColor = true;
            // 
            // styleControl
            // 
            this.styleControl.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControl.Appearance.Options.UseFont = true;
            this.styleControl.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControl.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControl.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControl.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControl.AppearanceDisabled.Options.UseFont = true;
            this.styleControl.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControl.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControl.AppearanceDropDown.Options.UseFont = true;
            this.styleControl.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControl.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControl.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControl.AppearanceFocused.Options.UseFont = true;
            this.styleControl.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControl.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControl.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleControl.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControlMemo
            // 
            this.styleControlMemo.Appearance.BackColor = System.Drawing.Color.White;
            this.styleControlMemo.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControlMemo.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleControlMemo.Appearance.Options.UseBackColor = true;
            this.styleControlMemo.Appearance.Options.UseFont = true;
            this.styleControlMemo.Appearance.Options.UseForeColor = true;
            this.styleControlMemo.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControlMemo.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControlMemo.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControlMemo.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControlMemo.AppearanceDisabled.Options.UseFont = true;
            this.styleControlMemo.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControlMemo.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControlMemo.AppearanceDropDown.Options.UseFont = true;
            this.styleControlMemo.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControlMemo.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControlMemo.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControlMemo.AppearanceFocused.Options.UseFont = true;
            this.styleControlMemo.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControlMemo.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControlDisabled
            // 
            this.styleControlDisabled.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControlDisabled.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControlDisabled.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControlDisabled.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControlDisabled.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControlDisabled.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControlRequired
            // 
            this.styleControlRequired.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleControlRequired.Appearance.Options.UseFont = true;
            this.styleControlRequired.Appearance.Options.UseForeColor = true;
            // 
            // styleControlLabel
            // 
            this.styleControlLabel.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControlLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControlLabel.Appearance.Options.UseFont = true;
            this.styleControlLabel.Appearance.Options.UseForeColor = true;
            this.styleControlLabel.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControlLabel.AppearanceDisabled.Options.UseFont = true;
            this.styleControlLabel.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControlLabel.AppearanceDropDown.Options.UseFont = true;
            this.styleControlLabel.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControlLabel.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControlLabel.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControlLabel.AppearanceFocused.Options.UseFont = true;
            this.styleControlLabel.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControlLabel.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControlItalic
            // 
            this.styleControlItalic.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControlItalic.Appearance.Options.UseForeColor = true;
            // 
            // styleControlLink
            // 
            this.styleControlLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleControlLink.Appearance.Options.UseFont = true;
            this.styleControlLink.Appearance.Options.UseForeColor = true;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(8, 336);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(128, 20);
            this.styleControlProvider.SetStyleController(this.labelControl5, null);
            this.labelControl5.TabIndex = 83;
            this.labelControl5.Text = "Osservazioni";
            this.labelControl5.ToolTip = "Osservazioni";
            // 
            // panelControlEx4
            // 
            this.panelControlEx4.AllowDrop = true;
            this.panelControlEx4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx4.Controls.Add(this.deDataScontrino);
            this.panelControlEx4.Controls.Add(this.labelControl6);
            this.panelControlEx4.Controls.Add(this.chkComunicazioneVendita);
            this.panelControlEx4.Controls.Add(this.labelControl7);
            this.panelControlEx4.Controls.Add(this.labelControl9);
            this.panelControlEx4.Controls.Add(this.txtNumeroScontrino);
            this.panelControlEx4.Location = new System.Drawing.Point(8, 0);
            this.panelControlEx4.Name = "panelControlEx4";
            this.panelControlEx4.PanelLineStyleController = null;
            this.panelControlEx4.Size = new System.Drawing.Size(752, 80);
            this.panelControlEx4.TabIndex = 0;
            this.panelControlEx4.Title = "Dati di acquisto";
            this.panelControlEx4.TitleStyleController = null;
            this.panelControlEx4.UseDefaultStyle = true;
            // 
            // deDataScontrino
            // 
            this.deDataScontrino.EditValue = null;
            this.deDataScontrino.Location = new System.Drawing.Point(472, 56);
            this.deDataScontrino.Name = "deDataScontrino";
            this.deDataScontrino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDataScontrino.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDataScontrino.Size = new System.Drawing.Size(176, 20);
            this.styleControlProvider.SetStyleController(this.deDataScontrino, null);
            this.deDataScontrino.TabIndex = 2;
            this.deDataScontrino.ToolTip = "Data dello scontrino o della fattura d’acquisto. L’informazione va richiesta all’" +
    "operatore tranne nel caso in cui l’installatore abbia effettuato la vendita.";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(24, 32);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(120, 20);
            this.styleControlProvider.SetStyleController(this.labelControl6, null);
            this.labelControl6.TabIndex = 76;
            this.labelControl6.Text = "Comunicazione vendita";
            this.labelControl6.ToolTip = resources.GetString("labelControl6.ToolTip");
            // 
            // chkComunicazioneVendita
            // 
            this.chkComunicazioneVendita.Location = new System.Drawing.Point(152, 32);
            this.chkComunicazioneVendita.Name = "chkComunicazioneVendita";
            this.chkComunicazioneVendita.Properties.Caption = "";
            this.chkComunicazioneVendita.Size = new System.Drawing.Size(16, 20);
            this.styleControlProvider.SetStyleController(this.chkComunicazioneVendita, null);
            this.chkComunicazioneVendita.TabIndex = 0;
            this.chkComunicazioneVendita.ToolTip = "Indicare se l’apparecchiatura è stata venduta dalla stessa impresa che comunica l" +
    "’installazione";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(0, 56);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(144, 20);
            this.styleControlProvider.SetStyleController(this.labelControl7, null);
            this.labelControl7.TabIndex = 43;
            this.labelControl7.Text = "Numero fattura o scontrino *";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl9.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(336, 56);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(128, 20);
            this.styleControlProvider.SetStyleController(this.labelControl9, null);
            this.labelControl9.TabIndex = 45;
            this.labelControl9.Text = "Data fattura o scontrino*";
            // 
            // txtNumeroScontrino
            // 
            this.txtNumeroScontrino.Location = new System.Drawing.Point(152, 56);
            this.txtNumeroScontrino.Name = "txtNumeroScontrino";
            this.txtNumeroScontrino.Size = new System.Drawing.Size(152, 20);
            this.styleControlProvider.SetStyleController(this.txtNumeroScontrino, null);
            this.txtNumeroScontrino.TabIndex = 1;
            this.txtNumeroScontrino.ToolTip = "Numero fattura o scontrino d’acquisto dell’apparecchiatura. L’informazione va ric" +
    "hiesta all’operatore tranne nel caso in cui la vendita sia stata effettuata dall" +
    "o stesso installatore.";
            // 
            // panelControlEx5
            // 
            this.panelControlEx5.AllowDrop = true;
            this.panelControlEx5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx5.Controls.Add(this.labelControl3);
            this.panelControlEx5.Controls.Add(this.btnModificaGasPresenti);
            this.panelControlEx5.Controls.Add(this.btnModificaGasRecuperati);
            this.panelControlEx5.Controls.Add(this.btnRemoveFGasRecuperati);
            this.panelControlEx5.Controls.Add(this.btnFGasRecuperati);
            this.panelControlEx5.Controls.Add(this.btnRemoveFGasPresenti);
            this.panelControlEx5.Controls.Add(this.btnFGasPresenti);
            this.panelControlEx5.Controls.Add(this.labelControl2);
            this.panelControlEx5.Controls.Add(this.labelControl1);
            this.panelControlEx5.Controls.Add(this.txtFGasRecuperati);
            this.panelControlEx5.Controls.Add(this.txtFGasPresenti);
            this.panelControlEx5.Controls.Add(this.btnEditFGasAggiunti);
            this.panelControlEx5.Controls.Add(this.btnAddFGas);
            this.panelControlEx5.Controls.Add(this.btnRemoveFGas);
            this.panelControlEx5.Controls.Add(this.gridFgasTrattati);
            this.panelControlEx5.Location = new System.Drawing.Point(8, 193);
            this.panelControlEx5.Name = "panelControlEx5";
            this.panelControlEx5.PanelLineStyleController = null;
            this.panelControlEx5.Size = new System.Drawing.Size(752, 143);
            this.panelControlEx5.TabIndex = 3;
            this.panelControlEx5.Title = "F-Gas trattati";
            this.panelControlEx5.TitleStyleController = null;
            this.panelControlEx5.UseDefaultStyle = true;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(8, 80);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(120, 20);
            this.styleControlProvider.SetStyleController(this.labelControl3, null);
            this.labelControl3.TabIndex = 85;
            this.labelControl3.Text = "FGas aggiunti";
            // 
            // btnModificaGasPresenti
            // 
            this.btnModificaGasPresenti.ImageOptions.Image = ResSezioneDatiInput.Dettagli;
            this.btnModificaGasPresenti.Location = new System.Drawing.Point(720, 32);
            this.btnModificaGasPresenti.Name = "btnModificaGasPresenti";
            this.btnModificaGasPresenti.Size = new System.Drawing.Size(24, 23);
            this.styleControlProvider.SetStyleController(this.btnModificaGasPresenti, null);
            this.btnModificaGasPresenti.TabIndex = 5;
            this.btnModificaGasPresenti.Text = "Modifica FGas presente";
            this.btnModificaGasPresenti.ToolTip = "Modifica indicazione FGas presente";
            this.btnModificaGasPresenti.Click += new System.EventHandler(this.btnModificaGasPresenti_Click);
            // 
            // btnModificaGasRecuperati
            // 
            this.btnModificaGasRecuperati.ImageOptions.Image = ResSezioneDatiInput.Dettagli;
            this.btnModificaGasRecuperati.Location = new System.Drawing.Point(720, 56);
            this.btnModificaGasRecuperati.Name = "btnModificaGasRecuperati";
            this.btnModificaGasRecuperati.Size = new System.Drawing.Size(24, 23);
            this.styleControlProvider.SetStyleController(this.btnModificaGasRecuperati, null);
            this.btnModificaGasRecuperati.TabIndex = 8;
            this.btnModificaGasRecuperati.Text = "Modifica FGas recuperato";
            this.btnModificaGasRecuperati.ToolTip = "Modifica indicazione FGas recuperato";
            this.btnModificaGasRecuperati.Click += new System.EventHandler(this.btnModificaGasRecuperati_Click);
            // 
            // btnRemoveFGasRecuperati
            // 
            this.btnRemoveFGasRecuperati.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnRemoveFGasRecuperati.Location = new System.Drawing.Point(688, 56);
            this.btnRemoveFGasRecuperati.Name = "btnRemoveFGasRecuperati";
            this.btnRemoveFGasRecuperati.Size = new System.Drawing.Size(24, 23);
            this.styleControlProvider.SetStyleController(this.btnRemoveFGasRecuperati, null);
            this.btnRemoveFGasRecuperati.TabIndex = 7;
            this.btnRemoveFGasRecuperati.Text = "Rimuovi FGas ";
            this.btnRemoveFGasRecuperati.ToolTip = "Rimuovi indicazione FGas recuperato";
            this.btnRemoveFGasRecuperati.Click += new System.EventHandler(this.btnRemoveFGasRecuperati_Click);
            // 
            // btnFGasRecuperati
            // 
            this.btnFGasRecuperati.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnFGasRecuperati.Location = new System.Drawing.Point(656, 56);
            this.btnFGasRecuperati.Name = "btnFGasRecuperati";
            this.btnFGasRecuperati.Size = new System.Drawing.Size(24, 23);
            this.styleControlProvider.SetStyleController(this.btnFGasRecuperati, null);
            this.btnFGasRecuperati.TabIndex = 6;
            this.btnFGasRecuperati.Text = "Aggiungi FGas recuperati";
            this.btnFGasRecuperati.ToolTip = "Aggiungi indicazione FGas recuperati";
            this.btnFGasRecuperati.Click += new System.EventHandler(this.btnFGasRecuperati_Click);
            // 
            // btnRemoveFGasPresenti
            // 
            this.btnRemoveFGasPresenti.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnRemoveFGasPresenti.Location = new System.Drawing.Point(688, 32);
            this.btnRemoveFGasPresenti.Name = "btnRemoveFGasPresenti";
            this.btnRemoveFGasPresenti.Size = new System.Drawing.Size(24, 23);
            this.styleControlProvider.SetStyleController(this.btnRemoveFGasPresenti, null);
            this.btnRemoveFGasPresenti.TabIndex = 4;
            this.btnRemoveFGasPresenti.Text = "Rimuovi FGas ";
            this.btnRemoveFGasPresenti.ToolTip = "Rimuovi indicazione FGas presente";
            this.btnRemoveFGasPresenti.Click += new System.EventHandler(this.btnRemoveFGasPresenti_Click);
            // 
            // btnFGasPresenti
            // 
            this.btnFGasPresenti.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnFGasPresenti.Location = new System.Drawing.Point(656, 32);
            this.btnFGasPresenti.Name = "btnFGasPresenti";
            this.btnFGasPresenti.Size = new System.Drawing.Size(24, 23);
            this.styleControlProvider.SetStyleController(this.btnFGasPresenti, null);
            this.btnFGasPresenti.TabIndex = 3;
            this.btnFGasPresenti.Text = "Aggiungi FGas presente";
            this.btnFGasPresenti.ToolTip = "Aggiungi indicazione FGas presente";
            this.btnFGasPresenti.Click += new System.EventHandler(this.btnFGasPresenti_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(312, 56);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(120, 20);
            this.styleControlProvider.SetStyleController(this.labelControl2, null);
            this.labelControl2.TabIndex = 78;
            this.labelControl2.Text = "FGas recuperati";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(312, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(120, 20);
            this.styleControlProvider.SetStyleController(this.labelControl1, null);
            this.labelControl1.TabIndex = 77;
            this.labelControl1.Text = "FGas presenti";
            // 
            // txtFGasRecuperati
            // 
            this.txtFGasRecuperati.Enabled = false;
            this.txtFGasRecuperati.Location = new System.Drawing.Point(440, 56);
            this.txtFGasRecuperati.Name = "txtFGasRecuperati";
            this.txtFGasRecuperati.Size = new System.Drawing.Size(208, 20);
            this.styleControlProvider.SetStyleController(this.txtFGasRecuperati, null);
            this.txtFGasRecuperati.TabIndex = 1;
            this.txtFGasRecuperati.ToolTip = "FGas recuperato";
            // 
            // txtFGasPresenti
            // 
            this.txtFGasPresenti.Enabled = false;
            this.txtFGasPresenti.Location = new System.Drawing.Point(440, 32);
            this.txtFGasPresenti.Name = "txtFGasPresenti";
            this.txtFGasPresenti.Size = new System.Drawing.Size(208, 20);
            this.styleControlProvider.SetStyleController(this.txtFGasPresenti, null);
            this.txtFGasPresenti.TabIndex = 0;
            this.txtFGasPresenti.ToolTip = "FGas presente";
            // 
            // btnEditFGasAggiunti
            // 
            this.btnEditFGasAggiunti.ImageOptions.Image = ResSezioneDatiInput.Dettagli;
            this.btnEditFGasAggiunti.Location = new System.Drawing.Point(720, 80);
            this.btnEditFGasAggiunti.Name = "btnEditFGasAggiunti";
            this.btnEditFGasAggiunti.Size = new System.Drawing.Size(24, 23);
            this.styleControlProvider.SetStyleController(this.btnEditFGasAggiunti, null);
            this.btnEditFGasAggiunti.TabIndex = 11;
            this.btnEditFGasAggiunti.Text = "Modifica FGas";
            this.btnEditFGasAggiunti.ToolTip = "Modifica FGas";
            this.btnEditFGasAggiunti.Click += new System.EventHandler(this.btnModificaFGas_Click);
            // 
            // btnAddFGas
            // 
            this.btnAddFGas.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnAddFGas.Location = new System.Drawing.Point(656, 80);
            this.btnAddFGas.Name = "btnAddFGas";
            this.btnAddFGas.Size = new System.Drawing.Size(24, 23);
            this.styleControlProvider.SetStyleController(this.btnAddFGas, null);
            this.btnAddFGas.TabIndex = 9;
            this.btnAddFGas.Text = "Aggiungi FGas";
            this.btnAddFGas.ToolTip = "Aggiungi FGas";
            this.btnAddFGas.Click += new System.EventHandler(this.btnAddFGas_Click);
            // 
            // btnRemoveFGas
            // 
            this.btnRemoveFGas.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnRemoveFGas.Location = new System.Drawing.Point(688, 80);
            this.btnRemoveFGas.Name = "btnRemoveFGas";
            this.btnRemoveFGas.Size = new System.Drawing.Size(24, 23);
            this.styleControlProvider.SetStyleController(this.btnRemoveFGas, null);
            this.btnRemoveFGas.TabIndex = 10;
            this.btnRemoveFGas.Text = "Elmina FGas";
            this.btnRemoveFGas.ToolTip = "Elmina FGas";
            this.btnRemoveFGas.Click += new System.EventHandler(this.btnEliminaFGas_Click);
            // 
            // gridFgasTrattati
            // 
            this.gridFgasTrattati.AllowDrop = true;
            this.gridFgasTrattati.Location = new System.Drawing.Point(136, 80);
            this.gridFgasTrattati.MainView = this.gridViewFGasTrattati;
            this.gridFgasTrattati.Name = "gridFgasTrattati";
            this.gridFgasTrattati.Size = new System.Drawing.Size(512, 60);
            this.gridFgasTrattati.TabIndex = 2;
            this.gridFgasTrattati.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFGasTrattati,
            this.gridView3});
            // 
            // gridViewFGasTrattati
            // 
            this.gridViewFGasTrattati.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.gridViewFGasTrattati.GridControl = this.gridFgasTrattati;
            this.gridViewFGasTrattati.Name = "gridViewFGasTrattati";
            this.gridViewFGasTrattati.OptionsBehavior.FocusLeaveOnTab = true;
            this.gridViewFGasTrattati.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewFGasTrattati.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewFGasTrattati.OptionsCustomization.AllowFilter = false;
            this.gridViewFGasTrattati.OptionsCustomization.AllowGroup = false;
            this.gridViewFGasTrattati.OptionsMenu.EnableColumnMenu = false;
            this.gridViewFGasTrattati.OptionsMenu.EnableFooterMenu = false;
            this.gridViewFGasTrattati.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewFGasTrattati.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewFGasTrattati.OptionsView.ShowGroupPanel = false;
            this.gridViewFGasTrattati.OptionsView.ShowIndicator = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "Sigla";
            this.gridColumn1.FieldName = "Sigla";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 91;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Quantità";
            this.gridColumn2.FieldName = "Qtakg";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Gwp";
            this.gridColumn3.FieldName = "Gwp";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "CO2 equiv. in t";
            this.gridColumn4.FieldName = "Qtaco2";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.gridFgasTrattati;
            this.gridView3.Name = "gridView3";
            // 
            // txtOsservazioni
            // 
            this.txtOsservazioni.Location = new System.Drawing.Point(144, 336);
            this.txtOsservazioni.Name = "txtOsservazioni";
            this.txtOsservazioni.Size = new System.Drawing.Size(512, 40);
            this.styleControlProvider.SetStyleController(this.txtOsservazioni, null);
            this.txtOsservazioni.TabIndex = 4;
            this.txtOsservazioni.ToolTip = "Osservazioni";
            // 
            // ctrlElencoPersonaleCertificato1
            // 
            this.ctrlElencoPersonaleCertificato1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlElencoPersonaleCertificato1.Appearance.Options.UseFont = true;
            this.ctrlElencoPersonaleCertificato1.AutoScroll = true;
            this.ctrlElencoPersonaleCertificato1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlElencoPersonaleCertificato1.HeaderVisible = false;
            this.ctrlElencoPersonaleCertificato1.Location = new System.Drawing.Point(8, 88);
            this.ctrlElencoPersonaleCertificato1.Name = "ctrlElencoPersonaleCertificato1";
            this.ctrlElencoPersonaleCertificato1.ReadOnly = false;
            this.ctrlElencoPersonaleCertificato1.Size = new System.Drawing.Size(752, 97);
            this.ctrlElencoPersonaleCertificato1.TabIndex = 84;
            this.ctrlElencoPersonaleCertificato1.Titolo = "Empty";
            // 
            // CtrlInstallazione
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.HeaderVisible = false;
            this.Name = "CtrlInstallazione";
            this.Size = new System.Drawing.Size(768, 386);
            this.pnlMain.EndInit();
            this.pnlMain.ResumeLayout(false);
            this.styleController.EndInit();
            this.styleControllerGroup1.EndInit();
            this.styleControllerGroup2.EndInit();
            this.styleControl.EndInit();
            this.styleControlMemo.EndInit();
            this.styleControlDisabled.EndInit();
            this.styleControlRequired.EndInit();
            this.styleControlLabel.EndInit();
            this.styleControlItalic.EndInit();
            this.styleControlLink.EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControlProvider)).EndInit();
            this.panelControlEx4.EndInit();
            this.panelControlEx4.ResumeLayout(false);
            this.deDataScontrino.Properties.CalendarTimeProperties.EndInit();
            this.deDataScontrino.Properties.EndInit();
            this.chkComunicazioneVendita.Properties.EndInit();
            this.txtNumeroScontrino.Properties.EndInit();
            this.panelControlEx5.EndInit();
            this.panelControlEx5.ResumeLayout(false);
            this.txtFGasRecuperati.Properties.EndInit();
            this.txtFGasPresenti.Properties.EndInit();
            this.gridFgasTrattati.EndInit();
            this.gridViewFGasTrattati.EndInit();
            this.gridView3.EndInit();
            this.txtOsservazioni.Properties.EndInit();
            this.ResumeLayout(false);
        }

    }
}
