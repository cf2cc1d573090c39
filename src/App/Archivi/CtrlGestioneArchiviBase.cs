/*
 * Base WinForms control that lists archives in a DevExpress grid and handles add, edit, delete,
 * duplicate and search on them. Data comes from the virtual Get hooks, which return null here and
 * are meant to be supplied by derived controls. ReloadDataSource fills _listaArchivi from one of
 * two typed lists, and LoadArchivi binds that list to the grid together with the names of files
 * that are already open. Add, edit and duplicate each open an ArchivioDialog hosting a
 * CtrlDatiArchivio; on OK they pass the edited view to the manager and focus the row index it
 * returns. Typing in the search box runs ReloadDataSource and then LoadArchivi with the lowercased
 * text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.IO;
using IArchivioProduttore = Praticus.Archivi.Common.IArchivioProduttore;
using IArchivioProduttoreView = Praticus.Archivi.Common.IArchivioProduttoreView;
using TipoDocumento = Solrozo.Archivio.Common.TipoDocumento;
using ArchiviProduttoreManager = Praticus.Archivi.Biz.ArchiviProduttoreManager;
using ResCtrlGestioneArchivi = Praticus.Archivi.Language.ResCtrlGestioneArchivi;

namespace App.Archivi
{
    /// <summary>
    /// The grid, the view and the search box are reached only through the virtual properties, so a
    /// derived control can provide its own.
    /// </summary>
    public class CtrlGestioneArchiviBase : BaseDataControl
	{
		#region Membri
        /// <summary>
        /// Names of files already open, checked before edit and delete. It is assigned only in
        /// LoadArchivi, so LoadArchivi must run before those handlers, or Contains is called on
        /// null.
        /// </summary>
        private List<String> _filesGiaAperti;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Current list built by ReloadDataSource: either all archives or only those matching the
        /// search text. It reaches the grid only when LoadArchivi binds it.
        /// </summary>
        private ITypedList _listaArchivi;
		#endregion


 
		#region "Membri controlli
        private readonly GridControl _gridCtrl;
        private readonly GridView _gridView;
        private readonly TextEdit _txtCercaArchivio;
        private DevExpress.Utils.ImageCollection imagesArchivi;
        private DevExpress.Utils.ImageCollection imagesOk;
		#endregion
		
		#region "Costruttori
		public CtrlGestioneArchiviBase()
        {
			InitializeComponent();
			// Fills _listaArchivi with the unfiltered list; the grid stays unbound until
			// LoadArchivi runs.
			ReloadDataSource();
        }
		#endregion
 
		#region "Proprieta' protette
        protected virtual GridControl GridCtrl
		{
            get { return _gridCtrl; }
		}

        protected virtual GridView GridView
		{
            get { return _gridView; }
		}

        protected virtual TextEdit TxtCercaArchivio
		{
            get { return _txtCercaArchivio; }
        }
        #endregion
 
 		#region "Metodi pubblici
        /// <summary>
        /// True when at least one grid row is selected. ArchivioSelezionato and the edit, delete
        /// and duplicate handlers index the first selected row, which throws when none is selected,
        /// so callers should check this first.
        /// </summary>
        public override bool ValidateData()
        {
            return this.GridView.GetSelectedRows().Length > 0;
        }

        public IArchivioProduttore ArchivioSelezionato
        {
            // Takes the first selected row handle; the cast yields null if that row is not an
            // IArchivioProduttore.
            get { return this.GridView.GetRow(this.GridView.GetSelectedRows()[0]) as IArchivioProduttore; }
        }


        public void LoadArchivi(List<String> fileAperti)
        {
            // Detaching before and attaching after keeps exactly one subscription, so calling
            // LoadArchivi twice still leaves SearchTextChanged attached once. The handler is also
            // detached while SearchTextChanged itself calls back into this method.
            this.DetachSearchHandler();
            _filesGiaAperti = fileAperti;
            // Rebinds whatever ReloadDataSource last produced; the two hooks that follow let
            // derived controls react to the new list and update the toolbar.
            GridCtrl.DataSource = _listaArchivi; 
            this.OnListRefreshed();
            this.VerificaAbilitazioneToolbar();
            this.AttachSearchHandler();
        }

        protected virtual void AttachSearchHandler()
        {
           if (this.TxtCercaArchivio != null)
                this.TxtCercaArchivio.EditValueChanged += SearchTextChanged;
        }

        protected virtual void DetachSearchHandler()
        {
            if (this.TxtCercaArchivio != null)
                this.TxtCercaArchivio.EditValueChanged -= SearchTextChanged;
        }

        /// <summary>
        /// Empty hook, called by LoadArchivi right after the grid is rebound.
        /// </summary>
        protected virtual void OnListRefreshed()
        {
        }

        /// <summary>
        /// When the search handler is attached, emptying a non-empty box raises EditValueChanged,
        /// so SearchTextChanged reloads the full list before the manager call that follows in each
        /// handler.
        /// </summary>
        private void ClearSearchText()
        {
            if (this.TxtCercaArchivio != null)
                this.TxtCercaArchivio.Text = string.Empty;
        }

        /// <summary>
        /// Returns null here, like the other Get hooks below. The dialog handlers use these results
        /// without a null check, so a derived control has to override each hook those handlers
        /// reach.
        /// </summary>
        protected virtual IArchivioProduttoreView GetArchivioProduttoreViewInstance()
        {
            return null;
        }

        protected virtual CtrlDatiArchivio GetCtrlDatiArchivio()
        {
            return null;
        }

        protected virtual ArchiviProduttoreManager GetArchiviProduttoreManager()
        {
            return null;
        }
       

        /// <summary>
        /// Used by ReloadDataSource when the search text is null or empty. The filtered variant
        /// below receives the text already lowercased by SearchTextChanged.
        /// </summary>
        protected virtual ITypedList GetTypedListConTuttiGliArchivi()
        {
            return null;
        }

        protected virtual ITypedList GetTypedListConArchiviFiltratiBy(string stringaRicerca)
        {
            return null;
        }

        /// <summary>
        /// Edit and delete compare this name with the selected archive's Nome and refuse a match.
        /// With the null returned here, a non-null Nome never matches.
        /// </summary>
        protected virtual string GetDefaultArchivioName()
        {
            return null;
        }

        /// <summary>
        /// Called after a rebind, an add, a duplicate or a delete, but not after an edit.
        /// </summary>
        protected virtual void VerificaAbilitazioneToolbar()
        {
 
        }

        protected void AddArchivioClick(object sender, EventArgs e)
        {
            using (ArchivioDialog frm = 
  	            new ArchivioDialog(ArchivioDialog.ArchivioDialogMode.Modifica))
  	        {
                IArchivioProduttoreView archProdView = this.GetArchivioProduttoreViewInstance();
                // A new archive is always created as an ArchivioUtente, never as a program
                // Archivio, which edit and delete refuse.
                archProdView.TipoDocumento = TipoDocumento.ArchivioUtente;
  	            using (CtrlDatiArchivio ctrlDatiArchivio = GetCtrlDatiArchivio())
  	            {
                  ctrlDatiArchivio.ArchivioProduttoreView = archProdView;
                  // The data control receives the existing archives along with the view being
                  // edited.
                  ctrlDatiArchivio.Archivi = GetArchiviProduttoreManager().Archivi;
                  frm.SetControl(ctrlDatiArchivio, ResCtrlGestioneArchivi.DatiArchivio, FormBorderStyle.FixedSingle, false);
                  if (frm.ShowDialog() == DialogResult.OK)
                  {
                      this.ClearSearchText();
                      this.Cursor = System.Windows.Forms.Cursors.WaitCursor;  
                      // The manager returns the new row index, with -1 treated as failure; a valid
                      // index is refreshed into the grid and focused.
                      int nuovoIndex = this.GetArchiviProduttoreManager().AggiungiArchivio(archProdView);
                      this.Cursor = System.Windows.Forms.Cursors.Default;  
                      if (nuovoIndex != -1)
                      {
                          GridCtrl.RefreshDataSource();
                          this.GridView.FocusedRowHandle = nuovoIndex;
                          this.VerificaAbilitazioneToolbar();
                      }
                      else
                          MessageService.ShowError(ResCtrlGestioneArchivi.ImpossibileAggiungereArchivio, false);
                  }
  	            }
  	        }
        }

        protected void EditArchivioClick(object sender, EventArgs e)
        {
            IArchivioProduttore archiviProduttoreView = this.GridView.GetRow(this.GridView.GetSelectedRows()[0]) as IArchivioProduttore;
            // Three guards run in order before any dialog opens: program archives, the default
            // archive and archives whose Nome is in the open-files list are each refused with a
            // warning. This open-file check compares Nome, while delete compares the file name
            // taken from FilePath.
            if (archiviProduttoreView.TipoDocumento == TipoDocumento.Archivio)
            {
                MessageService.ShowWarning(ResCtrlGestioneArchivi.ImpossibileModificareArchivioProgramma, false);
                return;
            }
            if (archiviProduttoreView.Nome == GetDefaultArchivioName())
            {
                MessageService.ShowWarning(ResCtrlGestioneArchivi.ImpossibileModificareArchivioDefault, false);
                return;
            }
            if (_filesGiaAperti.Contains(archiviProduttoreView.Nome))
            {
                MessageService.ShowWarning(ResCtrlGestioneArchivi.ImpossibileModificareArchivioAperto, false);
                return;
            }
  	        using 	(ArchivioDialog frm = 
  		            new ArchivioDialog(ArchivioDialog.ArchivioDialogMode.Modifica))
  	        {
                IArchivioProduttoreView archProdView = this.GetArchivioProduttoreViewInstance();
                // The dialog edits a copy, so cancelling leaves the grid row as it was; on OK the
                // manager receives both the original and the edited copy.
                archProdView.CopyValuesFrom(archiviProduttoreView);
                
  	            using 	(CtrlDatiArchivio ctrlDatiArchivio = GetCtrlDatiArchivio())
  		        {
  			        ctrlDatiArchivio.ArchivioProduttoreView = archProdView;
                    ctrlDatiArchivio.Archivi = GetArchiviProduttoreManager().Archivi;
      				frm.SetControl(ctrlDatiArchivio, 
  					        ResCtrlGestioneArchivi.DatiArchivio, 
  					        FormBorderStyle.FixedSingle, false);
	      			if (frm.ShowDialog() == DialogResult.OK)
  		      		{
                        this.ClearSearchText();
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        int nuovoIndex = this.GetArchiviProduttoreManager().ModificaArchivio(archiviProduttoreView, archProdView);
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        // Only a non-negative index counts as success here.
                        if (nuovoIndex > -1)
                        {
                            GridCtrl.RefreshDataSource();
                            this.GridView.FocusedRowHandle = nuovoIndex;
                        }
                        else
                            MessageService.ShowError(ResCtrlGestioneArchivi.ImpossibileCopiareArchivio, false);
                     }
  		        }
            }
        }

        protected void DeleteArchivioClick(object sender, EventArgs e)
        {
            IArchivioProduttore archiviProduttoreView = this.GridView.GetRow(this.GridView.GetSelectedRows()[0]) as IArchivioProduttore;
            if (archiviProduttoreView.TipoDocumento == TipoDocumento.Archivio)
            {
                MessageService.ShowWarning(ResCtrlGestioneArchivi.ImpossibileEliminareArchivioProgramma, false);
                return;
            }
            if (archiviProduttoreView.Nome == GetDefaultArchivioName())
            {
                MessageService.ShowWarning(ResCtrlGestioneArchivi.ImpossibileEliminareArchivioDefault, false);
                return;
            }
            // Path.GetFileName strips the directory, so a FilePath of dir\a.arc is looked up as
            // a.arc.
            if (_filesGiaAperti.Contains(Path.GetFileName(archiviProduttoreView.FilePath)))
            {
                MessageService.ShowWarning(ResCtrlGestioneArchivi.ImpossibileEliminareArchivioAperto, false);
                return;
            }
            // Deletion goes ahead only on a Yes answer; no edit dialog is involved.
            if (MessageService.AskQuestion(ResCtrlGestioneArchivi.EliminareArchivio, false) == DialogResult.Yes)
            {
                this.ClearSearchText();
                if (this.GetArchiviProduttoreManager().EliminaArchivio(archiviProduttoreView))
                {
                    // Delete refreshes the view's data rather than the grid's data source, and
                    // moves no focus.
                    this.GridView.RefreshData();
                    this.VerificaAbilitazioneToolbar();
                }
                else
                    MessageService.ShowError(ResCtrlGestioneArchivi.ImpossibileEliminareArchivio, false);
            }
        }

        protected void DuplicateArchivioClick(object sender, EventArgs e)
        {
            using 	(ArchivioDialog frm = 
  		            new ArchivioDialog(ArchivioDialog.ArchivioDialogMode.Modifica))
  	        {
                IArchivioProduttore archiviProduttoreView = this.GridView.GetRow(this.GridView.GetSelectedRows()[0]) as IArchivioProduttore;
                IArchivioProduttoreView archProdView = this.GetArchivioProduttoreViewInstance();
                archProdView.CopyValuesFrom(archiviProduttoreView);
                // The copy starts with the original Nome followed by the Copia resource text.
                archProdView.Nome = archProdView.Nome + ResCtrlGestioneArchivi.Copia;
  	            using 	(CtrlDatiArchivio ctrlDatiArchivio = GetCtrlDatiArchivio())
  		        {
  			        ctrlDatiArchivio.ArchivioProduttoreView = archProdView;
                    ctrlDatiArchivio.Archivi = GetArchiviProduttoreManager().Archivi;
      				frm.SetControl(ctrlDatiArchivio, 
  					        ResCtrlGestioneArchivi.DatiArchivio, 
  					        FormBorderStyle.FixedSingle, false);
	      			if (frm.ShowDialog() == DialogResult.OK)
  		      		{
                        this.ClearSearchText();

                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;  
                        // The original and the edited copy both go to the manager, which returns
                        // the new row index; -1 is treated as failure.
                        int nuovoIndex = this.GetArchiviProduttoreManager().DuplicaArchivio(archiviProduttoreView, archProdView);
                        this.Cursor = System.Windows.Forms.Cursors.Default;  
                        if (nuovoIndex != -1)
                        {
                            GridCtrl.RefreshDataSource();
                            this.GridView.FocusedRowHandle = nuovoIndex;
                            this.VerificaAbilitazioneToolbar();
                        }
                        else
                            MessageService.ShowError(ResCtrlGestioneArchivi.ImpossibileCopiareArchivio, false);
                    }
                }
  	        }
        }

        protected void RefreshGridClick(object sender, EventArgs e)
        {
            GridCtrl.RefreshDataSource();
        }

        protected void GridMouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a double-click that lands on a row sets the parent form's DialogResult to OK,
            // which ends a ShowDialog call on that form.
            if (GridView.CalcHitInfo(e.X, e.Y).InRow)
            {
                this.ParentForm.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        protected void SearchTextChanged(object sender, EventArgs e)
        {
            // Lowercased before filtering, so the filtered-list hook always receives lowercase
            // text from this path.
            string stringaRicerca = this.TxtCercaArchivio.Text.ToLower();
            this.aggiornaRicerca(stringaRicerca);
        }

        private void aggiornaRicerca(string stringaRicerca)
        {
            // Reload first, then rebind: LoadArchivi binds _listaArchivi, so reversing the order
            // would show the previous list.
            this.ReloadDataSource(stringaRicerca);
            this.LoadArchivi(_filesGiaAperti);
        }

        public virtual void ReloadDataSource(string stringaRicerca = "")
        {
            // Null and empty both mean no filter; for example, clearing the box reloads every
            // archive.
            if(string.IsNullOrEmpty(stringaRicerca))
            _listaArchivi = GetTypedListConTuttiGliArchivi();
            else
                _listaArchivi = GetTypedListConArchiviFiltratiBy(stringaRicerca);
        }

        protected void ClearSearchClick(object sender, EventArgs e)
        {
            this.ClearSearchText();
        }
        #endregion

		#region "Metodi protetti
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", MessageId = "_gridCtrl")]
        protected override void Dispose(bool disposing)
        {
            // components owns the two image collections, which are created with it as their
            // container, so disposing it releases them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		#endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlGestioneArchiviBase));
            this.imagesArchivi = new DevExpress.Utils.ImageCollection(this.components);
            this.imagesOk = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.sdaGlobalStyleManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyle_Bold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditStyle_Red)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditStyleRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStyleRedN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditStyleBlue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleGroupTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleGray)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupTitleLabelStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imagesArchivi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imagesOk)).BeginInit();
            this.SuspendLayout();
            // 
            // sdaGlobalStyleManager
            // 
            this.sdaGlobalStyleManager.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.sdaGlobalStyleManager.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.sdaGlobalStyleManager.Appearance.Options.UseBackColor = true;
            this.sdaGlobalStyleManager.Appearance.Options.UseForeColor = true;
            // 
            // LabelStyle_Bold
            // 
            this.LabelStyle_Bold.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.LabelStyle_Bold.Appearance.Options.UseForeColor = true;
            // 
            // LabelStyle
            // 
            this.LabelStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.LabelStyle.Appearance.Options.UseForeColor = true;
            // 
            // TextEditStyle_Red
            // 
            this.TextEditStyle_Red.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.TextEditStyle_Red.Appearance.Options.UseFont = true;
            this.TextEditStyle_Red.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.TextEditStyle_Red.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.TextEditStyle_Red.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.TextEditStyle_Red.AppearanceDisabled.Options.UseBackColor = true;
            this.TextEditStyle_Red.AppearanceDisabled.Options.UseFont = true;
            this.TextEditStyle_Red.AppearanceDisabled.Options.UseForeColor = true;
            this.TextEditStyle_Red.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.TextEditStyle_Red.AppearanceDropDown.Options.UseFont = true;
            this.TextEditStyle_Red.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.TextEditStyle_Red.AppearanceDropDownHeader.Options.UseFont = true;
            this.TextEditStyle_Red.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.TextEditStyle_Red.AppearanceFocused.Options.UseFont = true;
            this.TextEditStyle_Red.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.TextEditStyle_Red.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.TextEditStyle_Red.AppearanceReadOnly.Options.UseBackColor = true;
            this.TextEditStyle_Red.AppearanceReadOnly.Options.UseFont = true;
            // 
            // TextEditStyleRed
            // 
            this.TextEditStyleRed.Appearance.BackColor = System.Drawing.Color.White;
            this.TextEditStyleRed.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.TextEditStyleRed.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.TextEditStyleRed.Appearance.Options.UseBackColor = true;
            this.TextEditStyleRed.Appearance.Options.UseFont = true;
            this.TextEditStyleRed.Appearance.Options.UseForeColor = true;
            this.TextEditStyleRed.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.TextEditStyleRed.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.TextEditStyleRed.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.TextEditStyleRed.AppearanceDisabled.Options.UseBackColor = true;
            this.TextEditStyleRed.AppearanceDisabled.Options.UseFont = true;
            this.TextEditStyleRed.AppearanceDisabled.Options.UseForeColor = true;
            this.TextEditStyleRed.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.TextEditStyleRed.AppearanceDropDown.Options.UseFont = true;
            this.TextEditStyleRed.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.TextEditStyleRed.AppearanceDropDownHeader.Options.UseFont = true;
            this.TextEditStyleRed.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.TextEditStyleRed.AppearanceFocused.Options.UseFont = true;
            this.TextEditStyleRed.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.TextEditStyleRed.AppearanceReadOnly.Options.UseFont = true;
            // 
            // textEditStyleRedN
            // 
            this.textEditStyleRedN.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.textEditStyleRedN.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.textEditStyleRedN.AppearanceDisabled.Options.UseBackColor = true;
            this.textEditStyleRedN.AppearanceDisabled.Options.UseForeColor = true;
            this.textEditStyleRedN.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.textEditStyleRedN.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // TextEditStyleBlue
            // 
            this.TextEditStyleBlue.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.TextEditStyleBlue.Appearance.Options.UseFont = true;
            this.TextEditStyleBlue.Appearance.Options.UseForeColor = true;
            // 
            // LabelStyleGroupTitle
            // 
            this.LabelStyleGroupTitle.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.LabelStyleGroupTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.LabelStyleGroupTitle.Appearance.Options.UseFont = true;
            this.LabelStyleGroupTitle.Appearance.Options.UseForeColor = true;
            this.LabelStyleGroupTitle.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.LabelStyleGroupTitle.AppearanceDisabled.Options.UseFont = true;
            this.LabelStyleGroupTitle.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.LabelStyleGroupTitle.AppearanceDropDown.Options.UseFont = true;
            this.LabelStyleGroupTitle.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.LabelStyleGroupTitle.AppearanceDropDownHeader.Options.UseFont = true;
            this.LabelStyleGroupTitle.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.LabelStyleGroupTitle.AppearanceFocused.Options.UseFont = true;
            this.LabelStyleGroupTitle.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.LabelStyleGroupTitle.AppearanceReadOnly.Options.UseFont = true;
            // 
            // LabelStyleGray
            // 
            this.LabelStyleGray.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.LabelStyleGray.Appearance.Options.UseForeColor = true;
            // 
            // GroupTitleLabelStyle
            // 
            this.GroupTitleLabelStyle.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.GroupTitleLabelStyle.Appearance.Options.UseFont = true;
            this.GroupTitleLabelStyle.Appearance.Options.UseForeColor = true;
            // 
            // imagesArchivi
            // 
            this.imagesArchivi.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imagesArchivi.ImageStream")));
            // 
            // imagesOk
            // 
            this.imagesOk.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imagesOk.ImageStream")));
            // 
            // CtrlGestioneArchiviBase
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(320, 116);
            this.Name = "CtrlGestioneArchiviBase";
            this.Size = new System.Drawing.Size(960, 536);
            ((System.ComponentModel.ISupportInitialize)(this.sdaGlobalStyleManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyle_Bold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditStyle_Red)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditStyleRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStyleRedN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditStyleBlue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleGroupTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleGray)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupTitleLabelStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imagesArchivi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imagesOk)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
