// The search of the generic materials of the manufacturer archives, used by
// FrmMain (the archive window) and CtrlMaterialiUtilizzati (adding materials to a pratica), on
// SearchFormBase. The combo chooses one archive or all of them, FiltroMaterialeGenericoDE
// finds the materials, a double click or Seleziona marks them and Selezionati gives them back; the
// rows can also be dragged onto the materials used by a pratica.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using App.Archivi;
using Archives;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Praticus.Archivi.Biz;
using Praticus.Archivi.Common;
using Praticus.Archivi.Common.Materiali;
using Praticus.Archivi.DataElements;
using Praticus.Archivi.Filtri;
using Praticus.Archivi.Language;
using Praticus.Archivi.Models;
using Praticus.Common.Enums;
using IDocumentFile = Archives.IDocumentFile;
using IDataElement = Archives.IDataElement;
using SearchCriteriaBase = Archives.SearchCriteriaBase;

namespace Praticus.Archivi.UserControls.CtrlCercaDataElements
{
    /// <summary>The search box that gets the focus when the control opens.</summary>
    public enum SearchField { Codice }

    /// <summary>
    /// Wraps manufacturer archives as DocumentoArchivioProduttore; FillComboArchivi, GetResults,
    /// FindDataElement and MostraDettagli cast the documents they get to that type, so any other
    /// IDocumentFile throws InvalidCastException there.
    /// </summary>
    public class CtrlCercaMaterialeGenerico : SearchFormBase, App.Forms.ITitled
    {
        /// <summary>
        /// Starts empty, so GetDocumentiConArchivio and SetDefaultComboArchivi find nothing before
        /// the first FillComboArchivi.
        /// </summary>
        private List<DocumentoArchivioProduttore> documentiCombo = new List<DocumentoArchivioProduttore>();
        private PanelControl pnlFiltri;
        private PanelControl pnlPulsanti;
        private LabelControl lblArchivio;
        private LabelControl lblCodice;
        private LabelControl lblMarca;
        private LabelControl lblSerie;
        private LabelControl lblDescrizione;
        private LabelControl lblRisultati;
        private LookUpEdit cmbOrigineDati;
        private TextEdit txtCodice;
        private TextEdit txtMarca;
        private TextEdit txtSerie;
        private TextEdit txtDescrizione;
        private SimpleButton btnCerca;
        private SimpleButton btnAzzeraParametri;
        private SimpleButton btnSeleziona;
        private SimpleButton btnMostraDettagli;
        private SimpleButton btnCopiaInArchivioDocumento;
        private GridControl gridCtrlMateriali;
        private GridView gridViewMateriali;

        public CtrlCercaMaterialeGenerico()
        {
            InitializeComponent();
        }

        protected override GridControl GridCtrl { get { return gridCtrlMateriali; } }
        protected override GridView GridView { get { return gridViewMateriali; } }
        protected override LookUpEditBase CmbOrigineDati { get { return cmbOrigineDati; } }
        protected override SimpleButton BtnCerca { get { return btnCerca; } }
        protected override SimpleButton BtnAzzeraParametri { get { return btnAzzeraParametri; } }
        protected override SimpleButton BtnSeleziona { get { return btnSeleziona; } }
        protected override SimpleButton BtnMostraDettagli { get { return btnMostraDettagli; } }
        protected override SimpleButton BtnCopiaInArchivioDocumento { get { return btnCopiaInArchivioDocumento; } }
        protected override TextEdit TxtCodice { get { return txtCodice; } }
        protected override TextEdit TxtMarca { get { return txtMarca; } }
        protected override TextEdit TxtSerie { get { return txtSerie; } }
        protected override TextEdit TxtDescrizione { get { return txtDescrizione; } }

        public override string GetTitle()
        {
            return "Ricerca materiali";
        }

        /// <summary>
        /// Opens the control on an archive in a window of its own (Esterno: the window has no
        /// dialog buttons), to browse it, show the details and drag materials out.
        /// </summary>
        public void SetData(IArchivioProduttore archivio, MaterialeGenerico daSelezionare, OriginePulsantiAzione origine)
        {
            // Seleziona is hidden before the base SetData runs, so the browse window shows no
            // button for marking rows.
            btnSeleziona.Visible = false;
            SetData(new DocumentoArchivioProduttore(archivio), daSelezionare, SearchMode.Browse);
        }

        /// <summary>
        /// Prepares the control for picking several materials; with cercaAll the search runs at once.
        /// </summary>
        public void Init(IArchivioProduttore archivio, MaterialeGenerico materiale, SearchField campo, bool cercaAll)
        {
            // MultiSelect is on before LoadData, so a search that cercaAll runs at once already
            // fills a grid that takes several rows; the Codice box gets the focus after loading.
            gridViewMateriali.OptionsSelection.MultiSelect = true;
            LoadData(new DocumentoArchivioProduttore(archivio), materiale, SearchMode.MultiSelect, cercaAll);
            ActiveControl = txtCodice;
        }

