/*
 * Shows the description archive entries for one installation type in a grid and lets the user tick
 * them, select or clear all, delete the ticked ones, or empty a whole user archive list. SetData
 * must first receive the certification and can then receive the entry list. The entry list is
 * narrowed to the certification's mapped installation type and bound to the grid. The single entry
 * list is shared by every handler: each changes it in place, refreshes the grid and recomputes
 * which buttons are enabled. GetElementiSelezionati reads the same list, and the delete actions
 * also remove entries from DataStoreManager's user archive.
 */
using Intervento = Praticus.Common.LibrettoUsoManutenzione.Intervento;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Windows.Forms;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.Common.LibrettoUsoManutenzione;
using Praticus.Properties;
using Praticus.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using VectorDraw.Serialize;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;

namespace Praticus.UserControls.LibrettoUsoManutenzione
{
    public class CtrlArchivioDescrizioniLibrettoUM : CtrlBasePraticus, ICtrlDati
    {
        /// <summary>
        /// Appearance presets, with some of them configured in InitializeComponent between
        /// BeginInit and EndInit.
        /// </summary>
        private DevExpress.XtraEditors.StyleController styleAvviso = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleEditor = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleEvidenziato = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleGrassetto = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleGrassettoEvidenziato = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleNote = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleTesto = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// The entries currently bound to the grid. SetData replaces this with a new filtered list.
        /// The handlers change it in place and then refresh the grid so the view stays in step.
        /// </summary>
        private List<DatoLibretto> elencoVociPerImpianto = new List<DatoLibretto>();
        /// <summary>
        /// Builds the child controls and wires the check and click handlers. SetData binds to the
        /// grid, so this must have run before SetData is called.
        /// </summary>
        public CtrlArchivioDescrizioniLibrettoUM()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Accepts either the certification or the list of entries. The filter below reads the
        /// certification, so one must already be set before any list is passed.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is Praticus.Common.CertificazioneImpianto)
            {
                certificazione = obj as CertificazioneImpianto;
            }

            // Entries are appended to the current list. The field is the list shown in the grid,
            // so it keeps any entries from an earlier call that passed the filter.
            if (obj is List<DatoLibretto>)
            {
                List<DatoLibretto> elenco = obj as List<DatoLibretto>;
                // Entries are appended one by one and not swapped in, so the incoming list is
                // never itself bound to the grid. The filter further down decides which appended
                // entries survive.
                elenco.ForEach(x => elencoVociPerImpianto.Add(x));
            }

            // Every entry starts unselected each time data is loaded, so the remove button starts
            // disabled.
            elencoVociPerImpianto.ForEach(x => x.Selezionato = false);

            // Worked example: a photovoltaic certification maps to IMPIANTO_ELETTRICO below.
            // Entries tagged IMPIANTO_ELETTRICO are then kept, and entries tagged
            // IMPIANTO_FOTOVOLTAICO are dropped. Any type not listed below keeps its own value.
            var tipoCertificazione = certificazione.TipoCertificazione;

            // Some installation types share the archive of a broader one. Each check reads the
            // original type, so the three mappings are independent and their order does not
            // matter.
            if (certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_SOLLEVAMENTO || certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_CANCELLO_BARRIERE || certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_VIDEOSORVEGLIAZA || certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_FOTOVOLTAICO)
                tipoCertificazione = TipoCertificazione.IMPIANTO_ELETTRICO;

            if (certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_VENTILAZIONE || certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_CLIMATIZZAZIONE)
                tipoCertificazione = TipoCertificazione.IMPIANTO_TERMOIDRAULICO;

            if (certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_RIVELATORI)
                tipoCertificazione = TipoCertificazione.IMPIANTO_ANTINCENDIO;

            // Only entries of the mapped installation type stay, and the filtered list replaces
            // the field. That list is also what the grid shows and what the selection and delete
            // actions work on.
            elencoVociPerImpianto = elencoVociPerImpianto.FindAll(x => x.TipoImpianto == tipoCertificazione);

