/*
 * Lists the INAIL transmissions of an electrical system certificate in a read-only grid, with
 * buttons to add, edit or delete them through a modal dialog hosting CtrlDatiTrasmissioneINAIL.
 * SetData receives the DocManager, the certificate and the transmission list in separate calls;
 * only the list triggers LoadData. Each confirmed change refreshes the grid, sets a local dirty
 * flag and raises ModifyElencoEvent with the action taken. Commit later copies that flag onto the
 * managed document. Add and delete work on the certificate's TrasmissioniINAIL, so the list given
 * to SetData must be that same collection for the grid to show the change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Praticus.Common.Enums;
using Praticus.Common.Elettrico;
using DevExpress.XtraGrid.Views.Base;
using Praticus.Common;
using Praticus.Forms;
using Praticus.Biz;
using Praticus.Event;
using TitledPanel = App.Panels.TitledPanel;

namespace Praticus.UserControls.Elettrico
{
    public class CtrlTrasmissioniINAIL : CtrlBasePraticus
    {
        /// <summary>
        /// Local dirty flag: set by any confirmed add, edit or delete, cleared by LoadData and by
        /// Commit after it is copied to the document.
        /// </summary>
        private bool IsModified;
        #region Campi privati

        /// <summary>
        /// Grid data source and basis for enabling the remove and open buttons; LoadData needs it
        /// non-null.
        /// </summary>
        private List<TrasmissioneINAIL462> trasmissioni = null;

        /// <summary>
        /// Owner of the TrasmissioniINAIL collection that add and delete modify; must be set before
        /// either runs.
        /// </summary>
        private CertificazioneImpiantoElettrico impianto = null;

        private TitledPanel pnlContenitore;
        private SimpleButton btnApriDocumentoCorrente;
        private DevExpress.XtraGrid.GridControl gridCtrlTrasmissioni;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTrasmissioni;
        private DevExpress.XtraGrid.Columns.GridColumn gcDescrizioneDocumento;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repIsGenerata;
        private DevExpress.XtraGrid.Columns.GridColumn gcGenerata;
        private SimpleButton btnRimuoviModulo;
        private SimpleButton btnAggiungiModulo;
        private IContainer components = null;
        #endregion

        #region Evento
        /// <summary>
        /// Raised after each confirmed add, edit or delete, carrying the transmission, the
        /// certificate and the kind of action.
        /// </summary>
        public event ModifyElencoModuliEventHandler ModifyElencoEvent;

        public void OnModifyElencoEvent(ModifyElencoModuliEventArgs e)
        {
            ModifyElencoEvent?.Invoke(this, e);
        }
        #endregion			

        public CtrlTrasmissioniINAIL()
        {
            InitializeComponent();
            //Imposto l'apertura del file di help
            HelpFile = Resources.HelpFiles.TrasmissioniInail;
        }

        /// <summary>
        /// Dispatches on the runtime type of obj; anything not matching the three types is ignored.
        /// Only the list branch reloads the grid, so the DocManager and certificate can be passed
        /// in any order relative to it.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is DocManager)
                docManager = obj as DocManager;
            else if (obj is List<TrasmissioneINAIL462>)
            {
                trasmissioni = obj as List<TrasmissioneINAIL462>;
                LoadData();
            }
            else if (obj is CertificazioneImpiantoElettrico)
            {
                impianto = obj as CertificazioneImpiantoElettrico;
            }
        }

        public override void LoadData()
        {
            gridCtrlTrasmissioni.DataSource = trasmissioni;
            gridCtrlTrasmissioni.RefreshDataSource();
            IsModified = false;
            // Remove and open need a row, so with an empty list (Count 0) both stay disabled while
            // add stays available.
            btnRimuoviModulo.Enabled = btnApriDocumentoCorrente.Enabled = trasmissioni.Count > 0;
        }

        public override void Commit()
        {
            // Only a confirmed change marks the document as modified; calling Commit twice without
            // new edits leaves the document flag untouched the second time.
            if (IsModified)
            {
                docManager.Documento.IsModified = true;
                IsModified = false;
            }
        }        

        /// <summary>
        /// Aggiungo un nuovo documento per la trasmissione di conformità.
        /// </summary>
        public void AggiungiTrasmissione()
        {
            // The new transmission is edited in the dialog before being added, so a cancelled
            // dialog leaves the collection unchanged.
            TrasmissioneINAILCongiunta t = new TrasmissioneINAILCongiunta();

            using (FrmBaseDialogCtrlADFPraticus frm = new FrmBaseDialogCtrlADFPraticus())
            {
                CtrlDatiTrasmissioneINAIL c = new CtrlDatiTrasmissioneINAIL();
                // The dialog control receives the DocManager and the new object but, unlike the
                // edit path, not the certificate.
                c.SetData(docManager);
                c.SetData(t);
                frm.SetCtrl(c);
                frm.Text = "Inserimento trasmissione di conformità";
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {                    
                        // The addition reaches the grid only because the bound list and
                        // impianto.TrasmissioniINAIL are expected to be the same instance.
                        impianto.TrasmissioniINAIL.Add(t);
                    gridCtrlTrasmissioni.RefreshDataSource();

                    IsModified = true;

                    OnModifyElencoEvent(new ModifyElencoModuliEventArgs(t, impianto, Common.Enums.TipoAzioneElenco.Aggiungi));

                    // Re-evaluated after adding so that going from 0 to 1 row enables remove and
                    // open.
                    btnRimuoviModulo.Enabled = btnApriDocumentoCorrente.Enabled = trasmissioni.Count > 0;
                }
            }
        }

        /// <summary>
        /// Apri il documento corrente selezionato in elenco.
        /// </summary>
        private void btnApriDocumentoCorrente_Click(object sender, EventArgs e)
        {
            // Uses the focused row, whereas delete uses the first selected row; with the single
            // selection used here they coincide.
            object oggetto = gridViewTrasmissioni.GetFocusedRow();
            if (oggetto != null)
            {
                using (FrmBaseDialogCtrlADFPraticus frm = new FrmBaseDialogCtrlADFPraticus())
                {
                    CtrlDatiTrasmissioneINAIL c = new CtrlDatiTrasmissioneINAIL();
                    c.SetData(docManager);
                    c.SetData(impianto);
                    // The existing object is edited in place; on OK the grid only needs a refresh,
                    // no replacement in the list.
                    c.SetData(oggetto);
                    frm.SetCtrl(c);
                    frm.Text = "Modifica trasmissione di conformità";
                    frm.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                    frm.StartPosition = FormStartPosition.CenterParent;
                    DialogResult result = frm.ShowDialog();
                    if (result == DialogResult.OK)
                    {                        
                        gridCtrlTrasmissioni.RefreshDataSource();
                        IsModified = true;
                        // Rinomina is the action reported for an edit, so listeners can refresh
                        // the row's description.
                        OnModifyElencoEvent(new ModifyElencoModuliEventArgs(oggetto, impianto, Common.Enums.TipoAzioneElenco.Rinomina));
                    }
                }
            }
            else
            {
                Praticus.Global.Core.ManageMessage.Warning(ResStringhe.AlertSelezionareUnDocumentoAVideo, false);
            }
        }
        
        /// <summary>
        /// Eliminazione di una trasmissione.
        /// </summary>
        private void btnRimuoviModulo_Click(object sender, EventArgs e)
        {
            // Null both when nothing is selected and when the row is not a
            // TrasmissioneINAILCongiunta, in which case the click does nothing.
            TrasmissioneINAILCongiunta t = GetTrasmissioneSelezionata();
            if (t != null)
            {                
                DialogResult Res = Praticus.Global.Core.ManageMessage.Question("Eliminare il documento selezionato?", false);
                if (Res == DialogResult.Yes)
                {                    
                        impianto.TrasmissioniINAIL.Remove(t);
                    gridCtrlTrasmissioni.RefreshDataSource();
                    IsModified = true;
                    OnModifyElencoEvent(new ModifyElencoModuliEventArgs(t, impianto, Common.Enums.TipoAzioneElenco.Elimina));

                    // Going from 1 row to 0 disables remove and open again.
                    btnRimuoviModulo.Enabled = btnApriDocumentoCorrente.Enabled = trasmissioni.Count > 0;
                }
            }
        }

        /// <summary>
        /// Aggiungi trasmissione di conformità.
        /// </summary>
        private void btnAggiungiModulo_Click(object sender, EventArgs e)
        {
            AggiungiTrasmissione();
        }

        /// <summary>
        /// Ritorna la prima trasmissione selezionata dalla griglia. Ritorna null se nessuna trasmissione è selezionata.
        /// </summary>
        private TrasmissioneINAILCongiunta GetTrasmissioneSelezionata()
        {
            int[] selRow = gridViewTrasmissioni.GetSelectedRows();
            if (selRow != null && selRow.Length > 0)
            {
                // The as-cast yields null for rows of another TrasmissioneINAIL462 subtype.
                TrasmissioneINAILCongiunta rowSel = gridViewTrasmissioni.GetRow(selRow[0]) as TrasmissioneINAILCongiunta;
                return rowSel;
            }
            else return null;
        }

        /// <summary>
        /// Disposes the designer container, which owns pnlContenitore, before the base control
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the grid at left shows DescrizioneSintetica and is neither editable
        /// nor sortable, so row order follows the list order, and the add, remove and open buttons
        /// are stacked at its right.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            pnlContenitore = new TitledPanel(components);
            btnRimuoviModulo = new SimpleButton();
            btnAggiungiModulo = new SimpleButton();
            btnApriDocumentoCorrente = new SimpleButton();
            gridCtrlTrasmissioni = new DevExpress.XtraGrid.GridControl();
            gridViewTrasmissioni = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcDescrizioneDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            repIsGenerata = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            gcGenerata = new DevExpress.XtraGrid.Columns.GridColumn();
            ((ISupportInitialize)pnlMain).BeginInit();
            pnlMain.SuspendLayout();
            ((ISupportInitialize)pnlContenitore).BeginInit();
            pnlContenitore.SuspendLayout();
            ((ISupportInitialize)gridCtrlTrasmissioni).BeginInit();
            ((ISupportInitialize)gridViewTrasmissioni).BeginInit();
            ((ISupportInitialize)repIsGenerata).BeginInit();
            SuspendLayout();
            // 
            // pnlMain
            // 
            pnlMain.Appearance.BackColor = Color.White;
            pnlMain.Appearance.Options.UseBackColor = true;
            pnlMain.Controls.Add(pnlContenitore);
            pnlMain.Size = new Size(831, 554);
            // 
            // pnlContenitore
            // 
            pnlContenitore.Anchor = AnchorStyles.None;
            pnlContenitore.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlContenitore.Controls.Add(btnRimuoviModulo);
            pnlContenitore.Controls.Add(btnAggiungiModulo);
            pnlContenitore.Controls.Add(btnApriDocumentoCorrente);
            pnlContenitore.Controls.Add(gridCtrlTrasmissioni);
            pnlContenitore.Location = new Point(80, 160);
            pnlContenitore.Name = "pnlContenitore";
            pnlContenitore.PanelLineStyleController = null;
            pnlContenitore.Size = new Size(656, 248);
            pnlContenitore.TabIndex = 67;
            pnlContenitore.Title = "Elenco";
            pnlContenitore.TitleStyleController = null;
            pnlContenitore.UseDefaultStyle = true;
            // 
            // btnRimuoviModulo
            // 
            btnRimuoviModulo.ImageOptions.Image = Properties.Resources.meno;
            btnRimuoviModulo.Location = new Point(624, 56);
            btnRimuoviModulo.Name = "btnRimuoviModulo";
            btnRimuoviModulo.Size = new Size(24, 23);
            btnRimuoviModulo.TabIndex = 71;
            btnRimuoviModulo.Text = "Rimuovi la trasmissione corrente";
            btnRimuoviModulo.ToolTip = "Rimuovi la trasmissione corrente";
            btnRimuoviModulo.Click += new EventHandler(btnRimuoviModulo_Click);
            // 
            // btnAggiungiModulo
            // 
            btnAggiungiModulo.ImageOptions.Image = Properties.Resources.piu;
            btnAggiungiModulo.Location = new Point(624, 32);
            btnAggiungiModulo.Name = "btnAggiungiModulo";
            btnAggiungiModulo.Size = new Size(24, 23);
            btnAggiungiModulo.TabIndex = 69;
            btnAggiungiModulo.Text = "Aggiungi una trasmissione";
            btnAggiungiModulo.ToolTip = "Aggiungi una trasmissione";
            btnAggiungiModulo.Click += new EventHandler(btnAggiungiModulo_Click);
            // 
            // btnApriDocumentoCorrente
            // 
            btnApriDocumentoCorrente.ImageOptions.Image = Properties.Resources.Dettagli;
            btnApriDocumentoCorrente.Location = new Point(624, 80);
            btnApriDocumentoCorrente.Name = "btnApriDocumentoCorrente";
            btnApriDocumentoCorrente.Size = new Size(24, 23);
            btnApriDocumentoCorrente.TabIndex = 68;
            btnApriDocumentoCorrente.Text = "Apri la trasmissione corrente";
            btnApriDocumentoCorrente.ToolTip = "Apri la trasmissione corrente";
            btnApriDocumentoCorrente.Click += new EventHandler(btnApriDocumentoCorrente_Click);
            // 
            // gridCtrlTrasmissioni
            // 
            gridCtrlTrasmissioni.Location = new Point(8, 32);
            gridCtrlTrasmissioni.MainView = gridViewTrasmissioni;
            gridCtrlTrasmissioni.Name = "gridCtrlTrasmissioni";
            gridCtrlTrasmissioni.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repIsGenerata });
            gridCtrlTrasmissioni.Size = new Size(608, 213);
            gridCtrlTrasmissioni.TabIndex = 66;
            gridCtrlTrasmissioni.ViewCollection.AddRange(new BaseView[] { gridViewTrasmissioni });
            // 
            // gridViewTrasmissioni
            // 
            gridViewTrasmissioni.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gcDescrizioneDocumento });
            gridViewTrasmissioni.GridControl = gridCtrlTrasmissioni;
            gridViewTrasmissioni.Name = "gridViewTrasmissioni";
            gridViewTrasmissioni.OptionsBehavior.Editable = false;
            gridViewTrasmissioni.OptionsCustomization.AllowColumnMoving = false;
            gridViewTrasmissioni.OptionsCustomization.AllowGroup = false;
            gridViewTrasmissioni.OptionsCustomization.AllowSort = false;
            gridViewTrasmissioni.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewTrasmissioni.OptionsView.ShowGroupPanel = false;
            gridViewTrasmissioni.OptionsView.ShowIndicator = false;
            // 
            // gcDescrizioneDocumento
            // 
            gcDescrizioneDocumento.AppearanceHeader.Options.UseTextOptions = true;
            gcDescrizioneDocumento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcDescrizioneDocumento.Caption = "Trasmissioni";
            gcDescrizioneDocumento.FieldName = "DescrizioneSintetica";
            gcDescrizioneDocumento.Name = "gcDescrizioneDocumento";
            gcDescrizioneDocumento.Visible = true;
            gcDescrizioneDocumento.VisibleIndex = 0;
            gcDescrizioneDocumento.Width = 424;
            // 
            // repIsGenerata
            // 
            repIsGenerata.AutoHeight = false;
            repIsGenerata.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            repIsGenerata.Name = "repIsGenerata";
            repIsGenerata.PictureChecked = Properties.Resources.Selezionato;
            repIsGenerata.PictureUnchecked = ResToolbar.NonPresente;
            // 
            // gcGenerata
            // 
            gcGenerata.Caption = " ";
            gcGenerata.ColumnEdit = repIsGenerata;
            gcGenerata.FieldName = "IsGenerata";
            gcGenerata.Name = "gcGenerata";
            gcGenerata.Visible = true;
            gcGenerata.VisibleIndex = 0;
            gcGenerata.Width = 30;
            // 
            // CtrlTrasmissioniINAIL
            // 
            AutoScaleMode = AutoScaleMode.None;
            AutoScrollMinSize = new Size(0, 0);
            Name = "CtrlTrasmissioniINAIL";
            Size = new Size(831, 581);
            Titolo = "Trasmissioni INAIL";
            ((ISupportInitialize)pnlMain).EndInit();
            pnlMain.ResumeLayout(false);
            ((ISupportInitialize)pnlContenitore).EndInit();
            pnlContenitore.ResumeLayout(false);
            ((ISupportInitialize)gridCtrlTrasmissioni).EndInit();
            ((ISupportInitialize)gridViewTrasmissioni).EndInit();
            ((ISupportInitialize)repIsGenerata).EndInit();
            ResumeLayout(false);
        }
    }
}
