/*
 * Shows one installation's A/12 forms in a read-only grid and lets the user add, open, remove or
 * print them. SetData is called once per object and sorts each by its runtime type; receiving the
 * list binds it to the grid through LoadData. Adding and opening both show a modal dialog that
 * hosts CtrlDatiModuloA12, which receives the form, the DocManager and the installation. Each
 * confirmed change refreshes the grid, raises ModifyElencoEvent and sets a private flag, and only
 * a later Commit passes that flag on to the document. Printing only raises StampaDocumentoEvent
 * for a listener to handle.
 */
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Praticus.Common.Termoidraulico;
using Praticus.Biz.Termoidraulico;
using Praticus.Event;
using Praticus.Forms;

namespace Praticus.UserControls.Termoidraulico
{
    /// <summary>
    /// Panel listing the A/12 forms of one installation. SetData must receive the DocManager, the
    /// installation and the form list before the user adds, edits or removes anything, since those
    /// paths dereference all three.
    /// </summary>
    public class CtrlModuliA12 : CtrlBasePraticus
    {
        /// <summary>
        /// Set by a confirmed add, remove or edit and cleared by LoadData and Commit, so the
        /// document is marked modified only when Commit runs after a real change.
        /// </summary>
        private bool _modified;
        #region events
        /// <summary>
        /// Raised after every add, remove or edit, carrying the form, the installation and the kind
        /// of action.
        /// </summary>
        public event ModifyElencoModuliEventHandler ModifyElencoEvent;

        /// <summary>
        /// The null-conditional call makes raising the event with no subscribers a no-op.
        /// </summary>
        public void OnModifyElencoEvent(ModifyElencoModuliEventArgs e)
        {
            ModifyElencoEvent?.Invoke(this, e);
        }

        /// <summary>
        /// Nothing is printed here: btnStampa_Click only raises this event with the selected form,
        /// and a subscriber must do the printing.
        /// </summary>
        public event StampaDocumentoEventHandler StampaDocumentoEvent;

        public void OnStampaDocumentoEvent(StampaDocumentoEventArgs e)
        {
            StampaDocumentoEvent?.Invoke(this, e);
        }
        #endregion

        #region components
        /// <summary>
        /// Owns the titled panel, which is created with it, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private App.Panels.TitledPanel pnlContenitore;
        private SimpleButton btnApriDocumentoCorrente;
        private DevExpress.XtraGrid.GridControl gridCtrlModuliA12;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewModuliA12;
        private GridColumn gcDescrizioneDocumento;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repIsGenerata;
        private GridColumn gcGenerata;
        private SimpleButton btnRimuoviModulo;
        private SimpleButton btnAggiungiModulo;
        private SimpleButton btnStampa;
        #endregion

        /// <summary>
        /// The same list instance is bound to the grid, so later changes to it appear after
        /// RefreshDataSource. It stays null until SetData receives a List&lt;ModuloA12&gt;.
        /// </summary>
        List<ModuloA12> moduliA12 = null;
        /// <summary>
        /// Source of the general data used to prefill a new form. Its ModuliA12 list is the one
        /// that add and remove change.
        /// </summary>
        CertificazioneImpiantoTermoidraulico impianto = null;

        public CtrlModuliA12()
        {
            InitializeComponent();
            HelpFile = Praticus.Resources.HelpFiles.ModuliA12Gas;
        }

        /// <summary>
        /// Any other type is silently ignored. The call order between the three kinds does not
        /// matter, except that LoadData runs when the list arrives. For example,
        /// SetData(docManager), then SetData(impianto), then SetData(list) leaves all three set and
        /// the grid filled.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is Praticus.Biz.DocManager)
            {
                docManager = obj as Praticus.Biz.DocManager;
            }
            else if (obj is List<ModuloA12>)
            {
                moduliA12 = obj as List<ModuloA12>;
                LoadData();
            }
            else if (obj is Praticus.Common.Termoidraulico.CertificazioneImpiantoTermoidraulico)
            {
                this.impianto = (Praticus.Common.Termoidraulico.CertificazioneImpiantoTermoidraulico)obj;
            }
        }