            // FindAll returns a new list, so the grid is given a different instance on each call
            // and rebinds to it instead of keeping the old one.
            gridCtrlArchivio.DataSource = elencoVociPerImpianto;
            // Emptying is offered only while at least one entry is shown. The empty handler
            // indexes the first entry and depends on this.
            btnSvuotaArchivio.Enabled = elencoVociPerImpianto.Count > 0;
            btnRimuoviSelezionati.Enabled = elencoVociPerImpianto.Exists(x => x.Selezionato);
        }

        /// <summary>
        /// Returns a new list of the selected entries, which is empty when none are selected.
        /// </summary>
        public List<DatoLibretto> GetElementiSelezionati()
        {
            return elencoVociPerImpianto.FindAll(x => x.Selezionato);
        }

        /// <summary>
        /// Lets the Materiale column be edited in place when the caller allows it.
        /// </summary>
        public void SetColonnaMateriale(bool edit)
        {
            // The designer makes this column read-only. The Descrizione column stays read-only
            // whatever value is passed here.
            colMateriale.OptionsColumn.AllowEdit = edit;
        }


        #region Pulsanti


        /// <summary>
        /// Only the shown, already filtered entries are flagged. Removal is enabled without
        /// checking whether the list holds any entries.
        /// </summary>
        private void btnSelezionaTutto_Click(object sender, EventArgs e)
        {
            elencoVociPerImpianto.ForEach(x => x.Selezionato = true);
            // The list is changed directly rather than through the grid, so both the control and
            // the view are refreshed to show the new flags.
            gridCtrlArchivio.RefreshDataSource();
            gridViewArchivio.RefreshData();
            btnRimuoviSelezionati.Enabled = true;
        }

        /// <summary>
        /// This mirrors select-all. With every flag cleared, no entry can be removed, so the remove
        /// button is disabled.
        /// </summary>
        private void btnAnnullaSelezione_Click(object sender, EventArgs e)
        {
            elencoVociPerImpianto.ForEach(x => x.Selezionato = false);
            gridCtrlArchivio.RefreshDataSource();
            gridViewArchivio.RefreshData();
            btnRimuoviSelezionati.Enabled = false;
        }
        #endregion
        #region Interfaccia
        /// <summary>
        /// The header caption is set separately in InitializeComponent with different
        /// capitalisation, so changing this string does not change the header.
        /// </summary>
        public string GetTitle()
        {
            return "Archivio contenuti per libretto Uso e Manutenzione";
        }
        #endregion

        /// <summary>
        /// Delete and empty actions are visible only for the user's own archive.
        /// </summary>
        public void SetArchivio(bool archivioUtente)
        {
            // This sets visibility only. Enabled is still decided by SetData and the handlers, so
            // a hidden button can be enabled.
            btnRimuoviSelezionati.Visible = archivioUtente;
            btnSvuotaArchivio.Visible = archivioUtente;
        }

        private void btnRimuoviSelezionati_Click(object sender, EventArgs e)
        {
            // Nothing is removed unless the answer is Yes. Any other answer leaves both the
            // archive and the grid unchanged.
            if (Praticus.Global.Core.ManageMessage.Question("Sei sicuro di voler rimuovere gli elementi selezionati?", false) == DialogResult.Yes)
            {
                // Each user archive list drops every entry flagged as selected, not only those
                // shown in the grid. The counts are returned but not used.
                int nReqRimossi = DataStoreManager.ArchivioDescrizioniLibrettoUtente.Requisiti.RemoveAll(x => x.Selezionato && x != null);
                int nPrestRimosse = DataStoreManager.ArchivioDescrizioniLibrettoUtente.Prestazioni.RemoveAll(x => x.Selezionato && x != null);
                int nContrRimossi = DataStoreManager.ArchivioDescrizioniLibrettoUtente.Controlli.RemoveAll(x => x.Selezionato && x != null);
                int nInterRimossi = DataStoreManager.ArchivioDescrizioniLibrettoUtente.Interventi.RemoveAll(x => x.Selezionato && x != null);

                // The shown list is pruned separately so the grid matches the archive without
                // reloading.
                int nRimossi = elencoVociPerImpianto.RemoveAll(x => x.Selezionato);

                gridCtrlArchivio.RefreshDataSource();
                btnSvuotaArchivio.Enabled = elencoVociPerImpianto.Count > 0;
                // After RemoveAll no ticked entry is left in the shown list, so this always
                // evaluates to false here.
                btnRimuoviSelezionati.Enabled = elencoVociPerImpianto.Exists(x => x.Selezionato);
            }
        }


