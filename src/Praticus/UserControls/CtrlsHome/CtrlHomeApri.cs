/*
 * A home-screen page for opening documents. Three check buttons in group 1 switch between three
 * panels: a browse area with recent folders, a recent-documents grid and a samples grid. Each
 * switch goes through SetCercaTab, which shows one panel, retitles lblElenco and rebinds that
 * panel's grid. SetData must run before LoadData or any tab switch, because the grids read
 * applicationDataBase, baseApplicationInfo and folderPathEsempi, and imageList only gets its icons
 * there. Row clicks and the browse label raise SelectedObject, and all three grids share one hover
 * state, HotTrackRow.
 */
using DevExpress.Data.Filtering;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraRichEdit;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ApplicationInfo = Storage.ApplicationInfo;
using ApplicationDataBase = Praticus.Global.ApplicationDataBase;
using RecentFile = Storage.RecentFile;
using RecentFolder = Storage.RecentFolder;
using CtrlHomeApriEvArgs = Praticus.UserControls.CtrlsHome.CtrlHomeApriEvArgs;

namespace Praticus.UserControls.CtrlsHome
{
    public partial class CtrlHomeApri : StyledUserControl, ISolrozoControl
    {
        public CtrlHomeApri()
        {
            InitializeComponent();
        }

        #region Eventi

        /// <summary>
        /// Evento che indica il tentativo di tornare alla prima tab, ossia a quella di benvenuto.
        /// </summary>
        public event EventHandler<EventArgs> GoHome;
        protected void OnGoHome(EventArgs e)
        {
            GoHome?.Invoke(this, e);
        }

        #endregion
     
        #region Proprietà

        /// <summary>
        /// Informazioni di base dell'applicazione.
        /// </summary>
        private ApplicationInfo baseApplicationInfo;
        /// <summary>
        /// Informazioni dell'impostazione dell'applicazione
        /// </summary>
        private ApplicationDataBase applicationDataBase;
        /// <summary>
        /// Path della cartella di default in cui sono contenuti i file relativi agli esempi.
        /// </summary>
        private string folderPathEsempi;
        

        #endregion

        #region Metodi

        /// <summary>
        /// Imposta i dati che servono all'avvio della home di apertura.
        /// </summary>
        /// <param name="baseApplicationInfo">BaseApplicationInfo</param>
        /// <param name="applicationDataBase">ApplicationDataBase</param>
        /// <param name="folderPathEsempi">Path della cartella di default in cui sono contenuti i file relativi agli esempi.</param>
        public void SetData(ApplicationInfo baseApplicationInfo, ApplicationDataBase applicationDataBase, string folderPathEsempi, System.Drawing.Icon documentoIcon)
        {
            // Order matters here: documentoIcon takes image index 0, used by the file and sample
            // icon combos, and the Apri image takes index 1, which riCmbImageCartella maps folder
            // rows to.
            this.imageList.Images.Add(documentoIcon);
            this.imageList.Images.Add(Language.ResHomeApri.Apri);

            this.baseApplicationInfo = baseApplicationInfo;
            this.applicationDataBase = applicationDataBase;
            this.folderPathEsempi = folderPathEsempi;

            // baseApplicationInfo must be non-null, because it is dereferenced here before any
            // other use.
            openFileDialog.Filter = baseApplicationInfo.FileTypeFilterString;
        }

        /// <summary>
        /// Evento che indica che è stato selezionato un file da lista o tramite sfoglia.
        /// </summary>
        public event EventHandler<CtrlHomeApriEvArgs> SelectedObject;
        /// <summary>
        /// Invoca l'evento del cambio dei dati in lista.
        /// </summary>
        /// <param name="e"></param>
        private void OnSelectedObject(CtrlHomeApriEvArgs e)
        {
            // The sender is always null, so subscribers must read the selection from the
            // SolrozoControlArgs, never from the sender.
            SelectedObject?.Invoke(null, e);
        }