        public override void LoadData()
        {
            // Rebinding replaces whatever list the grid showed before.
            gridCtrlModuliA12.DataSource = moduliA12;
            // A fresh load counts as unmodified, so the DocManager is not flagged until the user
            // changes something.
            _modified = false;
            gridCtrlModuliA12.RefreshDataSource();
            // Assumes SetData already supplied a non-null list; open and remove are allowed only
            // when at least one form exists.
            btnRimuoviModulo.Enabled = (btnApriDocumentoCorrente.Enabled = moduliA12.Count > 0);
        }

        /// <summary>
        /// Only passes the pending change on to the document. Clearing the flag makes repeated
        /// commits without new edits do nothing.
        /// </summary>
        public override void Commit()
        {
            if (_modified)
            {
                docManager.Documento.IsModified = true;
                _modified = false;
            }
        }

        /// <summary>
        /// Builds the new form in memory, lets the user fill it in a dialog, and adds it to the
        /// installation only on OK.
        /// </summary>
        public void AggiungiModulo()
        {
            ModuloA12 nuovoModulo = new ModuloA12();
            // The 'as' cast yields null if DatiGenerali is another type, and the next line would
            // then throw.
            DatiGeneraliImpiantoTermoidraulico datiImpianto = impianto.DatiGenerali as Common.Termoidraulico.DatiGeneraliImpiantoTermoidraulico;
            // CodicePuntoRiconsenga is the property's own spelling on ModuloA12 and receives
            // CodicePuntoRiconsegna.
            nuovoModulo.CodicePuntoRiconsenga = datiImpianto.CodicePuntoRiconsegna;
            nuovoModulo.MatricolaContatore = datiImpianto.MatricolaContatore;

            // This is only a warning: the form is still created, with empty delivery-point code or
            // meter serial.
            if (String.IsNullOrEmpty(datiImpianto.MatricolaContatore) || String.IsNullOrEmpty(datiImpianto.CodicePuntoRiconsegna))
            {
                Praticus.Global.Core.ManageMessage.Warning("Non sono stati indicati per l'impianto in questione i dati sul codice PDR o sulla matricola del contatore.", false);
            }

            // Defaults are applied after the prefill, so any field both of them set ends up with
            // the default value.
            ModulisticaHelper.SetModuloA12Default(nuovoModulo);


            // The using block disposes the dialog once ShowDialog returns, whether the user
            // confirmed or cancelled.
            using (FrmBaseDialogCtrlADFPraticus frm = new FrmBaseDialogCtrlADFPraticus())
            {
                // The form is passed first, then the DocManager, then the installation. Editing an
                // existing form uses the same order.
                CtrlDatiModuloA12 ctrl = new CtrlDatiModuloA12();
                ctrl.SetData(nuovoModulo);
                ctrl.SetData(docManager);
                ctrl.SetData(impianto);
                frm.SetCtrl(ctrl);
                frm.Text = "Inserimento di un modulo A/12 Linee Guida 12 - CIG";
                frm.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                // Only the add dialog is centred on its parent. The edit dialog keeps its default
                // start position.
                frm.StartPosition = FormStartPosition.CenterParent;
                DialogResult res = frm.ShowDialog();
                // On cancel the new form is dropped: nothing is added and the modified flag stays
                // as it was.
                if (res == DialogResult.OK)
                {
                    // The grid is bound to moduliA12, so this form shows up there, and in the
                    // count below, only if SetData was given this same ModuliA12 list instance.
                    impianto.ModuliA12.Add(nuovoModulo);
                    gridCtrlModuliA12.RefreshDataSource();
                    _modified = true;
                    OnModifyElencoEvent(new ModifyElencoModuliEventArgs(nuovoModulo, impianto, Praticus.Common.Enums.TipoAzioneElenco.Aggiungi));
                    btnRimuoviModulo.Enabled = (btnApriDocumentoCorrente.Enabled = moduliA12.Count > 0);
                }
            }
        }

