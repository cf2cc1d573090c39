/*
 * Fills a base archive-management control with concrete parts: the archive grid, its view and the
 * search box come from the designer fields, while the archive view, the data-editing control and
 * the archive manager come from the overridden factory methods. The constructor loads the grid
 * icons, sets the title, asks the base to load the list, fills the sector combo and wires the
 * buttons. Both list sources read the same shared archive collection, either whole or filtered by
 * a search string.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Praticus.Archivi.Common;
using Praticus.Archivi.Language;
using Praticus.Resources;
using ArchiveDataControl = App.Archivi.ArchiveDataControl;

namespace Praticus.Archivi.UserControls
{
    public partial class CtrlGestioneArchivi : Praticus.Archivi.UserControls.Base.ctrlGestioneArchiviWizardBase
    {
        public CtrlGestioneArchivi() : base() 
        {
            // Must run first, because every field used below is created inside
            // InitializeComponent.
            InitializeComponent();
            this.HelpFileMask = HelpFiles.ArchivioMaterialiComponenti;
        
            //Inserisce le immagini a seconda del tipo di archivio
            imagesArchivi.AddImage(ResArchivi.ArchivioProgramma);
            // Order matters: the document-type combo maps value 1 to image 0 and value 2 to image
            // 1, so the program-archive icon must be added before the user-archive icon.
            imagesArchivi.AddImage(ResArchivi.ArchivioUtente);

            //Inserisce le immagini per la collumna Ok della griglia ArchivioProduttore
            imagesOk.AddImage(ResVarie.VerificaOK);

            // Imposta il titolo
            pnlGestioneArchivi.Title = ResCtrlGestioneArchivi.Titolo;

            // Vengano visualizzati tutti gli archivi
            this.InvocaMetodoCaricaEventualmenteParametroRicerca("");

            // Gives the sector column one item per SettoriArchivioProduttore value, shown by its
            // description, so the enum stored in SettoreArchivioProduttore is displayed as
            // readable text.
            repCmb.Items.AddEnum<SettoriArchivioProduttore>(Utilities.EnumUtil.GetDescrizione<SettoriArchivioProduttore>);

            #region Associazione eventi ai pulsanti del menu
            btnEditArchivio.Click += this.OnEditArchivio_Click;
            btnAggiornaArchivio.Click += this.OnAggiornaArchivio_Click;
            btnAddArchivio.Click += this.OnAddArchivio_Click;
            btnDuplicaArchivio.Click += this.OnDuplicaArchivio_Click;
            btnDeleteArchivio.Click += this.OnDeleteArchivio_Click;
            #endregion

            #region Associazione eventi alla griglia
            gridCtrlArchivio.MouseDoubleClick += this.OnMouseDoubleClickGridCtrl;
            #endregion

            #region Associazione eventi alla toolbar di ricerca
            btnAzzeraParametri.Click += this.OnAzzeraParametri_Click;
            #endregion
        }

        #region Proprietà
        protected override DevExpress.XtraGrid.GridControl GridCtrl
        {
            get { return gridCtrlArchivio; }
        }

        protected override DevExpress.XtraGrid.Views.Grid.GridView GridView 
        {
            get { return gridViewArchivio; }
        }

        protected override DevExpress.XtraEditors.TextEdit TxtCercaArchivio
        {
            get { return txtCercaArchivio; }
        }
        #endregion

        #region Metodi Overridable

        protected override IArchivioProduttoreView GetArchivioProduttoreViewInstance()
        {
            return new Views.ArchivioProduttoreView();
        }

        protected override App.Archivi.CtrlDatiArchivio GetCtrlDatiArchivio()
        {
            return new ArchiveDataControl(Resources.HelpFiles.CtrlDatiArchivio);
        }

        protected override Biz.ArchiviProduttoreManager GetArchiviProduttoreManager()
        {
            return Global.Core.ArchiviProduttoreManager;
        }
        #endregion
        #region ITypedList

        protected override System.ComponentModel.ITypedList GetTypedListConTuttiGliArchivi()
        {
            return new Utilities.FormUtil.BindingList<Common.IArchivioProduttore, Common.ArchivioProduttore>(Global.Core.ArchiviProduttoreManager.Archivi);
        }

        protected override System.ComponentModel.ITypedList GetTypedListConArchiviFiltratiBy(string stringaRicerca)
        {
            // Each archive is kept when its lowercased Nome or Descrizione contains
            // stringaRicerca; for example "val" matches a Nome of "Valvole". The search string
            // itself is not lowercased here. The result is a new list built at call time.
            return new Utilities.FormUtil.BindingList<Common.IArchivioProduttore, Common.ArchivioProduttore>(Global.Core.ArchiviProduttoreManager.Archivi.Where(x => x.Nome.ToLower().Contains(stringaRicerca) || x.Descrizione.ToLower().Contains(stringaRicerca)).ToList());
        }

        /// <summary>
        /// Verifica abilitazione dei pulsanti nella Toolbar.
        /// A seconda del numero di archivi presenti.
        /// </summary>
        protected override void VerificaAbilitazioneToolbar()
        {
            // This tests the full archive count, not the filtered rows, so a search that shows no
            // rows still leaves these buttons enabled while any archive exists. btnAddArchivio is
            // not changed here.
            if (Global.Core.ArchiviProduttoreManager.Archivi.Count == 0)
            {
                btnDeleteArchivio.Enabled = false;
                btnDuplicaArchivio.Enabled = false;
                btnEditArchivio.Enabled = false;
            }
            else
            {
                btnDeleteArchivio.Enabled = true;
                btnDuplicaArchivio.Enabled = true;
                btnEditArchivio.Enabled = true;
            }
        }
        #endregion
    }
}
