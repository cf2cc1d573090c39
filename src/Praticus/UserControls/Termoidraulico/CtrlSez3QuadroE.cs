/*
 * A DevExpress settings page that shows, in a read-only grid, the material references of a gas
 * certificate flagged for sezione 3 quadro E, and lets the user add, remove, duplicate and edit
 * them. SetData keeps the allegati data, document manager and certificate in fields, and LoadData
 * asks the allegati data's QuadroE to build the rows from that certificate. The button handlers
 * never edit the grid list directly: they change the references and their section flags, mostly
 * through a modal dialog hosting CtrlRiferimentoMaterialeUtilizzato, and then rebuild the list
 * with LoadData. HasChanged records that the user acted on the page.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Termoidraulico.TabelleGas;
using Praticus.Forms;
using Praticus.Properties;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TitledPanel = App.Panels.TitledPanel;

namespace Praticus.UserControls.Termoidraulico
{
    /// <summary>
    /// Settings page for sezione 3 quadro E, listing the gas outlets left sealed with a cap or a
    /// valve and cap. Each row is a material reference flagged for this section.
    /// </summary>
    public class CtrlSez3QuadroE : CtrlBasePraticus
    {
        /// <summary>
        /// Set by the button handlers: add and duplicate set it on every click, remove only after a
        /// Yes answer, and details only when its dialog is confirmed.
        /// </summary>
        private bool HasChanged;
        #region Private Fields

        /// <summary>
        /// Null until SetData receives a DatiAllegatiCIG; LoadData dereferences it, so no load can
        /// run before that call.
        /// </summary>
        private Common.Termoidraulico.TabelleGas.DatiAllegatiCIG dati = null;

        /// <summary>
        /// Designer container that owns the titled panel; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Private Components
        private TitledPanel pnlPredisposizioneInSicurezza;
        private DevExpress.XtraEditors.SimpleButton btnDettagliTab4;
        private DevExpress.XtraEditors.SimpleButton btnAggiungiTab4;
        private DevExpress.XtraEditors.SimpleButton btnDuplicaTab4;
        private DevExpress.XtraEditors.SimpleButton btnRimuoviTab4;
        private DevExpress.XtraGrid.GridControl gridRigheTabella4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRigheTabella4;
        private DevExpress.XtraGrid.Columns.GridColumn gcRiferimento;
        private DevExpress.XtraGrid.Columns.GridColumn gcUbicazione;
        private DevExpress.XtraGrid.Columns.GridColumn gcPortataTermica;
        private DevExpress.XtraGrid.Columns.GridColumn gcAerazioneAreabilità;
        /// <summary>
        /// Display-only editor for the aeration column, showing index 1 as "Aerato" and 2 as
        /// "Aerabile"; any other value has no matching item.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repTipoAerazione;
        private DevExpress.XtraGrid.Columns.GridColumn gcApparecchiDestinatario;
        private DevExpress.XtraEditors.PanelControl pnlCenter;
        #endregion

        #region Constructors

        public CtrlSez3QuadroE()
        {
            InitializeComponent();

            // Help In linea
            HelpFile = Resources.HelpFiles.DatiAllegatiCIGAEEG;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Accepts the allegati data, the document manager or the gas certificate, one per call.
        /// Only the allegati data triggers a load, so the certificate has to be set before it.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is DatiAllegatiCIG)
            {
                dati = obj as DatiAllegatiCIG;
                LoadData();
            }
            else if (obj is DocManager)
            {
                docManager = obj as DocManager;
                po = docManager.Documento;
            }
            else if (obj is Common.Termoidraulico.CertificazioneImpiantoGAS)
            {
                certificazione = obj as Common.Termoidraulico.CertificazioneImpiantoGAS;
            }
        }

        public override void LoadData()
        {
            // The rows are rebuilt from the certificate on every load, so the grid shows the
            // current state of the references rather than a list kept by this control.
            List<RigaQuadroE> righe = dati.QuadroE.GetRighe(certificazione as Common.Termoidraulico.CertificazioneImpiantoGAS);

            // The new list replaces the grid's source, and both refreshes make the grid and its
            // view re-read it.
            gridRigheTabella4.DataSource = righe;
            gridRigheTabella4.RefreshDataSource();
            gridViewRigheTabella4.RefreshData();
            // Remove, duplicate and details act on the focused row, so they are enabled only when
            // the rebuilt list has at least one row.
            btnRimuoviTab4.Enabled = btnDuplicaTab4.Enabled = btnDettagliTab4.Enabled = righe.Count > 0;
        }

        #endregion

        #region Events

        private void btnAggiungiSez3QuadroE_Click(object sender, System.EventArgs e)
        {
            // Verifico la presenza di materiali nella sezione d
            if (certificazione.MaterialiUtilizzati.Count > 0)
            {
                // The dialog hosts the reference editor with only the third of its five tab
                // switches turned on, the same setting used by details and duplicate.
                using (var frm = new FrmBaseDialogCtrlADFPraticus())
                {
                    var ctrl = new CtrlRiferimentoMaterialeUtilizzato();
                    frm.SetCtrl(ctrl);
                    ctrl.SetAbilitazioneTab(false, false, true, false, false);

                    // The new reference starts flagged for quadro E and holds an empty material,
                    // so the dialog opens on a blank reference for this section.
                    var riferimento = new RiferimentoMaterialePratica(true);
                    riferimento.InSez3EAllegatiCIG = true;
                    riferimento.Materiale = new MaterialePratica(string.Empty);

                    frm.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                    frm.SetData(certificazione);
                    frm.SetData(riferimento);
                    frm.Text = "Sezione 3 quadro E - Punti terminali lasciati in sicurezza con tappo filettato o con rubinetto e tappo filettato";

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // Confirming the dialog places the reference in quadro E alone, whatever
                        // the other section flags were set to in the dialog.
                        riferimento.InSez2AllegatiCIG = false;
                        riferimento.InSez3EAllegatiCIG = true;
                        riferimento.InSez3FAllegatiCIG = false;
                        riferimento.InSez3GAllegatiCIG = false;

                        riferimento.SetMaterialeComeAssegnato();
                        // The new row exists only as a reference held by its material; LoadData
                        // finds it there when it rebuilds the grid list.
                        riferimento.Materiale.AddRiferimento(riferimento);

                        // Updated from the view's current rows here; the LoadData call below
                        // recomputes the same flags from the rebuilt list.
                        btnRimuoviTab4.Enabled = btnDettagliTab4.Enabled = btnDuplicaTab4.Enabled = gridViewRigheTabella4.RowCount > 0;
                    }
                }
            }
            else
            {
                // Shown when the certificate lists no used materials, since a reference needs a
                // material to point to.
                Praticus.Global.Core.ManageMessage.Warning("Nel progetto dell'impianto NON è stato ancora inserito alcun materiale nella sezione 'Materiali utilizzati'.", false);
            }


            // The grid is reloaded on every path, including cancel and the empty-materials
            // warning.
            LoadData();

            HasChanged = true;
        }

        private void btnRimuoviSez3QuadroE_Click(object sender, System.EventArgs e)
        {
            // Nothing changes unless the user answers Yes.
            if (Praticus.Global.Core.ManageMessage.Question("Eliminare il rigo selezionato?", false) == DialogResult.Yes)
            {
                RigaQuadroE riga = gridViewRigheTabella4.GetFocusedRow() as RigaQuadroE;
                // Removing a row only clears this flag; the reference stays on its material, and
                // the reload drops it from the grid because the list is rebuilt from the flags.
                riga.RiferimentoMateriale.InSez3EAllegatiCIG = false;
                LoadData();

                HasChanged = true;
            }
        }

        private void btnDettagliSez3QuadroE_Click(object sender, System.EventArgs e)
        {
            // GetFocusedRow gives null when no row has focus, which selects the branches below.
            RigaQuadroE riga = gridViewRigheTabella4.GetFocusedRow() as RigaQuadroE;
            if (riga != null)
            {
                using (var frm = new FrmBaseDialogCtrlADFPraticus())
                {
                    var ctrl = new CtrlRiferimentoMaterialeUtilizzato();
                    // Here the certificate and reference go to the hosted control before SetCtrl,
                    // while add and duplicate pass them through the form after SetCtrl.
                    ctrl.SetAbilitazioneTab(false, false, true, false, false);
                    ctrl.SetData(certificazione);
                    ctrl.SetData(riga.RiferimentoMateriale);
                    frm.SetCtrl(ctrl);

                    frm.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                    frm.Text = "Sezione 3 quadro E - Punti terminali lasciati in sicurezza con tappo filettato o con rubinetto e tappo filettato";

                    var result = frm.ShowDialog();

                    // Only a confirmed dialog marks the page as changed, but the grid is reloaded
                    // either way.
                    if (frm.DialogResult == DialogResult.OK)  HasChanged = true;

                    LoadData();
                }
            }
            else if (gridViewRigheTabella4.DataRowCount > 0)
            {
                // The prompt appears only when the grid has rows but none is focused; on an empty
                // grid the click does nothing.
                Praticus.Global.Core.ManageMessage.Show("Selezionare un elemento a video.", false);
            }
        }

        private void btnDuplicaSez3QuadroE_Click(object sender, System.EventArgs e)
        {
            RigaQuadroE riga = gridViewRigheTabella4.GetFocusedRow() as RigaQuadroE;
            // The copy gets a fresh Id so it is kept as a separate reference from the row it came
            // from, and it is marked for quadro E only.
            RiferimentoMaterialePratica material = riga.RiferimentoMateriale.Clone();
            material.Id = System.Guid.NewGuid().ToString();
            material.SetPresenzaCIG(false, true, false, false);

            using (var frm = new FrmBaseDialogCtrlADFPraticus())
            {
                CtrlRiferimentoMaterialeUtilizzato ctrl = new CtrlRiferimentoMaterialeUtilizzato();
                ctrl.SetAbilitazioneTab(false, false, true, false, false);
                frm.SetCtrl(ctrl);

                frm.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                frm.SetData(certificazione);
                frm.SetData(material);
                // Unlike the add and details dialogs, this one is explicitly centred on its
                // parent.
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.Text = "Sezione 3 quadro E - Allegati CIG";

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The copy is attached to its material only when the dialog is confirmed, so
                    // cancelling leaves no trace of it.
                    material.Materiale.AddRiferimento(material);
                    // Commit is called on the hosted control only in this path; add and details do
                    // not call it.
                    ctrl.Commit();
                    HasChanged = true;
                }
            }
            // The reload runs whether the dialog was confirmed or cancelled, so the buttons always
            // match the current list.
            LoadData();
            HasChanged = true;
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not from a finalizer; the
            // base class then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pnlPredisposizioneInSicurezza = new TitledPanel(components);
            btnDettagliTab4 = new DevExpress.XtraEditors.SimpleButton();
            btnAggiungiTab4 = new DevExpress.XtraEditors.SimpleButton();
            btnDuplicaTab4 = new DevExpress.XtraEditors.SimpleButton();
            btnRimuoviTab4 = new DevExpress.XtraEditors.SimpleButton();
            gridRigheTabella4 = new DevExpress.XtraGrid.GridControl();
            gridViewRigheTabella4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcRiferimento = new DevExpress.XtraGrid.Columns.GridColumn();
            gcUbicazione = new DevExpress.XtraGrid.Columns.GridColumn();
            gcApparecchiDestinatario = new DevExpress.XtraGrid.Columns.GridColumn();
            gcPortataTermica = new DevExpress.XtraGrid.Columns.GridColumn();
            gcAerazioneAreabilità = new DevExpress.XtraGrid.Columns.GridColumn();
            repTipoAerazione = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            pnlCenter = new DevExpress.XtraEditors.PanelControl();

            ((ISupportInitialize)pnlMain).BeginInit();
            pnlMain.SuspendLayout();
            ((ISupportInitialize)styleMandatory).BeginInit();
            ((ISupportInitialize)styleLabel).BeginInit();
            ((ISupportInitialize)styleClosedMandatory).BeginInit();
            ((ISupportInitialize)styleDateLabel).BeginInit();
            ((ISupportInitialize)styleBaseGroup).BeginInit();
            ((ISupportInitialize)styleUnconnectedMandatory).BeginInit();
            ((ISupportInitialize)styleConnectedMandatory).BeginInit();
            ((ISupportInitialize)styleMandatoryWithoutLabel).BeginInit();
            ((ISupportInitialize)styleDateTitle).BeginInit();
            ((ISupportInitialize)styleMainTitle).BeginInit();
            ((ISupportInitialize)pnlPredisposizioneInSicurezza).BeginInit();
            pnlPredisposizioneInSicurezza.SuspendLayout();
            ((ISupportInitialize)gridRigheTabella4).BeginInit();
            ((ISupportInitialize)gridViewRigheTabella4).BeginInit();
            ((ISupportInitialize)repTipoAerazione).BeginInit();
            ((ISupportInitialize)pnlCenter).BeginInit();
            pnlCenter.SuspendLayout();
            SuspendLayout();
            // 
            // pnlMain
            // 
            pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            pnlMain.Appearance.Options.UseBackColor = true;
            pnlMain.Controls.Add(pnlCenter);
            pnlMain.Location = new System.Drawing.Point(0, 0);
            pnlMain.Size = new System.Drawing.Size(800, 520);
            // 
            // styleMandatory
            // 
            styleMandatory.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            styleMandatory.Appearance.ForeColor = System.Drawing.Color.Navy;
            styleMandatory.Appearance.Options.UseBackColor = true;
            styleMandatory.Appearance.Options.UseForeColor = true;
            // 
            // styleLabel
            // 
            styleLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            styleLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleClosedMandatory
            // 
            styleClosedMandatory.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            styleClosedMandatory.Appearance.Options.UseForeColor = true;
            // 
            // styleDateLabel
            // 
            styleDateLabel.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleDateLabel.Appearance.Options.UseFont = true;
            styleDateLabel.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleDateLabel.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleDateLabel.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleDateLabel.AppearanceDisabled.Options.UseBackColor = true;
            styleDateLabel.AppearanceDisabled.Options.UseFont = true;
            styleDateLabel.AppearanceDisabled.Options.UseForeColor = true;
            styleDateLabel.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleDateLabel.AppearanceDropDown.Options.UseFont = true;
            styleDateLabel.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleDateLabel.AppearanceDropDownHeader.Options.UseFont = true;
            styleDateLabel.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleDateLabel.AppearanceFocused.Options.UseFont = true;
            styleDateLabel.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleDateLabel.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleDateLabel.AppearanceReadOnly.Options.UseBackColor = true;
            styleDateLabel.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleBaseGroup
            // 
            styleBaseGroup.Appearance.BackColor = System.Drawing.Color.White;
            styleBaseGroup.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleBaseGroup.Appearance.ForeColor = System.Drawing.Color.Maroon;
            styleBaseGroup.Appearance.Options.UseBackColor = true;
            styleBaseGroup.Appearance.Options.UseFont = true;
            styleBaseGroup.Appearance.Options.UseForeColor = true;
            styleBaseGroup.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleBaseGroup.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleBaseGroup.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleBaseGroup.AppearanceDisabled.Options.UseBackColor = true;
            styleBaseGroup.AppearanceDisabled.Options.UseFont = true;
            styleBaseGroup.AppearanceDisabled.Options.UseForeColor = true;
            styleBaseGroup.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleBaseGroup.AppearanceDropDown.Options.UseFont = true;
            styleBaseGroup.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleBaseGroup.AppearanceDropDownHeader.Options.UseFont = true;
            styleBaseGroup.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleBaseGroup.AppearanceFocused.Options.UseFont = true;
            styleBaseGroup.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleBaseGroup.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleUnconnectedMandatory
            // 
            styleUnconnectedMandatory.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleUnconnectedMandatory.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleUnconnectedMandatory.AppearanceDisabled.Options.UseBackColor = true;
            styleUnconnectedMandatory.AppearanceDisabled.Options.UseForeColor = true;
            styleUnconnectedMandatory.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleUnconnectedMandatory.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleConnectedMandatory
            // 
            styleConnectedMandatory.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            styleConnectedMandatory.Appearance.Options.UseFont = true;
            styleConnectedMandatory.Appearance.Options.UseForeColor = true;
            // 
            // styleMandatoryWithoutLabel
            // 
            styleMandatoryWithoutLabel.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleMandatoryWithoutLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            styleMandatoryWithoutLabel.Appearance.Options.UseFont = true;
            styleMandatoryWithoutLabel.Appearance.Options.UseForeColor = true;
            styleMandatoryWithoutLabel.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleMandatoryWithoutLabel.AppearanceDisabled.Options.UseFont = true;
            styleMandatoryWithoutLabel.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleMandatoryWithoutLabel.AppearanceDropDown.Options.UseFont = true;
            styleMandatoryWithoutLabel.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleMandatoryWithoutLabel.AppearanceDropDownHeader.Options.UseFont = true;
            styleMandatoryWithoutLabel.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleMandatoryWithoutLabel.AppearanceFocused.Options.UseFont = true;
            styleMandatoryWithoutLabel.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleMandatoryWithoutLabel.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleDateTitle
            // 
            styleDateTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            styleDateTitle.Appearance.Options.UseForeColor = true;
            // 
            // styleMainTitle
            // 
            styleMainTitle.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            styleMainTitle.Appearance.Options.UseFont = true;
            styleMainTitle.Appearance.Options.UseForeColor = true;
            // 
            // pnlPredisposizioneInSicurezza
            // 
            pnlPredisposizioneInSicurezza.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlPredisposizioneInSicurezza.Controls.Add(btnDettagliTab4);
            pnlPredisposizioneInSicurezza.Controls.Add(btnAggiungiTab4);
            pnlPredisposizioneInSicurezza.Controls.Add(btnDuplicaTab4);
            pnlPredisposizioneInSicurezza.Controls.Add(btnRimuoviTab4);
            pnlPredisposizioneInSicurezza.Controls.Add(gridRigheTabella4);
            pnlPredisposizioneInSicurezza.Location = new System.Drawing.Point(0, 8);
            pnlPredisposizioneInSicurezza.Name = "pnlPredisposizioneInSicurezza";
            pnlPredisposizioneInSicurezza.PanelLineStyleController = null;
            pnlPredisposizioneInSicurezza.Size = new System.Drawing.Size(776, 316);
            pnlPredisposizioneInSicurezza.TabIndex = 38;
            pnlPredisposizioneInSicurezza.Title = "Sezione 3 - Quadro E: punti terminali lasciati in sicurezza con tappo filettato o con rubinetto e tappo filettato";
            pnlPredisposizioneInSicurezza.TitleStyleController = null;
            pnlPredisposizioneInSicurezza.UseDefaultStyle = true;
            // 
            // btnDettagliTab4
            // 
            btnDettagliTab4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnDettagliTab4.ImageOptions.Image = Properties.Resources.Dettagli;
            btnDettagliTab4.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnDettagliTab4.Location = new System.Drawing.Point(744, 92);
            btnDettagliTab4.Name = "btnDettagliTab4";
            btnDettagliTab4.Size = new System.Drawing.Size(24, 24);
            btnDettagliTab4.TabIndex = 24;
            btnDettagliTab4.ToolTip = "Dettagli predisposizione";
            btnDettagliTab4.Click += btnDettagliSez3QuadroE_Click;
            // 
            // btnAggiungiTab4
            // 
            btnAggiungiTab4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnAggiungiTab4.ImageOptions.Image = Properties.Resources.piu;
            btnAggiungiTab4.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnAggiungiTab4.Location = new System.Drawing.Point(744, 28);
            btnAggiungiTab4.Name = "btnAggiungiTab4";
            btnAggiungiTab4.Size = new System.Drawing.Size(24, 24);
            btnAggiungiTab4.TabIndex = 21;
            btnAggiungiTab4.ToolTip = "Aggiungi predisposizione";
            btnAggiungiTab4.Click += btnAggiungiSez3QuadroE_Click;
            // 
            // btnDuplicaTab4
            // 
            btnDuplicaTab4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnDuplicaTab4.ImageOptions.Image = Properties.Resources.DuplicaNodo;
            btnDuplicaTab4.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnDuplicaTab4.Location = new System.Drawing.Point(744, 124);
            btnDuplicaTab4.Name = "btnDuplicaTab4";
            btnDuplicaTab4.Size = new System.Drawing.Size(24, 24);
            btnDuplicaTab4.TabIndex = 23;
            btnDuplicaTab4.ToolTip = "Duplica predisposizione";
            btnDuplicaTab4.Click += btnDuplicaSez3QuadroE_Click;
            // 
            // btnRimuoviTab4
            // 
            btnRimuoviTab4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnRimuoviTab4.ImageOptions.Image = Properties.Resources.meno;
            btnRimuoviTab4.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnRimuoviTab4.Location = new System.Drawing.Point(744, 60);
            btnRimuoviTab4.Name = "btnRimuoviTab4";
            btnRimuoviTab4.Size = new System.Drawing.Size(24, 24);
            btnRimuoviTab4.TabIndex = 22;
            btnRimuoviTab4.ToolTip = "Rimuovi predisposizione";
            btnRimuoviTab4.Click += btnRimuoviSez3QuadroE_Click;
            // 
            // gridRigheTabella4
            // 
            gridRigheTabella4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridRigheTabella4.Location = new System.Drawing.Point(8, 28);
            gridRigheTabella4.MainView = gridViewRigheTabella4;
            gridRigheTabella4.Name = "gridRigheTabella4";
            gridRigheTabella4.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repTipoAerazione });
            gridRigheTabella4.Size = new System.Drawing.Size(728, 288);
            gridRigheTabella4.TabIndex = 0;
            gridRigheTabella4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewRigheTabella4 });
            // 
            // gridViewRigheTabella4
            // 
            gridViewRigheTabella4.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridViewRigheTabella4.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridViewRigheTabella4.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridViewRigheTabella4.ColumnPanelRowHeight = 32;
            gridViewRigheTabella4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gcRiferimento, gcUbicazione, gcApparecchiDestinatario, gcPortataTermica, gcAerazioneAreabilità });
            gridViewRigheTabella4.GridControl = gridRigheTabella4;
            gridViewRigheTabella4.Name = "gridViewRigheTabella4";
            gridViewRigheTabella4.OptionsBehavior.Editable = false;
            gridViewRigheTabella4.OptionsCustomization.AllowColumnMoving = false;
            gridViewRigheTabella4.OptionsCustomization.AllowColumnResizing = false;
            gridViewRigheTabella4.OptionsCustomization.AllowFilter = false;
            gridViewRigheTabella4.OptionsCustomization.AllowGroup = false;
            gridViewRigheTabella4.OptionsFilter.AllowFilterEditor = false;
            gridViewRigheTabella4.OptionsSelection.UseIndicatorForSelection = false;
            gridViewRigheTabella4.OptionsView.ShowGroupPanel = false;
            gridViewRigheTabella4.OptionsView.ShowIndicator = false;
            // 
            // gcRiferimento
            // 
            gcRiferimento.AppearanceHeader.Options.UseTextOptions = true;
            gcRiferimento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcRiferimento.Caption = "Rif.";
            gcRiferimento.FieldName = "Riferimento";
            gcRiferimento.MinWidth = 50;
            gcRiferimento.Name = "gcRiferimento";
            gcRiferimento.OptionsColumn.AllowEdit = false;
            gcRiferimento.Visible = true;
            gcRiferimento.VisibleIndex = 0;
            gcRiferimento.Width = 50;
            // 
            // gcUbicazione
            // 
            gcUbicazione.AppearanceHeader.Options.UseTextOptions = true;
            gcUbicazione.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcUbicazione.Caption = "Ubicazione";
            gcUbicazione.FieldName = "Ubicazione";
            gcUbicazione.MinWidth = 210;
            gcUbicazione.Name = "gcUbicazione";
            gcUbicazione.ToolTip = "Ubicazione della predisposizione (esterno balcone, esterno vano tecnico, cucina, soggiorno, monolocale, ecc.)";
            gcUbicazione.Visible = true;
            gcUbicazione.VisibleIndex = 1;
            gcUbicazione.Width = 210;
            // 
            // gcApparecchiDestinatario
            // 
            gcApparecchiDestinatario.Caption = "Apparecchio destinatario";
            gcApparecchiDestinatario.FieldName = "ApparecchioDestinatario";
            gcApparecchiDestinatario.MinWidth = 210;
            gcApparecchiDestinatario.Name = "gcApparecchiDestinatario";
            gcApparecchiDestinatario.Visible = true;
            gcApparecchiDestinatario.VisibleIndex = 2;
            gcApparecchiDestinatario.Width = 210;
            // 
            // gcPortataTermica
            // 
            gcPortataTermica.AppearanceHeader.Options.UseTextOptions = true;
            gcPortataTermica.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcPortataTermica.Caption = "Portata termica (kW)";
            gcPortataTermica.DisplayFormat.FormatString = "N2";
            gcPortataTermica.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gcPortataTermica.FieldName = "Portata";
            gcPortataTermica.MinWidth = 100;
            gcPortataTermica.Name = "gcPortataTermica";
            gcPortataTermica.OptionsColumn.AllowEdit = false;
            gcPortataTermica.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            gcPortataTermica.Visible = true;
            gcPortataTermica.VisibleIndex = 3;
            gcPortataTermica.Width = 122;
            // 
            // gcAerazioneAreabilità
            // 
            gcAerazioneAreabilità.AppearanceHeader.Options.UseTextOptions = true;
            gcAerazioneAreabilità.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcAerazioneAreabilità.Caption = "Aerazione o aerabilità";
            gcAerazioneAreabilità.ColumnEdit = repTipoAerazione;
            gcAerazioneAreabilità.FieldName = "TipoAerazioneIdx";
            gcAerazioneAreabilità.MinWidth = 100;
            gcAerazioneAreabilità.Name = "gcAerazioneAreabilità";
            gcAerazioneAreabilità.OptionsColumn.AllowEdit = false;
            gcAerazioneAreabilità.Visible = true;
            gcAerazioneAreabilità.VisibleIndex = 4;
            gcAerazioneAreabilità.Width = 126;
            // 
            // repTipoAerazione
            // 
            repTipoAerazione.AutoHeight = false;
            repTipoAerazione.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repTipoAerazione.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Aerato", 1, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Aerabile", 2, -1) });
            repTipoAerazione.Name = "repTipoAerazione";
            // 
            // pnlCenter
            // 
            pnlCenter.Anchor = AnchorStyles.None;
            pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlCenter.Controls.Add(pnlPredisposizioneInSicurezza);
            pnlCenter.Location = new System.Drawing.Point(0, 0);
            pnlCenter.Name = "pnlCenter";
            pnlCenter.Size = new System.Drawing.Size(792, 449);
            pnlCenter.TabIndex = 25;
            // 
            // CtrlSez3QuadroE
            // 
            Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            Appearance.Options.UseFont = true;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            AutoScrollMinSize = new System.Drawing.Size(0, 0);
            HeaderVisible = false;
            Name = "CtrlSez3QuadroE";
            Size = new System.Drawing.Size(800, 520);
            ((ISupportInitialize)pnlMain).EndInit();
            pnlMain.ResumeLayout(false);
            ((ISupportInitialize)styleMandatory).EndInit();
            ((ISupportInitialize)styleLabel).EndInit();
            ((ISupportInitialize)styleClosedMandatory).EndInit();
            ((ISupportInitialize)styleDateLabel).EndInit();
            ((ISupportInitialize)styleBaseGroup).EndInit();
            ((ISupportInitialize)styleUnconnectedMandatory).EndInit();
            ((ISupportInitialize)styleConnectedMandatory).EndInit();
            ((ISupportInitialize)styleMandatoryWithoutLabel).EndInit();
            ((ISupportInitialize)styleDateTitle).EndInit();
            ((ISupportInitialize)styleMainTitle).EndInit();
            ((ISupportInitialize)pnlPredisposizioneInSicurezza).EndInit();
            pnlPredisposizioneInSicurezza.ResumeLayout(false);
            ((ISupportInitialize)gridRigheTabella4).EndInit();
            ((ISupportInitialize)gridViewRigheTabella4).EndInit();
            ((ISupportInitialize)repTipoAerazione).EndInit();
            ((ISupportInitialize)pnlCenter).EndInit();
            pnlCenter.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