        #endregion

        #region ISolrozoControl

        /// <summary>
        /// If the recent button is already checked, setting Checked to true raises no
        /// CheckedChanged, so the tab is refreshed directly; otherwise checking it lets its handler
        /// call SetCercaTab.
        /// </summary>
        public void LoadData()
        {

            if (!this.chkBtnRecenti.Checked)
                chkBtnRecenti.Checked = true;
            else
                SetCercaTab(Tabs.Recenti);
        }

        /// <summary>
        /// This is the header label whose Text SetCercaTab rewrites for each tab.
        /// </summary>
        public LabelControl LabelTitolo { get { return this.lblElenco; } }

        #endregion

        #region Gestione cerca tab

        /// <summary>
        /// Cambia il tab di "Cerca".
        /// </summary>
        private void chkBtnSfoglia_CheckedChanged(object sender, EventArgs e)
        {
            // This handler does not read Checked, so it also runs when this button is cleared
            // because another button of group 1 was checked. The same holds for the other two tab
            // handlers.
            SetCercaTab(Tabs.Computer);
        }

        /// <summary>
        /// Cambia il tab di "Cerca".
        /// </summary>
        private void chkBtnRecenti_CheckedChanged(object sender, EventArgs e)
        {
            SetCercaTab(Tabs.Recenti);
        }

        private void chkBtnEsempi_CheckedChanged(object sender, EventArgs e)
        {
            SetCercaTab(Tabs.Esempi);
        }

        private void lblSfoglia_Click(object sender, EventArgs e)
        {
            // The dialog starts in DirDefault only when it is non-empty; otherwise it keeps its
            // own initial directory.
            if (applicationDataBase.DirDefault.Length != 0)
                openFileDialog.InitialDirectory = applicationDataBase.DirDefault;

            try
            {
                // Everything after the dialog opens is inside the try, including the
                // SelectedObject subscribers. Any exception is shown as a warning built from its
                // message and is not rethrown.
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    this.Refresh();

                    // An empty string from RicercaFile is treated as "not found" and reported with
                    // the name the user picked. Any other result is the path passed on, and it
                    // need not equal the picked name.
                    string filePath = App.Forms.FileLockChecker.RicercaFile(openFileDialog.FileName);
                    if (filePath.Equals(string.Empty))
                    {
                        string msg = string.Format(Language.ResCtrlHomeApri.IFileNonTrovato, openFileDialog.FileName);
                        App.Forms.MessageDialogs.ShowWarning(msg, false);
                    }
                    else
                    {
                        OnSelectedObject(new CtrlHomeApriEvArgs(filePath));
                    }
                }
            }
            catch (Exception ex)
            {
                App.Forms.MessageDialogs.ShowWarning(string.Format(Language.ResCtrlHomeApri.ECaricamentoFile_pErr, ex.Message), false);
            }
        }

        #endregion

        #region pnlSfoglia

        /// <summary>
        /// The hover colours match the pressed colours of the tab buttons. MouseLeave restores the
        /// designer's Silver border and White back colour, and only lblSfoglia is wired to these
        /// handlers.
        /// </summary>
        private void labelControl_MouseEnter(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.LabelControl lc = sender as DevExpress.XtraEditors.LabelControl;
            if (lc != null)
            {
                lc.Appearance.BorderColor = Color.FromArgb(51, 153, 255);
                lc.Appearance.BackColor = Color.FromArgb(157, 202, 247);
            }
        }

