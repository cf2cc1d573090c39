/*
 * Edits the section 3 quadro G rows of a gas-system certificate's attachments, shown in a
 * DevExpress grid of reference, appliance, type and smoke-exhaust mode. SetData receives the
 * attachment data, the document manager and the certificate in separate calls. LoadData rebuilds
 * the grid from the rows the attachment data returns for that certificate. Add, Duplicate and
 * Details open a modal dialog hosting a reference editor and, on OK, commit it, with Add and
 * Duplicate also attaching the new reference to its material, while Remove only clears the
 * reference's 3G flag. Each handler that changes data sets Modificato and reloads the grid.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using Praticus.Common.Termoidraulico;
using Praticus.Common.Termoidraulico.TabelleGas;
using Praticus.Forms;
using Praticus.Properties;
using Praticus.Resources;
using Praticus.Common;

namespace Praticus.UserControls.Termoidraulico
{
    /// <summary>
    /// Hosts the grid and four 24x24 buttons in a titled panel, placed in pnlCenter inside pnlMain,
    /// which this class uses but does not declare.
    /// </summary>
    public class CtrlSez3QuadroG : CtrlBasePraticus
    {
        /// <summary>
        /// Set to true by Add on every path, and by Remove, Details and Duplicate once confirmed;
        /// nothing in this class sets it back to false.
        /// </summary>
        private bool Modificato;
        /// <summary>
        /// Ten style controllers are created here and given colors and bold font deltas in
        /// InitializeComponent.
        /// </summary>
        private DevExpress.XtraEditors.StyleController SimpleLabelItem1StyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController StyleController1 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController StyleController2 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController dtpPropostaAutoCombustione1StyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController dtpPropostaAutoCombustione2StyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController layoutControlGroup8StyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController meInfoIntegrativeStyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController simpleLabelItem1StyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController simpleLabelItem2StyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController simpleLabelItemStyleController = new DevExpress.XtraEditors.StyleController();
        #region Controlli
        private App.Panels.TitledPanel pnlPredisposizioneInSicurezza;
        private DevExpress.XtraEditors.SimpleButton btnDettagliTab4;
        private DevExpress.XtraEditors.SimpleButton btnAggiungiTab4;
        private DevExpress.XtraEditors.SimpleButton btnDuplicaTab4;
        private DevExpress.XtraEditors.SimpleButton btnRimuoviTab4;
        /// <summary>
        /// Its MainView is gridViewRigheTabella6, and LoadData replaces its DataSource on every
        /// reload.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridRigheSezione3G;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRigheTabella6;
        private DevExpress.XtraGrid.Columns.GridColumn gcRiferimento;
        private DevExpress.XtraGrid.Columns.GridColumn gcApparecchio;
        private DevExpress.XtraGrid.Columns.GridColumn gcTipo;
        /// <summary>
        /// Unlike the other three columns, this one does not set AllowEdit to false, so the exhaust
        /// mode can be changed directly in the grid through repModalitaEspulsioneFumi.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcModalitaEspulsioneFumi;
        /// <summary>
        /// Maps the row's TipoIdx to a label, so 0 shows "A", 1 "B", 2 "C" and 3 "Cottura"; a row
        /// with TipoIdx 2 displays "C".
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repTipo;
        /// <summary>
        /// Maps ModalitaEspulsioneIdx 0 to "Tiraggio naturale" and 1 to "Tiraggio forzato".
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repModalitaEspulsioneFumi;
        private DevExpress.XtraEditors.PanelControl pnlCenter;
        #endregion Controlli

        #region Costruttore
        /// <summary>
        /// Costruttore
        /// </summary>
        public CtrlSez3QuadroG()
        {
            InitializeComponent();
            // Selects the help file for this control.
            HelpFile = HelpFiles.DatiAllegatiCIGAEEG;
        }
        #endregion Costruttore

        #region Proprietà

        /// <summary>
        /// Dati degli allegati della certificazione
        /// </summary>
        private DatiAllegatiCIG dati = null;
        #endregion Proprietà

        #region Override
        /// <summary>
        /// Impostazioni dati
        /// </summary>
        /// <param name="obj"></param>
        public override void SetData(object obj)
        {
            // Each call carries one kind of object, so the owner makes several calls. Only the
            // attachment data triggers a reload, so the certificate should already be set by then,
            // since it is passed to GetRighe.
            if (obj is DatiAllegatiCIG)
            {
                // Stored before LoadData runs, since LoadData reads dati.QuadroG.
                dati = obj as DatiAllegatiCIG;
                LoadData();
            }
            else if (obj is Biz.DocManager)
            {
                docManager = obj as Biz.DocManager;
                // Keeps the manager's document in po.
                po = docManager.Documento;
            }
            else if (obj is CertificazioneImpiantoGAS)
            {
                // Only stored; the certificate is later read in LoadData, checked for materials by
                // Add and passed to every dialog.
                certificazione = obj as CertificazioneImpiantoGAS;
            }
        }

        /// <summary>
        /// Caricamento dati
        /// </summary>
        public override void LoadData()
        {
            // The grid is rebuilt from the attachment data on every reload, so rows are never
            // edited in place. Every handler that changes a reference ends by calling this.
            List<RigaQuadroG> righe = dati.QuadroG.GetRighe(certificazione as CertificazioneImpiantoGAS);

            // A new list is bound on each call, and the two refresh calls make the control and its
            // view redraw from it.
            gridRigheSezione3G.DataSource = righe;
            gridRigheSezione3G.RefreshDataSource();
            gridViewRigheTabella6.RefreshData();
            // Duplicate, Remove and Details act on the focused row, so they are enabled only while
            // the list has rows.
            btnDuplicaTab4.Enabled = btnRimuoviTab4.Enabled = btnDettagliTab4.Enabled = righe.Count > 0;
        }
        #endregion Override

        #region Eventi
        /// <summary>
        /// Aggiunta di un rigo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAggiungi_Click(object sender, System.EventArgs e)
        {
            // A new row must point at a material already listed in the project, so nothing opens
            // until at least one exists.
            if (certificazione.MaterialiUtilizzati.Count > 0)
            {
                // The using block disposes the dialog after ShowDialog returns, whether the user
                // confirms or cancels.
                using (FrmBaseDialogCtrlADFPraticus frm = new FrmBaseDialogCtrlADFPraticus())
                {
                   
                    CtrlRiferimentoMaterialeUtilizzato ctrl = new CtrlRiferimentoMaterialeUtilizzato();
                    frm.SetCtrl(ctrl);
                    // Only the last tab of the reference editor is enabled. It is the same tab
                    // used by Details and Duplicate.
                    ctrl.SetAbilitazioneTab(false, false, false, false, true);
                    RiferimentoMaterialePratica rif = new RiferimentoMaterialePratica(true);
                    rif.InSez3GAllegatiCIG = true;
                    // The reference starts with a material built from an empty string; on OK,
                    // AddRiferimento is called on whatever material rif.Materiale holds after
                    // editing.
                    rif.Materiale = new MaterialePratica(string.Empty);                    

                    frm.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                    frm.SetData(certificazione);
                    frm.SetData(rif);
                    frm.Text = "Sezione 3 quadro G - Caratteristiche dettagliate dei sistemi di evacuazione fumi";
                    // The reference is attached to its material only when the user confirms. On
                    // cancel it is dropped and the material is left untouched.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        ctrl.Commit();

                        // The other section flags are cleared after the dialog, so the confirmed
                        // reference belongs to section 3G alone whatever was set while editing.
                        rif.InSez2AllegatiCIG = false;
                        rif.InSez3EAllegatiCIG = false;
                        rif.InSez3FAllegatiCIG = false;
                        rif.InSez3GAllegatiCIG = true;
                        rif.SetMaterialeComeAssegnato();

                        // Attach to the material only after it has been marked as assigned and its
                        // flags are final.
                        rif.Materiale.AddRiferimento(rif);
                        // This uses the grid's row count before the reload; LoadData below sets
                        // the same three buttons again from the new list.
                        btnDuplicaTab4.Enabled = btnRimuoviTab4.Enabled = btnDettagliTab4.Enabled = gridViewRigheTabella6.RowCount > 0;
                    }
                }
            }
            else
            {
                // Shown instead of the dialog when the certificate lists no materials.
                Praticus.Global.Core.ManageMessage.Warning("Nel progetto dell'impianto NON è stato ancora inserito alcun materiale nella sezione 'Materiali utilizzati'.", false);
            }
            // This reload and the modified flag run on every path, including cancel and the
            // no-materials message.
            LoadData();
            Modificato = true;
        }

        private void btnRimuovi_Click(object sender, System.EventArgs e)
        {
            // Answering anything but Yes leaves the data and Modificato untouched.
            if (Praticus.Global.Core.ManageMessage.Question("Eliminare il rigo selezionato?" , false) == DialogResult.Yes)
            {
                // The focused row is one of the objects bound in LoadData, so the flag change acts
                // on the reference it holds.
                RigaQuadroG riga = gridViewRigheTabella6.GetFocusedRow() as RigaQuadroG;
                // Removal only clears the section 3G flag. The reference stays attached to its
                // material and can still appear in other sections.
                riga.RiferimentoMaterialePratica.InSez3GAllegatiCIG = false;

                // Reloads so the grid reflects the cleared flag.
                LoadData();
                Modificato = true;
            }    
        }

        private void btnDettagli_Click(object sender, System.EventArgs e)
        {
            // Editing works directly on the reference held by the row, and Commit runs only after
            // OK.
            RigaQuadroG riga = gridViewRigheTabella6.GetFocusedRow() as RigaQuadroG;
            // With no focused row, a warning appears only if the grid has data rows; on an empty
            // grid the click does nothing.
            if (riga != null)
            {
                using (FrmBaseDialogCtrlADFPraticus frm = new FrmBaseDialogCtrlADFPraticus())
                {
                    CtrlRiferimentoMaterialeUtilizzato ctrl = new CtrlRiferimentoMaterialeUtilizzato();
                    ctrl.SetAbilitazioneTab(false, false, false, false, true);
                    frm.SetCtrl(ctrl);
                    frm.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                    frm.SetData(certificazione);
                    // The dialog edits the row's own reference, not a copy.
                    frm.SetData(riga.RiferimentoMaterialePratica);
                    frm.Text = "Sezione 3 quadro G - Caratteristiche dettagliate dei sistemi di evacuazione fumi";
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        ctrl.Commit();

                        // Reload and the modified flag happen only on OK; a cancelled dialog
                        // changes neither.
                        LoadData();
                        Modificato = true;
                    }
                }
            }
            else if (gridViewRigheTabella6.DataRowCount > 0)
                Praticus.Global.Core.ManageMessage.Warning("Selezionare un elemento a video.", false);
        }

        private void btnDuplica_Click(object sender, System.EventArgs e)
        {
            RigaQuadroG riga = gridViewRigheTabella6.GetFocusedRow() as RigaQuadroG;
            // The copy gets a fresh Id so it is kept apart from the source reference once both are
            // attached to the same material.
            RiferimentoMaterialePratica rif = riga.RiferimentoMaterialePratica.Clone();
            // Gets a new GUID string.
            rif.Id = System.Guid.NewGuid().ToString();
            // The copy is flagged for section 3G only, whatever flags the source had.
            rif.SetPresenzaCIG(false, false, false, true);
   
            using (FrmBaseDialogCtrlADFPraticus frm = new FrmBaseDialogCtrlADFPraticus())
            {
                CtrlRiferimentoMaterialeUtilizzato ctrl = new CtrlRiferimentoMaterialeUtilizzato();
                ctrl.SetAbilitazioneTab(false, false, false, false, true);
                frm.SetCtrl(ctrl);
                frm.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                frm.SetData(certificazione);
                frm.SetData(rif);
                // Unlike Add and Details, this dialog is centered on its parent and carries the
                // "Apparecchi" title.
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.Text = "Sezione 3 quadro G - Apparecchi";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Like Add, the copy reaches its material only on OK. On cancel the clone is
                    // discarded.
                    ctrl.Commit();
                    // AddRiferimento is called on the material the copy refers to once editing is
                    // done.
                    rif.Materiale.AddRiferimento(rif);

                    LoadData();
                    Modificato = true;
                }
            }
        }
        #endregion Eventi
        #region Component Designer generated code
        /// <summary>
        /// Holds designer components built with it, such as the titled panel, and is disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // When disposing is false, only the base class cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the panels, buttons and grid, and wires the four click handlers. It sets the
        /// columns to show in VisibleIndex order Rif., Apparecchio, Tipo, Modalità espulsione fumi,
        /// although Riferimento is added last. The BeginInit/EndInit and SuspendLayout/ResumeLayout
        /// pairs bracket the settings so they apply together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlPredisposizioneInSicurezza = new App.Panels.TitledPanel(this.components);
            this.btnDettagliTab4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAggiungiTab4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDuplicaTab4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnRimuoviTab4 = new DevExpress.XtraEditors.SimpleButton();
            this.gridRigheSezione3G = new DevExpress.XtraGrid.GridControl();
            this.gridViewRigheTabella6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcApparecchio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTipo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gcModalitaEspulsioneFumi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repModalitaEspulsioneFumi = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gcRiferimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StyleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SimpleLabelItem1StyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8StyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPropostaAutoCombustione2StyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meInfoIntegrativeStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPropostaAutoCombustione1StyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItemStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1StyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2StyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPredisposizioneInSicurezza)).BeginInit();
            this.pnlPredisposizioneInSicurezza.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRigheSezione3G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRigheTabella6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repModalitaEspulsioneFumi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlCenter);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(800, 519);
            // 
            // StyleController1
            // 
            this.StyleController1.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.StyleController1.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.StyleController1.Appearance.Options.UseBackColor = true;
            this.StyleController1.Appearance.Options.UseForeColor = true;
            // 
            // SimpleLabelItem1StyleController
            // 
            this.SimpleLabelItem1StyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.SimpleLabelItem1StyleController.Appearance.Options.UseForeColor = true;
            // 
            // layoutControlGroup8StyleController
            // 
            this.layoutControlGroup8StyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.layoutControlGroup8StyleController.Appearance.Options.UseForeColor = true;
            // 
            // dtpPropostaAutoCombustione2StyleController
            // 
            this.dtpPropostaAutoCombustione2StyleController.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.dtpPropostaAutoCombustione2StyleController.Appearance.Options.UseFont = true;
            this.dtpPropostaAutoCombustione2StyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.dtpPropostaAutoCombustione2StyleController.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.dtpPropostaAutoCombustione2StyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.dtpPropostaAutoCombustione2StyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.dtpPropostaAutoCombustione2StyleController.AppearanceDisabled.Options.UseFont = true;
            this.dtpPropostaAutoCombustione2StyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.dtpPropostaAutoCombustione2StyleController.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.dtpPropostaAutoCombustione2StyleController.AppearanceDropDown.Options.UseFont = true;
            this.dtpPropostaAutoCombustione2StyleController.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.dtpPropostaAutoCombustione2StyleController.AppearanceDropDownHeader.Options.UseFont = true;
            this.dtpPropostaAutoCombustione2StyleController.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.dtpPropostaAutoCombustione2StyleController.AppearanceFocused.Options.UseFont = true;
            this.dtpPropostaAutoCombustione2StyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.dtpPropostaAutoCombustione2StyleController.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.dtpPropostaAutoCombustione2StyleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.dtpPropostaAutoCombustione2StyleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // meInfoIntegrativeStyleController
            // 
            this.meInfoIntegrativeStyleController.Appearance.BackColor = System.Drawing.Color.White;
            this.meInfoIntegrativeStyleController.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.meInfoIntegrativeStyleController.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.meInfoIntegrativeStyleController.Appearance.Options.UseBackColor = true;
            this.meInfoIntegrativeStyleController.Appearance.Options.UseFont = true;
            this.meInfoIntegrativeStyleController.Appearance.Options.UseForeColor = true;
            this.meInfoIntegrativeStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.meInfoIntegrativeStyleController.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.meInfoIntegrativeStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.meInfoIntegrativeStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.meInfoIntegrativeStyleController.AppearanceDisabled.Options.UseFont = true;
            this.meInfoIntegrativeStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.meInfoIntegrativeStyleController.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.meInfoIntegrativeStyleController.AppearanceDropDown.Options.UseFont = true;
            this.meInfoIntegrativeStyleController.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.meInfoIntegrativeStyleController.AppearanceDropDownHeader.Options.UseFont = true;
            this.meInfoIntegrativeStyleController.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.meInfoIntegrativeStyleController.AppearanceFocused.Options.UseFont = true;
            this.meInfoIntegrativeStyleController.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.meInfoIntegrativeStyleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // dtpPropostaAutoCombustione1StyleController
            // 
            this.dtpPropostaAutoCombustione1StyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.dtpPropostaAutoCombustione1StyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.dtpPropostaAutoCombustione1StyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.dtpPropostaAutoCombustione1StyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.dtpPropostaAutoCombustione1StyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.dtpPropostaAutoCombustione1StyleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // simpleLabelItemStyleController
            // 
            this.simpleLabelItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            this.simpleLabelItemStyleController.Appearance.Options.UseFont = true;
            this.simpleLabelItemStyleController.Appearance.Options.UseForeColor = true;
            // 
            // simpleLabelItem1StyleController
            // 
            this.simpleLabelItem1StyleController.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.simpleLabelItem1StyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.simpleLabelItem1StyleController.Appearance.Options.UseFont = true;
            this.simpleLabelItem1StyleController.Appearance.Options.UseForeColor = true;
            this.simpleLabelItem1StyleController.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.simpleLabelItem1StyleController.AppearanceDisabled.Options.UseFont = true;
            this.simpleLabelItem1StyleController.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.simpleLabelItem1StyleController.AppearanceDropDown.Options.UseFont = true;
            this.simpleLabelItem1StyleController.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.simpleLabelItem1StyleController.AppearanceDropDownHeader.Options.UseFont = true;
            this.simpleLabelItem1StyleController.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.simpleLabelItem1StyleController.AppearanceFocused.Options.UseFont = true;
            this.simpleLabelItem1StyleController.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.simpleLabelItem1StyleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // StyleController2
            // 
            this.StyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.StyleController2.Appearance.Options.UseForeColor = true;
            // 
            // simpleLabelItem2StyleController
            // 
            this.simpleLabelItem2StyleController.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.simpleLabelItem2StyleController.Appearance.Options.UseFont = true;
            this.simpleLabelItem2StyleController.Appearance.Options.UseForeColor = true;
            // 
            // pnlPredisposizioneInSicurezza
            // 
            this.pnlPredisposizioneInSicurezza.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPredisposizioneInSicurezza.Controls.Add(this.btnDettagliTab4);
            this.pnlPredisposizioneInSicurezza.Controls.Add(this.btnAggiungiTab4);
            this.pnlPredisposizioneInSicurezza.Controls.Add(this.btnDuplicaTab4);
            this.pnlPredisposizioneInSicurezza.Controls.Add(this.btnRimuoviTab4);
            this.pnlPredisposizioneInSicurezza.Controls.Add(this.gridRigheSezione3G);
            this.pnlPredisposizioneInSicurezza.Location = new System.Drawing.Point(0, 8);
            this.pnlPredisposizioneInSicurezza.Name = "pnlPredisposizioneInSicurezza";
            this.pnlPredisposizioneInSicurezza.PanelLineStyleController = null;
            this.pnlPredisposizioneInSicurezza.Size = new System.Drawing.Size(776, 316);
            this.pnlPredisposizioneInSicurezza.TabIndex = 38;
            this.pnlPredisposizioneInSicurezza.Title = "Sezione 3 - Quadro G: caratteristiche dettagliate dei sistemi di evacuazione fumi";
            this.pnlPredisposizioneInSicurezza.TitleStyleController = null;
            this.pnlPredisposizioneInSicurezza.UseDefaultStyle = true;
            // 
            // btnDettagliTab4
            // 
            this.btnDettagliTab4.ImageOptions.Image = global::Praticus.Properties.Resources.Dettagli;
            this.btnDettagliTab4.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDettagliTab4.Location = new System.Drawing.Point(744, 96);
            this.btnDettagliTab4.Name = "btnDettagliTab4";
            this.btnDettagliTab4.Size = new System.Drawing.Size(24, 24);
            this.btnDettagliTab4.TabIndex = 24;
            this.btnDettagliTab4.ToolTip = "Dettagli";
            this.btnDettagliTab4.Click += new System.EventHandler(this.btnDettagli_Click);
            // 
            // btnAggiungiTab4
            // 
            this.btnAggiungiTab4.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnAggiungiTab4.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAggiungiTab4.Location = new System.Drawing.Point(744, 32);
            this.btnAggiungiTab4.Name = "btnAggiungiTab4";
            this.btnAggiungiTab4.Size = new System.Drawing.Size(24, 24);
            this.btnAggiungiTab4.TabIndex = 21;
            this.btnAggiungiTab4.ToolTip = "Aggiungi";
            this.btnAggiungiTab4.Click += new System.EventHandler(this.btnAggiungi_Click);
            // 
            // btnDuplicaTab4
            // 
            this.btnDuplicaTab4.ImageOptions.Image = global::Praticus.Properties.Resources.DuplicaNodo;
            this.btnDuplicaTab4.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDuplicaTab4.Location = new System.Drawing.Point(744, 128);
            this.btnDuplicaTab4.Name = "btnDuplicaTab4";
            this.btnDuplicaTab4.Size = new System.Drawing.Size(24, 24);
            this.btnDuplicaTab4.TabIndex = 23;
            this.btnDuplicaTab4.ToolTip = "Duplica";
            this.btnDuplicaTab4.Click += new System.EventHandler(this.btnDuplica_Click);
            // 
            // btnRimuoviTab4
            // 
            this.btnRimuoviTab4.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnRimuoviTab4.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRimuoviTab4.Location = new System.Drawing.Point(744, 64);
            this.btnRimuoviTab4.Name = "btnRimuoviTab4";
            this.btnRimuoviTab4.Size = new System.Drawing.Size(24, 24);
            this.btnRimuoviTab4.TabIndex = 22;
            this.btnRimuoviTab4.ToolTip = "Rimuovi";
            this.btnRimuoviTab4.Click += new System.EventHandler(this.btnRimuovi_Click);
            // 
            // gridRigheSezione3G
            // 
            this.gridRigheSezione3G.Location = new System.Drawing.Point(8, 28);
            this.gridRigheSezione3G.MainView = this.gridViewRigheTabella6;
            this.gridRigheSezione3G.Name = "gridRigheSezione3G";
            this.gridRigheSezione3G.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repTipo,
            this.repModalitaEspulsioneFumi});
            this.gridRigheSezione3G.Size = new System.Drawing.Size(728, 288);
            this.gridRigheSezione3G.TabIndex = 0;
            this.gridRigheSezione3G.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRigheTabella6});
            // 
            // gridViewRigheTabella6
            // 
            this.gridViewRigheTabella6.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewRigheTabella6.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewRigheTabella6.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridViewRigheTabella6.ColumnPanelRowHeight = 32;
            this.gridViewRigheTabella6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcApparecchio,
            this.gcTipo,
            this.gcModalitaEspulsioneFumi,
            this.gcRiferimento});
            this.gridViewRigheTabella6.GridControl = this.gridRigheSezione3G;
            this.gridViewRigheTabella6.Name = "gridViewRigheTabella6";
            this.gridViewRigheTabella6.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewRigheTabella6.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewRigheTabella6.OptionsCustomization.AllowFilter = false;
            this.gridViewRigheTabella6.OptionsCustomization.AllowGroup = false;
            this.gridViewRigheTabella6.OptionsFilter.AllowFilterEditor = false;
            this.gridViewRigheTabella6.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewRigheTabella6.OptionsView.ShowGroupPanel = false;
            this.gridViewRigheTabella6.OptionsView.ShowIndicator = false;
            // 
            // gcApparecchio
            // 
            this.gcApparecchio.AppearanceHeader.Options.UseTextOptions = true;
            this.gcApparecchio.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcApparecchio.Caption = "Apparecchio";
            this.gcApparecchio.FieldName = "Descrizione";
            this.gcApparecchio.MinWidth = 250;
            this.gcApparecchio.Name = "gcApparecchio";
            this.gcApparecchio.OptionsColumn.AllowEdit = false;
            this.gcApparecchio.ToolTip = "Apparecchio";
            this.gcApparecchio.Visible = true;
            this.gcApparecchio.VisibleIndex = 1;
            this.gcApparecchio.Width = 316;
            // 
            // gcTipo
            // 
            this.gcTipo.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTipo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTipo.Caption = "Tipo";
            this.gcTipo.ColumnEdit = this.repTipo;
            this.gcTipo.FieldName = "TipoIdx";
            this.gcTipo.MinWidth = 150;
            this.gcTipo.Name = "gcTipo";
            this.gcTipo.OptionsColumn.AllowEdit = false;
            this.gcTipo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcTipo.Visible = true;
            this.gcTipo.VisibleIndex = 2;
            this.gcTipo.Width = 186;
            // 
            // repTipo
            // 
            this.repTipo.AutoHeight = false;
            this.repTipo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repTipo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("A", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("B", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("C", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Cottura", 3, -1)});
            this.repTipo.Name = "repTipo";
            // 
            // gcModalitaEspulsioneFumi
            // 
            this.gcModalitaEspulsioneFumi.AppearanceHeader.Options.UseTextOptions = true;
            this.gcModalitaEspulsioneFumi.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcModalitaEspulsioneFumi.Caption = "Modalità espulsione fumi";
            this.gcModalitaEspulsioneFumi.ColumnEdit = this.repModalitaEspulsioneFumi;
            this.gcModalitaEspulsioneFumi.FieldName = "ModalitaEspulsioneIdx";
            this.gcModalitaEspulsioneFumi.MinWidth = 150;
            this.gcModalitaEspulsioneFumi.Name = "gcModalitaEspulsioneFumi";
            this.gcModalitaEspulsioneFumi.Visible = true;
            this.gcModalitaEspulsioneFumi.VisibleIndex = 3;
            this.gcModalitaEspulsioneFumi.Width = 190;
            // 
            // repModalitaEspulsioneFumi
            // 
            this.repModalitaEspulsioneFumi.AutoHeight = false;
            this.repModalitaEspulsioneFumi.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repModalitaEspulsioneFumi.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tiraggio naturale", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tiraggio forzato", 1, -1)});
            this.repModalitaEspulsioneFumi.Name = "repModalitaEspulsioneFumi";
            // 
            // gcRiferimento
            // 
            this.gcRiferimento.AppearanceHeader.Options.UseTextOptions = true;
            this.gcRiferimento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcRiferimento.Caption = "Rif.";
            this.gcRiferimento.FieldName = "Riferimento";
            this.gcRiferimento.MinWidth = 75;
            this.gcRiferimento.Name = "gcRiferimento";
            this.gcRiferimento.OptionsColumn.AllowEdit = false;
            this.gcRiferimento.Visible = true;
            this.gcRiferimento.VisibleIndex = 0;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCenter.Controls.Add(this.pnlPredisposizioneInSicurezza);
            this.pnlCenter.Location = new System.Drawing.Point(0, 0);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(784, 449);
            this.pnlCenter.TabIndex = 39;
            // 
            // CtrlSez3QuadroG
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.HeaderVisible = false;
            this.Name = "CtrlSez3QuadroG";
            this.Size = new System.Drawing.Size(800, 519);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.StyleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SimpleLabelItem1StyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8StyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPropostaAutoCombustione2StyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meInfoIntegrativeStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPropostaAutoCombustione1StyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItemStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1StyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2StyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPredisposizioneInSicurezza)).EndInit();
            this.pnlPredisposizioneInSicurezza.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRigheSezione3G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRigheTabella6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repModalitaEspulsioneFumi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