        /// <summary>Keeps the search on the archive it was opened with.</summary>
        public void LockCmbOrigineDati()
        {
            // Disabling blocks only the user; SetDefaultComboArchivi can still set EditValue from
            // code.
            cmbOrigineDati.Enabled = false;
        }

        protected override IDocumentFile FillComboArchivi(LookUpEditBase comboBox, IDocumentFile documento)
        {
            // The archive opened takes the place of the entry with its name, so the combo holds
            // the very document being searched.
            documentiCombo = new List<DocumentoArchivioProduttore> { new DocumentoArchivioProduttore(new ArchivioProduttoreTutti()) };
            documentiCombo.AddRange(Global.Core.ArchiviProduttoreManager.Archivi.Select(a => new DocumentoArchivioProduttore(a)));
            // FindIndex keeps the first name match. With archives A and B, an opened document
            // named B gives [Tutti, A, document]; one named C gives [C, Tutti, A, B].
            int indice = documentiCombo.FindIndex(d => d.Nome == documento.Nome);
            if (indice >= 0)
                documentiCombo[indice] = (DocumentoArchivioProduttore)documento;
            else
                documentiCombo.Insert(0, (DocumentoArchivioProduttore)documento);
            // The combo holds the document objects themselves, so EditValue is the very instance
            // returned.
            comboBox.Properties.DisplayMember = "Nome";
            comboBox.Properties.DataSource = documentiCombo;
            comboBox.EditValue = documento;
            return documento;
        }

        protected override List<IDocumentFile> GetDocumentiConArchivio()
        {
            return documentiCombo.Cast<IDocumentFile>().ToList();
        }

        protected override void SetDefaultComboArchivi(IDocumentFile documento, string nomeArchivioDefault)
        {
            // Matched by name. With no match, or when that instance is already selected, EditValue
            // stays as it is.
            var daSelezionare = documentiCombo.FirstOrDefault(d => d.Nome == nomeArchivioDefault);
            if (daSelezionare != null && cmbOrigineDati.EditValue != daSelezionare)
                cmbOrigineDati.EditValue = daSelezionare;
        }

        protected override SearchCriteriaBase GetNewFiltro()
        {
            return new FiltroRicerca();
        }

        /// <summary>
        /// Gathers the materials of the archive searched (of every archive for "Tutti") and filters
        /// them by the fields entered.
        /// </summary>
        protected override IEnumerable<IDataElement> GetResults(SearchCriteriaBase filtroUsato)
        {
            // Throws InvalidCastException if the current archive document is not a
            // DocumentoArchivioProduttore.
            var archivioProduttore = ((DocumentoArchivioProduttore)currentArchiveDocument).ArchivioProduttore;
            // The Tutti entry expands to every archive of the manager; any other entry searches
            // itself alone.
            var archivi = archivioProduttore is ArchivioProduttoreTutti
                ? Global.Core.ArchiviProduttoreManager.Archivi
                : new List<IArchivioProduttore> { archivioProduttore };
            // Cleared first, so after a search the cache holds the materials of just the archives
            // searched, in manager order.
            MaterialiGenericiCache.ListaDataElement.Clear();
            foreach (var archivio in archivi)
            {
                var archivioPraticus = (ArchivioPraticus)archivio.Archivio;
                // An archive is loaded only while its list is empty, so later searches reuse the
                // materials in memory; one that loads no materials is loaded again on each search.
                if (archivioPraticus.ListaDataElement.Count == 0)
                    archivioPraticus.Load(archivio.TipoDocumento);
                MaterialiGenericiCache.ListaDataElement.AddRange(archivioPraticus.ListaDataElement);
            }
            var filtro = new FiltroMaterialeGenericoDE((ArchivioPraticus)archivioProduttore.Archivio)
            {
                Codice = filtroUsato.Codice,
                Marca = filtroUsato.Marca,
                Serie = filtroUsato.Serie,
                Descrizione = filtroUsato.Descrizione
            };
            return filtro.GetResults();
        }

        protected override IDataElement FindDataElement(string codice, string marca)
        {
            var archivioProduttore = ((DocumentoArchivioProduttore)currentDocument).ArchivioProduttore;
            return ((ArchivioPraticus)archivioProduttore.Archivio).FindDataElement(typeof(MaterialeGenerico), codice, marca);
        }

