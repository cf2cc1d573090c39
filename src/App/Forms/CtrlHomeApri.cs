/*
 * Provides a home page with three sections, each shown in its own panel and chosen by three
 * grouped check buttons: recently used folders with a browse tile, recently opened documents, and
 * example files found in a directory. Configure must be called first, because it stores the
 * settings objects, the examples path and the images that the refresh methods and grid columns
 * rely on. Toggling a button calls AggiornaLista, which shows one panel, sets the title and
 * rebinds that section's grid. Clicking a row, or picking a file through the open dialog, raises
 * SelectedObject with the chosen item. The three grids share one hovered-row field, and its setter
 * repaints rows and switches the cursor on whichever grid belongs to the checked button.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using GridControl = DevExpress.XtraGrid.GridControl;
using Storage;

#endregion

// ReSharper disable once CheckNamespace
namespace 
    App.Forms
{
    public sealed partial class 
        CtrlHomeApri 
        : DataEditorControl
        , ISelectionSource
    {
        #region Private fields

        /// <summary>
        /// Backing delegate for ContentChanged; the public event only adds and removes handlers on
        /// it.
        /// </summary>
        private event EventHandler<EventArgs> _contentChanged;

        private ApplicationInfo _parametriSistema;
        private ApplicationSettings _gestioneFile;

        private string _dirEsempliPath;

        /// <summary>
        /// Row handle of the hovered grid row. Any negative value means no row is highlighted, so
        /// -1 is the starting state.
        /// </summary>
        private int _rowColoreSeleziona = -1;

        /// <summary>
        /// Backing delegate for SelectedObject, raised through OnSelezionaOggetto from the browse
        /// dialog and from row clicks.
        /// </summary>
        private event EventHandler<SelectedObjectEventArgs> _selezionaOggetto;

        #endregion

        /// <summary>
        /// One value per section; AggiornaLista maps each value to a panel and a title.
        /// </summary>
        private enum HomeSection
        {
            Computer,
            Recent,
            Examples
        }

        public CtrlHomeApri()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The null check in OnContentChanged keeps raising the event harmless when no handler is
        /// attached.
        /// </summary>
        public event EventHandler<EventArgs> ContentChanged
        {
            add { _contentChanged += value; }
            remove { _contentChanged -= value; }
        }

        protected void OnContentChanged(
            EventArgs a
            )
        {
            // Solleva l'evento ContentChanged
            if (_contentChanged != null)
            {
                _contentChanged(this, a);
            }
        }

        /// <summary>
        /// Call this before any list is refreshed: AggiornaLista and the browse handler read the
        /// fields set here, and the icon columns look up their images by index in imageList.
        /// </summary>
        public void Configure(
            ApplicationInfo parametriSistema,
            ApplicationSettings gestioneFile,
            string collezionePath,
            Icon apriIcon)
        {
            #region Inizializzo le immagini per le grids

                // The order of these two images sets their indexes: the folder icon is index 0 and
                // the document icon is index 1. The icon columns bind "ImageIndex" to this list,
                // so swapping these lines swaps the icons.
                imageList.Images.Add(apriIcon);                           // cartella
                imageList.Images.Add(IconResources.Apri);                 // documento
                
                #endregion

                #region Salvo i gestori passati nei parametri

                _parametriSistema = parametriSistema;
                _gestioneFile = gestioneFile;

                #endregion
            
                #region Salvo l'icona del controllo e i paths

                _dirEsempliPath = collezionePath;
                // The dialog shows only the file types described by the application info, so the
                // browse tile and the examples scan work from the same configuration object.
                _openFileDialog.Filter = parametriSistema.FileTypeFilterString;

                #endregion
            }

            /// <summary>
            /// Evento richiamato se viene clickato un elemento nella lista Recenti / Esempi
            /// </summary>
            public event EventHandler<SelectedObjectEventArgs> SelectedObject
            {
                add { _selezionaOggetto += value; }
                remove { _selezionaOggetto -= value; }
            }

            /// <summary>
            /// Solleva l'evento SelectedObject con l'elemento scelto
            /// </summary>
            /// <param name="percorso"></param>
        private void OnSelezionaOggetto(SelectedObjectEventArgs percorso)
        {
            if (_selezionaOggetto != null)
            {
                // The event is always raised with a null sender, so handlers must get everything
                // they need from the event arguments.
                _selezionaOggetto(null, percorso);
            }
        }

        /// <summary>
        /// Shows the Recent section and makes sure its list is reloaded, whether or not that
        /// section was already selected.
        /// </summary>
        public void ToggleRecent()
        {
            // Setting Checked raises CheckedChanged, and that handler refreshes the list. If the
            // button is already checked, setting it again raises nothing, so the list is refreshed
            // directly instead.
            if (!_chkBtnRecenti.Checked)
            {
                _chkBtnRecenti.Checked = true;
            }
            else
            {
                AggiornaLista(HomeSection.Recent);
            }
        }

        /// <summary>
        /// Exposes the section title label to callers; AggiornaLista overwrites its Text on every
        /// section change.
        /// </summary>
        public LabelControl LabelTitolo
        {
            get { return _lblElenco; }
        }

        /// <summary>
        /// Richiamato quando cambia lo stato del pulsante chkBtnSfoglia (pagina Computer)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnChkBtnSfogliaCheckedChanged(object sender, EventArgs e)
        {
            AggiornaLista(HomeSection.Computer);
        }

        /// <summary>
        /// Richiamato quando viene premuto il bottone chkBtnRecenti
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnChkBtnRecentiCheckedChanged(object sender, EventArgs e)
        {
            AggiornaLista(HomeSection.Recent);
        }

        /// <summary>
        /// Richiamato quando viene premuto il pulsante chkEsempi
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnChkBtnEsempiCheckedChanged(object sender, EventArgs e)
        {
            AggiornaLista(HomeSection.Examples);
        }

        #region Metodi di aggiornamento delle grids

        /// <summary>
        /// Every section switch goes through here, so it is the single place that keeps panel
        /// visibility, the title and the grid contents in step.
        /// </summary>
        private void AggiornaLista(HomeSection op)
        {
            // ParentForm must be non-null here, so this is only valid once the control is hosted
            // in a form.
            ParentForm.Activate();

            // Exactly one of the three section panels is visible at a time.
            _pnlComputer.Visible = (op == HomeSection.Computer);
            _pnlDocumentiRecenti.Visible = (op == HomeSection.Recent);
            _pnlEsempi.Visible = (op == HomeSection.Examples);

            switch (op)
            {
                // For example, checking the Computer button shows only _pnlComputer, sets the
                // title to "Computer" and rebinds the folder grid.
                case HomeSection.Computer:
                    _lblElenco.Text = "Computer";
                    // The Computer section shows its own empty state by hiding the folder grid and
                    // its label, so the shared "no documents" label is always hidden here.
                    _lblNessunDocumento.Visible = false;

                    AggiornaListaCartelle();
                    break;
                case HomeSection.Recent:
                    _lblElenco.Text = "Documenti recenti";

                    AggiornaListaDocumentoRecenti();
                    break;
                case HomeSection.Examples:
                    _lblElenco.Text = "Esempi";

                    AggiornaListaEsempi();
                    break;
            }
        }

        /// <summary>
        /// Aggiorna la lista delle cartelle recenti
        /// </summary>
        private void AggiornaListaCartelle()
        {
            // The count is taken before rebinding so the grid panel and caption are hidden before
            // the layout update runs.
            var numCartelle = _gestioneFile.RecentFoldersManager.RecentFolders.Count();

            // With no recent folders, the grid and its caption are hidden and only the browse tile
            // remains.
            _pnlGrigliaCartelle.Visible = (numCartelle > 0);
            _lblCartelleRecenti.Visible = (numCartelle > 0);

            // Clearing DataSource first makes the grid rebind even when the manager returns the
            // same collection instance as last time.
            _gridCtrlCartelleRecenti.DataSource = null;
            _gridCtrlCartelleRecenti.DataSource = _gestioneFile.RecentFoldersManager.RecentFolders;

            // Called after the visibility changes so the layout update sees the final state of the
            // folder grid panel.
            AdattaDimensioni();

            if (numCartelle > 0)
            {
                var dataSourceIndex = _gridViewCartelleRecenti.ViewRowHandleToDataSourceIndex(0);
            }
        }
        
        /// <summary>
        /// Aggiorna la lista delle documenti recenti aperti
        /// </summary>
        private void AggiornaListaDocumentoRecenti()
        {
            // Both the grid and the empty-state label are driven by this one list reference.
            var lista = _gestioneFile.RecentFilesManager.RecentFiles;

            // Clearing DataSource first forces a rebind even if the list instance has not changed.
            _gridDocumentiRecenti.DataSource = null;
            _gridDocumentiRecenti.DataSource = lista;

            if (lista.Count() > 0)
            {
                var dataSourceIndex = _gridViewDocumentiRecenti.ViewRowHandleToDataSourceIndex(0);
            }

            // Overrides the visibility set by AggiornaLista: an empty recent list hides its panel,
            // so only the "no documents" label remains.
            _pnlDocumentiRecenti.Visible = lista.Count() > 0;
            _lblNessunDocumento.Visible = lista.Count() == 0;
        }

        /// <summary>
        /// Aggiorna la lista di esempi per la collezione corrente
        /// </summary>
        private void AggiornaListaEsempi()
        {
            // A fresh list is built on each refresh, so deleted or added example files show up the
            // next time the section is opened.
            var lista = new List<RecentFile>();
            
            // If the examples directory is missing, the list stays empty and the "no documents"
            // label is shown.
            if (Directory.Exists(_dirEsempliPath))
            {
                var di = new DirectoryInfo(_dirEsempliPath);

                // The search pattern is "*" followed by the configured extension. For example,
                // ".abc" gives "*.abc". On Windows, a pattern with a three-letter extension also
                // matches longer extensions that start with those letters.
                var fileEsempli = di.GetFiles("*" + _parametriSistema.FileExtension)
                    .ToList();

                foreach (var fileInfo in fileEsempli)
                {
                    // Each example file is wrapped as a RecentFile, so the examples grid and the
                    // recent grid bind the same fields and share the same row-click handler.
                    var ra = new RecentFile(fileInfo.FullName);
                    lista.Add(ra);
                }
            }

            // Clearing DataSource first forces the grid to rebind to the new list.
            _gridCtrlEsempi.DataSource = null;
            _gridCtrlEsempi.DataSource = lista;
            
            if (lista.Count() > 0)
            {
                var dataSourceIndex = _gridViewEsempi.ViewRowHandleToDataSourceIndex(0);
            }

            // Same override as for recent documents: with no examples, the panel is hidden and the
            // shared label is shown instead.
            _pnlEsempi.Visible = lista.Count() > 0;
            _lblNessunDocumento.Visible = lista.Count() == 0;
        }
        
        #endregion

        /// <summary>
        /// Richiamato quando viene premuto il pulsante _lblSfoglia
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnLblSfogliaClick(object sender, EventArgs e)
        {
            // If the default directory is empty, the dialog keeps its own starting folder.
            if (_gestioneFile.DirDefault.Length > 0)
            {
                _openFileDialog.InitialDirectory = _gestioneFile.DirDefault;
            }
            // The try block also covers the SelectedObject handlers, so an exception thrown by a
            // subscriber surfaces as the same loading warning.
            try
            {
                if (_openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Repaints the control after the dialog closes, before the file lookup, which
                    // may take time.
                    Refresh();

                    // The lookup's result, not the dialog's file name, is what is passed on in the
                    // event.
                    var percorso = FileLockChecker.RicercaFile(_openFileDialog.FileName);
                    // An empty path from the lookup means the file could not be located. The user
                    // is warned and no selection event is raised.
                    if (percorso.Equals(String.Empty))
                    {
                        MessageDialogs.ShowWarning(String.Format(Messages.IFileNonTrovato, _openFileDialog.FileName), false);
                    }
                    else
                    {
                        OnSelezionaOggetto(new SelectedObjectEventArgs(percorso));
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while opening is shown as a warning and is not passed on to the
                // caller.
                MessageDialogs.ShowWarning(String.Format(Messages.ECaricamentoFile_pErr, ex.Message), false);
            }
        }

        /// <summary>
        /// The hover colours are the same as the check buttons' pressed appearance, so the browse
        /// tile looks like a pressed button while the mouse is over it.
        /// </summary>
        private void OnLblSfogliaMouseEnter(object sender, EventArgs e)
        {
            if (sender is LabelControl lblSfoglia)
            {
                lblSfoglia.Appearance.BorderColor = Color.FromArgb(51, 153, 255);
                lblSfoglia.Appearance.BackColor = Color.FromArgb(157, 202, 247);
            }
        }

        /// <summary>
        /// Restores the same border and back colour that InitializeComponent gives the tile, so
        /// after the mouse leaves it looks as it did at start.
        /// </summary>
        private void OnLblSfogliaMouseLeave(object sender, EventArgs e)
        {
            if (sender is LabelControl lblSfoglia)
            {
                lblSfoglia.Appearance.BorderColor = Color.Silver;
                lblSfoglia.Appearance.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Richiamato quando viene ridimensionato il pannello Computer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPnlComputerSizeChanged(object sender, EventArgs e)
        {
            // The body of AdattaDimensioni is not part of this file; it is called here and after
            // each folder list rebind.
            AdattaDimensioni();
        }

        /// <summary>
        /// Evento richiamato quando viene ridimensionato il controllo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSizeChanged(object sender, EventArgs e)
        {
            // Resizing the whole control reuses the same layout update as resizing the Computer
            // panel.
            OnPnlComputerSizeChanged(sender, e);
        }

        /// <summary>
        /// Evento richiamato quando viene selezionato un elemento della lista 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnRowDoubleClick(object sender, RowClickEventArgs e)
        {
            // InitializeComponent subscribes this handler to RowClick on both the examples and the
            // recent-documents views, so a single click is enough to select a row.
            RecentFile dati = null;
            // The three check buttons share GroupIndex 1, so at most one is checked. The checked
            // one decides which grid the row handle belongs to.
            if (_chkBtnEsempi.Checked)
            {
                dati = _gridViewEsempi.GetRow(e.RowHandle) as RecentFile;
            }
            else if (_chkBtnRecenti.Checked)
            {
                dati = _gridViewDocumentiRecenti.GetRow(e.RowHandle) as RecentFile;
            }

            // Clicks that do not resolve to a RecentFile, such as clicks on non-data rows, raise
            // nothing.
            if (dati != null)
            {
                OnSelezionaOggetto(new SelectedObjectEventArgs(dati));
            }
        }

        /// <summary>
        /// Shared by the examples and recent-documents views. For example, moving from row 2 to row
        /// 3 sets the property to 3, which repaints both rows.
        /// </summary>
        private void OnCtrlGridDocumentiMouseMove(object sender, MouseEventArgs e)
        {
            var hit = ((GridView)sender).CalcHitInfo(new Point(e.X, e.Y));
            if (hit.InRowCell)
            {
                // The hovered row handle drives the highlight in the RowCellStyle handlers.
                RowColoreSeleziona = hit.RowHandle;
            }
            else
            {
                // Outside a row cell, a negative handle clears the highlight and sets the default
                // cursor.
                RowColoreSeleziona = int.MinValue;
            }
        }

        /// <summary>
        /// Moving focus into the view under the mouse; the returned success flag is discarded.
        /// </summary>
        private void OnCtrlGridDocumentiMouseEnter(object sender, EventArgs e)
        {
            var v = ((GridView)sender).Focus();
        }

        private void OnCtrlGridDocumentiMouseLeave(object sender, EventArgs e)
        {
            // Focus is moved to the centre panel so the grid does not keep its focused state after
            // the mouse leaves.
            var v = _pnlCenter.Focus();
            // Leaving the grid resets the highlight to -1. Any negative value means no row is
            // highlighted.
            RowColoreSeleziona = -1;
        }

        /// <summary>
        /// Runs for every cell painted, so a row changes colour only when RowColoreSeleziona's
        /// setter refreshes it.
        /// </summary>
        private void OnCtrlGridDocumentiRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Only the row under the mouse is painted with the hover color. All other rows keep
            // the grid's own appearance.
            if (e.RowHandle == RowColoreSeleziona)
            {
                e.Appearance.BackColor = System.Drawing.Color.AliceBlue;
            }
        }

        /// <summary>
        /// Evento richiamato quando viene selezionato un elemento della lista Cartelle recenti
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnRowCartelleDoubleClick(object sender, RowClickEventArgs e)
        {
            // The folder grid only ever contains RecentFolder items. Anything else is ignored.
            var dati = _gridViewCartelleRecenti.GetRow(e.RowHandle) as RecentFolder;

            if (dati != null)
            {
                OnSelezionaOggetto(new SelectedObjectEventArgs(dati));
            }
        }

        /// <summary>
        /// The folder grid feeds the same shared hovered-row field as the other two grids; the
        /// setter decides which view to repaint from the checked button.
        /// </summary>
        private void OnCtrlGridCartelleRecentiMouseMove(object sender, MouseEventArgs e)
        {
            var hit = ((GridView)sender).CalcHitInfo(new Point(e.X, e.Y));
            if (hit.InRowCell)
            {
                RowColoreSeleziona = hit.RowHandle;
            }
            else
            {
                RowColoreSeleziona = int.MinValue;
            }
        }

        private void OnCtrlGridCartelleRecentiMouseEnter(object sender, EventArgs e)
        {
            var v = ((GridView)sender).Focus();
        }

        private void OnCtrlGridCartelleRecentiMouseLeave(object sender, EventArgs e)
        {
            // Matches the documents grids: focus returns to the centre panel and the highlight is
            // cleared.
            var v = _pnlCenter.Focus();
            RowColoreSeleziona = -1;
        }

        /// <summary>
        /// Same hover colour as the documents grids, so all three sections look the same under the
        /// mouse.
        /// </summary>
        private void OnCtrlGridCartelleRecentiRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.RowHandle == RowColoreSeleziona)
            {
                e.Appearance.BackColor = System.Drawing.Color.AliceBlue;
            }
        }

        /// <summary>
        /// Riga evidenziata sotto il mouse nella lista visualizzata
        /// </summary>
        private int RowColoreSeleziona
        {
            get { return _rowColoreSeleziona; }
            set
            {
                // Mouse move fires constantly, so rows are repainted only when the hovered row
                // actually changes.
                if (_rowColoreSeleziona != value)
                {
                    // The old handle is kept so its row can be repainted without the highlight
                    // once the new value is stored.
                    var rigaPrecedente = _rowColoreSeleziona;
                    _rowColoreSeleziona = value;

                    // The grid is chosen from the checked button, not from the sender, because a
                    // single field serves all three grids.
                    GridControl grid = null;
                    GridView view = null;
                    if (_chkBtnEsempi.Checked)
                    {
                        view = _gridViewEsempi;
                        grid = _gridCtrlEsempi;
                    }
                    else if (_chkBtnRecenti.Checked)
                    {
                        view = _gridViewDocumentiRecenti;
                        grid = _gridDocumentiRecenti;
                    }
                    else if (_chkBtnSfoglia.Checked)
                    {
                        view = _gridViewCartelleRecenti;
                        grid = _gridCtrlCartelleRecenti;
                    }

                    // Both the old and the new row are refreshed: the old one so it loses the
                    // highlight, the new one so it gains it.
                    view.RefreshRow(rigaPrecedente);
                    view.RefreshRow(_rowColoreSeleziona);

                    // A hand cursor is shown only while the mouse is over a real data row, that
                    // is, a handle of 0 or more.
                    if (_rowColoreSeleziona >= 0)
                    {
                        // For example, a value of 0 gives a hand cursor, while -1 or int.MinValue
                        // restores the default cursor.
                        grid.Cursor = Cursors.Hand;
                    }
                    else
                    {
                        grid.Cursor = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Runs through the components container, so every component created with it is released
        /// here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The managed components, including the image list, are released only on an explicit
            // dispose, not from the finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Controlli

        /// <summary>
        /// Container that owns imageList. It is created first in InitializeComponent so that
        /// imageList can be added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl _pnlCenter;
        private DevExpress.XtraEditors.PanelControl _pnlToolbar;
        /// <summary>
        /// Starts checked in InitializeComponent. Its CheckedChanged handler is attached after
        /// that, so construction alone does not refresh any list.
        /// </summary>
        private DevExpress.XtraEditors.CheckButton _chkBtnRecenti;
        private DevExpress.XtraEditors.CheckButton _chkBtnSfoglia;
        private DevExpress.XtraEditors.PanelControl _pnlSeparatore;
        private DevExpress.XtraGrid.GridControl _gridDocumentiRecenti;
        private DevExpress.XtraGrid.Views.Grid.GridView _gridViewDocumentiRecenti;
        private DevExpress.XtraGrid.Columns.GridColumn _gcIcona;
        /// <summary>
        /// Image combo for the icon column of the recent-documents grid; it maps ImageIndex values
        /// to imageList entries.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox _riCmbImage;
        /// <summary>
        /// Bound to the item's ToHtml value and drawn by _riMemoHtml as HTML, so the text can carry
        /// formatting.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn _gcNome;
        private DevExpress.XtraEditors.LabelControl _lblElenco;
        /// <summary>
        /// Shared as small and large images by all three icon editors. It is filled only by
        /// Configure, so the icons show only after that call.
        /// </summary>
        private System.Windows.Forms.ImageList imageList;
        private DevExpress.XtraEditors.PanelControl _pblFill;
        private DevExpress.XtraEditors.PanelControl _pnlLeft;
        private DevExpress.XtraEditors.PanelControl _pnlRight;
        /// <summary>
        /// One label shared by the Recent and Examples sections. The Computer branch of
        /// AggiornaLista always hides it.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl _lblNessunDocumento;
        private DevExpress.XtraEditors.PanelControl _pnlComputer;
        /// <summary>
        /// Its filter is set in Configure. The browse handler sets InitialDirectory only when the
        /// default directory is not empty.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog _openFileDialog;
        private DevExpress.XtraEditors.LabelControl _lblSfoglia;
        private DevExpress.XtraEditors.PanelControl _pnlDocumentiRecenti;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit _riMemoHtml;
        private DevExpress.XtraEditors.CheckButton _chkBtnEsempi;
        private DevExpress.XtraEditors.PanelControl _pnlEsempi;
        private DevExpress.XtraGrid.GridControl _gridCtrlEsempi;
        private DevExpress.XtraGrid.Views.Grid.GridView _gridViewEsempi;
        private DevExpress.XtraGrid.Columns.GridColumn _gcIconaEsempi;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox _riCmbImageEsempi;
        private DevExpress.XtraGrid.Columns.GridColumn _gcNomeEsempi;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit _riMemoHtmlEsempi;
        private DevExpress.XtraEditors.PanelControl _pnlCartelleRecenti;
        private DevExpress.XtraEditors.PanelControl _pnlSfoglia;
        private DevExpress.XtraEditors.PanelControl _pnlGrigliaCartelle;
        /// <summary>
        /// The folder grid, bound directly to the recent folders collection and rebound each time
        /// the Computer section is refreshed.
        /// </summary>
        private DevExpress.XtraGrid.GridControl _gridCtrlCartelleRecenti;
        private DevExpress.XtraGrid.Views.Grid.GridView _gridViewCartelleRecenti;
        private DevExpress.XtraGrid.Columns.GridColumn _gcIconaCartella;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox _riCmbImageCartella;
        private DevExpress.XtraGrid.Columns.GridColumn _gcNomeCartella;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit _riMemoHtmlCartella;
        private DevExpress.XtraEditors.LabelControl _lblCartelleRecenti;

        #endregion

        /// <summary>
        /// Builds the control tree and hooks up every event handler. Layout is suspended and each
        /// ISupportInitialize component is in BeginInit for the whole setup, so nothing lays out or
        /// reacts until the matching EndInit and ResumeLayout calls at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlHomeApri));
            this._pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this._pblFill = new DevExpress.XtraEditors.PanelControl();
            this._pnlRight = new DevExpress.XtraEditors.PanelControl();
            this._pnlComputer = new DevExpress.XtraEditors.PanelControl();
            this._pnlCartelleRecenti = new DevExpress.XtraEditors.PanelControl();
            this._pnlSfoglia = new DevExpress.XtraEditors.PanelControl();
            this._lblSfoglia = new DevExpress.XtraEditors.LabelControl();
            this._pnlGrigliaCartelle = new DevExpress.XtraEditors.PanelControl();
            this._gridCtrlCartelleRecenti = new DevExpress.XtraGrid.GridControl();
            this._gridViewCartelleRecenti = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._gcIconaCartella = new DevExpress.XtraGrid.Columns.GridColumn();
            this._riCmbImageCartella = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this._gcNomeCartella = new DevExpress.XtraGrid.Columns.GridColumn();
            this._riMemoHtmlCartella = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this._lblCartelleRecenti = new DevExpress.XtraEditors.LabelControl();
            this._pnlEsempi = new DevExpress.XtraEditors.PanelControl();
            this._gridCtrlEsempi = new DevExpress.XtraGrid.GridControl();
            this._gridViewEsempi = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._gcIconaEsempi = new DevExpress.XtraGrid.Columns.GridColumn();
            this._riCmbImageEsempi = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this._gcNomeEsempi = new DevExpress.XtraGrid.Columns.GridColumn();
            this._riMemoHtmlEsempi = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this._pnlDocumentiRecenti = new DevExpress.XtraEditors.PanelControl();
            this._gridDocumentiRecenti = new DevExpress.XtraGrid.GridControl();
            this._gridViewDocumentiRecenti = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._gcIcona = new DevExpress.XtraGrid.Columns.GridColumn();
            this._riCmbImage = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this._gcNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this._riMemoHtml = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this._lblNessunDocumento = new DevExpress.XtraEditors.LabelControl();
            this._pnlToolbar = new DevExpress.XtraEditors.PanelControl();
            this._lblElenco = new DevExpress.XtraEditors.LabelControl();
            this._pnlLeft = new DevExpress.XtraEditors.PanelControl();
            this._pnlSeparatore = new DevExpress.XtraEditors.PanelControl();
            this._chkBtnSfoglia = new DevExpress.XtraEditors.CheckButton();
            this._chkBtnRecenti = new DevExpress.XtraEditors.CheckButton();
            this._chkBtnEsempi = new DevExpress.XtraEditors.CheckButton();
            this._openFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.TitleStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubtitleStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpecialEditStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SummaryEditStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DisabledEditStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HighlightStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelSpecialStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HintStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuxiliaryStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pnlCenter)).BeginInit();
            this._pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pblFill)).BeginInit();
            this._pblFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pnlRight)).BeginInit();
            this._pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pnlComputer)).BeginInit();
            this._pnlComputer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pnlCartelleRecenti)).BeginInit();
            this._pnlCartelleRecenti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pnlSfoglia)).BeginInit();
            this._pnlSfoglia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pnlGrigliaCartelle)).BeginInit();
            this._pnlGrigliaCartelle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gridCtrlCartelleRecenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridViewCartelleRecenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._riCmbImageCartella)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._riMemoHtmlCartella)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pnlEsempi)).BeginInit();
            this._pnlEsempi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gridCtrlEsempi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridViewEsempi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._riCmbImageEsempi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._riMemoHtmlEsempi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pnlDocumentiRecenti)).BeginInit();
            this._pnlDocumentiRecenti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gridDocumentiRecenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridViewDocumentiRecenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._riCmbImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._riMemoHtml)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pnlToolbar)).BeginInit();
            this._pnlToolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pnlLeft)).BeginInit();
            this._pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pnlSeparatore)).BeginInit();
            this.SuspendLayout();
            // 
            // TitleStyles
            // 
            this.TitleStyles.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.TitleStyles.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.TitleStyles.Appearance.Options.UseBackColor = true;
            this.TitleStyles.Appearance.Options.UseForeColor = true;
            // 
            // SubtitleStyles
            // 
            this.SubtitleStyles.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.SubtitleStyles.Appearance.Options.UseFont = true;
            this.SubtitleStyles.Appearance.Options.UseForeColor = true;
            // 
            // NoteStyles
            // 
            this.NoteStyles.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.NoteStyles.Appearance.Options.UseForeColor = true;
            // 
            // SpecialEditStyles
            // 
            this.SpecialEditStyles.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditSpecial.Appearance.FontStyleDelta")));
            this.SpecialEditStyles.Appearance.Options.UseFont = true;
            this.SpecialEditStyles.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.SpecialEditStyles.AppearanceDisabled.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditSpecial.AppearanceDisabled.FontStyleDelta")));
            this.SpecialEditStyles.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.SpecialEditStyles.AppearanceDisabled.Options.UseBackColor = true;
            this.SpecialEditStyles.AppearanceDisabled.Options.UseFont = true;
            this.SpecialEditStyles.AppearanceDisabled.Options.UseForeColor = true;
            this.SpecialEditStyles.AppearanceDropDown.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditSpecial.AppearanceDropDown.FontStyleDelta")));
            this.SpecialEditStyles.AppearanceDropDown.Options.UseFont = true;
            this.SpecialEditStyles.AppearanceDropDownHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditSpecial.AppearanceDropDownHeader.FontStyleDelta")));
            this.SpecialEditStyles.AppearanceDropDownHeader.Options.UseFont = true;
            this.SpecialEditStyles.AppearanceFocused.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditSpecial.AppearanceFocused.FontStyleDelta")));
            this.SpecialEditStyles.AppearanceFocused.Options.UseFont = true;
            this.SpecialEditStyles.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.SpecialEditStyles.AppearanceReadOnly.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditSpecial.AppearanceReadOnly.FontStyleDelta")));
            this.SpecialEditStyles.AppearanceReadOnly.Options.UseBackColor = true;
            this.SpecialEditStyles.AppearanceReadOnly.Options.UseFont = true;
            // 
            // SummaryEditStyles
            // 
            this.SummaryEditStyles.Appearance.BackColor = System.Drawing.Color.White;
            this.SummaryEditStyles.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditSummary.Appearance.FontStyleDelta")));
            this.SummaryEditStyles.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.SummaryEditStyles.Appearance.Options.UseBackColor = true;
            this.SummaryEditStyles.Appearance.Options.UseFont = true;
            this.SummaryEditStyles.Appearance.Options.UseForeColor = true;
            this.SummaryEditStyles.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.SummaryEditStyles.AppearanceDisabled.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditSummary.AppearanceDisabled.FontStyleDelta")));
            this.SummaryEditStyles.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.SummaryEditStyles.AppearanceDisabled.Options.UseBackColor = true;
            this.SummaryEditStyles.AppearanceDisabled.Options.UseFont = true;
            this.SummaryEditStyles.AppearanceDisabled.Options.UseForeColor = true;
            this.SummaryEditStyles.AppearanceDropDown.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditSummary.AppearanceDropDown.FontStyleDelta")));
            this.SummaryEditStyles.AppearanceDropDown.Options.UseFont = true;
            this.SummaryEditStyles.AppearanceDropDownHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditSummary.AppearanceDropDownHeader.FontStyleDelta")));
            this.SummaryEditStyles.AppearanceDropDownHeader.Options.UseFont = true;
            this.SummaryEditStyles.AppearanceFocused.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditSummary.AppearanceFocused.FontStyleDelta")));
            this.SummaryEditStyles.AppearanceFocused.Options.UseFont = true;
            this.SummaryEditStyles.AppearanceReadOnly.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditSummary.AppearanceReadOnly.FontStyleDelta")));
            this.SummaryEditStyles.AppearanceReadOnly.Options.UseFont = true;
            // 
            // DisabledEditStyles
            // 
            this.DisabledEditStyles.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.DisabledEditStyles.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.DisabledEditStyles.AppearanceDisabled.Options.UseBackColor = true;
            this.DisabledEditStyles.AppearanceDisabled.Options.UseForeColor = true;
            this.DisabledEditStyles.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.DisabledEditStyles.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // HighlightStyles
            // 
            this.HighlightStyles.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            this.HighlightStyles.Appearance.Options.UseFont = true;
            this.HighlightStyles.Appearance.Options.UseForeColor = true;
            // 
            // LabelSpecialStyles
            // 
            this.LabelSpecialStyles.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleLabelSpecial.Appearance.FontStyleDelta")));
            this.LabelSpecialStyles.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.LabelSpecialStyles.Appearance.Options.UseFont = true;
            this.LabelSpecialStyles.Appearance.Options.UseForeColor = true;
            this.LabelSpecialStyles.AppearanceDisabled.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleLabelSpecial.AppearanceDisabled.FontStyleDelta")));
            this.LabelSpecialStyles.AppearanceDisabled.Options.UseFont = true;
            this.LabelSpecialStyles.AppearanceDropDown.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleLabelSpecial.AppearanceDropDown.FontStyleDelta")));
            this.LabelSpecialStyles.AppearanceDropDown.Options.UseFont = true;
            this.LabelSpecialStyles.AppearanceDropDownHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleLabelSpecial.AppearanceDropDownHeader.FontStyleDelta")));
            this.LabelSpecialStyles.AppearanceDropDownHeader.Options.UseFont = true;
            this.LabelSpecialStyles.AppearanceFocused.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleLabelSpecial.AppearanceFocused.FontStyleDelta")));
            this.LabelSpecialStyles.AppearanceFocused.Options.UseFont = true;
            this.LabelSpecialStyles.AppearanceReadOnly.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleLabelSpecial.AppearanceReadOnly.FontStyleDelta")));
            this.LabelSpecialStyles.AppearanceReadOnly.Options.UseFont = true;
            // 
            // HintStyles
            // 
            this.HintStyles.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.HintStyles.Appearance.Options.UseForeColor = true;
            // 
            // LinkStyles
            // 
            this.LinkStyles.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.LinkStyles.Appearance.Options.UseFont = true;
            this.LinkStyles.Appearance.Options.UseForeColor = true;
            // 
            // _pnlCenter
            // 
            this._pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._pnlCenter.Controls.Add(this._pblFill);
            resources.ApplyResources(this._pnlCenter, "pnlCenter");
            this._pnlCenter.Name = "pnlCenter";
            // 
            // _pblFill
            // 
            this._pblFill.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._pblFill.Controls.Add(this._pnlRight);
            this._pblFill.Controls.Add(this._pnlLeft);
            resources.ApplyResources(this._pblFill, "pblFill");
            this._pblFill.Name = "pblFill";
            // 
            // _pnlRight
            // 
            this._pnlRight.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._pnlRight.Controls.Add(this._pnlComputer);
            this._pnlRight.Controls.Add(this._pnlEsempi);
            this._pnlRight.Controls.Add(this._pnlDocumentiRecenti);
            this._pnlRight.Controls.Add(this._lblNessunDocumento);
            this._pnlRight.Controls.Add(this._pnlToolbar);
            resources.ApplyResources(this._pnlRight, "pnlRight");
            this._pnlRight.Name = "pnlRight";
            // 
            // _pnlComputer
            // 
            this._pnlComputer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._pnlComputer.Controls.Add(this._pnlCartelleRecenti);
            resources.ApplyResources(this._pnlComputer, "pnlComputer");
            this._pnlComputer.Name = "pnlComputer";
            this._pnlComputer.SizeChanged += new System.EventHandler(this.OnPnlComputerSizeChanged);
            // 
            // _pnlCartelleRecenti
            // 
            this._pnlCartelleRecenti.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._pnlCartelleRecenti.Controls.Add(this._pnlSfoglia);
            this._pnlCartelleRecenti.Controls.Add(this._pnlGrigliaCartelle);
            this._pnlCartelleRecenti.Controls.Add(this._lblCartelleRecenti);
            resources.ApplyResources(this._pnlCartelleRecenti, "pnlCartelleRecenti");
            this._pnlCartelleRecenti.Name = "pnlCartelleRecenti";
            // 
            // _pnlSfoglia
            // 
            this._pnlSfoglia.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._pnlSfoglia.Controls.Add(this._lblSfoglia);
            resources.ApplyResources(this._pnlSfoglia, "pnlSfoglia");
            this._pnlSfoglia.Name = "pnlSfoglia";
            // 
            // _lblSfoglia
            // 
            this._lblSfoglia.AllowHtmlString = true;
            this._lblSfoglia.Appearance.BackColor = System.Drawing.Color.White;
            this._lblSfoglia.Appearance.BorderColor = System.Drawing.Color.Silver;
            this._lblSfoglia.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblSfoglia.Appearance.Font")));
            this._lblSfoglia.Appearance.Image = IconResources.Apri;
            this._lblSfoglia.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this._lblSfoglia.Appearance.Options.UseBackColor = true;
            this._lblSfoglia.Appearance.Options.UseBorderColor = true;
            this._lblSfoglia.Appearance.Options.UseFont = true;
            this._lblSfoglia.Appearance.Options.UseImage = true;
            this._lblSfoglia.Appearance.Options.UseImageAlign = true;
            this._lblSfoglia.Appearance.Options.UseTextOptions = true;
            this._lblSfoglia.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this._lblSfoglia.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this._lblSfoglia.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this._lblSfoglia, "lblSfoglia");
            this._lblSfoglia.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this._lblSfoglia.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this._lblSfoglia.Name = "lblSfoglia";
            this.AuxiliaryStyles.SetStyleController(this._lblSfoglia, null);
            this._lblSfoglia.Click += new System.EventHandler(this.OnLblSfogliaClick);
            this._lblSfoglia.MouseEnter += new System.EventHandler(this.OnLblSfogliaMouseEnter);
            this._lblSfoglia.MouseLeave += new System.EventHandler(this.OnLblSfogliaMouseLeave);
            // 
            // _pnlGrigliaCartelle
            // 
            this._pnlGrigliaCartelle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._pnlGrigliaCartelle.Controls.Add(this._gridCtrlCartelleRecenti);
            resources.ApplyResources(this._pnlGrigliaCartelle, "pnlGrigliaCartelle");
            this._pnlGrigliaCartelle.Name = "pnlGrigliaCartelle";
            // 
            // _gridCtrlCartelleRecenti
            // 
            resources.ApplyResources(this._gridCtrlCartelleRecenti, "gridCtrlCartelleRecenti");
            this._gridCtrlCartelleRecenti.MainView = this._gridViewCartelleRecenti;
            this._gridCtrlCartelleRecenti.Name = "gridCtrlCartelleRecenti";
            this._gridCtrlCartelleRecenti.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this._riCmbImageCartella,
            this._riMemoHtmlCartella});
            this._gridCtrlCartelleRecenti.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._gridViewCartelleRecenti});
            // 
            // _gridViewCartelleRecenti
            // 
            this._gridViewCartelleRecenti.Appearance.ColumnFilterButton.Font = ((System.Drawing.Font)(resources.GetObject("gridViewCartelleRecenti.Appearance.ColumnFilterButton.Font")));
            this._gridViewCartelleRecenti.Appearance.ColumnFilterButton.Options.UseFont = true;
            this._gridViewCartelleRecenti.Appearance.ColumnFilterButtonActive.Font = ((System.Drawing.Font)(resources.GetObject("gridViewCartelleRecenti.Appearance.ColumnFilterButtonActive.Font")));
            this._gridViewCartelleRecenti.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this._gridViewCartelleRecenti.Appearance.CustomizationFormHint.Font = ((System.Drawing.Font)(resources.GetObject("gridViewCartelleRecenti.Appearance.CustomizationFormHint.Font")));
            this._gridViewCartelleRecenti.Appearance.CustomizationFormHint.Options.UseFont = true;
            this._gridViewCartelleRecenti.Appearance.DetailTip.Font = ((System.Drawing.Font)(resources.GetObject("gridViewCartelleRecenti.Appearance.DetailTip.Font")));
            this._gridViewCartelleRecenti.Appearance.DetailTip.Options.UseFont = true;
            this._gridViewCartelleRecenti.Appearance.Empty.Font = ((System.Drawing.Font)(resources.GetObject("gridViewCartelleRecenti.Appearance.Empty.Font")));
            this._gridViewCartelleRecenti.Appearance.Empty.Options.UseFont = true;
            this._gridViewCartelleRecenti.Appearance.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("gridViewCartelleRecenti.Appearance.EvenRow.Font")));
            this._gridViewCartelleRecenti.Appearance.EvenRow.Options.UseFont = true;
            this._gridViewCartelleRecenti.Appearance.FilterCloseButton.Font = ((System.Drawing.Font)(resources.GetObject("gridViewCartelleRecenti.Appearance.FilterCloseButton.Font")));
            this._gridViewCartelleRecenti.Appearance.FilterCloseButton.Options.UseFont = true;
            this._gridViewCartelleRecenti.Appearance.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridViewCartelleRecenti.Appearance.FilterPanel.Font")));
            this._gridViewCartelleRecenti.Appearance.FilterPanel.Options.UseFont = true;
            this._gridViewCartelleRecenti.Appearance.FixedLine.Font = ((System.Drawing.Font)(resources.GetObject("gridViewCartelleRecenti.Appearance.FixedLine.Font")));
            this._gridViewCartelleRecenti.Appearance.FixedLine.Options.UseFont = true;
            this._gridViewCartelleRecenti.Appearance.FocusedCell.Font = ((System.Drawing.Font)(resources.GetObject("gridViewCartelleRecenti.Appearance.FocusedCell.Font")));
            this._gridViewCartelleRecenti.Appearance.FocusedCell.Options.UseFont = true;
            this._gridViewCartelleRecenti.Appearance.FocusedRow.BackColor = System.Drawing.Color.White;
            this._gridViewCartelleRecenti.Appearance.FocusedRow.Font = ((System.Drawing.Font)(resources.GetObject("gridViewCartelleRecenti.Appearance.FocusedRow.Font")));
            this._gridViewCartelleRecenti.Appearance.FocusedRow.Options.UseBackColor = true;
            this._gridViewCartelleRecenti.Appearance.FocusedRow.Options.UseFont = true;
            this._gridViewCartelleRecenti.Appearance.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridViewCartelleRecenti.Appearance.FooterPanel.Font")));
            this._gridViewCartelleRecenti.Appearance.FooterPanel.Options.UseFont = true;
            this._gridViewCartelleRecenti.Appearance.GroupButton.Font = ((System.Drawing.Font)(resources.GetObject("gridViewCartelleRecenti.Appearance.GroupButton.Font")));
            this._gridViewCartelleRecenti.Appearance.GroupButton.Options.UseFont = true;
            this._gridViewCartelleRecenti.Appearance.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("gridViewCartelleRecenti.Appearance.GroupFooter.Font")));
            this._gridViewCartelleRecenti.Appearance.GroupFooter.Options.UseFont = true;
            this._gridViewCartelleRecenti.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridViewCartelleRecenti.Appearance.GroupPanel.Font")));
            this._gridViewCartelleRecenti.Appearance.GroupPanel.Options.UseFont = true;
            this._gridViewCartelleRecenti.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("gridViewCartelleRecenti.Appearance.GroupRow.Font")));
            this._gridViewCartelleRecenti.Appearance.GroupRow.Options.UseFont = true;
            this._gridViewCartelleRecenti.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridViewCartelleRecenti.Appearance.HeaderPanel.Font")));
            this._gridViewCartelleRecenti.Appearance.HeaderPanel.Options.UseFont = true;
            this._gridViewCartelleRecenti.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this._gridViewCartelleRecenti.Appearance.HideSelectionRow.Font = ((System.Drawing.Font)(resources.GetObject("gridViewCartelleRecenti.Appearance.HideSelectionRow.Font")));
            this._gridViewCartelleRecenti.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this._gridViewCartelleRecenti.Appearance.HideSelectionRow.Options.UseFont = true;
            this._gridViewCartelleRecenti.Appearance.HorzLine.Font = ((System.Drawing.Font)(resources.GetObject("gridViewCartelleRecenti.Appearance.HorzLine.Font")));
            this._gridViewCartelleRecenti.Appearance.HorzLine.Options.UseFont = true;
            this._gridViewCartelleRecenti.Appearance.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("gridViewCartelleRecenti.Appearance.OddRow.Font")));
            this._gridViewCartelleRecenti.Appearance.OddRow.Options.UseFont = true;
            this._gridViewCartelleRecenti.Appearance.Preview.Font = ((System.Drawing.Font)(resources.GetObject("gridViewCartelleRecenti.Appearance.Preview.Font")));
            this._gridViewCartelleRecenti.Appearance.Preview.Options.UseFont = true;
            this._gridViewCartelleRecenti.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("gridViewCartelleRecenti.Appearance.Row.Font")));
            this._gridViewCartelleRecenti.Appearance.Row.Options.UseFont = true;
            this._gridViewCartelleRecenti.Appearance.RowSeparator.BorderColor = System.Drawing.Color.White;
            this._gridViewCartelleRecenti.Appearance.RowSeparator.Font = ((System.Drawing.Font)(resources.GetObject("gridViewCartelleRecenti.Appearance.RowSeparator.Font")));
            this._gridViewCartelleRecenti.Appearance.RowSeparator.ForeColor = System.Drawing.Color.White;
            this._gridViewCartelleRecenti.Appearance.RowSeparator.Options.UseBorderColor = true;
            this._gridViewCartelleRecenti.Appearance.RowSeparator.Options.UseFont = true;
            this._gridViewCartelleRecenti.Appearance.RowSeparator.Options.UseForeColor = true;
            this._gridViewCartelleRecenti.Appearance.SelectedRow.Font = ((System.Drawing.Font)(resources.GetObject("gridViewCartelleRecenti.Appearance.SelectedRow.Font")));
            this._gridViewCartelleRecenti.Appearance.SelectedRow.Options.UseFont = true;
            this._gridViewCartelleRecenti.Appearance.TopNewRow.Font = ((System.Drawing.Font)(resources.GetObject("gridViewCartelleRecenti.Appearance.TopNewRow.Font")));
            this._gridViewCartelleRecenti.Appearance.TopNewRow.Options.UseFont = true;
            this._gridViewCartelleRecenti.Appearance.VertLine.Font = ((System.Drawing.Font)(resources.GetObject("gridViewCartelleRecenti.Appearance.VertLine.Font")));
            this._gridViewCartelleRecenti.Appearance.VertLine.Options.UseFont = true;
            this._gridViewCartelleRecenti.Appearance.ViewCaption.Font = ((System.Drawing.Font)(resources.GetObject("gridViewCartelleRecenti.Appearance.ViewCaption.Font")));
            this._gridViewCartelleRecenti.Appearance.ViewCaption.Options.UseFont = true;
            this._gridViewCartelleRecenti.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._gridViewCartelleRecenti.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._gcIconaCartella,
            this._gcNomeCartella});
            this._gridViewCartelleRecenti.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this._gridViewCartelleRecenti.GridControl = this._gridCtrlCartelleRecenti;
            this._gridViewCartelleRecenti.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewCartelleRecenti.GroupSummary"))), resources.GetString("gridViewCartelleRecenti.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridViewCartelleRecenti.GroupSummary2"))), resources.GetString("gridViewCartelleRecenti.GroupSummary3"))});
            this._gridViewCartelleRecenti.Name = "gridViewCartelleRecenti";
            this._gridViewCartelleRecenti.OptionsBehavior.Editable = false;
            this._gridViewCartelleRecenti.OptionsCustomization.AllowQuickHideColumns = false;
            this._gridViewCartelleRecenti.OptionsNavigation.UseTabKey = false;
            this._gridViewCartelleRecenti.OptionsSelection.EnableAppearanceFocusedCell = false;
            this._gridViewCartelleRecenti.OptionsView.RowAutoHeight = true;
            this._gridViewCartelleRecenti.OptionsView.ShowColumnHeaders = false;
            this._gridViewCartelleRecenti.OptionsView.ShowGroupPanel = false;
            this._gridViewCartelleRecenti.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this._gridViewCartelleRecenti.OptionsView.ShowIndicator = false;
            this._gridViewCartelleRecenti.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this._gridViewCartelleRecenti.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.OnRowCartelleDoubleClick);
            this._gridViewCartelleRecenti.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.OnCtrlGridCartelleRecentiRowCellStyle);
            this._gridViewCartelleRecenti.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnCtrlGridCartelleRecentiMouseMove);
            this._gridViewCartelleRecenti.MouseEnter += new System.EventHandler(this.OnCtrlGridCartelleRecentiMouseEnter);
            this._gridViewCartelleRecenti.MouseLeave += new System.EventHandler(this.OnCtrlGridCartelleRecentiMouseLeave);
            // 
            // _gcIconaCartella
            // 
            this._gcIconaCartella.AppearanceCell.Options.UseTextOptions = true;
            this._gcIconaCartella.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this._gcIconaCartella.ColumnEdit = this._riCmbImageCartella;
            this._gcIconaCartella.FieldName = "ImageIndex";
            this._gcIconaCartella.MaxWidth = 36;
            this._gcIconaCartella.MinWidth = 36;
            this._gcIconaCartella.Name = "gcIconaCartella";
            resources.ApplyResources(this._gcIconaCartella, "gcIconaCartella");
            // 
            // _riCmbImageCartella
            // 
            resources.ApplyResources(this._riCmbImageCartella, "riCmbImageCartella");
            this._riCmbImageCartella.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("riCmbImageCartella.Buttons"))))});
            this._riCmbImageCartella.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("riCmbImageCartella.Items"), resources.GetObject("riCmbImageCartella.Items1"), ((int)(resources.GetObject("riCmbImageCartella.Items2"))))});
            this._riCmbImageCartella.LargeImages = this.imageList;
            this._riCmbImageCartella.Name = "riCmbImageCartella";
            this._riCmbImageCartella.SmallImages = this.imageList;
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            resources.ApplyResources(this.imageList, "imageList");
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // _gcNomeCartella
            // 
            this._gcNomeCartella.AppearanceCell.Options.UseTextOptions = true;
            this._gcNomeCartella.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this._gcNomeCartella.ColumnEdit = this._riMemoHtmlCartella;
            this._gcNomeCartella.FieldName = "ToHtml";
            this._gcNomeCartella.MinWidth = 300;
            this._gcNomeCartella.Name = "gcNomeCartella";
            this._gcNomeCartella.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this._gcNomeCartella, "gcNomeCartella");
            // 
            // _riMemoHtmlCartella
            // 
            this._riMemoHtmlCartella.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this._riMemoHtmlCartella.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this._riMemoHtmlCartella.Name = "riMemoHtmlCartella";
            this._riMemoHtmlCartella.ShowCaretInReadOnly = false;
            // 
            // _lblCartelleRecenti
            // 
            this._lblCartelleRecenti.AllowHtmlString = true;
            this._lblCartelleRecenti.Appearance.BackColor = System.Drawing.Color.White;
            this._lblCartelleRecenti.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblCartelleRecenti.Appearance.Font")));
            this._lblCartelleRecenti.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this._lblCartelleRecenti.Appearance.Options.UseBackColor = true;
            this._lblCartelleRecenti.Appearance.Options.UseFont = true;
            this._lblCartelleRecenti.Appearance.Options.UseImageAlign = true;
            this._lblCartelleRecenti.Appearance.Options.UseTextOptions = true;
            this._lblCartelleRecenti.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this._lblCartelleRecenti, "lblCartelleRecenti");
            this._lblCartelleRecenti.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._lblCartelleRecenti.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this._lblCartelleRecenti.Name = "lblCartelleRecenti";
            this.AuxiliaryStyles.SetStyleController(this._lblCartelleRecenti, null);
            // 
            // _pnlEsempi
            // 
            this._pnlEsempi.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._pnlEsempi.Controls.Add(this._gridCtrlEsempi);
            resources.ApplyResources(this._pnlEsempi, "pnlEsempi");
            this._pnlEsempi.Name = "pnlEsempi";
            // 
            // _gridCtrlEsempi
            // 
            resources.ApplyResources(this._gridCtrlEsempi, "gridCtrlEsempi");
            this._gridCtrlEsempi.MainView = this._gridViewEsempi;
            this._gridCtrlEsempi.Name = "gridCtrlEsempi";
            this._gridCtrlEsempi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this._riCmbImageEsempi,
            this._riMemoHtmlEsempi});
            this._gridCtrlEsempi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._gridViewEsempi});
            // 
            // _gridViewEsempi
            // 
            this._gridViewEsempi.Appearance.ColumnFilterButton.Font = ((System.Drawing.Font)(resources.GetObject("gridViewEsempi.Appearance.ColumnFilterButton.Font")));
            this._gridViewEsempi.Appearance.ColumnFilterButton.Options.UseFont = true;
            this._gridViewEsempi.Appearance.ColumnFilterButtonActive.Font = ((System.Drawing.Font)(resources.GetObject("gridViewEsempi.Appearance.ColumnFilterButtonActive.Font")));
            this._gridViewEsempi.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this._gridViewEsempi.Appearance.CustomizationFormHint.Font = ((System.Drawing.Font)(resources.GetObject("gridViewEsempi.Appearance.CustomizationFormHint.Font")));
            this._gridViewEsempi.Appearance.CustomizationFormHint.Options.UseFont = true;
            this._gridViewEsempi.Appearance.DetailTip.Font = ((System.Drawing.Font)(resources.GetObject("gridViewEsempi.Appearance.DetailTip.Font")));
            this._gridViewEsempi.Appearance.DetailTip.Options.UseFont = true;
            this._gridViewEsempi.Appearance.Empty.Font = ((System.Drawing.Font)(resources.GetObject("gridViewEsempi.Appearance.Empty.Font")));
            this._gridViewEsempi.Appearance.Empty.Options.UseFont = true;
            this._gridViewEsempi.Appearance.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("gridViewEsempi.Appearance.EvenRow.Font")));
            this._gridViewEsempi.Appearance.EvenRow.Options.UseFont = true;
            this._gridViewEsempi.Appearance.FilterCloseButton.Font = ((System.Drawing.Font)(resources.GetObject("gridViewEsempi.Appearance.FilterCloseButton.Font")));
            this._gridViewEsempi.Appearance.FilterCloseButton.Options.UseFont = true;
            this._gridViewEsempi.Appearance.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridViewEsempi.Appearance.FilterPanel.Font")));
            this._gridViewEsempi.Appearance.FilterPanel.Options.UseFont = true;
            this._gridViewEsempi.Appearance.FixedLine.Font = ((System.Drawing.Font)(resources.GetObject("gridViewEsempi.Appearance.FixedLine.Font")));
            this._gridViewEsempi.Appearance.FixedLine.Options.UseFont = true;
            this._gridViewEsempi.Appearance.FocusedCell.Font = ((System.Drawing.Font)(resources.GetObject("gridViewEsempi.Appearance.FocusedCell.Font")));
            this._gridViewEsempi.Appearance.FocusedCell.Options.UseFont = true;
            this._gridViewEsempi.Appearance.FocusedRow.BackColor = System.Drawing.Color.White;
            this._gridViewEsempi.Appearance.FocusedRow.Font = ((System.Drawing.Font)(resources.GetObject("gridViewEsempi.Appearance.FocusedRow.Font")));
            this._gridViewEsempi.Appearance.FocusedRow.Options.UseBackColor = true;
            this._gridViewEsempi.Appearance.FocusedRow.Options.UseFont = true;
            this._gridViewEsempi.Appearance.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridViewEsempi.Appearance.FooterPanel.Font")));
            this._gridViewEsempi.Appearance.FooterPanel.Options.UseFont = true;
            this._gridViewEsempi.Appearance.GroupButton.Font = ((System.Drawing.Font)(resources.GetObject("gridViewEsempi.Appearance.GroupButton.Font")));
            this._gridViewEsempi.Appearance.GroupButton.Options.UseFont = true;
            this._gridViewEsempi.Appearance.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("gridViewEsempi.Appearance.GroupFooter.Font")));
            this._gridViewEsempi.Appearance.GroupFooter.Options.UseFont = true;
            this._gridViewEsempi.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridViewEsempi.Appearance.GroupPanel.Font")));
            this._gridViewEsempi.Appearance.GroupPanel.Options.UseFont = true;
            this._gridViewEsempi.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("gridViewEsempi.Appearance.GroupRow.Font")));
            this._gridViewEsempi.Appearance.GroupRow.Options.UseFont = true;
            this._gridViewEsempi.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridViewEsempi.Appearance.HeaderPanel.Font")));
            this._gridViewEsempi.Appearance.HeaderPanel.Options.UseFont = true;
            this._gridViewEsempi.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this._gridViewEsempi.Appearance.HideSelectionRow.Font = ((System.Drawing.Font)(resources.GetObject("gridViewEsempi.Appearance.HideSelectionRow.Font")));
            this._gridViewEsempi.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this._gridViewEsempi.Appearance.HideSelectionRow.Options.UseFont = true;
            this._gridViewEsempi.Appearance.HorzLine.Font = ((System.Drawing.Font)(resources.GetObject("gridViewEsempi.Appearance.HorzLine.Font")));
            this._gridViewEsempi.Appearance.HorzLine.Options.UseFont = true;
            this._gridViewEsempi.Appearance.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("gridViewEsempi.Appearance.OddRow.Font")));
            this._gridViewEsempi.Appearance.OddRow.Options.UseFont = true;
            this._gridViewEsempi.Appearance.Preview.Font = ((System.Drawing.Font)(resources.GetObject("gridViewEsempi.Appearance.Preview.Font")));
            this._gridViewEsempi.Appearance.Preview.Options.UseFont = true;
            this._gridViewEsempi.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("gridViewEsempi.Appearance.Row.Font")));
            this._gridViewEsempi.Appearance.Row.Options.UseFont = true;
            this._gridViewEsempi.Appearance.RowSeparator.BorderColor = System.Drawing.Color.White;
            this._gridViewEsempi.Appearance.RowSeparator.Font = ((System.Drawing.Font)(resources.GetObject("gridViewEsempi.Appearance.RowSeparator.Font")));
            this._gridViewEsempi.Appearance.RowSeparator.ForeColor = System.Drawing.Color.White;
            this._gridViewEsempi.Appearance.RowSeparator.Options.UseBorderColor = true;
            this._gridViewEsempi.Appearance.RowSeparator.Options.UseFont = true;
            this._gridViewEsempi.Appearance.RowSeparator.Options.UseForeColor = true;
            this._gridViewEsempi.Appearance.SelectedRow.Font = ((System.Drawing.Font)(resources.GetObject("gridViewEsempi.Appearance.SelectedRow.Font")));
            this._gridViewEsempi.Appearance.SelectedRow.Options.UseFont = true;
            this._gridViewEsempi.Appearance.TopNewRow.Font = ((System.Drawing.Font)(resources.GetObject("gridViewEsempi.Appearance.TopNewRow.Font")));
            this._gridViewEsempi.Appearance.TopNewRow.Options.UseFont = true;
            this._gridViewEsempi.Appearance.VertLine.Font = ((System.Drawing.Font)(resources.GetObject("gridViewEsempi.Appearance.VertLine.Font")));
            this._gridViewEsempi.Appearance.VertLine.Options.UseFont = true;
            this._gridViewEsempi.Appearance.ViewCaption.Font = ((System.Drawing.Font)(resources.GetObject("gridViewEsempi.Appearance.ViewCaption.Font")));
            this._gridViewEsempi.Appearance.ViewCaption.Options.UseFont = true;
            this._gridViewEsempi.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._gridViewEsempi.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._gcIconaEsempi,
            this._gcNomeEsempi});
            this._gridViewEsempi.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this._gridViewEsempi.GridControl = this._gridCtrlEsempi;
            this._gridViewEsempi.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewEsempi.GroupSummary"))), resources.GetString("gridViewEsempi.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridViewEsempi.GroupSummary2"))), resources.GetString("gridViewEsempi.GroupSummary3"))});
            this._gridViewEsempi.Name = "gridViewEsempi";
            this._gridViewEsempi.OptionsBehavior.Editable = false;
            this._gridViewEsempi.OptionsCustomization.AllowQuickHideColumns = false;
            this._gridViewEsempi.OptionsNavigation.UseTabKey = false;
            this._gridViewEsempi.OptionsSelection.EnableAppearanceFocusedCell = false;
            this._gridViewEsempi.OptionsView.RowAutoHeight = true;
            this._gridViewEsempi.OptionsView.ShowColumnHeaders = false;
            this._gridViewEsempi.OptionsView.ShowGroupPanel = false;
            this._gridViewEsempi.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this._gridViewEsempi.OptionsView.ShowIndicator = false;
            this._gridViewEsempi.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this._gridViewEsempi.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.OnRowDoubleClick);
            this._gridViewEsempi.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.OnCtrlGridDocumentiRowCellStyle);
            this._gridViewEsempi.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnCtrlGridDocumentiMouseMove);
            this._gridViewEsempi.MouseEnter += new System.EventHandler(this.OnCtrlGridDocumentiMouseEnter);
            this._gridViewEsempi.MouseLeave += new System.EventHandler(this.OnCtrlGridDocumentiMouseLeave);
            // 
            // _gcIconaEsempi
            // 
            this._gcIconaEsempi.AppearanceCell.Options.UseTextOptions = true;
            this._gcIconaEsempi.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this._gcIconaEsempi.ColumnEdit = this._riCmbImageEsempi;
            this._gcIconaEsempi.FieldName = "ImageIndex";
            this._gcIconaEsempi.MaxWidth = 36;
            this._gcIconaEsempi.MinWidth = 36;
            this._gcIconaEsempi.Name = "gcIconaEsempi";
            resources.ApplyResources(this._gcIconaEsempi, "gcIconaEsempi");
            // 
            // _riCmbImageEsempi
            // 
            resources.ApplyResources(this._riCmbImageEsempi, "riCmbImageEsempi");
            this._riCmbImageEsempi.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("riCmbImageEsempi.Buttons"))))});
            this._riCmbImageEsempi.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("riCmbImageEsempi.Items"), resources.GetObject("riCmbImageEsempi.Items1"), ((int)(resources.GetObject("riCmbImageEsempi.Items2"))))});
            this._riCmbImageEsempi.LargeImages = this.imageList;
            this._riCmbImageEsempi.Name = "riCmbImageEsempi";
            this._riCmbImageEsempi.SmallImages = this.imageList;
            // 
            // _gcNomeEsempi
            // 
            this._gcNomeEsempi.AppearanceCell.Options.UseTextOptions = true;
            this._gcNomeEsempi.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this._gcNomeEsempi.ColumnEdit = this._riMemoHtmlEsempi;
            this._gcNomeEsempi.FieldName = "ToHtml";
            this._gcNomeEsempi.MinWidth = 300;
            this._gcNomeEsempi.Name = "gcNomeEsempi";
            this._gcNomeEsempi.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this._gcNomeEsempi, "gcNomeEsempi");
            // 
            // _riMemoHtmlEsempi
            // 
            this._riMemoHtmlEsempi.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this._riMemoHtmlEsempi.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this._riMemoHtmlEsempi.Name = "riMemoHtmlEsempi";
            this._riMemoHtmlEsempi.ShowCaretInReadOnly = false;
            // 
            // _pnlDocumentiRecenti
            // 
            this._pnlDocumentiRecenti.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._pnlDocumentiRecenti.Controls.Add(this._gridDocumentiRecenti);
            resources.ApplyResources(this._pnlDocumentiRecenti, "pnlDocumentiRecenti");
            this._pnlDocumentiRecenti.Name = "pnlDocumentiRecenti";
            // 
            // _gridDocumentiRecenti
            // 
            resources.ApplyResources(this._gridDocumentiRecenti, "gridDocumentiRecenti");
            this._gridDocumentiRecenti.MainView = this._gridViewDocumentiRecenti;
            this._gridDocumentiRecenti.Name = "gridDocumentiRecenti";
            this._gridDocumentiRecenti.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this._riCmbImage,
            this._riMemoHtml});
            this._gridDocumentiRecenti.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._gridViewDocumentiRecenti});
            // 
            // _gridViewDocumentiRecenti
            // 
            this._gridViewDocumentiRecenti.Appearance.ColumnFilterButton.Font = ((System.Drawing.Font)(resources.GetObject("gridViewDocumentiRecenti.Appearance.ColumnFilterButton.Font")));
            this._gridViewDocumentiRecenti.Appearance.ColumnFilterButton.Options.UseFont = true;
            this._gridViewDocumentiRecenti.Appearance.ColumnFilterButtonActive.Font = ((System.Drawing.Font)(resources.GetObject("gridViewDocumentiRecenti.Appearance.ColumnFilterButtonActive.Font")));
            this._gridViewDocumentiRecenti.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this._gridViewDocumentiRecenti.Appearance.CustomizationFormHint.Font = ((System.Drawing.Font)(resources.GetObject("gridViewDocumentiRecenti.Appearance.CustomizationFormHint.Font")));
            this._gridViewDocumentiRecenti.Appearance.CustomizationFormHint.Options.UseFont = true;
            this._gridViewDocumentiRecenti.Appearance.DetailTip.Font = ((System.Drawing.Font)(resources.GetObject("gridViewDocumentiRecenti.Appearance.DetailTip.Font")));
            this._gridViewDocumentiRecenti.Appearance.DetailTip.Options.UseFont = true;
            this._gridViewDocumentiRecenti.Appearance.Empty.Font = ((System.Drawing.Font)(resources.GetObject("gridViewDocumentiRecenti.Appearance.Empty.Font")));
            this._gridViewDocumentiRecenti.Appearance.Empty.Options.UseFont = true;
            this._gridViewDocumentiRecenti.Appearance.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("gridViewDocumentiRecenti.Appearance.EvenRow.Font")));
            this._gridViewDocumentiRecenti.Appearance.EvenRow.Options.UseFont = true;
            this._gridViewDocumentiRecenti.Appearance.FilterCloseButton.Font = ((System.Drawing.Font)(resources.GetObject("gridViewDocumentiRecenti.Appearance.FilterCloseButton.Font")));
            this._gridViewDocumentiRecenti.Appearance.FilterCloseButton.Options.UseFont = true;
            this._gridViewDocumentiRecenti.Appearance.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridViewDocumentiRecenti.Appearance.FilterPanel.Font")));
            this._gridViewDocumentiRecenti.Appearance.FilterPanel.Options.UseFont = true;
            this._gridViewDocumentiRecenti.Appearance.FixedLine.Font = ((System.Drawing.Font)(resources.GetObject("gridViewDocumentiRecenti.Appearance.FixedLine.Font")));
            this._gridViewDocumentiRecenti.Appearance.FixedLine.Options.UseFont = true;
            this._gridViewDocumentiRecenti.Appearance.FocusedCell.Font = ((System.Drawing.Font)(resources.GetObject("gridViewDocumentiRecenti.Appearance.FocusedCell.Font")));
            this._gridViewDocumentiRecenti.Appearance.FocusedCell.Options.UseFont = true;
            this._gridViewDocumentiRecenti.Appearance.FocusedRow.BackColor = System.Drawing.Color.White;
            this._gridViewDocumentiRecenti.Appearance.FocusedRow.Font = ((System.Drawing.Font)(resources.GetObject("gridViewDocumentiRecenti.Appearance.FocusedRow.Font")));
            this._gridViewDocumentiRecenti.Appearance.FocusedRow.Options.UseBackColor = true;
            this._gridViewDocumentiRecenti.Appearance.FocusedRow.Options.UseFont = true;
            this._gridViewDocumentiRecenti.Appearance.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridViewDocumentiRecenti.Appearance.FooterPanel.Font")));
            this._gridViewDocumentiRecenti.Appearance.FooterPanel.Options.UseFont = true;
            this._gridViewDocumentiRecenti.Appearance.GroupButton.Font = ((System.Drawing.Font)(resources.GetObject("gridViewDocumentiRecenti.Appearance.GroupButton.Font")));
            this._gridViewDocumentiRecenti.Appearance.GroupButton.Options.UseFont = true;
            this._gridViewDocumentiRecenti.Appearance.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("gridViewDocumentiRecenti.Appearance.GroupFooter.Font")));
            this._gridViewDocumentiRecenti.Appearance.GroupFooter.Options.UseFont = true;
            this._gridViewDocumentiRecenti.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridViewDocumentiRecenti.Appearance.GroupPanel.Font")));
            this._gridViewDocumentiRecenti.Appearance.GroupPanel.Options.UseFont = true;
            this._gridViewDocumentiRecenti.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("gridViewDocumentiRecenti.Appearance.GroupRow.Font")));
            this._gridViewDocumentiRecenti.Appearance.GroupRow.Options.UseFont = true;
            this._gridViewDocumentiRecenti.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridViewDocumentiRecenti.Appearance.HeaderPanel.Font")));
            this._gridViewDocumentiRecenti.Appearance.HeaderPanel.Options.UseFont = true;
            this._gridViewDocumentiRecenti.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this._gridViewDocumentiRecenti.Appearance.HideSelectionRow.Font = ((System.Drawing.Font)(resources.GetObject("gridViewDocumentiRecenti.Appearance.HideSelectionRow.Font")));
            this._gridViewDocumentiRecenti.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this._gridViewDocumentiRecenti.Appearance.HideSelectionRow.Options.UseFont = true;
            this._gridViewDocumentiRecenti.Appearance.HorzLine.Font = ((System.Drawing.Font)(resources.GetObject("gridViewDocumentiRecenti.Appearance.HorzLine.Font")));
            this._gridViewDocumentiRecenti.Appearance.HorzLine.Options.UseFont = true;
            this._gridViewDocumentiRecenti.Appearance.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("gridViewDocumentiRecenti.Appearance.OddRow.Font")));
            this._gridViewDocumentiRecenti.Appearance.OddRow.Options.UseFont = true;
            this._gridViewDocumentiRecenti.Appearance.Preview.Font = ((System.Drawing.Font)(resources.GetObject("gridViewDocumentiRecenti.Appearance.Preview.Font")));
            this._gridViewDocumentiRecenti.Appearance.Preview.Options.UseFont = true;
            this._gridViewDocumentiRecenti.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("gridViewDocumentiRecenti.Appearance.Row.Font")));
            this._gridViewDocumentiRecenti.Appearance.Row.Options.UseFont = true;
            this._gridViewDocumentiRecenti.Appearance.RowSeparator.BorderColor = System.Drawing.Color.White;
            this._gridViewDocumentiRecenti.Appearance.RowSeparator.Font = ((System.Drawing.Font)(resources.GetObject("gridViewDocumentiRecenti.Appearance.RowSeparator.Font")));
            this._gridViewDocumentiRecenti.Appearance.RowSeparator.ForeColor = System.Drawing.Color.White;
            this._gridViewDocumentiRecenti.Appearance.RowSeparator.Options.UseBorderColor = true;
            this._gridViewDocumentiRecenti.Appearance.RowSeparator.Options.UseFont = true;
            this._gridViewDocumentiRecenti.Appearance.RowSeparator.Options.UseForeColor = true;
            this._gridViewDocumentiRecenti.Appearance.SelectedRow.Font = ((System.Drawing.Font)(resources.GetObject("gridViewDocumentiRecenti.Appearance.SelectedRow.Font")));
            this._gridViewDocumentiRecenti.Appearance.SelectedRow.Options.UseFont = true;
            this._gridViewDocumentiRecenti.Appearance.TopNewRow.Font = ((System.Drawing.Font)(resources.GetObject("gridViewDocumentiRecenti.Appearance.TopNewRow.Font")));
            this._gridViewDocumentiRecenti.Appearance.TopNewRow.Options.UseFont = true;
            this._gridViewDocumentiRecenti.Appearance.VertLine.Font = ((System.Drawing.Font)(resources.GetObject("gridViewDocumentiRecenti.Appearance.VertLine.Font")));
            this._gridViewDocumentiRecenti.Appearance.VertLine.Options.UseFont = true;
            this._gridViewDocumentiRecenti.Appearance.ViewCaption.Font = ((System.Drawing.Font)(resources.GetObject("gridViewDocumentiRecenti.Appearance.ViewCaption.Font")));
            this._gridViewDocumentiRecenti.Appearance.ViewCaption.Options.UseFont = true;
            this._gridViewDocumentiRecenti.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._gridViewDocumentiRecenti.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._gcIcona,
            this._gcNome});
            this._gridViewDocumentiRecenti.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this._gridViewDocumentiRecenti.GridControl = this._gridDocumentiRecenti;
            this._gridViewDocumentiRecenti.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewDocumentiRecenti.GroupSummary"))), resources.GetString("gridViewDocumentiRecenti.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridViewDocumentiRecenti.GroupSummary2"))), resources.GetString("gridViewDocumentiRecenti.GroupSummary3"))});
            this._gridViewDocumentiRecenti.Name = "gridViewDocumentiRecenti";
            this._gridViewDocumentiRecenti.OptionsBehavior.Editable = false;
            this._gridViewDocumentiRecenti.OptionsCustomization.AllowQuickHideColumns = false;
            this._gridViewDocumentiRecenti.OptionsNavigation.UseTabKey = false;
            this._gridViewDocumentiRecenti.OptionsSelection.EnableAppearanceFocusedCell = false;
            this._gridViewDocumentiRecenti.OptionsView.RowAutoHeight = true;
            this._gridViewDocumentiRecenti.OptionsView.ShowColumnHeaders = false;
            this._gridViewDocumentiRecenti.OptionsView.ShowGroupPanel = false;
            this._gridViewDocumentiRecenti.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this._gridViewDocumentiRecenti.OptionsView.ShowIndicator = false;
            this._gridViewDocumentiRecenti.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this._gridViewDocumentiRecenti.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.OnRowDoubleClick);
            this._gridViewDocumentiRecenti.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.OnCtrlGridDocumentiRowCellStyle);
            this._gridViewDocumentiRecenti.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnCtrlGridDocumentiMouseMove);
            this._gridViewDocumentiRecenti.MouseEnter += new System.EventHandler(this.OnCtrlGridDocumentiMouseEnter);
            this._gridViewDocumentiRecenti.MouseLeave += new System.EventHandler(this.OnCtrlGridDocumentiMouseLeave);
            // 
            // _gcIcona
            // 
            this._gcIcona.AppearanceCell.Options.UseTextOptions = true;
            this._gcIcona.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this._gcIcona.ColumnEdit = this._riCmbImage;
            this._gcIcona.FieldName = "ImageIndex";
            this._gcIcona.MaxWidth = 36;
            this._gcIcona.MinWidth = 36;
            this._gcIcona.Name = "gcIcona";
            resources.ApplyResources(this._gcIcona, "gcIcona");
            // 
            // _riCmbImage
            // 
            resources.ApplyResources(this._riCmbImage, "riCmbImage");
            this._riCmbImage.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("riCmbImage.Buttons"))))});
            this._riCmbImage.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("riCmbImage.Items"), resources.GetObject("riCmbImage.Items1"), ((int)(resources.GetObject("riCmbImage.Items2"))))});
            this._riCmbImage.LargeImages = this.imageList;
            this._riCmbImage.Name = "riCmbImage";
            this._riCmbImage.SmallImages = this.imageList;
            // 
            // _gcNome
            // 
            this._gcNome.AppearanceCell.Options.UseTextOptions = true;
            this._gcNome.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this._gcNome.ColumnEdit = this._riMemoHtml;
            this._gcNome.FieldName = "ToHtml";
            this._gcNome.MinWidth = 300;
            this._gcNome.Name = "gcNome";
            this._gcNome.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this._gcNome, "gcNome");
            // 
            // _riMemoHtml
            // 
            this._riMemoHtml.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this._riMemoHtml.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this._riMemoHtml.Name = "riMemoHtml";
            this._riMemoHtml.ShowCaretInReadOnly = false;
            // 
            // _lblNessunDocumento
            // 
            this._lblNessunDocumento.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblNessunDocumento.Appearance.Font")));
            this._lblNessunDocumento.Appearance.Options.UseFont = true;
            this._lblNessunDocumento.Appearance.Options.UseTextOptions = true;
            this._lblNessunDocumento.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this._lblNessunDocumento, "lblNessunDocumento");
            this._lblNessunDocumento.Name = "lblNessunDocumento";
            this.AuxiliaryStyles.SetStyleController(this._lblNessunDocumento, null);
            // 
            // _pnlToolbar
            // 
            this._pnlToolbar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._pnlToolbar.Controls.Add(this._lblElenco);
            resources.ApplyResources(this._pnlToolbar, "pnlToolbar");
            this._pnlToolbar.Name = "pnlToolbar";
            // 
            // _lblElenco
            // 
            this._lblElenco.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblElenco.Appearance.Font")));
            this._lblElenco.Appearance.ForeColor = System.Drawing.Color.FromArgb(74, 111, 169);
            this._lblElenco.Appearance.Options.UseFont = true;
            this._lblElenco.Appearance.Options.UseForeColor = true;
            this._lblElenco.Appearance.Options.UseTextOptions = true;
            this._lblElenco.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this._lblElenco, "lblElenco");
            this._lblElenco.Name = "lblElenco";
            this.AuxiliaryStyles.SetStyleController(this._lblElenco, null);
            // 
            // _pnlLeft
            // 
            this._pnlLeft.Appearance.Options.UseTextOptions = true;
            this._pnlLeft.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this._pnlLeft.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._pnlLeft.Controls.Add(this._pnlSeparatore);
            this._pnlLeft.Controls.Add(this._chkBtnSfoglia);
            this._pnlLeft.Controls.Add(this._chkBtnRecenti);
            this._pnlLeft.Controls.Add(this._chkBtnEsempi);
            resources.ApplyResources(this._pnlLeft, "pnlLeft");
            this._pnlLeft.Name = "pnlLeft";
            // 
            // _pnlSeparatore
            // 
            resources.ApplyResources(this._pnlSeparatore, "pnlSeparatore");
            this._pnlSeparatore.Name = "pnlSeparatore";
            // 
            // _chkBtnSfoglia
            // 
            this._chkBtnSfoglia.AllowFocus = false;
            this._chkBtnSfoglia.Appearance.BackColor = System.Drawing.Color.White;
            this._chkBtnSfoglia.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkBtnSfoglia.Appearance.Font")));
            this._chkBtnSfoglia.Appearance.Options.UseBackColor = true;
            this._chkBtnSfoglia.Appearance.Options.UseFont = true;
            this._chkBtnSfoglia.Appearance.Options.UseTextOptions = true;
            this._chkBtnSfoglia.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this._chkBtnSfoglia.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(194, 224, 255);
            this._chkBtnSfoglia.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(51, 153, 255);
            this._chkBtnSfoglia.AppearanceHovered.Options.UseBackColor = true;
            this._chkBtnSfoglia.AppearanceHovered.Options.UseBorderColor = true;
            this._chkBtnSfoglia.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(157, 202, 247);
            this._chkBtnSfoglia.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(51, 153, 255);
            this._chkBtnSfoglia.AppearancePressed.Options.UseBackColor = true;
            this._chkBtnSfoglia.AppearancePressed.Options.UseBorderColor = true;
            this._chkBtnSfoglia.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this._chkBtnSfoglia.GroupIndex = 1;
            this._chkBtnSfoglia.ImageOptions.Image = IconResources.RicercaBrowser;
            resources.ApplyResources(this._chkBtnSfoglia, "chkBtnSfoglia");
            this._chkBtnSfoglia.Name = "chkBtnSfoglia";
            this.AuxiliaryStyles.SetStyleController(this._chkBtnSfoglia, null);
            this._chkBtnSfoglia.TabStop = false;
            this._chkBtnSfoglia.CheckedChanged += new System.EventHandler(this.OnChkBtnSfogliaCheckedChanged);
            // 
            // _chkBtnRecenti
            // 
            this._chkBtnRecenti.AllowFocus = false;
            this._chkBtnRecenti.Appearance.BackColor = System.Drawing.Color.White;
            this._chkBtnRecenti.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkBtnRecenti.Appearance.Font")));
            this._chkBtnRecenti.Appearance.Options.UseBackColor = true;
            this._chkBtnRecenti.Appearance.Options.UseFont = true;
            this._chkBtnRecenti.Appearance.Options.UseTextOptions = true;
            this._chkBtnRecenti.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this._chkBtnRecenti.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(194, 224, 255);
            this._chkBtnRecenti.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(51, 153, 255);
            this._chkBtnRecenti.AppearanceHovered.Options.UseBackColor = true;
            this._chkBtnRecenti.AppearanceHovered.Options.UseBorderColor = true;
            this._chkBtnRecenti.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(157, 202, 247);
            this._chkBtnRecenti.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(51, 153, 255);
            this._chkBtnRecenti.AppearancePressed.Options.UseBackColor = true;
            this._chkBtnRecenti.AppearancePressed.Options.UseBorderColor = true;
            this._chkBtnRecenti.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this._chkBtnRecenti.Checked = true;
            this._chkBtnRecenti.GroupIndex = 1;
            this._chkBtnRecenti.ImageOptions.Image = IconResources.Recenti;
            resources.ApplyResources(this._chkBtnRecenti, "chkBtnRecenti");
            this._chkBtnRecenti.Name = "chkBtnRecenti";
            this.AuxiliaryStyles.SetStyleController(this._chkBtnRecenti, null);
            this._chkBtnRecenti.CheckedChanged += new System.EventHandler(this.OnChkBtnRecentiCheckedChanged);
            // 
            // _chkBtnEsempi
            // 
            this._chkBtnEsempi.AllowFocus = false;
            this._chkBtnEsempi.Appearance.BackColor = System.Drawing.Color.White;
            this._chkBtnEsempi.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkBtnEsempi.Appearance.Font")));
            this._chkBtnEsempi.Appearance.Options.UseBackColor = true;
            this._chkBtnEsempi.Appearance.Options.UseFont = true;
            this._chkBtnEsempi.Appearance.Options.UseTextOptions = true;
            this._chkBtnEsempi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this._chkBtnEsempi.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(194, 224, 255);
            this._chkBtnEsempi.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(51, 153, 255);
            this._chkBtnEsempi.AppearanceHovered.Options.UseBackColor = true;
            this._chkBtnEsempi.AppearanceHovered.Options.UseBorderColor = true;
            this._chkBtnEsempi.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(157, 202, 247);
            this._chkBtnEsempi.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(51, 153, 255);
            this._chkBtnEsempi.AppearancePressed.Options.UseBackColor = true;
            this._chkBtnEsempi.AppearancePressed.Options.UseBorderColor = true;
            this._chkBtnEsempi.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this._chkBtnEsempi.GroupIndex = 1;
            this._chkBtnEsempi.ImageOptions.Image = IconResources.Esempi;
            resources.ApplyResources(this._chkBtnEsempi, "chkBtnEsempi");
            this._chkBtnEsempi.Name = "chkBtnEsempi";
            this.AuxiliaryStyles.SetStyleController(this._chkBtnEsempi, null);
            this._chkBtnEsempi.TabStop = false;
            this._chkBtnEsempi.CheckedChanged += new System.EventHandler(this.OnChkBtnEsempiCheckedChanged);
            // 
            // _openFileDialog
            // 
            resources.ApplyResources(this._openFileDialog, "openFileDialog");
            // 
            // CtrlHomeApri
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("CtrlHomeApri.Appearance.Font")));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._pnlCenter);
            this.Name = "CtrlHomeApri";
            this.SizeChanged += new System.EventHandler(this.OnSizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.TitleStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubtitleStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpecialEditStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SummaryEditStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DisabledEditStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HighlightStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelSpecialStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HintStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuxiliaryStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pnlCenter)).EndInit();
            this._pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._pblFill)).EndInit();
            this._pblFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._pnlRight)).EndInit();
            this._pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._pnlComputer)).EndInit();
            this._pnlComputer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._pnlCartelleRecenti)).EndInit();
            this._pnlCartelleRecenti.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._pnlSfoglia)).EndInit();
            this._pnlSfoglia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._pnlGrigliaCartelle)).EndInit();
            this._pnlGrigliaCartelle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gridCtrlCartelleRecenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridViewCartelleRecenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._riCmbImageCartella)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._riMemoHtmlCartella)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pnlEsempi)).EndInit();
            this._pnlEsempi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gridCtrlEsempi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridViewEsempi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._riCmbImageEsempi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._riMemoHtmlEsempi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pnlDocumentiRecenti)).EndInit();
            this._pnlDocumentiRecenti.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gridDocumentiRecenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridViewDocumentiRecenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._riCmbImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._riMemoHtml)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pnlToolbar)).EndInit();
            this._pnlToolbar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._pnlLeft)).EndInit();
            this._pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._pnlSeparatore)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