        /// <summary>
        /// With no row selected this returns without a message, whereas opening a form shows a
        /// warning in that case.
        /// </summary>
        public void RimuoviModulo()
        {
            ModuloA12 moduloSelezionato = GetModuloSelezionato() as ModuloA12;
            if (moduloSelezionato != null)
            {
                // The list changes only on an explicit Yes. Any other answer leaves it and the
                // modified flag untouched.
                if (Praticus.Global.Core.ManageMessage.Question("Eliminare il modulo selezionato?", false) == DialogResult.Yes)
                {
                    // The form removed is the exact object taken from the grid row, so Remove
                    // finds it by reference unless ModuloA12 overrides Equals.
                    impianto.ModuliA12.Remove(moduloSelezionato);
                    gridCtrlModuliA12.RefreshDataSource();
                    _modified = true;
                    OnModifyElencoEvent(new ModifyElencoModuliEventArgs(moduloSelezionato, impianto, Praticus.Common.Enums.TipoAzioneElenco.Elimina));
                    btnRimuoviModulo.Enabled = (btnApriDocumentoCorrente.Enabled = moduliA12.Count > 0);
                }
            }
        }

        /// <summary>
        /// The dialog works on the object already held in the list, so an OK needs only a grid
        /// refresh. The button states are not recomputed, because the count does not change.
        /// </summary>
        private void btnApriDocumentoCorrente_Click(object sender, EventArgs e)
        {
            ModuloA12 moduloSelezionato = GetModuloSelezionato() as ModuloA12;
            if (moduloSelezionato != null)
            {
                using (FrmBaseDialogCtrlADFPraticus frm = new FrmBaseDialogCtrlADFPraticus())
                {
                    CtrlDatiModuloA12 ctrl = new CtrlDatiModuloA12();
                    ctrl.SetData(moduloSelezionato);
                    ctrl.SetData(docManager);
                    ctrl.SetData(impianto);
                    frm.SetCtrl(ctrl);
                    frm.Text = "Modifica di un modulo A/12 Linee Guida 12 - CIG";
                    frm.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                    DialogResult res = frm.ShowDialog();
                    if (res == DialogResult.OK)
                    {
                        gridCtrlModuliA12.RefreshDataSource();
                        _modified = true;
                        // An edit is reported with the Rinomina action.
                        OnModifyElencoEvent(new ModifyElencoModuliEventArgs(moduloSelezionato, impianto, Praticus.Common.Enums.TipoAzioneElenco.Rinomina));
                    }
                }
            }
            else
            {
                // Shown only when nothing is selected or the selected row is not a ModuloA12.
                Praticus.Global.Core.ManageMessage.Warning(ResStringhe.AlertSelezionareUnDocumentoAVideo, false);
            }
        }

        /// <summary>
        /// AggiungiModulo and RimuoviModulo are public and can also be called directly, so these
        /// handlers only forward to them.
        /// </summary>
        private void btnRimuoviModulo_Click(object sender, EventArgs e)
        {
            RimuoviModulo();
        }

        private void btnAggiungiModulo_Click(object sender, EventArgs e)
        {
            AggiungiModulo();
        }

        private void btnStampa_Click(object sender, EventArgs e)
        {
            // With no row selected, the print event is still raised, carrying a null form.
            OnStampaDocumentoEvent(new StampaDocumentoEventArgs(null, GetModuloSelezionato(), Praticus.Event.EnumEventoStampa.Generata));
        }

        /// <summary>
        /// Returns the base type ModuloLineeGuidaCIG12, or null when the grid has no selected row.
        /// </summary>
        private ModuloLineeGuidaCIG12 GetModuloSelezionato()
        {
            // With more than one row selected, only the first is used.
            int[] arr = gridViewModuliA12.GetSelectedRows();
            // The null check on arr guards against a null result before its length is read.
            if (arr != null && arr.Length > 0)
            {
                // Returns null when the row is not a ModuloLineeGuidaCIG12. Callers cast the
                // result again to ModuloA12, which also gives null for other subtypes.
                var row = gridViewModuliA12.GetRow(arr[0]) as ModuloLineeGuidaCIG12;
                return row;
            }
            else
                return null;
        }