        private void labelControl_MouseLeave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.LabelControl lc = sender as DevExpress.XtraEditors.LabelControl;
            if (lc != null)
            {
                lc.Appearance.BorderColor = Color.Silver;
                lc.Appearance.BackColor = Color.White;
            }
        }

        #endregion

        #region pnlCartelleRecenti

        /// <summary>
        /// A resize of the whole control is forwarded so the recent-folders grid height is
        /// recomputed however the layout changed.
        /// </summary>
        private void CtrlHomeApri_SizeChanged(object sender, EventArgs e)
        {
            pnlComputer_SizeChanged(sender, e);
        }

        private void pnlComputer_SizeChanged(object sender, EventArgs e)
        {
            SetHeightCartelleRecenti();
        }

        #endregion

        #region Gestione grids

        /// <summary>
        /// The samples and recent-documents grids share this handler, so the source grid is chosen
        /// by the checked button, not by sender. A row that is not a RecentFile, or a handle with
        /// no row, raises nothing.
        /// </summary>
        private void gridViewFile_RowClick(object sender, RowClickEventArgs e)
        {
            RecentFile fileFaseRecent = null;
            if (chkBtnEsempi.Checked)
            {
                fileFaseRecent = this.gridViewEsempi.GetRow(e.RowHandle) as RecentFile;
            }
            else if (chkBtnRecenti.Checked)
            {
                fileFaseRecent = this.gridViewDocumentiRecenti.GetRow(e.RowHandle) as RecentFile;
            }


            if (fileFaseRecent != null)
                OnSelectedObject(new CtrlHomeApriEvArgs(fileFaseRecent));
        }

        private void gridViewFile_MouseMove(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            // A data cell under the pointer gives its row handle; anywhere else gives
            // int.MinValue. The HotTrackRow setter ignores repeated values, so rows repaint only
            // when the hovered row changes.
            GridHitInfo hInfo = view.CalcHitInfo(new Point(e.X, e.Y));
            if (hInfo.InRowCell)
                HotTrackRow = hInfo.RowHandle;
            else
                HotTrackRow = int.MinValue;
        }

        private void gridViewFile_MouseEnter(object sender, EventArgs e)
        {
            GridView gridView = sender as GridView;
            gridView.Focus();
        }

        private void gridViewFile_MouseLeave(object sender, EventArgs e)
        {
            // Setting -1 after int.MinValue still counts as a change and triggers a repaint. Both
            // values fail the >= 0 test, so the cursor returns to default.
            pnlCenter.Focus();
            HotTrackRow = -1;
        }

        private void gridViewFile_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // HotTrackRow is one value shared by all grids. It is compared with this grid's row
            // handle, and only the back colour changes.
            if (e.RowHandle == HotTrackRow)
                e.Appearance.BackColor = Color.AliceBlue;
        }

        private void gridViewCartelleRecenti_RowClick(object sender, RowClickEventArgs e)
        {
            // The folders grid is bound to RecentFolder items, so the event carries a folder
            // rather than a file.
            RecentFolder cartellaRecente = this.gridViewCartelleRecenti.GetRow(e.RowHandle) as RecentFolder;
            if (cartellaRecente != null)
                OnSelectedObject(new CtrlHomeApriEvArgs(cartellaRecente));
        }

        /// <summary>
        /// This repeats the file-grid hover logic for the folders grid and feeds the same shared
        /// HotTrackRow.
        /// </summary>
        private void gridViewCartelleRecenti_MouseMove(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            GridHitInfo hInfo = view.CalcHitInfo(new Point(e.X, e.Y));
            if (hInfo.InRowCell)
                HotTrackRow = hInfo.RowHandle;
            else
                HotTrackRow = int.MinValue;
        }

        private void gridViewCartelleRecenti_MouseEnter(object sender, EventArgs e)
        {
            GridView gridView = sender as GridView;
            gridView.Focus();
        }

        private void gridViewCartelleRecenti_MouseLeave(object sender, EventArgs e)
        {
            pnlCenter.Focus();
            HotTrackRow = -1;
        }

        private void gridViewCartelleRecenti_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.RowHandle == HotTrackRow)
                e.Appearance.BackColor = Color.AliceBlue;
        }


        #endregion

        #region Metodi privati

        /// <summary>
        /// Imposta il tab di tipo di ricerca selezionato in modo che sia l'unico a essere visibile.
        /// </summary>
        /// <param name="tab">Tab selezionato.</param>
        private void SetCercaTab(Tabs tab)
        {
            // ParentForm must exist, so this control has to be placed on a form before LoadData or
            // any tab change.
            ParentForm.Activate();
            // All three panels dock Fill in the same spot, so exactly one of them is left visible.
            pnlComputer.Visible = tab == Tabs.Computer;
            pnlDocumentiRecenti.Visible = tab == Tabs.Recenti;
            pnlEsempi.Visible = tab == Tabs.Esempi;


            if (tab == Tabs.Computer)
            {
                // The "no documents" label belongs only to the file tabs; the other two set its
                // visibility from their own counts.
                lblElenco.Text = "Computer";
                lblNessunDocumento.Visible = false;
                SetDataGridCartelleRecenti();
            }
            else if (tab == Tabs.Recenti)
            {
                lblElenco.Text = "Documenti recenti";
                SetDataGridDocumentiRecenti();
            }
            else if (tab == Tabs.Esempi)
            {
                lblElenco.Text = "Esempi";
                SetDataGridEsempi();
            }

        }

        /// <summary>
        ///  Imposta i dati della griglia delle cartelle recenti.
        /// </summary>
        private void SetDataGridCartelleRecenti()
        {
            // With zero folders, the grid panel and its title are hidden, but pnlSfoglia with the
            // browse label stays visible.
            int numCFR = this.applicationDataBase.RecentFoldersManager.RecentFolders.Count();
            pnlGrigliaCartelle.Visible = numCFR > 0;
            lblCartelleRecenti.Visible = numCFR > 0;

            // Clearing DataSource first makes the grid rebind even when the same collection object
            // is assigned again.
            gridCtrlCartelleRecenti.DataSource = null;
            gridCtrlCartelleRecenti.DataSource = this.applicationDataBase.RecentFoldersManager.RecentFolders;

            SetHeightCartelleRecenti();

            if (numCFR > 0)
            {
                int handle = gridViewCartelleRecenti.ViewRowHandleToDataSourceIndex(0);
            }
        }

        /// <summary>
        ///  Imposta i dati della griglia dei documenti recenti.
        /// </summary>
        private void SetDataGridDocumentiRecenti()
        {            
            // Either the grid panel or the "Nessun documento" label is shown, never both. For
            // example, with 0 recent files the panel is hidden and the label is visible.
            var listaFile = this.applicationDataBase.RecentFilesManager.RecentFiles;

            gridDocumentiRecenti.DataSource = null;
            gridDocumentiRecenti.DataSource = listaFile;
            if (listaFile.Count() > 0)
                gridViewDocumentiRecenti.ViewRowHandleToDataSourceIndex(0);

            pnlDocumentiRecenti.Visible = listaFile.Count() > 0;
            lblNessunDocumento.Visible = listaFile.Count() == 0;
        }

        /// <summary>
        ///  Imposta i dati della griglia degli esempi.
        /// </summary>
        private void SetDataGridEsempi()
        {
            // The sample list is rebuilt on every switch to this tab by scanning the top level of
            // folderPathEsempi for "*" plus FileExtension. For example, with extension ".xyz" the
            // pattern is "*.xyz". A missing folder gives an empty list, so only the empty label
            // shows.
            var listaFile = new List<RecentFile>();
            if (Directory.Exists(this.folderPathEsempi))
            {
                var di = new DirectoryInfo(folderPathEsempi);
               
                var files = di.GetFiles($"*{this.baseApplicationInfo.FileExtension}");
                foreach (var file in files)
                {
                    var fileFase = new RecentFile(file.FullName);                    
                    listaFile.Add(fileFase);
                }
            }

            gridCtrlEsempi.DataSource = null;
            gridCtrlEsempi.DataSource = listaFile;
            if (listaFile.Count() > 0)
            {
                int handle = gridViewEsempi.ViewRowHandleToDataSourceIndex(0);
            }

            pnlEsempi.Visible = listaFile.Count() > 0;
            lblNessunDocumento.Visible = listaFile.Count() == 0;
        }

        /// <summary>
        /// Imposta l'altezza della griglia delle cartelle in base all'altezza della pnlComputer.
        /// </summary>
        private void SetHeightCartelleRecenti()
        {
            // This is the room left in pnlComputer below the title label and the browse panel,
            // less 8. With the designer sizes it is 512 - 24 - 72 - 8 = 408. altezzaGriglia stays
            // 100 if the view is not a GridView.
            int altezzaForm = pnlComputer.Height - lblCartelleRecenti.Height - pnlSfoglia.Height - 8;
            int altezzaGriglia = 100;

            // Views[0] is gridViewCartelleRecenti, the only view in the grid's ViewCollection.
            GridView gv = gridCtrlCartelleRecenti.Views[0] as GridView;

            if (gv != null)
            {
                // Ottiene le informazioni di visualizzazione della View.
                GridViewInfo myBaseView = gv.GetViewInfo() as GridViewInfo;

                // Imposta l'altezza del controllo priva di qualunque effetto per causare un nuovo layout.
                gridCtrlCartelleRecenti.Height = 1000;
                // Ottiene l'altezza del controllo sufficiente a visualizzare tutte le righe di dati. 
                altezzaGriglia = myBaseView.CalcRealViewHeight(myBaseView.Bounds, true);
            }
            // The grid takes its content height, capped by the free room. Rows needing 120 give
            // 120, while rows needing 600 are cut to 408 with the designer sizes. The wrapping
            // panel gets the same height so the browse panel below it sits right under the grid.
            int diff = Math.Min(altezzaForm, altezzaGriglia);
            this.gridCtrlCartelleRecenti.Height = diff;
            this.pnlGrigliaCartelle.Height = diff;
        }

        #endregion

        #region Enum

        /// <summary>
        /// Tipi di tab utilizzati in questo contesto.
        /// </summary>
        private enum Tabs { Computer, Recenti, Esempi };

        #endregion

        /// <summary>
        /// This is the shared hover row for all three grids. Both -1 and int.MinValue mean no row
        /// is hovered.
        /// </summary>
        private int hotTrackRow = -1;
        private int HotTrackRow
        {
            get
            {
                return hotTrackRow;
            }
            set
            {
                // An unchanged value returns at once, so mouse moves within one row cause no
                // repaint.
                if (hotTrackRow == value) return;
                int prevRowHandle = hotTrackRow;
                hotTrackRow = value;
                GridControl gridCtrl = null;
                GridView gridView = null;
                // The grid is chosen from the checked button, not from the grid that raised the
                // mouse event. If no button is checked, gridView stays null.
                if (chkBtnEsempi.Checked)
                {
                    gridView = this.gridViewEsempi;
                    gridCtrl = this.gridCtrlEsempi;
                }
                else if (chkBtnRecenti.Checked)
                {
                    gridView = this.gridViewDocumentiRecenti;
                    gridCtrl = this.gridDocumentiRecenti;
                }
                else if (chkBtnSfoglia.Checked)
                {
                    gridView = this.gridViewCartelleRecenti;
                    gridCtrl = this.gridCtrlCartelleRecenti;
                }

                // Both rows are refreshed so RowCellStyle repaints the old row without the
                // highlight and the new one with it.
                gridView.RefreshRow(prevRowHandle);
                gridView.RefreshRow(hotTrackRow);
                // The hand cursor appears only over a data row, which has a handle of 0 or more.
                if (hotTrackRow >= 0)
                {
                    gridCtrl.Cursor = Cursors.Hand;
                }
                else
                {
                    gridCtrl.Cursor = Cursors.Default;
                }
            }
        }               

    }
}