        private void btnSvuotaArchivio_Click(object sender, EventArgs e)
        {
            if (Praticus.Global.Core.ManageMessage.Question("Continuando eliminerai l'intero archivio utente, vuoi procedere?", false) == DialogResult.Yes)
            {
                // Only the first entry's type decides which user archive list is emptied, and that
                // whole list is cleared, not just the entries of the current installation type.
                // This indexing relies on the button being enabled only while the list has
                // entries.
                if (elencoVociPerImpianto[0] is Requisito)
                    DataStoreManager.ArchivioDescrizioniLibrettoUtente.Requisiti.Clear();
                else if (elencoVociPerImpianto[0] is Prestazione)
                    DataStoreManager.ArchivioDescrizioniLibrettoUtente.Prestazioni.Clear();
                else if (elencoVociPerImpianto[0] is Controllo)
                    DataStoreManager.ArchivioDescrizioniLibrettoUtente.Controlli.Clear();
                else if (elencoVociPerImpianto[0] is Intervento)
                    DataStoreManager.ArchivioDescrizioniLibrettoUtente.Interventi.Clear();

                // The shown list is cleared even when the first entry matched none of the four
                // types, in which case no archive list was emptied.
                elencoVociPerImpianto.Clear();

                gridCtrlArchivio.RefreshDataSource();
                // Nothing is shown any more, so emptying stays disabled until SetData loads
                // entries again.
                btnSvuotaArchivio.Enabled = false;
            }
        }

        private void repSelezionato_CheckedChanged(object sender, EventArgs e)
        {
            // Commits the check change to the bound entry at once. Without it, Selezionato would
            // still hold the old value when the button state is computed.
            gridViewArchivio.PostEditor();
            // This reads the flags after the commit above, so the grid's current state is what
            // enables or disables removal.
            btnRimuoviSelezionati.Enabled = elencoVociPerImpianto.Exists(x => x.Selezionato);
        }

        #region Component Designer generated code