        /// <summary>
        /// Disposes the designer-created container before the base control's own cleanup.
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
        /// Designer layout. The grid view is not editable and does not allow sorting, grouping or
        /// column moving, so rows stay in list order and changes are made only through the dialogs.
        /// The visible column shows each form's DescrizioneSintetica.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.pnlContenitore = new App.Panels.TitledPanel(components);
            this.btnStampa = new DevExpress.XtraEditors.SimpleButton();
            this.btnRimuoviModulo = new DevExpress.XtraEditors.SimpleButton();
            this.btnAggiungiModulo = new DevExpress.XtraEditors.SimpleButton();
            this.btnApriDocumentoCorrente = new DevExpress.XtraEditors.SimpleButton();
            this.gridCtrlModuliA12 = new DevExpress.XtraGrid.GridControl();
            this.gridViewModuliA12 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcDescrizioneDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repIsGenerata = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcGenerata = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContenitore)).BeginInit();
            this.pnlContenitore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlModuliA12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewModuliA12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repIsGenerata)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlContenitore);
            this.pnlMain.Size = new System.Drawing.Size(831, 554);
            // 
            // pnlContenitore
            // 
            this.pnlContenitore.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlContenitore.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlContenitore.Controls.Add(this.btnStampa);
            this.pnlContenitore.Controls.Add(this.btnRimuoviModulo);
            this.pnlContenitore.Controls.Add(this.btnAggiungiModulo);
            this.pnlContenitore.Controls.Add(this.btnApriDocumentoCorrente);
            this.pnlContenitore.Controls.Add(this.gridCtrlModuliA12);
            this.pnlContenitore.Location = new System.Drawing.Point(80, 160);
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
            this.btnStampa.TabIndex = 72;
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
            this.btnAggiungiModulo.Text = "Aggiungi un modulo A/12";
            this.btnAggiungiModulo.ToolTip = "Aggiungi un modulo A/12";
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
            // gridCtrlModuliA12
            // 
            this.gridCtrlModuliA12.Location = new System.Drawing.Point(8, 32);
            this.gridCtrlModuliA12.MainView = this.gridViewModuliA12;
            this.gridCtrlModuliA12.Name = "gridCtrlModuliA12";
            this.gridCtrlModuliA12.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repIsGenerata});
            this.gridCtrlModuliA12.Size = new System.Drawing.Size(608, 213);
            this.gridCtrlModuliA12.TabIndex = 66;
            this.gridCtrlModuliA12.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewModuliA12});
            // 
            // gridViewModuliA12
            // 
            this.gridViewModuliA12.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcDescrizioneDocumento});
            this.gridViewModuliA12.GridControl = this.gridCtrlModuliA12;
            this.gridViewModuliA12.Name = "gridViewModuliA12";
            this.gridViewModuliA12.OptionsBehavior.Editable = false;
            this.gridViewModuliA12.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewModuliA12.OptionsCustomization.AllowGroup = false;
            this.gridViewModuliA12.OptionsCustomization.AllowSort = false;
            this.gridViewModuliA12.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewModuliA12.OptionsView.ShowGroupPanel = false;
            this.gridViewModuliA12.OptionsView.ShowIndicator = false;
            // 
            // gcDescrizioneDocumento
            // 
            this.gcDescrizioneDocumento.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDescrizioneDocumento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDescrizioneDocumento.Caption = "Moduli A/12";
            this.gcDescrizioneDocumento.FieldName = "DescrizioneSintetica";
            this.gcDescrizioneDocumento.Name = "gcDescrizioneDocumento";
            this.gcDescrizioneDocumento.Visible = true;
            this.gcDescrizioneDocumento.VisibleIndex = 0;
            this.gcDescrizioneDocumento.Width = 424;
            // 
            // repIsGenerata
            // 
            this.repIsGenerata.AutoHeight = false;
            this.repIsGenerata.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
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
            // CtrlModuliA12
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(656, 288);
            this.Name = "CtrlModuliA12";
            this.Size = new System.Drawing.Size(831, 581);
            this.Titolo = "Moduli A/12";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlContenitore)).EndInit();
            this.pnlContenitore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlModuliA12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewModuliA12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repIsGenerata)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
