/*
 * Shows the technical verification reports (RTV) of a thermo-hydraulic certification in a
 * read-only grid, with side buttons to add, open, remove and print them. The host supplies data
 * through SetData in separate calls: a DocManager and a certification are only stored, while a
 * report list is bound to the grid at once through LoadData. Adding and opening show a modal
 * dialog that hosts CtrlDatiRapportoTecnicoVerifica. On OK the certification's RapportiRTV list
 * and the grid are updated, a local modified flag is set, and list-change events tell the host.
 * Commit later copies that flag to docManager.Documento, and printing only raises
 * StampaDocumentoEvent for the host to handle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Praticus.Common.Termoidraulico;
using Praticus.Biz.Termoidraulico;
using DevExpress.XtraEditors;
using Praticus.Common.Termoidraulico.RTV;
using Praticus.Forms;
using Praticus.Resources;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.Event;
using Praticus.Properties;

namespace Praticus.UserControls.Termoidraulico
{
    /// <summary>
    /// Estende <see cref="CtrlBasePraticus"/> per permettere la gestione dei segnali.
    /// Visualizza un pannello che permette di accedere alla definizione dei 
    /// rapporti di verifica tecnica di un certificato C.E.I. in ambito termoidraulico.
    /// </summary>
    public class CtrlRapportiTecniciVerifica : CtrlBasePraticus
    {
        /// <summary>
        /// Local change flag: add, edit and remove set it; LoadData and Commit clear it. Commit
        /// copies it to the document only when it is true.
        /// </summary>
        private bool IsModified;
        #region attributi

        /// <summary>
        /// Dati dei rapporti RTV specifici di questo DoAit.
        /// </summary>
        private List<RapportoTecnicoVerifica> rapporti = null;


        private SimpleButton btnApriDocumentoCorrente;
        private DevExpress.XtraGrid.GridControl gridCtrlRapportiRTV;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRapportiRTV;
        private DevExpress.XtraGrid.Columns.GridColumn gcDescrizioneDocumento;
        /// <summary>
        /// Check editor that draws a boolean as one of two pictures. It is registered with the grid
        /// and set as the editor of gcGenerata.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repIsGenerata;
        private DevExpress.XtraGrid.Columns.GridColumn gcGenerata;
        private SimpleButton btnRimuoviRapporto;
        private SimpleButton btnAggiungiRapporto;
        private SimpleButton btnStampa;
        private App.Panels.TitledPanel pnlContenitore;
        private IContainer components = null;
        #endregion


        /// <summary>
        /// Inizializza il controllo impostandone l'help.
        /// </summary>
        public CtrlRapportiTecniciVerifica()
            : base()
        {
            InitializeComponent();
            
            // Selects the help topic tied to this panel.
            IdHelpFile = HelpFiles.ModuliRTVGas;
        }

        #region eventi

        /// <summary>
        /// Evento generato alla variazione dei dati.
        /// </summary>
        public event ModifyElencoModuliEventHandler ModifyElencoEvent;

        /// <summary>
        /// Funzione per innescare in maniera sicura l’evento.
        /// </summary>
        /// <param name="e">I dati dell’evento.</param>
        public void OnModifyElencoEvent(ModifyElencoModuliEventArgs e)
        {
            // With no subscribers the null-conditional call does nothing, so raising the event is
            // always allowed.
            ModifyElencoEvent?.Invoke(this, e);
        }

        /// <summary>
        /// Evento generato alla variazione delle tavole grafiche.
        /// </summary>
        public event ModifyElencoTavoleEventHandler ModifyElencoTavoleEvent;

        /// <summary>
        /// Funzione per innescare in maniera sicura l’evento.
        /// </summary>
        /// <param name="e">I dati dell’evento.</param>
        public void OnModifyElencoTavoleEvent(ModifyElencoTavoleEventArgs e)
        {
            if (ModifyElencoTavoleEvent != null)
                ModifyElencoTavoleEvent(this, e);
        }

        /// <summary>
        /// Evento generato alla richiesta di stampa.
        /// </summary>
        public event StampaDocumentoEventHandler StampaDocumentoEvent;

        /// <summary>
        /// Funzione per innescare in maniera sicura l’evento.
        /// </summary>
        /// <param name="e">I dati dell’evento.</param>
        public void OnStampaDocumentoEvent(StampaDocumentoEventArgs e)
        {
            if (StampaDocumentoEvent != null)
                StampaDocumentoEvent(this, e);
        }

        #endregion


        #region metodi

        /// <summary>
        /// Verifica il tipo dell'oggetto ricevuto e si comporta di conseguenza.
        /// </summary>
        /// <param name="obj">Oggetto di tipo <see cref="DocManager"/>.</param>
        public override void SetData(object obj)
        {
            // Checks the object's type in order: DocManager, then certification, then report list.
            // Any other object, null included, is ignored. Only the list reloads the grid.
            // AggiungiRapporto and the open button read certificazione and docManager, so both
            // must be set before those buttons are used.
            if (obj is DocManager)
                docManager = obj as DocManager;
            else
                if (obj is CertificazioneImpiantoTermoidraulico)
                certificazione = obj as CertificazioneImpiantoTermoidraulico;
            else if (obj is List<RapportoTecnicoVerifica>)
            {
                rapporti = obj as List<RapportoTecnicoVerifica>;
                // Replaces the bound list and rebinds at once, which also resets IsModified.
                LoadData();
            }
        }

        /// <summary>
        /// Carica le informazioni dai <see cref="RapportoTecnicoVerifica"/>.
        /// </summary>
        public override void LoadData()
        {
            gridCtrlRapportiRTV.DataSource = rapporti;
            gridViewRapportiRTV.RefreshData();
            IsModified = false;
            // Remove and Open are enabled only when the list has at least one report. For example,
            // an empty list disables both while Add stays enabled.
            btnRimuoviRapporto.Enabled = btnApriDocumentoCorrente.Enabled = rapporti.Count > 0;
        }

        /// <summary>
        /// Commit delle informazioni editate.
        /// </summary>
        public override void Commit()
        {
            // Does nothing when nothing changed here. Otherwise it marks the whole document as
            // modified so that the document's own save logic sees the change.
            if (IsModified)
            {
                docManager.Documento.IsModified = true;
                IsModified = false;
            }
        }

        /// <summary>
        /// Aggiunta di un rapporto alla certificazione.
        /// </summary>
        public void AggiungiRapporto()
        {
            DatiGeneraliImpiantoTermoidraulico datiGen = certificazione.DatiGenerali as DatiGeneraliImpiantoTermoidraulico;
            var newRapporto = new RapportoTecnicoVerifica();

            // Only a warning: the report is still created and the empty values are copied as they
            // are.
            if (string.IsNullOrEmpty(datiGen.MatricolaContatore) || string.IsNullOrEmpty(datiGen.CodicePuntoRiconsegna))
                Praticus.Global.Core.ManageMessage.Warning("Non sono stati indicati per l'impianto in questione i dati sul codice PDR o sulla matricola del contatore.", false);

            newRapporto.Dati.MatricolaContatore = datiGen.MatricolaContatore;
            newRapporto.Dati.CodicePuntoRiconsegna = datiGen.CodicePuntoRiconsegna;

            // Defaults are applied after the meter number and PDR code are copied onto the new
            // report.
            ModulisticaHelper.SetRTVDefault(newRapporto);

            using (FrmBaseDialogCtrlADFPraticus f = new FrmBaseDialogCtrlADFPraticus())
            {
                // The dialog control gets the DocManager, the certification and then the new
                // report. The report joins the certification only if the dialog returns OK, so
                // cancelling simply discards it.
                CtrlDatiRapportoTecnicoVerifica ctrl = new CtrlDatiRapportoTecnicoVerifica();
                ctrl.SetData(docManager);
                ctrl.SetData(certificazione);
                ctrl.SetData(newRapporto);

                f.SetCtrl(ctrl);
                f.Text = "Inserimento di un Rapporto Tecnico di Verifica (RTV)";
                f.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);

                DialogResult dr = f.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    var cert = certificazione as CertificazioneImpiantoTermoidraulico;
                    cert.RapportiRTV.Add(newRapporto);
                    
                    // Rebinds the grid to the certification's own list, so the new row appears.
                    gridCtrlRapportiRTV.DataSource = cert.RapportiRTV;
                    gridCtrlRapportiRTV.RefreshDataSource();

                    IsModified = true;

                    OnModifyElencoEvent(new ModifyElencoModuliEventArgs(newRapporto, cert, TipoAzioneElenco.Aggiungi));
                    // Sends the certification's drawings list so the host can refresh its drawings
                    // view after an add.
                    OnModifyElencoTavoleEvent(new ModifyElencoTavoleEventArgs(cert, cert.AllegatiETavole.Tavole));
                    btnRimuoviRapporto.Enabled = btnApriDocumentoCorrente.Enabled = rapporti.Count > 0;
                }
            }
        }

        /// <summary>
        /// Rimuove il rapporto selezionato.
        /// </summary>
        public void RimuoviRapporto()
        {
            // Null means no row is selected, and then nothing happens.
            RapportoTecnicoVerifica current = GetModuloSelezionato();
            if (current != null)
            {
                // Any answer other than Yes leaves the list unchanged.
                if (Praticus.Global.Core.ManageMessage.Question(ResStringhe.AlertEliminareModuloSelezionato, false) == DialogResult.Yes)
                {
                    // List.Remove drops the first item equal to current and returns false if none
                    // is found.
                    bool res = ((CertificazioneImpiantoTermoidraulico)certificazione).RapportiRTV.Remove(current);

                    gridCtrlRapportiRTV.RefreshDataSource();
                    IsModified = true;
                    OnModifyElencoEvent(new ModifyElencoModuliEventArgs(current, (CertificazioneImpiantoTermoidraulico)certificazione, TipoAzioneElenco.Elimina));
                    btnRimuoviRapporto.Enabled = btnApriDocumentoCorrente.Enabled = rapporti.Count > 0;
                }
            }
        }

        #region eventi

        /// <summary>
        /// Apre il rapporto corrente per la modifica.
        /// </summary>
        /// <param name="sender">Il controllo sorgente dell’evento.</param>
        /// <param name="e">I dati dell’evento.</param>
        private void btnApriDocumentoCorrente_Click(object sender, EventArgs e)
        {
            RapportoTecnicoVerifica current = GetModuloSelezionato();
            if (current != null)
            {
                using (FrmBaseDialogCtrlADFPraticus f = new FrmBaseDialogCtrlADFPraticus())
                {
                    // This control gets only the DocManager and the selected report, not the
                    // certification.
                    CtrlDatiRapportoTecnicoVerifica  ctrl = new CtrlDatiRapportoTecnicoVerifica();
                    ctrl.SetData(docManager);
                    ctrl.SetData(current);
                    f.SetCtrl(ctrl);

                    f.Text = "Modifica di Rapporto Tecnico di Verifica (RTV)";
                    f.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);

                    DialogResult dr = f.ShowDialog();
                    if (dr == DialogResult.OK)
                    {
                        // No item is replaced, so the refreshed row shows whatever state the
                        // dialog left in current.
                        gridCtrlRapportiRTV.RefreshDataSource();

                        IsModified = true;

                        // Sent with the Rinomina action, which marks the edited report for the
                        // host.
                        OnModifyElencoEvent(new ModifyElencoModuliEventArgs(current,  certificazione, TipoAzioneElenco.Rinomina));
                    }
                }
            }
            else
            {
                // Opening needs a selected row; otherwise the user is warned and nothing else
                // happens.
                Praticus.Global.Core.ManageMessage.Warning(ResStringhe.AlertSelezionareUnDocumentoAVideo, false);
            }
        }

        /// <summary>
        /// Rimozione del rapporto corrente.
        /// </summary>
        /// <param name="sender">Il controllo sorgente dell’evento.</param>
        /// <param name="e">I dati dell’evento.</param>
        private void btnRimuoviModulo_Click(object sender, EventArgs e)
        {
            RimuoviRapporto();
        }

        /// <summary>
        /// Aggiunta di un rapporto a quelli esistenti per la certificazione corrente.
        /// </summary>
        /// <param name="sender">Il controllo sorgente dell’evento.</param>
        /// <param name="e">I dati dell’evento.</param>
        private void btnAggiungiModulo_Click(object sender, EventArgs e)
        {
            AggiungiRapporto();
        }

        /// <summary>
        /// Stampa il modulo corrente.
        /// </summary>
        /// <param name="sender">Il controllo sorgente dell’evento.</param>
        /// <param name="e">I dati dell’evento.</param>
        private void btnStampa_Click(object sender, EventArgs e)
        {
            // Passes the selected report, or null when no row is selected, with the Generata print
            // kind; the host does the printing.
            OnStampaDocumentoEvent(new StampaDocumentoEventArgs(null, GetModuloSelezionato(), EnumEventoStampa.Generata));
        }

        #endregion

        #region metodi di ausilio

        /// <summary>
        /// Recupera il rapporto corrente.
        /// </summary>
        /// <returns>un oggetto di tipo <see cref="RapportoTecnicoVerifica"/>.</returns>
        private RapportoTecnicoVerifica GetModuloSelezionato()
        {
            // Returns row handles. Only the first is used, so with several rows selected the first
            // handle wins.
            int[] rows = gridViewRapportiRTV.GetSelectedRows();

            if (rows != null && rows.Length > 0)
            {
                // The as cast gives null for a row that is not a report, so the caller treats it
                // like no selection.
                RapportoTecnicoVerifica current = gridViewRapportiRTV.GetRow(rows[0]) as RapportoTecnicoVerifica;
                return current;
            }
            return null;
        }

        #endregion


        /// <summary>
        /// Releases the designer component container, then lets the base class dispose the rest.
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
        /// Builds the layout: a titled panel holding the grid and four 24x23 buttons at x 624,
        /// stacked at y 32, 64, 96 and 128. The grid is read-only, with sorting, grouping and
        /// column moving off, so row order follows list order. The DescrizioneSintetica column
        /// shows each report.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlContenitore = new App.Panels.TitledPanel(this.components);
            this.btnStampa = new DevExpress.XtraEditors.SimpleButton();
            this.btnRimuoviRapporto = new DevExpress.XtraEditors.SimpleButton();
            this.btnAggiungiRapporto = new DevExpress.XtraEditors.SimpleButton();
            this.btnApriDocumentoCorrente = new DevExpress.XtraEditors.SimpleButton();
            this.gridCtrlRapportiRTV = new DevExpress.XtraGrid.GridControl();
            this.gridViewRapportiRTV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcDescrizioneDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repIsGenerata = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcGenerata = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContenitore)).BeginInit();
            this.pnlContenitore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlRapportiRTV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRapportiRTV)).BeginInit();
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
            this.pnlContenitore.Controls.Add(this.btnRimuoviRapporto);
            this.pnlContenitore.Controls.Add(this.btnAggiungiRapporto);
            this.pnlContenitore.Controls.Add(this.btnApriDocumentoCorrente);
            this.pnlContenitore.Controls.Add(this.gridCtrlRapportiRTV);
            this.pnlContenitore.PanelLineStyleController = null;
            this.pnlContenitore.Location = new System.Drawing.Point(80, 160);
            this.pnlContenitore.Name = "pnlContenitore";
            this.pnlContenitore.Size = new System.Drawing.Size(656, 248);
            this.pnlContenitore.TabIndex = 67;
            this.pnlContenitore.Title = "Elenco dei rapporti";
            this.pnlContenitore.TitleStyleController = null;
            this.pnlContenitore.UseDefaultStyle = true;
            // 
            // btnStampa
            // 
            this.btnStampa.ImageOptions.Image = global::Praticus.Properties.Resources.Stampe;
            this.btnStampa.Location = new System.Drawing.Point(624, 128);
            this.btnStampa.Name = "btnStampa";
            this.btnStampa.Size = new System.Drawing.Size(24, 23);
            this.btnStampa.TabIndex = 74;
            this.btnStampa.Text = "Stampa il modulo corrente";
            this.btnStampa.ToolTip = "Stampa il modulo corrente";
            this.btnStampa.Click += new System.EventHandler(this.btnStampa_Click);
            // 
            // btnRimuoviRapporto
            // 
            this.btnRimuoviRapporto.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnRimuoviRapporto.Location = new System.Drawing.Point(624, 64);
            this.btnRimuoviRapporto.Name = "btnRimuoviRapporto";
            this.btnRimuoviRapporto.Size = new System.Drawing.Size(24, 23);
            this.btnRimuoviRapporto.TabIndex = 71;
            this.btnRimuoviRapporto.Text = "Rimuovi il rapporto corrente";
            this.btnRimuoviRapporto.ToolTip = "Rimuovi il rapporto corrente";
            this.btnRimuoviRapporto.Click += new System.EventHandler(this.btnRimuoviModulo_Click);
            // 
            // btnAggiungiRapporto
            // 
            this.btnAggiungiRapporto.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnAggiungiRapporto.Location = new System.Drawing.Point(624, 32);
            this.btnAggiungiRapporto.Name = "btnAggiungiRapporto";
            this.btnAggiungiRapporto.Size = new System.Drawing.Size(24, 23);
            this.btnAggiungiRapporto.TabIndex = 69;
            this.btnAggiungiRapporto.Text = "Aggiungi un rapporto tecnico di verifica";
            this.btnAggiungiRapporto.ToolTip = "Aggiungi un rapporto tecnico di verifica";
            this.btnAggiungiRapporto.Click += new System.EventHandler(this.btnAggiungiModulo_Click);
            // 
            // btnApriDocumentoCorrente
            // 
            this.btnApriDocumentoCorrente.ImageOptions.Image = global::Praticus.Properties.Resources.Dettagli;
            this.btnApriDocumentoCorrente.Location = new System.Drawing.Point(624, 96);
            this.btnApriDocumentoCorrente.Name = "btnApriDocumentoCorrente";
            this.btnApriDocumentoCorrente.Size = new System.Drawing.Size(24, 23);
            this.btnApriDocumentoCorrente.TabIndex = 68;
            this.btnApriDocumentoCorrente.Text = "Apri il rapporto corrente";
            this.btnApriDocumentoCorrente.ToolTip = "Apri il rapporto corrente";
            this.btnApriDocumentoCorrente.Click += new System.EventHandler(this.btnApriDocumentoCorrente_Click);
            // 
            // gridCtrlRapportiRTV
            // 
            this.gridCtrlRapportiRTV.Location = new System.Drawing.Point(8, 32);
            this.gridCtrlRapportiRTV.MainView = this.gridViewRapportiRTV;
            this.gridCtrlRapportiRTV.Name = "gridCtrlRapportiRTV";
            this.gridCtrlRapportiRTV.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repIsGenerata});
            this.gridCtrlRapportiRTV.Size = new System.Drawing.Size(608, 213);
            this.gridCtrlRapportiRTV.TabIndex = 66;
            this.gridCtrlRapportiRTV.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRapportiRTV});
            // 
            // gridViewRapportiRTV
            // 
            this.gridViewRapportiRTV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcDescrizioneDocumento});
            this.gridViewRapportiRTV.GridControl = this.gridCtrlRapportiRTV;
            this.gridViewRapportiRTV.Name = "gridViewRapportiRTV";
            this.gridViewRapportiRTV.OptionsBehavior.Editable = false;
            this.gridViewRapportiRTV.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewRapportiRTV.OptionsCustomization.AllowGroup = false;
            this.gridViewRapportiRTV.OptionsCustomization.AllowSort = false;
            this.gridViewRapportiRTV.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewRapportiRTV.OptionsDetail.SmartDetailExpand = false;
            this.gridViewRapportiRTV.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewRapportiRTV.OptionsView.ShowGroupPanel = false;
            this.gridViewRapportiRTV.OptionsView.ShowIndicator = false;
            // 
            // gcDescrizioneDocumento
            // 
            this.gcDescrizioneDocumento.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDescrizioneDocumento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDescrizioneDocumento.Caption = "Rapporti R.T.V.";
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
            this.repIsGenerata.PictureUnchecked = global::Praticus.ResToolbar.NonPresente;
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
            // CtrlRapportiTecniciVerifica
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(656, 288);
            this.Name = "CtrlRapportiTecniciVerifica";
            this.Size = new System.Drawing.Size(831, 581);
            this.Titolo = "Rapporti R.T.V.";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlContenitore)).EndInit();
            this.pnlContenitore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlRapportiRTV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRapportiRTV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repIsGenerata)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
#endregion