        /// <summary>
        /// Shows the material in its detail panel, against the archive that holds it; a confirmed
        /// change is written to that archive's file.
        /// </summary>
        protected override bool MostraDettagli(IDataElement dataElement, IDocumentFile documento, bool readOnly, bool isNew)
        {
            if (dataElement == null)
                return false;
            // The owner is the first manager archive whose list holds the element; otherwise the
            // archive of documento is used.
            var archivio = Global.Core.ArchiviProduttoreManager.Archivi
                .FirstOrDefault(a => ((ArchivioPraticus)a.Archivio).ListaDataElement.Contains(dataElement as MaterialeGenerico))
                ?? ((DocumentoArchivioProduttore)documento).ArchivioProduttore;
            bool modificato = DataElementViewer.MostraDettagli(dataElement, archivio, readOnly, isNew);
            if (modificato)
            {
                // A context of the owning archive, disposed at the end of the block, so the write
                // reaches that archive's file even in a Tutti search.
                using (DBContext dbContext = ((ArchivioPraticus)archivio.Archivio).GetNewDBContext())
                {
                    // SingleOrDefault throws if two rows share the Id; with no row nothing is
                    // saved, yet the change is still reported.
                    MaterialeGenericoRow row = dbContext.MaterialeGenerico.SingleOrDefault(x => x.Id == dataElement.Id);
                    if (row != null)
                    {
                        dataElement.CopiaDataElementA(row);
                        dbContext.SaveChanges();
                    }
                }
            }
            return modificato;
        }

        /// <summary>
        /// The cast throws if any element found is not a MaterialeGenerico; ToList gives the grid a
        /// list of its own.
        /// </summary>
        protected override void SetGridDataSource(List<IDataElement> elementiTrovati)
        {
            // Bound as materials, so the grid shows their own fields (Modello, Marchiatura) too.
            gridCtrlMateriali.DataSource = elementiTrovati.Cast<MaterialeGenerico>().ToList();
        }

        protected override void SetLayoutPerRicercaValida(int nElementi)
        {
            // For 12 results the label is 12, a space, then the RisultatiRicercaTrovati text.
            lblRisultati.Text = nElementi + " " + ResStringheArchivio.RisultatiRicercaTrovati;
        }

        protected override void SetLayoutPerRicercaVuota(bool mostraMessaggioAvviso)
        {
            // The count is cleared on every empty search; the notice appears only when the base
            // asks for it.
            lblRisultati.Text = string.Empty;
            if (mostraMessaggioAvviso)
                MessageService.ShowInfo(ResStringheArchivio.RicercaInArchivioProduttoreSecondoCriteriNoData, false);
        }

        /// <summary>The fields of a search; two searches with the same fields are equal.</summary>
        private class FiltroRicerca : SearchCriteriaBase
        {
            /// <summary>
            /// Plain string equality, case-sensitive and untrimmed unlike the matching in FiltroDE,
            /// so Abc and abc make different criteria though they find the same rows.
            /// </summary>
            public override bool Equals(object obj)
            {
                return obj is FiltroRicerca f && f.Codice == Codice && f.Marca == Marca && f.Serie == Serie && f.Descrizione == Descrizione;
            }

            public override int GetHashCode()
            {
                // Equal criteria join to the same text and so hash alike; a null and an empty
                // field join the same way, which shares a hash between unequal criteria but never
                // breaks Equals.
                return (Codice + "|" + Marca + "|" + Serie + "|" + Descrizione).GetHashCode();
            }
        }