        private DevExpress.XtraEditors.LabelControl lblArchivio;
        private DevExpress.XtraGrid.GridControl gridCtrlArchivio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewArchivio;
        private DevExpress.XtraGrid.Columns.GridColumn colSezionato;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repSelezionato;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        private DevExpress.XtraEditors.SimpleButton btnSelezionaTutto;
        private DevExpress.XtraEditors.SimpleButton btnAnnullaSelezione;
        private DevExpress.XtraGrid.Columns.GridColumn colMateriale;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTesto;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.SimpleButton btnSvuotaArchivio;
        private DevExpress.XtraEditors.SimpleButton btnRimuoviSelezionati;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container only when called from Dispose(), and then lets the base
        /// class release its own resources.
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
        /// Builds a grid with three columns bound by field name to Selezionato, Materiale and
        /// Descrizione. The check editor raises CheckedChanged, and the four buttons are wired to
        /// their click handlers. Every BeginInit is paired with an EndInit at the end, so a control
        /// added between them must also be ended.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblArchivio = new DevExpress.XtraEditors.LabelControl();
            this.gridCtrlArchivio = new DevExpress.XtraGrid.GridControl();
            this.gridViewArchivio = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSezionato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repSelezionato = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colMateriale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repTesto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btnSelezionaTutto = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnnullaSelezione = new DevExpress.XtraEditors.SimpleButton();
            this.btnRimuoviSelezionati = new DevExpress.XtraEditors.SimpleButton();
            this.btnSvuotaArchivio = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEtichetta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleTesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleGrassettoEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleAvviso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEtichettaGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlArchivio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewArchivio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSelezionato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTesto)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.btnSvuotaArchivio);
            this.pnlMain.Controls.Add(this.btnRimuoviSelezionati);
            this.pnlMain.Controls.Add(this.btnSelezionaTutto);
            this.pnlMain.Controls.Add(this.btnAnnullaSelezione);
            this.pnlMain.Controls.Add(this.gridCtrlArchivio);
            this.pnlMain.Controls.Add(this.lblArchivio);
            this.pnlMain.Size = new System.Drawing.Size(780, 400);
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            this.ctrlHeader1.Size = new System.Drawing.Size(780, 27);
            this.ctrlHeader1.Titolo = "Archivio contenuti per Libretto Uso e Manutenzione";
            // 
            // styleEvidenziato
            // 
            this.styleEvidenziato.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleEvidenziato.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleEvidenziato.Appearance.Options.UseBackColor = true;
            this.styleEvidenziato.Appearance.Options.UseForeColor = true;
            // 
            // styleEtichetta
            // 
            this.styleEtichetta.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleEtichetta.Appearance.Options.UseFont = true;
            this.styleEtichetta.Appearance.Options.UseForeColor = true;
            // 
            // styleTesto
            // 
            this.styleTesto.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleTesto.Appearance.Options.UseForeColor = true;
            // 
            // styleGrassetto
            // 
            this.styleGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleGrassetto.Appearance.Options.UseFont = true;
            this.styleGrassetto.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleGrassetto.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleGrassetto.AppearanceDisabled.Options.UseBackColor = true;
            this.styleGrassetto.AppearanceDisabled.Options.UseFont = true;
            this.styleGrassetto.AppearanceDisabled.Options.UseForeColor = true;
            this.styleGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleGrassetto.AppearanceDropDown.Options.UseFont = true;
            this.styleGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleGrassetto.AppearanceFocused.Options.UseFont = true;
            this.styleGrassetto.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleGrassetto.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleGrassetto.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleGrassettoEvidenziato
            // 
            this.styleGrassettoEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
            this.styleGrassettoEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleGrassettoEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleGrassettoEvidenziato.Appearance.Options.UseBackColor = true;
            this.styleGrassettoEvidenziato.Appearance.Options.UseFont = true;
            this.styleGrassettoEvidenziato.Appearance.Options.UseForeColor = true;
            this.styleGrassettoEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleGrassettoEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleGrassettoEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleGrassettoEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
            this.styleGrassettoEvidenziato.AppearanceDisabled.Options.UseFont = true;
            this.styleGrassettoEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
            this.styleGrassettoEvidenziato.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleGrassettoEvidenziato.AppearanceDropDown.Options.UseFont = true;
            this.styleGrassettoEvidenziato.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleGrassettoEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleGrassettoEvidenziato.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleGrassettoEvidenziato.AppearanceFocused.Options.UseFont = true;
            this.styleGrassettoEvidenziato.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleGrassettoEvidenziato.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleEditor
            // 
            this.styleEditor.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditor.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditor.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditor.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditor.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditor.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleAvviso
            // 
            this.styleAvviso.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleAvviso.Appearance.Options.UseFont = true;
            this.styleAvviso.Appearance.Options.UseForeColor = true;
            // 
            // styleEtichettaGrassetto
            // 
            this.styleEtichettaGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEtichettaGrassetto.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleEtichettaGrassetto.Appearance.Options.UseFont = true;
            this.styleEtichettaGrassetto.Appearance.Options.UseForeColor = true;
            this.styleEtichettaGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEtichettaGrassetto.AppearanceDisabled.Options.UseFont = true;
            this.styleEtichettaGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEtichettaGrassetto.AppearanceDropDown.Options.UseFont = true;
            this.styleEtichettaGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEtichettaGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEtichettaGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEtichettaGrassetto.AppearanceFocused.Options.UseFont = true;
            this.styleEtichettaGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEtichettaGrassetto.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleNote
            // 
            this.styleNote.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleNote.Appearance.Options.UseForeColor = true;
            // 
            // styleLink
            // 
            this.styleLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleLink.Appearance.Options.UseFont = true;
            this.styleLink.Appearance.Options.UseForeColor = true;
            // 
            // lblArchivio
            // 
            this.lblArchivio.Appearance.Options.UseTextOptions = true;
            this.lblArchivio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblArchivio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblArchivio.Location = new System.Drawing.Point(8, 8);
            this.lblArchivio.Name = "lblArchivio";
            this.lblArchivio.Size = new System.Drawing.Size(136, 20);
            this.styleManager.SetStyleController(this.lblArchivio, null);
            this.lblArchivio.TabIndex = 0;
            this.lblArchivio.Text = "Archivio delle descrizioni";
            // 
            // gridCtrlArchivio
            // 
            this.gridCtrlArchivio.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCtrlArchivio.Location = new System.Drawing.Point(152, 8);
            this.gridCtrlArchivio.MainView = this.gridViewArchivio;
            this.gridCtrlArchivio.Name = "gridCtrlArchivio";
            this.gridCtrlArchivio.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repSelezionato,
            this.repTesto,
            this.repositoryItemMemoEdit1});
            this.gridCtrlArchivio.Size = new System.Drawing.Size(592, 384);
            this.gridCtrlArchivio.TabIndex = 1;
            this.gridCtrlArchivio.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewArchivio});
            // 
            // gridViewArchivio
            // 
            this.gridViewArchivio.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSezionato,
            this.colMateriale,
            this.colDescrizione});
            this.gridViewArchivio.GridControl = this.gridCtrlArchivio;
            this.gridViewArchivio.Name = "gridViewArchivio";
            this.gridViewArchivio.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewArchivio.OptionsCustomization.AllowRowSizing = true;
            this.gridViewArchivio.OptionsView.RowAutoHeight = true;
            this.gridViewArchivio.OptionsView.ShowGroupPanel = false;
            this.gridViewArchivio.OptionsView.ShowIndicator = false;
            // 
            // colSezionato
            // 
            this.colSezionato.Caption = " ";
            this.colSezionato.ColumnEdit = this.repSelezionato;
            this.colSezionato.FieldName = "Selezionato";
            this.colSezionato.Name = "colSezionato";
            this.colSezionato.Visible = true;
            this.colSezionato.VisibleIndex = 0;
            this.colSezionato.Width = 36;
            // 
            // repSelezionato
            // 
            this.repSelezionato.AutoHeight = false;
            this.repSelezionato.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repSelezionato.ImageOptions.ImageChecked = Praticus.Properties.Resources.Selezionato;
            this.repSelezionato.ImageOptions.ImageUnchecked = Praticus.Properties.Resources.DeSelezionato;
            this.repSelezionato.Name = "repSelezionato";
            this.repSelezionato.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repSelezionato.CheckedChanged += new System.EventHandler(this.repSelezionato_CheckedChanged);
            // 
            // colMateriale
            // 
            this.colMateriale.Caption = "Materiale";
            this.colMateriale.FieldName = "Materiale";
            this.colMateriale.Name = "colMateriale";
            this.colMateriale.OptionsColumn.AllowEdit = false;
            this.colMateriale.Visible = true;
            this.colMateriale.VisibleIndex = 1;
            this.colMateriale.Width = 143;
            // 
            // colDescrizione
            // 
            this.colDescrizione.AppearanceHeader.Options.UseTextOptions = true;
            this.colDescrizione.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDescrizione.Caption = "Descrizione";
            this.colDescrizione.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colDescrizione.FieldName = "Descrizione";
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.OptionsColumn.AllowEdit = false;
            this.colDescrizione.OptionsColumn.AllowMove = false;
            this.colDescrizione.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colDescrizione.Visible = true;
            this.colDescrizione.VisibleIndex = 2;
            this.colDescrizione.Width = 411;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repTesto
            // 
            this.repTesto.AutoHeight = false;
            this.repTesto.Name = "repTesto";
            // 
            // btnSelezionaTutto
            // 
            this.btnSelezionaTutto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelezionaTutto.ImageOptions.Image = Praticus.Properties.Resources.SelezionaTutto;
            this.btnSelezionaTutto.Location = new System.Drawing.Point(752, 8);
            this.btnSelezionaTutto.Name = "btnSelezionaTutto";
            this.btnSelezionaTutto.Size = new System.Drawing.Size(24, 23);
            this.styleManager.SetStyleController(this.btnSelezionaTutto, null);
            this.btnSelezionaTutto.TabIndex = 6;
            this.btnSelezionaTutto.Text = "Seleziona tutto";
            this.btnSelezionaTutto.ToolTip = "Selezione tutte le voci a video";
            this.btnSelezionaTutto.Click += new System.EventHandler(this.btnSelezionaTutto_Click);
            // 
            // btnAnnullaSelezione
            // 
            this.btnAnnullaSelezione.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnnullaSelezione.ImageOptions.Image = Praticus.Properties.Resources.DeselezionaTutto;
            this.btnAnnullaSelezione.Location = new System.Drawing.Point(752, 40);
            this.btnAnnullaSelezione.Name = "btnAnnullaSelezione";
            this.btnAnnullaSelezione.Size = new System.Drawing.Size(24, 23);
            this.styleManager.SetStyleController(this.btnAnnullaSelezione, null);
            this.btnAnnullaSelezione.TabIndex = 5;
            this.btnAnnullaSelezione.Text = "Annulla selezione";
            this.btnAnnullaSelezione.ToolTip = "Annulla la selezione  corrente";
            this.btnAnnullaSelezione.Click += new System.EventHandler(this.btnAnnullaSelezione_Click);
            // 
            // btnRimuoviSelezionati
            // 
            this.btnRimuoviSelezionati.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRimuoviSelezionati.ImageOptions.Image = Praticus.Properties.Resources.EliminaModello;
            this.btnRimuoviSelezionati.Location = new System.Drawing.Point(752, 72);
            this.btnRimuoviSelezionati.Name = "btnRimuoviSelezionati";
            this.btnRimuoviSelezionati.Size = new System.Drawing.Size(24, 23);
            this.styleManager.SetStyleController(this.btnRimuoviSelezionati, null);
            this.btnRimuoviSelezionati.TabIndex = 7;
            this.btnRimuoviSelezionati.Text = "Elimina selezione";
            this.btnRimuoviSelezionati.ToolTip = "Rimuovi elementi selezionati";
            this.btnRimuoviSelezionati.Click += new System.EventHandler(this.btnRimuoviSelezionati_Click);
            // 
            // btnSvuotaArchivio
            // 
            this.btnSvuotaArchivio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSvuotaArchivio.ImageOptions.Image = ResSezioneDatiInput.Svuota;
            this.btnSvuotaArchivio.Location = new System.Drawing.Point(752, 104);
            this.btnSvuotaArchivio.Name = "btnSvuotaArchivio";
            this.btnSvuotaArchivio.Size = new System.Drawing.Size(24, 23);
            this.styleManager.SetStyleController(this.btnSvuotaArchivio, null);
            this.btnSvuotaArchivio.TabIndex = 8;
            this.btnSvuotaArchivio.Text = "Svuota archivio utente";
            this.btnSvuotaArchivio.ToolTip = "Svuota archivio utente";
            this.btnSvuotaArchivio.Click += new System.EventHandler(this.btnSvuotaArchivio_Click);
            // 
            // CtrlArchivioDescrizioniLibrettoUM
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.Name = "CtrlArchivioDescrizioniLibrettoUM";
            this.Size = new System.Drawing.Size(780, 427);
            this.Titolo = "Archivio contenuti per Libretto Uso e Manutenzione";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEtichetta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleTesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleGrassettoEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleAvviso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEtichettaGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlArchivio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewArchivio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSelezionato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTesto)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
