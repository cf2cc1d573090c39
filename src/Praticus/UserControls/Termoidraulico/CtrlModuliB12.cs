/*
 * Shows the B/12 forms of an installation in a read-only grid and drives their insertion, editing,
 * removal and printing through a modal detail dialog. The host feeds it through SetData with a
 * document manager, an installation and a list of forms. The list is bound to the grid, while the
 * other two are kept for the dialog and for list changes. Each confirmed change refreshes the
 * grid, sets a local pending flag and raises ModifyElencoEvent, and Commit later copies that flag
 * onto the document. Printing only raises StampaDocumentoEvent with the selected form, leaving the
 * output to subscribers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Praticus.Biz;
using Praticus.Biz.Termoidraulico;
using Praticus.Common.Enums;
using Praticus.Common.Termoidraulico;
using Praticus.Event;
using Praticus.Forms;
using Praticus.Properties;
using Praticus.Resources;

namespace Praticus.UserControls.Termoidraulico
{
    /// <summary>
    /// Lists the B/12 gas forms of an installation and lets the user add, open, remove and print
    /// them. Every change to the list is raised through ModifyElencoEvent.
    /// </summary>
    public class CtrlModuliB12 : CtrlBasePraticus
    {
        /// <summary>
        /// Pending-change flag. It is set after each confirmed add, edit or removal, and cleared by
        /// LoadData and by Commit once the document has been marked.
        /// </summary>
        private bool isModified;
        /// <summary>
        /// The list bound to the grid, null until SetData receives one. Its Count decides whether
        /// the remove and open buttons are enabled.
        /// </summary>
        List<ModuloB12> moduliB12 = null;
        /// <summary>
        /// Installation whose ModuliB12 list receives additions and removals and whose general data
        /// seeds new forms. It is null until SetData receives it.
        /// </summary>
        CertificazioneImpiantoTermoidraulico impianto = null;

        public CtrlModuliB12()
        {
            InitializeComponent();

            HelpFile = Praticus.Resources.HelpFiles.ModuliB12Gas;
        }


        /// <summary>
        /// Raised after each add, edit or removal, carrying the form, the installation and the kind
        /// of action.
        /// </summary>
        public event ModifyElencoModuliEventHandler ModifyElencoEvent;
        /// <summary>
        /// Copying the delegate into a local before invoking means a subscriber removed between the
        /// null check and the call cannot cause a null reference.
        /// </summary>
        public void OnModifyElencoEvent(ModifyElencoModuliEventArgs e)
        {
            ModifyElencoModuliEventHandler handler = ModifyElencoEvent;
            // Nothing happens when there are no subscribers.
            handler?.Invoke(this, e);
        }

        /// <summary>
        /// Raised only by the print button, so the control itself produces no output.
        /// </summary>
        public event StampaDocumentoEventHandler StampaDocumentoEvent;
        public void OnStampaDocumentoEvent(StampaDocumentoEventArgs e)
        {
            StampaDocumentoEventHandler handler = StampaDocumentoEvent;
            handler?.Invoke(this, e);
        }

        /// <summary>
        /// Dispatches on the runtime type of obj. Only a module list reloads the grid, while the
        /// document manager and installation are just stored. Both should be set before the add or
        /// open actions run, because those actions pass them on to the detail dialog.
        /// </summary>
        public override void SetData(object obj)
        {
            // An object of any other type, or null, matches no branch and is ignored.
            if (obj is DocManager)
            {
                this.docManager = obj as DocManager;
            }
            else if (obj is List<ModuloB12>)
            {
                this.moduliB12 = obj as List<ModuloB12>;
                // The type test fails for null, so LoadData reached from here always sees a
                // non-null list.
                LoadData();
            }
            else if (obj is CertificazioneImpiantoTermoidraulico)
            {
                this.impianto = obj as CertificazioneImpiantoTermoidraulico;
            }
        }

        /// <summary>
        /// The list passed in must not be null, because its Count is read to enable the buttons.
        /// </summary>
        public override void LoadData()
        {
            this.gridCtrlModuliB12.DataSource = moduliB12;
            this.gridViewModuliB12.RefreshData();
            // Binding data is not a user change, so the pending-change flag is cleared.
            isModified = false;

            // Se non ci sono elementi nel grid disattiva i bottoni della lista
            this.btnRimuoviModulo.Enabled = this.btnApriDocumentoCorrente.Enabled = moduliB12.Count > 0;
        }

        /// <summary>
        /// Moves a pending change onto the document once, then clears the local flag so a later
        /// Commit without edits does nothing.
        /// </summary>
        public override void Commit()
        {
            if (isModified)
            {
                // docManager is dereferenced here, so it must be set before Commit runs with a
                // pending change.
                this.docManager.Documento.IsModified = true;
                isModified = false;
            }
        }
        #region Azioni


        public void AggiungiModulo()
        {
            ModuloB12 m = new ModuloB12();

            // The installation must already be set, and its DatiGenerali must be a
            // DatiGeneraliImpiantoTermoidraulico. Otherwise the cast yields null and the next line
            // throws.
            DatiGeneraliImpiantoTermoidraulico datiGeneraliImpianto = this.impianto.DatiGenerali as DatiGeneraliImpiantoTermoidraulico;

            // Delivery-point code, meter serial and intervention type come from the installation's
            // general data and are written before the defaults step below.
            m.CodicePuntoRiconsenga = datiGeneraliImpianto.CodicePuntoRiconsegna;
            m.MatricolaContatore = datiGeneraliImpianto.MatricolaContatore;
            m.TipologiaImpianto = datiGeneraliImpianto.TipoInterventoTxt;

            // The warning does not stop the insertion. Empty meter or delivery-point values are
            // still copied into the new form and the dialog opens anyway.
            if (String.IsNullOrEmpty(datiGeneraliImpianto.MatricolaContatore) ||
                String.IsNullOrEmpty(datiGeneraliImpianto.CodicePuntoRiconsegna))
            {
                Praticus.Global.Core.ManageMessage.Warning("Non sono stati indicati per l'impianto in questione i dati sul codice PDR o sulla matricola del contatore.", false);
            }

            // Defaults are applied after the copied installation fields and before the detail
            // control receives the form.
            ModulisticaHelper.SetModuloB12Default(m);

            // The using block disposes the dialog after ShowDialog returns, whatever the result.
            using (FrmBaseDialogCtrlADFPraticus dialog = new FrmBaseDialogCtrlADFPraticus())
            {
                // The detail control gets the form, then the document manager, then the
                // installation, each through its own SetData call.
                CtrlDatiModuloB12 ctrl = new CtrlDatiModuloB12();
                ctrl.SetData(m);
                ctrl.SetData(this.docManager);
                ctrl.SetData(this.impianto);
                dialog.SetCtrl(ctrl);
                dialog.Text = "Inserimento di un modulo B/12 Linee Guida 12 - CIG";
                // Insertion opens the dialog in Edit mode, the same mode used for changing an
                // existing form.
                dialog.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);

                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The form is added only when the dialog returns OK. On any other result it is
                    // dropped and the list, flag and listeners stay untouched.
                    this.impianto.ModuliB12.Add(m);
                    // RefreshDataSource makes the grid show the row just added to the list.
                    this.gridCtrlModuliB12.RefreshDataSource();
                    isModified = true;

                    this.OnModifyElencoEvent(new ModifyElencoModuliEventArgs
                        (m, this.impianto, TipoAzioneElenco.Aggiungi));

                    // The list and detail buttons are enabled only while at least one form is
                    // present.
                    this.btnRimuoviModulo.Enabled = this.btnApriDocumentoCorrente.Enabled = moduliB12.Count > 0;
                }
            }
        }

        public void RimuoviModulo()
        {
            // The as-cast yields null when no row is selected or the row is not a ModuloB12. In
            // that case nothing happens, without the warning the open action shows.
            ModuloB12 m = GetModuloSelezionato() as ModuloB12;
            if (m != null)
            {
                // Only Yes deletes. No and Cancel both leave the list as it is.
                if (Praticus.Global.Core.ManageMessage.Question("Eliminare il modulo selezionato?", false) == DialogResult.Yes)
                {
                    // Removal goes through the installation's list, followed by a grid refresh and
                    // a pending change.
                    bool removed = impianto.ModuliB12.Remove(m);
                    gridCtrlModuliB12.RefreshDataSource();
                    isModified = true;
                    // Listeners receive the removed form together with the Elimina action.
                    OnModifyElencoEvent(new ModifyElencoModuliEventArgs(m, impianto, TipoAzioneElenco.Elimina));

                    this.btnRimuoviModulo.Enabled = this.btnApriDocumentoCorrente.Enabled = moduliB12.Count > 0;
                }
            }
        }

        #endregion


        #region Eventi

        /// <summary>
        /// Opens the selected form in the same dialog used for insertion. The form object is edited
        /// in place, so the list only needs refreshing afterwards.
        /// </summary>
        private void btnApriDocumentoCorrente_Click(object sender, EventArgs e)
        {
            // Same selection rule as removal. Here a null selection leads to the warning in the
            // else branch.
            ModuloB12 m = GetModuloSelezionato() as ModuloB12;
            if (m != null)
            {
                using (FrmBaseDialogCtrlADFPraticus dialog = new FrmBaseDialogCtrlADFPraticus())
                {
                    CtrlDatiModuloB12 ctrl = new CtrlDatiModuloB12();
                    ctrl.SetData(m);
                    ctrl.SetData(this.docManager);
                    ctrl.SetData(this.impianto);
                    dialog.SetCtrl(ctrl);
                    dialog.Text = "Modifica di un modulo B/12 Linee Guida 12 - CIG";
                    dialog.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);

                    DialogResult result = dialog.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        this.gridCtrlModuliB12.RefreshDataSource();
                        isModified = true;

                        // Editing an existing form is reported as Rinomina, because its
                        // description shown in the list may have changed.
                        this.OnModifyElencoEvent(new ModifyElencoModuliEventArgs
                            (m, this.impianto, TipoAzioneElenco.Rinomina));
                    }
                }
            }
            else
            {
                // Shown when no row is selected or the selected row is not a ModuloB12.
                Praticus.Global.Core.ManageMessage.Warning(ResStringhe.AlertSelezionareUnDocumentoAVideo, false);
            }
        }

        /// <summary>
        /// Thin wrapper, so the same removal logic runs from the button or from a caller of
        /// RimuoviModulo.
        /// </summary>
        private void btnRimuoviModulo_Click(object sender, EventArgs e)
        {
            this.RimuoviModulo();
        }

        /// <summary>
        /// Thin wrapper around the public AggiungiModulo.
        /// </summary>
        private void btnAggiungiModulo_Click(object sender, EventArgs e)
        {
            this.AggiungiModulo();
        }

        private void btnStampa_Click(object sender, EventArgs e)
        {
            // The selection can be null here, and no check is made before raising the event,
            // unlike opening or removing.
            this.OnStampaDocumentoEvent(new StampaDocumentoEventArgs(null, GetModuloSelezionato(),
                EnumEventoStampa.Generata));
        }

        #endregion


        #region Provvedimenti

        /// <summary>
        /// Only the first selected row counts. Returns null when nothing is selected or when that
        /// row is not a ModuloLineeGuidaCIG12.
        /// </summary>
        private ModuloLineeGuidaCIG12 GetModuloSelezionato()
        {
            // Ottiene il codice selezionato
            int[] righeSelezionate = this.gridViewModuliB12.GetSelectedRows();

            // Both a null array and an empty one are treated as no selection.
            if (righeSelezionate != null && righeSelezionate.Length > 0)
            {
                // Only the first handle in the returned array is used. With several rows selected,
                // the others are ignored.
                ModuloLineeGuidaCIG12 modulo = this.gridViewModuliB12.GetRow(righeSelezionate[0]) as ModuloLineeGuidaCIG12;
                return modulo;
            }
            else
            {
                return null;
            }
        }

        #endregion

        #region Component Designer
        /// <summary>
        /// Container for designer components, disposed together with the control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a titled panel holding the grid and four 24x23 buttons stacked at x 624: add at
        /// 32, remove at 64, open at 96, print at 128. The grid shows DescrizioneSintetica in a
        /// single column and is not editable, with sorting, grouping and column moving turned off.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlContenitore = new App.Panels.TitledPanel(this.components);
            this.btnStampa = new DevExpress.XtraEditors.SimpleButton();
            this.btnRimuoviModulo = new DevExpress.XtraEditors.SimpleButton();
            this.btnAggiungiModulo = new DevExpress.XtraEditors.SimpleButton();
            this.btnApriDocumentoCorrente = new DevExpress.XtraEditors.SimpleButton();
            this.gridCtrlModuliB12 = new DevExpress.XtraGrid.GridControl();
            this.gridViewModuliB12 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcDescrizioneDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repIsGenerata = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcGenerata = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContenitore)).BeginInit();
            this.pnlContenitore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlModuliB12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewModuliB12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repIsGenerata)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlContenitore);
            this.pnlMain.Size = new System.Drawing.Size(695, 312);
            // 
            // pnlContenitore
            // 
            this.pnlContenitore.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlContenitore.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlContenitore.Controls.Add(this.btnStampa);
            this.pnlContenitore.Controls.Add(this.btnRimuoviModulo);
            this.pnlContenitore.Controls.Add(this.btnAggiungiModulo);
            this.pnlContenitore.Controls.Add(this.btnApriDocumentoCorrente);
            this.pnlContenitore.Controls.Add(this.gridCtrlModuliB12);
            this.pnlContenitore.Location = new System.Drawing.Point(12, 39);
            this.pnlContenitore.Name = "pnlContenitore";
            this.pnlContenitore.PanelLineStyleController = null;
            this.pnlContenitore.Size = new System.Drawing.Size(656, 248);
            this.pnlContenitore.TabIndex = 67;
            this.pnlContenitore.Title = "Elenco dei moduli";
            this.pnlContenitore.TitleStyleController = null;
            this.pnlContenitore.UseDefaultStyle = true;
            // 
            // btnStampa
            // 
            this.btnStampa.ImageOptions.Image = global::Praticus.Properties.Resources.Stampe;
            this.btnStampa.Location = new System.Drawing.Point(624, 128);
            this.btnStampa.Name = "btnStampa";
            this.btnStampa.Size = new System.Drawing.Size(24, 23);
            this.btnStampa.TabIndex = 73;
            this.btnStampa.Text = "Stampa il modulo corrente";
            this.btnStampa.ToolTip = "Stampa il modulo corrente";
            this.btnStampa.Click += new System.EventHandler(this.btnStampa_Click);
            // 
            // btnRimuoviModulo
            // 
            this.btnRimuoviModulo.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnRimuoviModulo.Location = new System.Drawing.Point(624, 64);
            this.btnRimuoviModulo.Name = "btnRimuoviModulo";
            this.btnRimuoviModulo.Size = new System.Drawing.Size(24, 23);
            this.btnRimuoviModulo.TabIndex = 71;
            this.btnRimuoviModulo.Text = "Rimuovi il modulo corrente";
            this.btnRimuoviModulo.ToolTip = "Rimuovi il modulo corrente";
            this.btnRimuoviModulo.Click += new System.EventHandler(this.btnRimuoviModulo_Click);
            // 
            // btnAggiungiModulo
            // 
            this.btnAggiungiModulo.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnAggiungiModulo.Location = new System.Drawing.Point(624, 32);
            this.btnAggiungiModulo.Name = "btnAggiungiModulo";
            this.btnAggiungiModulo.Size = new System.Drawing.Size(24, 23);
            this.btnAggiungiModulo.TabIndex = 69;
            this.btnAggiungiModulo.Text = "Aggiungi un modulo B/12";
            this.btnAggiungiModulo.ToolTip = "Aggiungi un modulo B/12";
            this.btnAggiungiModulo.Click += new System.EventHandler(this.btnAggiungiModulo_Click);
            // 
            // btnApriDocumentoCorrente
            // 
            this.btnApriDocumentoCorrente.ImageOptions.Image = global::Praticus.Properties.Resources.Dettagli;
            this.btnApriDocumentoCorrente.Location = new System.Drawing.Point(624, 96);
            this.btnApriDocumentoCorrente.Name = "btnApriDocumentoCorrente";
            this.btnApriDocumentoCorrente.Size = new System.Drawing.Size(24, 23);
            this.btnApriDocumentoCorrente.TabIndex = 68;
            this.btnApriDocumentoCorrente.Text = "Apri il modulo corrente";
            this.btnApriDocumentoCorrente.ToolTip = "Apri il modulo corrente";
            this.btnApriDocumentoCorrente.Click += new System.EventHandler(this.btnApriDocumentoCorrente_Click);
            // 
            // gridCtrlModuliB12
            // 
            this.gridCtrlModuliB12.Location = new System.Drawing.Point(8, 32);
            this.gridCtrlModuliB12.MainView = this.gridViewModuliB12;
            this.gridCtrlModuliB12.Name = "gridCtrlModuliB12";
            this.gridCtrlModuliB12.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repIsGenerata});
            this.gridCtrlModuliB12.Size = new System.Drawing.Size(608, 213);
            this.gridCtrlModuliB12.TabIndex = 66;
            this.gridCtrlModuliB12.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewModuliB12});
            // 
            // gridViewModuliB12
            // 
            this.gridViewModuliB12.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcDescrizioneDocumento});
            this.gridViewModuliB12.GridControl = this.gridCtrlModuliB12;
            this.gridViewModuliB12.Name = "gridViewModuliB12";
            this.gridViewModuliB12.OptionsBehavior.Editable = false;
            this.gridViewModuliB12.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewModuliB12.OptionsCustomization.AllowGroup = false;
            this.gridViewModuliB12.OptionsCustomization.AllowSort = false;
            this.gridViewModuliB12.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewModuliB12.OptionsView.ShowGroupPanel = false;
            this.gridViewModuliB12.OptionsView.ShowIndicator = false;
            // 
            // gcDescrizioneDocumento
            // 
            this.gcDescrizioneDocumento.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDescrizioneDocumento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDescrizioneDocumento.Caption = "Moduli B/12";
            this.gcDescrizioneDocumento.FieldName = "DescrizioneSintetica";
            this.gcDescrizioneDocumento.Name = "gcDescrizioneDocumento";
            this.gcDescrizioneDocumento.Visible = true;
            this.gcDescrizioneDocumento.VisibleIndex = 0;
            this.gcDescrizioneDocumento.Width = 424;
            // 
            // repIsGenerata
            // 
            this.repIsGenerata.AutoHeight = false;
            this.repIsGenerata.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.X1;
            this.repIsGenerata.Name = "repIsGenerata";
            this.repIsGenerata.PictureChecked = global::Praticus.Properties.Resources.Selezionato;
            this.repIsGenerata.PictureUnchecked = ResToolbar.NonPresente;
            // 
            // gcGenerata
            // 
            this.gcGenerata.Caption = " ";
            this.gcGenerata.ColumnEdit = this.repIsGenerata;
            this.gcGenerata.FieldName = "IsGenerata";
            this.gcGenerata.Name = "gcGenerata";
            this.gcGenerata.Visible = true;
            this.gcGenerata.VisibleIndex = 0;
            this.gcGenerata.Width = 30;
            // 
            // CtrlModuliB12
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(656, 288);
            this.Name = "CtrlModuliB12";
            this.Size = new System.Drawing.Size(695, 339);
            this.Titolo = "Moduli B/12";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlContenitore)).EndInit();
            this.pnlContenitore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlModuliB12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewModuliB12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repIsGenerata)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Designer-created child controls. They are created in InitializeComponent and are
        /// therefore non-null once the constructor has run.
        /// </summary>
        private App.Panels.TitledPanel pnlContenitore;
        private DevExpress.XtraEditors.SimpleButton btnApriDocumentoCorrente;
        private DevExpress.XtraGrid.GridControl gridCtrlModuliB12;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewModuliB12;
        private DevExpress.XtraGrid.Columns.GridColumn gcDescrizioneDocumento;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repIsGenerata;
        private DevExpress.XtraGrid.Columns.GridColumn gcGenerata;
        private DevExpress.XtraEditors.SimpleButton btnRimuoviModulo;
        private DevExpress.XtraEditors.SimpleButton btnAggiungiModulo;
        private DevExpress.XtraEditors.SimpleButton btnStampa;

        #endregion
    }
}