        /// <summary>
        /// The Fill grid is added before the two docked panels, so docking places the panels first
        /// and the grid takes the space between them. Boxes stand 128 pixels apart, a 120-wide box
        /// plus an 8 gap: 216, 344, 472. Column 0, Selezionato, shows as a check box in a read-only
        /// view.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlFiltri = new PanelControl();
            this.pnlPulsanti = new PanelControl();
            this.lblArchivio = new LabelControl();
            this.lblCodice = new LabelControl();
            this.lblMarca = new LabelControl();
            this.lblSerie = new LabelControl();
            this.lblDescrizione = new LabelControl();
            this.lblRisultati = new LabelControl();
            this.cmbOrigineDati = new LookUpEdit();
            this.txtCodice = new TextEdit();
            this.txtMarca = new TextEdit();
            this.txtSerie = new TextEdit();
            this.txtDescrizione = new TextEdit();
            this.btnCerca = new SimpleButton();
            this.btnAzzeraParametri = new SimpleButton();
            this.btnSeleziona = new SimpleButton();
            this.btnMostraDettagli = new SimpleButton();
            this.btnCopiaInArchivioDocumento = new SimpleButton();
            this.gridCtrlMateriali = new GridControl();
            this.gridViewMateriali = new GridView();
            this.SuspendLayout();
            // 
            // filtri: one row of labels over one row of boxes
            // 
            this.pnlFiltri.Dock = DockStyle.Top;
            this.pnlFiltri.Height = 96;
            this.lblArchivio.Text = "Archivio";
            this.lblArchivio.Location = new System.Drawing.Point(8, 8);
            this.cmbOrigineDati.Location = new System.Drawing.Point(8, 26);
            this.cmbOrigineDati.Size = new System.Drawing.Size(200, 20);
            this.lblCodice.Text = "Codice";
            this.lblCodice.Location = new System.Drawing.Point(216, 8);
            this.txtCodice.Location = new System.Drawing.Point(216, 26);
            this.txtCodice.Size = new System.Drawing.Size(120, 20);
            this.lblMarca.Text = "Marca";
            this.lblMarca.Location = new System.Drawing.Point(344, 8);
            this.txtMarca.Location = new System.Drawing.Point(344, 26);
            this.txtMarca.Size = new System.Drawing.Size(120, 20);
            this.lblSerie.Text = "Serie";
            this.lblSerie.Location = new System.Drawing.Point(472, 8);
            this.txtSerie.Location = new System.Drawing.Point(472, 26);
            this.txtSerie.Size = new System.Drawing.Size(120, 20);
            this.lblDescrizione.Text = "Descrizione";
            this.lblDescrizione.Location = new System.Drawing.Point(8, 52);
            this.txtDescrizione.Location = new System.Drawing.Point(8, 70);
            this.txtDescrizione.Size = new System.Drawing.Size(456, 20);
            this.btnCerca.Text = "Cerca";
            this.btnCerca.Location = new System.Drawing.Point(472, 68);
            this.btnCerca.Size = new System.Drawing.Size(58, 23);
            this.btnAzzeraParametri.Text = "Azzera";
            this.btnAzzeraParametri.Location = new System.Drawing.Point(534, 68);
            this.btnAzzeraParametri.Size = new System.Drawing.Size(58, 23);
            this.pnlFiltri.Controls.AddRange(new Control[] { this.lblArchivio, this.cmbOrigineDati, this.lblCodice, this.txtCodice,
                this.lblMarca, this.txtMarca, this.lblSerie, this.txtSerie, this.lblDescrizione, this.txtDescrizione,
                this.btnCerca, this.btnAzzeraParametri });
            // 
            // pulsanti
            // 
            this.pnlPulsanti.Dock = DockStyle.Bottom;
            this.pnlPulsanti.Height = 34;
            this.lblRisultati.Location = new System.Drawing.Point(8, 10);
            this.btnSeleziona.Text = "Seleziona";
            this.btnSeleziona.Location = new System.Drawing.Point(216, 5);
            this.btnSeleziona.Size = new System.Drawing.Size(120, 23);
            this.btnMostraDettagli.Text = "Mostra dettagli";
            this.btnMostraDettagli.Location = new System.Drawing.Point(344, 5);
            this.btnMostraDettagli.Size = new System.Drawing.Size(120, 23);
            this.btnCopiaInArchivioDocumento.Text = "Copia nell'archivio";
            this.btnCopiaInArchivioDocumento.Location = new System.Drawing.Point(472, 5);
            this.btnCopiaInArchivioDocumento.Size = new System.Drawing.Size(120, 23);
            this.btnCopiaInArchivioDocumento.Visible = false;
            this.pnlPulsanti.Controls.AddRange(new Control[] { this.lblRisultati, this.btnSeleziona, this.btnMostraDettagli, this.btnCopiaInArchivioDocumento });
            // 
            // gridCtrlMateriali
            // 
            this.gridCtrlMateriali.Dock = DockStyle.Fill;
            this.gridCtrlMateriali.MainView = this.gridViewMateriali;
            this.gridCtrlMateriali.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewMateriali });
            this.gridViewMateriali.GridControl = this.gridCtrlMateriali;
            this.gridViewMateriali.OptionsBehavior.Editable = false;
            this.gridViewMateriali.OptionsView.ShowGroupPanel = false;
            foreach (var campo in new[] { "Selezionato", "Codice", "Marca", "Serie", "Descrizione", "Modello", "Marchiatura" })
                this.gridViewMateriali.Columns.AddField(campo).Visible = true;
            this.gridViewMateriali.Columns[0].Caption = "Sel.";
            this.gridViewMateriali.Columns[0].ColumnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            // 
            // CtrlCercaMaterialeGenerico
            // 
            this.Controls.Add(this.gridCtrlMateriali);
            this.Controls.Add(this.pnlPulsanti);
            this.Controls.Add(this.pnlFiltri);
            this.Name = "CtrlCercaMaterialeGenerico";
            this.Size = new System.Drawing.Size(600, 420);
            this.ResumeLayout(false);
        }
    }
}
