/*
 * A screen that lists a certification's documents in a grid and lets the user tick, compose, open
 * and cancel them, or bundle them into a PDF dossier. The control does no composing itself: each
 * button raises ModificaStampeEvent with the certification, an optional single document and an
 * action, and the subscriber does the work. Afterwards the control reads back the IsGenerata and
 * DaGenerare flags, and checks for files on disk, to decide which buttons are enabled. SetData
 * must receive the DocManager before the CertificazioneImpianto. Changes reach the owning document
 * only when Commit is called.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Enums;
using static Praticus.Global.Core;
using Praticus.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Praticus.UserControls
{
    public class CtrlStampe : CtrlBasePraticus
	{
		private SimpleButton btnGenera;

		private SimpleButton btnAnnullaStampe;

		private ToolTipController toolTipController1;

		private App.Panels.TitledPanel pnlContenitore;

		private GridControl gridCtrlStampe;

		private GridView gridViewStampe;

		private DevExpress.XtraGrid.Columns.GridColumn gcDescrizioneDocumento;

		/// <summary>
		/// The certification whose document list is bound to the grid. It stays null until SetData
		/// receives one, and the button handlers dereference it without checking.
		/// </summary>
		private Praticus.Common.CertificazioneImpianto impianto = null;
		private SimpleButton btnAnnullaStampaCorrente;
		private SimpleButton btnApriDocumentoCorrente;
		private SimpleButton btnGeneraDocCorrente;
		private DevExpress.XtraGrid.Columns.GridColumn gcGenerata;
		private RepositoryItemCheckEdit repIsGenerata;
		private DevExpress.XtraGrid.Columns.GridColumn gcDaGenerare;
		private RepositoryItemCheckEdit repSelezionatoPerGenerare;
		private SimpleButton btnComponiFascicoloPDF;
		private SimpleButton btnAnnullaSelezione;
		private SimpleButton btnSelezionaTutti;

		private IContainer components = null;
		/// <summary>
		/// These style controllers are set up in InitializeComponent, and nothing else in this
		/// class reads them.
		/// </summary>
		private DevExpress.XtraEditors.StyleController styleEditEvidenziato = new DevExpress.XtraEditors.StyleController(), styleEditGrassetto = new DevExpress.XtraEditors.StyleController(), styleEditGrigio = new DevExpress.XtraEditors.StyleController(), styleLabelEvidenziata = new DevExpress.XtraEditors.StyleController(), styleLabelNote = new DevExpress.XtraEditors.StyleController(), styleLabelSecondaria = new DevExpress.XtraEditors.StyleController(), styleTitolo = new DevExpress.XtraEditors.StyleController();

		/// <summary>
		/// This is raised for every compose, cancel, open and dossier request. The args carry the
		/// certification, the single document or null for the whole list, the action, and the
		/// overwrite flag.
		/// </summary>
		public event ModificaStampeEventHandler ModificaStampeEvent;

		/// <summary>
		/// HelpFile is set after InitializeComponent, so the designer setup cannot overwrite it.
		/// </summary>
		public CtrlStampe()
		{
			InitializeComponent();
            HelpFile = Resources.HelpFiles.CtrlStampe;
        }

        /// <summary>
        /// Takes either a CertificazioneImpianto or a DocManager. Any other type is ignored.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is CertificazioneImpianto)
            {
                impianto = obj as CertificazioneImpianto;
                foreach (StampaDocumento stampaDocumento in impianto.StampeImpianto.StampeDocumento)
                {
					// Each document's template is aligned to the certification type before the
					// list is shown or generated.
					DataStoreManager.AllineaModelloAttestazioneBandaUltraLarga(stampaDocumento.ModelloPerStampa, impianto.TipoCertificazione, false);
				}
                // Composing all needs at least one ticked document. Cancelling all needs one that
                // is both ticked and already generated.
                if(impianto.StampeImpianto.StampeDocumento.Find(item => item.DaGenerare) != null)
                    btnGenera.Enabled = true;
                else
                    btnGenera.Enabled = false;
                if (impianto.StampeImpianto.StampeDocumento.Find(item => item.IsGenerata && item.DaGenerare) != null)
                    btnAnnullaStampe.Enabled = true;
                else
                    btnAnnullaStampe.Enabled = false;

                // The index of attached documents is added to the list only once. Later calls find
                // it by file name and just rebuild its full path under the current print folder.
                if (impianto.StampeImpianto.StampeDocumento.Find(item => item.FileName == FileZendaro.File_IndiceStampeDocumento) == null)
                {
                    var indiceStampe = new StampaDocumento();
                    indiceStampe.Descrizione = "Indice documenti allegati";
                    indiceStampe.FileName = FileZendaro.File_IndiceStampeDocumento;
                    // This depends on docManager, so the DocManager must be passed to SetData
                    // before the certification, or this line throws.
                    indiceStampe.FullFileName = Path.Combine(docManager.FolderPathStampe, FileZendaro.File_IndiceStampeDocumento);
                    impianto.StampeImpianto.StampeDocumento.Add(indiceStampe);
                }
                else
                {
					var indiceStampe = impianto.StampeImpianto.StampeDocumento.Find(item => item.FileName == FileZendaro.File_IndiceStampeDocumento);
                    indiceStampe.FullFileName = Path.Combine(docManager.FolderPathStampe, indiceStampe.FileName);
                }
                // The grid binds directly to the certification's own list. Ticks in the DaGenerare
                // column therefore write straight into these objects, and the index row shows up
                // as one more row.
                gridCtrlStampe.DataSource = impianto.StampeImpianto.StampeDocumento;
                gridCtrlStampe.RefreshDataSource();

                // The PDF dossier button stays disabled in the educational version.
                btnComponiFascicoloPDF.Enabled = !ApplicationInfo.IsEducationalVersion;

                // This sets the per-row buttons for the row the grid has selected after the list
                // is rebound.
                UpdateCurrentSelection();
            } else if (obj is DocManager)
            {
                // The DocManager is only stored here. Nothing is shown until a certification is
                // passed in a later call.
                docManager = obj as DocManager;
            } 
        }


        /// <summary>
        /// Passes this screen's changes up to the owning document, then clears the local flag.
        /// </summary>
        public override void Commit()
        {
            if (HasBeenModified)
            {
                docManager.Documento.IsModified = true;
            }
            // The flag is cleared whether or not it was set, so a second Commit with no new
            // changes leaves the document alone.
            HasBeenModified = false;
        }


        /// <summary>
        /// HasBeenModified is set only when a handler is attached. With no subscriber, nothing is marked
        /// for Commit.
        /// </summary>
        public void OnModificaStampeEvent(ModificaStampeEventArg e)
        {
            if (ModificaStampeEvent != null)
            {
                HasBeenModified = true;
                ModificaStampeEvent(this, e);
            }
        }

        private void btnGenera_Click(object sender, EventArgs e)
		{
			if (WinUtils.ChiediConferma("Generando tutti documenti previsti eventuali documenti generati in precedenza saranno eliminati.\r\nSicuri di voler continuare?") == DialogResult.Yes)
			{
				GeneraInternal(true, true);
            }
		}

		/// <summary>
		/// The handler does the actual work. Success is then read back from the IsGenerata flags. A
		/// document counts as missed only if it was ticked and is still not generated.
		/// </summary>
		private void GeneraInternal(bool overWriteIfExisting, bool showInfoMsg)
		{
			// overWriteIfExisting is passed to the handler unchanged. From the whole-list button
			// it is true, from the dossier button false.
			OnModificaStampeEvent(new ModificaStampeEventArg(impianto, null, TipoAzioneStampe.Genera, overWriteIfExisting));
			// This is enabled unconditionally, even if nothing was composed. The
			// UpdateCurrentSelection call at the end recomputes it only when the selected row's
			// file exists.
			btnAnnullaStampe.Enabled = true;
			bool almeno_una_mancata_stampa = false;
			// Example: rows A and B are ticked and C is not, and the handler composes only A. B is
			// ticked but not generated, so the flag becomes true and the error box appears. C does
			// not count because it was never ticked.
			foreach (var item in impianto.StampeImpianto.StampeDocumento)
			{
				if (!item.IsGenerata && item.DaGenerare)
					almeno_una_mancata_stampa = true;
			}
			if (showInfoMsg)
			{
				if (almeno_una_mancata_stampa)
					WinUtils.ErrorBox(String.Format("Non è stato possibile generare alcuni documenti dell'elenco a video.{0}Verificare i dati inseriti ed eventualmente generare il documento dalla sezione specifica.", Environment.NewLine));
				else
                    WinUtils.InfoBox("I documenti sono stati generati.");
            }

            // The current row is committed and the grid is reloaded before the buttons are
            // recomputed. The handler changes the objects behind the grid.
            bool retUpdate = gridViewStampe.UpdateCurrentRow();
            gridCtrlStampe.RefreshDataSource();
            UpdateCurrentSelection();
        }

		private void btnAnnullaStampe_Click(object sender, EventArgs e)
		{
			if (WinUtils.ChiediConferma("Annullare tutti i documenti previsti?") == DialogResult.Yes)
			{
				// A null document with Elimina leaves it to the subscriber to decide which
				// documents of the list are cancelled.
				OnModificaStampeEvent(new ModificaStampeEventArg(impianto, null, TipoAzioneStampe.Elimina, false));
				// The button is disabled directly. UpdateCurrentSelection turns it back on only if
				// the selected row's file still exists and some ticked row is still generated.
				btnAnnullaStampe.Enabled = false;
				bool retUpdate = gridViewStampe.UpdateCurrentRow();
				gridCtrlStampe.RefreshDataSource();
				UpdateCurrentSelection();
            }
        }

        private void btnStampa_Click(object sender, EventArgs e)
		{
			// This handler is wired to btnGeneraDocCorrente. It composes just the selected row and
			// always asks to overwrite, with overwrite set to true.
			var item = GetStampaCorrente();
			if (item != null)
			{
				
				if (WinUtils.ChiediConferma("Generando il documento selezionato eventuali dati inseriti in precedenza saranno eliminati.\r\nSicuri di voler continuare?") == DialogResult.Yes) 
				{
						OnModificaStampeEvent(new ModificaStampeEventArg(impianto, item, TipoAzioneStampe.Genera, true));
						btnAnnullaStampe.Enabled = true;
						bool retUpdate = gridViewStampe.UpdateCurrentRow();
						gridCtrlStampe.RefreshDataSource();
                        // Success is judged by the output file on disk, not by IsGenerata.
                        // ModelloPerStampa must be non-null for either message.
                        if (File.Exists(item.FullFileName))
                        {
                            WinUtils.InfoBox(String.Format("Il documento '{0}' è stato composto.", item.ModelloPerStampa.Descrizione));
                        }
                        else
                        {
                            WinUtils.ErrorBox(String.Format("Impossibile completare la composizione del documento '{0}'.{1}Verificare la completezza dei dati presenti nella pratica.", item.ModelloPerStampa.Descrizione, Environment.NewLine));
                        }
                }
                // This runs even when the user declines, so the per-row buttons still match what
                // is on disk.
                UpdateCurrentSelection();
            }
		}

		private void btnAnnullaStampaCorrente_Click(object sender, EventArgs e)
		{
			var item = GetStampaCorrente();
			// Rows that are not generated are skipped without a message, but the grid is still
			// refreshed below.
			if ((item != null) && item.IsGenerata)
			{
                if (WinUtils.ChiediConferma("Annullare la stampa del documento selezionato?") == DialogResult.Yes)
                {    

                    OnModificaStampeEvent(new ModificaStampeEventArg(impianto, item, TipoAzioneStampe.Elimina, false));
                    gridCtrlStampe.RefreshDataSource();
					bool retUpdate = gridViewStampe.UpdateCurrentRow();
					// After one document is cancelled, the cancel-all button stays on only while
					// some document is still generated.
					btnAnnullaStampe.Enabled = impianto.StampeImpianto.StampeDocumento.Find(item1 => item1.IsGenerata) != null;
				}
			}
			// The refresh and recompute run on every path, including no selection and a declined
			// confirmation.
			gridCtrlStampe.RefreshDataSource();
			UpdateCurrentSelection();

		}

		/// <summary>
		/// Every change of the focused row re-evaluates the three per-row buttons against the new
		/// row's file.
		/// </summary>
		private void gridViewStampe_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			UpdateCurrentSelection();
		}

        private void btnApriDocumentoCorrente_Click(object sender, EventArgs e)
		{
			// There are three cases: a generated row is opened, an ungenerated row can be composed
			// and then opened, and no selection shows an alert.
			var stampa = GetStampaCorrente();
			if ((stampa != null) && stampa.IsGenerata)
			{
				// For a generated row, the file is not checked here. Opening it is left to the
				// subscriber.
				OnModificaStampeEvent(new ModificaStampeEventArg(impianto, stampa, TipoAzioneStampe.MostraDocumento, false));

			} else if ((stampa != null) && (stampa.IsGenerata == false))
			{
                // A document not yet composed can be composed on request. It opens only if the
                // file then exists.
                if (WinUtils.ChiediConfermaSiNo(String.Format("Il documento richiesto non è stato ancora composto.{0}Si vuole procedere con la composizione?", Environment.NewLine)) == DialogResult.Yes)
                {
					OnModificaStampeEvent(new ModificaStampeEventArg(impianto, stampa, TipoAzioneStampe.Genera, true));
                    bool retUpdate = gridViewStampe.UpdateCurrentRow();
                    if (File.Exists(stampa.FullFileName))
                    {
                        // MostraDocumento is raised only when the file really exists after
                        // composing, even if IsGenerata says otherwise.
                        OnModificaStampeEvent(new ModificaStampeEventArg(impianto, stampa, TipoAzioneStampe.MostraDocumento, false));
                    }
                    else
                    {
                        WinUtils.ErrorBox(String.Format("Impossibile completare la composizione del documento '{0}'.{1}Verificare la completezza dei dati presenti nella pratica.", stampa.ModelloPerStampa.Descrizione, Environment.NewLine));
                    }
                }
            } else
				WinUtils.ErrorBox(ResStringhe.AlertSelezionareUnDocumentoAVideo);

		}

        /// <summary>
        /// Returns the first selected row, or null when nothing is selected or the row is not a
        /// StampaDocumento.
        /// </summary>
        private StampaDocumento GetStampaCorrente()
        {
            // Only the first selected handle is used. If the row behind it is not a
            // StampaDocumento, the cast yields null and callers treat it as no selection.
            var iHandle = gridViewStampe.GetSelectedRows();
            if ((iHandle == null) || (iHandle.Length == 0))
                return null;
            return gridViewStampe.GetRow(iHandle[0]) as StampaDocumento;
        }

        

        /// <summary>
        /// Per-row buttons follow whether the file exists on disk. If it exists, only open and
        /// cancel are enabled. If not, only compose is enabled. With no row, all three are off.
        /// </summary>
        private void UpdateCurrentSelection()
		{
            StampaDocumento item = GetStampaCorrente();
			// The file's existence, not IsGenerata, decides which buttons are on. A row flagged as
			// generated whose file was deleted gets compose enabled, and open and cancel disabled.
			if (item != null && File.Exists(item.FullFileName))
			{
                btnAnnullaStampaCorrente.Enabled = true;
                btnApriDocumentoCorrente.Enabled = true;
                btnGeneraDocCorrente.Enabled = false;
                // Only this branch recomputes cancel-all. The other branches leave it as it was.
                btnAnnullaStampe.Enabled = impianto.StampeImpianto.StampeDocumento.Find(item1 => item1.IsGenerata && item1.DaGenerare) != null;
            }
            else if (item != null)
            {
                btnAnnullaStampaCorrente.Enabled = false;
                btnApriDocumentoCorrente.Enabled = false;
                btnGeneraDocCorrente.Enabled = true;
            }
            else
			{
                btnAnnullaStampaCorrente.Enabled = false;
                btnApriDocumentoCorrente.Enabled = false;
                btnGeneraDocCorrente.Enabled = false;
            }

        }

        /// <summary>
        /// This is wired to the tick column's editor, so it runs on every click in the DaGenerare
        /// column.
        /// </summary>
        private void repSelezionatoPerGenerare_EditValueChanged(object sender, EventArgs e)
        {
            // The check-box value is posted to the bound object first. Otherwise the Find calls
            // below would see DaGenerare from before the click.
            bool retPost = gridViewStampe.PostEditor();
            // This is the same rule that SetData applies: compose-all needs at least one ticked
            // row.
            btnGenera.Enabled = impianto.StampeImpianto.StampeDocumento.Find(item => item.DaGenerare) != null;
            btnAnnullaStampe.Enabled = impianto.StampeImpianto.StampeDocumento.Find(item => item.IsGenerata && item.DaGenerare) != null;
        }

        /// <summary>
        /// The ticked documents are generated first, without overwriting existing files and without
        /// message boxes. The dossier is then requested from what exists on disk.
        /// </summary>
        private void btnComponiFascicoloPDF_Click(object sender, EventArgs e)
        {
            // Passing false for overwrite lets the subscriber keep files that already exist.
            // Passing false for messages suppresses the boxes, so the user sees only what the
            // dossier step reports.
            GeneraInternal(false, false);
            // This runs after GeneraInternal has returned, so the dossier request sees the flags
            // and files that generation left behind. Nothing here checks whether generation
            // succeeded first.
            OnModificaStampeEvent(new ModificaStampeEventArg(impianto, null, TipoAzioneStampe.ComponiFascicoloPDF, false));
        }

        private void btnSelezionaTutti_Click(object sender, EventArgs e)
        {
            // Ticks every row, including the index entry added in SetData. The compose and
            // cancel-all buttons follow the rows, as the tick handler sets them.
            impianto.StampeImpianto.StampeDocumento.ForEach(x => x.DaGenerare = true);
            gridCtrlStampe.RefreshDataSource();
            btnGenera.Enabled = impianto.StampeImpianto.StampeDocumento.Find(item => item.DaGenerare) != null;
            btnAnnullaStampe.Enabled = impianto.StampeImpianto.StampeDocumento.Find(item => item.IsGenerata && item.DaGenerare) != null;
        }

        private void btnAnnullaSelezione_Click(object sender, EventArgs e)
        {
            // This leaves btnGenera and btnAnnullaStampe as they were. Only a later tick,
            // select-all or SetData recomputes them.
            impianto.StampeImpianto.StampeDocumento.ForEach(x => x.DaGenerare = false);
            gridCtrlStampe.RefreshDataSource();
        }

        /// <summary>
        /// components owns the tooltip controller and the titled panel created with it. Disposing
        /// it releases them before the base class disposes the rest.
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
        /// This is the designer layout. It builds a grid with three columns bound to DaGenerare,
        /// Descrizione and IsGenerata, and only the DaGenerare column is editable. It also wires
        /// every button's Click, the focused-row change and the tick editor's EditValueChanged to
        /// the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnGenera = new DevExpress.XtraEditors.SimpleButton();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.btnAnnullaStampe = new DevExpress.XtraEditors.SimpleButton();
            this.pnlContenitore = new App.Panels.TitledPanel(this.components);
            this.btnAnnullaStampaCorrente = new DevExpress.XtraEditors.SimpleButton();
            this.btnApriDocumentoCorrente = new DevExpress.XtraEditors.SimpleButton();
            this.btnGeneraDocCorrente = new DevExpress.XtraEditors.SimpleButton();
            this.gridCtrlStampe = new DevExpress.XtraGrid.GridControl();
            this.gridViewStampe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcGenerata = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repIsGenerata = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcDescrizioneDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDaGenerare = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repSelezionatoPerGenerare = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.btnComponiFascicoloPDF = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnnullaSelezione = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelezionaTutti = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleTitolo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelSecondaria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelEvidenziata)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditGrigio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContenitore)).BeginInit();
            this.pnlContenitore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlStampe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStampe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repIsGenerata)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSelezionatoPerGenerare)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.btnComponiFascicoloPDF);
            this.pnlMain.Controls.Add(this.pnlContenitore);
            this.pnlMain.Controls.Add(this.btnAnnullaStampe);
            this.pnlMain.Controls.Add(this.btnGenera);
            this.pnlMain.Size = new System.Drawing.Size(832, 557);
            // 
            // styleTitolo
            // 
            this.styleTitolo.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleTitolo.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleTitolo.Appearance.Options.UseBackColor = true;
            this.styleTitolo.Appearance.Options.UseForeColor = true;
            // 
            // styleLabel
            // 
            this.styleLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelSecondaria
            // 
            this.styleLabelSecondaria.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabelSecondaria.Appearance.Options.UseForeColor = true;
            // 
            // styleEditGrassetto
            // 
            this.styleEditGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassetto.Appearance.Options.UseFont = true;
            this.styleEditGrassetto.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassetto.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditGrassetto.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditGrassetto.AppearanceDisabled.Options.UseFont = true;
            this.styleEditGrassetto.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassetto.AppearanceDropDown.Options.UseFont = true;
            this.styleEditGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEditGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassetto.AppearanceFocused.Options.UseFont = true;
            this.styleEditGrassetto.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassetto.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleEditGrassetto.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleEditEvidenziato
            // 
            this.styleEditEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
            this.styleEditEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleEditEvidenziato.Appearance.Options.UseBackColor = true;
            this.styleEditEvidenziato.Appearance.Options.UseFont = true;
            this.styleEditEvidenziato.Appearance.Options.UseForeColor = true;
            this.styleEditEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditEvidenziato.AppearanceDisabled.Options.UseFont = true;
            this.styleEditEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditEvidenziato.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenziato.AppearanceDropDown.Options.UseFont = true;
            this.styleEditEvidenziato.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEditEvidenziato.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenziato.AppearanceFocused.Options.UseFont = true;
            this.styleEditEvidenziato.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenziato.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleEdit
            // 
            this.styleEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEdit.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEdit.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEdit.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabelEvidenziata
            // 
            this.styleLabelEvidenziata.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleLabelEvidenziata.Appearance.Options.UseFont = true;
            this.styleLabelEvidenziata.Appearance.Options.UseForeColor = true;
            // 
            // styleEditGrigio
            // 
            this.styleEditGrigio.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleEditGrigio.Appearance.Options.UseFont = true;
            this.styleEditGrigio.Appearance.Options.UseForeColor = true;
            this.styleEditGrigio.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrigio.AppearanceDisabled.Options.UseFont = true;
            this.styleEditGrigio.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrigio.AppearanceDropDown.Options.UseFont = true;
            this.styleEditGrigio.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrigio.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEditGrigio.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrigio.AppearanceFocused.Options.UseFont = true;
            this.styleEditGrigio.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrigio.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleLabelNote
            // 
            this.styleLabelNote.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabelNote.Appearance.Options.UseForeColor = true;
            // 
            // styleLink
            // 
            this.styleLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleLink.Appearance.Options.UseFont = true;
            this.styleLink.Appearance.Options.UseForeColor = true;
            // 
            // btnGenera
            // 
            this.btnGenera.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnGenera.ImageOptions.Image = global::Praticus.Properties.Resources.GeneraStampe;
            this.btnGenera.Location = new System.Drawing.Point(168, 400);
            this.btnGenera.Name = "btnGenera";
            this.btnGenera.Size = new System.Drawing.Size(152, 40);
            this.btnGenera.TabIndex = 63;
            this.btnGenera.Text = "&Componi documenti";
            this.btnGenera.ToolTip = "Componi tutti i documenti previsti";
            this.btnGenera.ToolTipController = this.toolTipController1;
            this.btnGenera.Click += new System.EventHandler(this.btnGenera_Click);
            // 
            // toolTipController1
            // 
            this.toolTipController1.Rounded = true;
            this.toolTipController1.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // btnAnnullaStampe
            // 
            this.btnAnnullaStampe.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAnnullaStampe.ImageOptions.Image = global::Praticus.Properties.Resources.AnnullaStampa;
            this.btnAnnullaStampe.Location = new System.Drawing.Point(552, 400);
            this.btnAnnullaStampe.Name = "btnAnnullaStampe";
            this.btnAnnullaStampe.Size = new System.Drawing.Size(120, 40);
            this.btnAnnullaStampe.TabIndex = 64;
            this.btnAnnullaStampe.Text = "&Annulla documenti";
            this.btnAnnullaStampe.ToolTip = "Annulla composizione dei documenti";
            this.btnAnnullaStampe.ToolTipController = this.toolTipController1;
            this.btnAnnullaStampe.Click += new System.EventHandler(this.btnAnnullaStampe_Click);
            // 
            // pnlContenitore
            // 
            this.pnlContenitore.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlContenitore.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlContenitore.Controls.Add(this.btnAnnullaSelezione);
            this.pnlContenitore.Controls.Add(this.btnSelezionaTutti);
            this.pnlContenitore.Controls.Add(this.btnAnnullaStampaCorrente);
            this.pnlContenitore.Controls.Add(this.btnApriDocumentoCorrente);
            this.pnlContenitore.Controls.Add(this.btnGeneraDocCorrente);
            this.pnlContenitore.Controls.Add(this.gridCtrlStampe);
            this.pnlContenitore.Location = new System.Drawing.Point(160, 116);
            this.pnlContenitore.Name = "pnlContenitore";
            this.pnlContenitore.PanelLineStyleController = null;
            this.pnlContenitore.Size = new System.Drawing.Size(512, 276);
            this.pnlContenitore.TabIndex = 66;
            this.pnlContenitore.Title = "Elenco dei documenti";
            this.pnlContenitore.TitleStyleController = null;
            this.pnlContenitore.UseDefaultStyle = true;
            // 
            // btnAnnullaStampaCorrente
            // 
            this.btnAnnullaStampaCorrente.ImageOptions.Image = global::Praticus.Properties.Resources.AnnullaStampa;
            this.btnAnnullaStampaCorrente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAnnullaStampaCorrente.Location = new System.Drawing.Point(472, 160);
            this.btnAnnullaStampaCorrente.Name = "btnAnnullaStampaCorrente";
            this.btnAnnullaStampaCorrente.Size = new System.Drawing.Size(24, 23);
            this.btnAnnullaStampaCorrente.TabIndex = 69;
            this.btnAnnullaStampaCorrente.Text = "Annulla composizione del documento";
            this.btnAnnullaStampaCorrente.ToolTip = "Annulla composizione del documento selezionato";
            this.btnAnnullaStampaCorrente.ToolTipController = this.toolTipController1;
            this.btnAnnullaStampaCorrente.Click += new System.EventHandler(this.btnAnnullaStampaCorrente_Click);
            // 
            // btnApriDocumentoCorrente
            // 
            this.btnApriDocumentoCorrente.ImageOptions.Image = global::Praticus.Properties.Resources.Dettagli;
            this.btnApriDocumentoCorrente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnApriDocumentoCorrente.Location = new System.Drawing.Point(472, 128);
            this.btnApriDocumentoCorrente.Name = "btnApriDocumentoCorrente";
            this.btnApriDocumentoCorrente.Size = new System.Drawing.Size(24, 23);
            this.btnApriDocumentoCorrente.TabIndex = 68;
            this.btnApriDocumentoCorrente.Text = "Apri il documento selezionato";
            this.btnApriDocumentoCorrente.ToolTip = "Apri il documento selezionato";
            this.btnApriDocumentoCorrente.ToolTipController = this.toolTipController1;
            this.btnApriDocumentoCorrente.Click += new System.EventHandler(this.btnApriDocumentoCorrente_Click);
            // 
            // btnGeneraDocCorrente
            // 
            this.btnGeneraDocCorrente.ImageOptions.Image = global::Praticus.Properties.Resources.GeneraStampe16;
            this.btnGeneraDocCorrente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnGeneraDocCorrente.Location = new System.Drawing.Point(472, 96);
            this.btnGeneraDocCorrente.Name = "btnGeneraDocCorrente";
            this.btnGeneraDocCorrente.Size = new System.Drawing.Size(24, 23);
            this.btnGeneraDocCorrente.TabIndex = 67;
            this.btnGeneraDocCorrente.Text = "Compone il documento selezionato";
            this.btnGeneraDocCorrente.ToolTip = "Compone il documento selezionato";
            this.btnGeneraDocCorrente.ToolTipController = this.toolTipController1;
            this.btnGeneraDocCorrente.Click += new System.EventHandler(this.btnStampa_Click);
            // 
            // gridCtrlStampe
            // 
            this.gridCtrlStampe.Location = new System.Drawing.Point(8, 32);
            this.gridCtrlStampe.MainView = this.gridViewStampe;
            this.gridCtrlStampe.Name = "gridCtrlStampe";
            this.gridCtrlStampe.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repIsGenerata,
            this.repSelezionatoPerGenerare});
            this.gridCtrlStampe.Size = new System.Drawing.Size(456, 232);
            this.gridCtrlStampe.TabIndex = 66;
            this.gridCtrlStampe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewStampe});
            // 
            // gridViewStampe
            // 
            this.gridViewStampe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcGenerata,
            this.gcDescrizioneDocumento,
            this.gcDaGenerare});
            this.gridViewStampe.GridControl = this.gridCtrlStampe;
            this.gridViewStampe.Name = "gridViewStampe";
            this.gridViewStampe.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewStampe.OptionsCustomization.AllowGroup = false;
            this.gridViewStampe.OptionsCustomization.AllowSort = false;
            this.gridViewStampe.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewStampe.OptionsView.ShowGroupPanel = false;
            this.gridViewStampe.OptionsView.ShowIndicator = false;
            this.gridViewStampe.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewStampe_FocusedRowChanged);
            // 
            // gcGenerata
            // 
            this.gcGenerata.Caption = " ";
            this.gcGenerata.ColumnEdit = this.repIsGenerata;
            this.gcGenerata.FieldName = "IsGenerata";
            this.gcGenerata.MinWidth = 30;
            this.gcGenerata.Name = "gcGenerata";
            this.gcGenerata.OptionsColumn.AllowEdit = false;
            this.gcGenerata.ToolTip = "Documenti generati";
            this.gcGenerata.Visible = true;
            this.gcGenerata.VisibleIndex = 2;
            this.gcGenerata.Width = 31;
            // 
            // repIsGenerata
            // 
            this.repIsGenerata.AutoHeight = false;
            this.repIsGenerata.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repIsGenerata.ImageOptions.ImageChecked = global::Praticus.Properties.Resources.DocumentoStampato;
            this.repIsGenerata.ImageOptions.ImageUnchecked = global::Praticus.Properties.Resources.DocumentoNonStampato;
            this.repIsGenerata.Name = "repIsGenerata";
            // 
            // gcDescrizioneDocumento
            // 
            this.gcDescrizioneDocumento.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDescrizioneDocumento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDescrizioneDocumento.Caption = "Documento della pratica";
            this.gcDescrizioneDocumento.FieldName = "Descrizione";
            this.gcDescrizioneDocumento.MinWidth = 400;
            this.gcDescrizioneDocumento.Name = "gcDescrizioneDocumento";
            this.gcDescrizioneDocumento.OptionsColumn.AllowEdit = false;
            this.gcDescrizioneDocumento.Visible = true;
            this.gcDescrizioneDocumento.VisibleIndex = 1;
            this.gcDescrizioneDocumento.Width = 403;
            // 
            // gcDaGenerare
            // 
            this.gcDaGenerare.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDaGenerare.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDaGenerare.Caption = " ";
            this.gcDaGenerare.ColumnEdit = this.repSelezionatoPerGenerare;
            this.gcDaGenerare.FieldName = "DaGenerare";
            this.gcDaGenerare.Name = "gcDaGenerare";
            this.gcDaGenerare.ToolTip = "Seleziona i documenti da selezionare";
            this.gcDaGenerare.Visible = true;
            this.gcDaGenerare.VisibleIndex = 0;
            this.gcDaGenerare.Width = 20;
            // 
            // repSelezionatoPerGenerare
            // 
            this.repSelezionatoPerGenerare.AutoHeight = false;
            this.repSelezionatoPerGenerare.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repSelezionatoPerGenerare.ImageOptions.ImageChecked = global::Praticus.Properties.Resources.Selezionato;
            this.repSelezionatoPerGenerare.ImageOptions.ImageUnchecked = global::Praticus.Properties.Resources.DeSelezionato;
            this.repSelezionatoPerGenerare.Name = "repSelezionatoPerGenerare";
            this.repSelezionatoPerGenerare.EditValueChanged += new System.EventHandler(this.repSelezionatoPerGenerare_EditValueChanged);
            // 
            // btnComponiFascicoloPDF
            // 
            this.btnComponiFascicoloPDF.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnComponiFascicoloPDF.ImageOptions.Image = ResFrmMain.CreaFascioloPDF;
            this.btnComponiFascicoloPDF.Location = new System.Drawing.Point(328, 400);
            this.btnComponiFascicoloPDF.Name = "btnComponiFascicoloPDF";
            this.btnComponiFascicoloPDF.Size = new System.Drawing.Size(136, 40);
            this.btnComponiFascicoloPDF.TabIndex = 67;
            this.btnComponiFascicoloPDF.Text = "&Crea fascicolo PDF";
            this.btnComponiFascicoloPDF.ToolTip = "Componi tutti i documenti e componi il fascicolo PDF";
            this.btnComponiFascicoloPDF.ToolTipController = this.toolTipController1;
            this.btnComponiFascicoloPDF.Click += new System.EventHandler(this.btnComponiFascicoloPDF_Click);
            // 
            // btnAnnullaSelezione
            // 
            this.btnAnnullaSelezione.ImageOptions.Image = global::Praticus.Properties.Resources.DeselezionaTutto;
            this.btnAnnullaSelezione.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAnnullaSelezione.Location = new System.Drawing.Point(472, 64);
            this.btnAnnullaSelezione.Name = "btnAnnullaSelezione";
            this.btnAnnullaSelezione.Size = new System.Drawing.Size(24, 24);
            this.btnAnnullaSelezione.TabIndex = 71;
            this.btnAnnullaSelezione.Text = "Deseleziona tutti";
            this.btnAnnullaSelezione.ToolTip = "Deseleziona tutti";
            this.btnAnnullaSelezione.Click += new System.EventHandler(this.btnAnnullaSelezione_Click);
            // 
            // btnSelezionaTutti
            // 
            this.btnSelezionaTutti.ImageOptions.Image = global::Praticus.Properties.Resources.SelezionaTutto;
            this.btnSelezionaTutti.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSelezionaTutti.Location = new System.Drawing.Point(472, 32);
            this.btnSelezionaTutti.Name = "btnSelezionaTutti";
            this.btnSelezionaTutti.Size = new System.Drawing.Size(24, 24);
            this.btnSelezionaTutti.TabIndex = 70;
            this.btnSelezionaTutti.Text = "Seleziona tutti";
            this.btnSelezionaTutti.ToolTip = "Seleziona tutti";
            this.btnSelezionaTutti.Click += new System.EventHandler(this.btnSelezionaTutti_Click);
            // 
            // CtrlStampe
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.Name = "CtrlStampe";
            this.Size = new System.Drawing.Size(832, 584);
            this.Titolo = "Documenti";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleTitolo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelSecondaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelEvidenziata)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditGrigio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContenitore)).EndInit();
            this.pnlContenitore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlStampe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStampe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repIsGenerata)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSelezionatoPerGenerare)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
