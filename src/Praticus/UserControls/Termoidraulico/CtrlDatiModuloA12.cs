/*
 * Edits one A/12 module through a working clone. SetData takes the module, clones it and calls
 * LoadData to fill the editors; the same method also accepts the certification and the document
 * manager in separate calls. Each editor handler writes its value into the clone and raises the
 * shared modified flag, while the three grids are bound straight to the clone's lists. Commit
 * copies the clone into the original only when that flag is set, and Undo copies the original back
 * into the clone and reloads. SetData with a module must come before LoadData, ValidateData,
 * Commit or Undo, and Commit also needs the document manager to be set.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using Praticus.Common;
using Praticus.Common.Termoidraulico;
using Praticus.Forms;
using Praticus.Resources;
using TitledPanel = App.Panels.TitledPanel;

namespace Praticus.UserControls.Termoidraulico {
    public partial class CtrlDatiModuloA12 : CtrlBasePraticus {
        /// <summary>
        /// Shared modified flag. Every edit path sets it, LoadData and Commit clear it, and Commit
        /// uses it as its only test for copying the clone back.
        /// </summary>
        private bool mDatiModificati;
        /// <summary>
        /// The nine style controllers are created with the control and given appearances in
        /// InitializeComponent. The editors and buttons use styleControllerDateEdit and the labels
        /// use styleLabelTitle.
        /// </summary>
        private DevExpress.XtraEditors.StyleController styleControllerContent = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerDateEdit = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerReadOnly = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerText = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerTitle = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleErroreText = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelTitle = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelUrlSolrozo = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleSelezionatoClienteParam = new DevExpress.XtraEditors.StyleController();
        #region VARIABILI
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private TitledPanel pnlContent;
        private DevExpress.XtraEditors.PanelControl pnlMainCentrale;
        private DevExpress.Utils.ToolTipController toolTipErroreValore;
        private DevExpress.XtraEditors.LabelControl lblMatricolaContatore;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtMatricolaContatore;
        private DevExpress.XtraEditors.TextEdit txtPuntoDiRiconsegna;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraGrid.GridControl gridCtrlAzioniEsitoPositivo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAzioniEsitoPositivo;
        private DevExpress.XtraEditors.LabelControl lblEsitoPositivo;
        private DevExpress.XtraGrid.GridControl gridCtrlOperazioniPreliminari;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOperazioniPreliminari;
        private DevExpress.XtraGrid.Columns.GridColumn gcSelezionato;
        private DevExpress.XtraGrid.Columns.GridColumn gcDescrizione;
        private DevExpress.XtraEditors.LabelControl lblNormativaTecnica;
        private DevExpress.XtraGrid.Columns.GridColumn gcSelezionatoEsitoPositivo;
        private DevExpress.XtraGrid.Columns.GridColumn gcDescrizioneEsitoPositivo;
        private DevExpress.XtraEditors.LabelControl lblNumeroComplessivoApp;
        /// <summary>
        /// Holds a decimal shown with one decimal place (mask N1), with a maximum of 1,000,000,000.
        /// Its handler is the only spin-editor handler that does not refresh the appliance total.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit sePortataTermicaComplessiva;
        private DevExpress.XtraEditors.LabelControl lblPortataTermicaComplessiva;
        private DevExpress.XtraEditors.LabelControl lblNumCucinaAGas;
        private DevExpress.XtraEditors.LabelControl lblNumeroFornoAGas;
        private DevExpress.XtraEditors.LabelControl lblPianoCottura;
        private DevExpress.XtraEditors.SpinEdit seNumScaldaAcqua;
        private DevExpress.XtraEditors.SpinEdit seNumCaldaiaACS;
        private DevExpress.XtraEditors.SpinEdit seNumCucinaAGas;
        private DevExpress.XtraEditors.SpinEdit seNumFornoAGas;
        private DevExpress.XtraEditors.SpinEdit seNumPianoCottura;
        private DevExpress.XtraEditors.LabelControl lblNumeroScaldaAcqua;
        private DevExpress.XtraEditors.LabelControl lblNumeroCaldaiaACS;
        private DevExpress.XtraGrid.GridControl gridCtrlApparecchiAltri;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewApparecchiAltri;
        private DevExpress.XtraGrid.Columns.GridColumn gcNumeroApparecchio;
        private DevExpress.XtraGrid.Columns.GridColumn gcDescrizioneApparecchio;
        private DevExpress.XtraEditors.LabelControl lblAltriApparecchi;
        private DevExpress.XtraEditors.SimpleButton btnRimuoviApparecchio;
        private DevExpress.XtraEditors.SimpleButton btnAddApparecchio;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repNumero;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repSelezionatoEsitoPositivo;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repSelezionatoPreliminari;
        private DevExpress.XtraEditors.SimpleButton btnDettagliProvaPositiva;
        private DevExpress.XtraEditors.SimpleButton btnDettagliEsitoNegativo;
        /// <summary>
        /// Its list holds six preset standards. LoadData sets EditValue to the clone's
        /// RegolaTecnica, which need not be one of them.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit txtNormativaProvaTenuta;
        /// <summary>
        /// A read-only text editor with a numeric N00 mask, not a spin editor. Only
        /// AggiornaConteggioApparecchi writes to it and no handler reads it, so the total shown is
        /// never copied back into the clone from here.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit seNumeroApparecchi;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Starts with an empty-string EditValue and no mask. LoadData replaces that with the
        /// clone's date.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateProva;
        /// <summary>
        /// The caller's module. This control writes to it only in Commit, through Copy, so edits
        /// stay out of it until then.
        /// </summary>
        private ModuloA12 modulo = null;
        /// <summary>
        /// Working copy that every editor, grid and dialog edits. Undo refills this same instance
        /// instead of making a new clone.
        /// </summary>
        private ModuloA12 moduloClone = null;
        private CertificazioneImpianto impianto = null;
        /// <summary>
        /// Container that owns the components created with it, such as the title panel and the
        /// tooltip controller. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region COSTRUTTORE
        /// <summary>
        /// Costruttore.
        /// </summary>
        public CtrlDatiModuloA12() {
            // Builds every control, so the data methods can be used only once construction has
            // finished.
            InitializeComponent();
            HelpFile = HelpFiles.CtrlDatiModelloA12;
        }
        #endregion

        #region METODI GENERICI
        /// <summary>
        /// Metodo per l'assegnamento dei dati alla usercontrol.
        /// </summary>
        /// <param name="obj">Oggetto che contiene i dati da assegnare</param>
        public override void SetData(object obj) {
            // Edits go to a clone, so the caller's object stays untouched until Commit. The clone
            // must exist before LoadData, which reads only from it.
            if (obj is ModuloA12) {
                // The type check above means this cast cannot yield null.
                modulo = obj as ModuloA12;
                moduloClone = modulo.Clone() as ModuloA12;
                // LoadData runs only on this branch, so a module must arrive before the editors
                // show any data.
                LoadData();
            } else if (obj is CertificazioneImpianto) {
                // The certification and the document manager are only stored. An object of any
                // other type is ignored without an error, and the editors stay as they were.
                impianto = (obj as CertificazioneImpianto);
            } else if (obj is Biz.DocManager) {
                // This call must supply docManager before Commit runs, since Commit dereferences
                // it whenever the data is marked modified.
                docManager = (obj as Biz.DocManager);
            }
        }

        /// <summary>
        /// Carica i dati della usercontrol.
        /// </summary>
        public override void LoadData() {
            // Handlers are detached first so that filling the editors neither writes back into the
            // clone nor marks the data modified. They must be reattached at the end, or user edits
            // are lost.
            SetEvents(false);
            // Every value comes from the clone. Before a SetData call with a module, moduloClone
            // is null and this line throws NullReferenceException.
            dateProva.EditValue = moduloClone.DataProva;
            txtNormativaProvaTenuta.EditValue = moduloClone.RegolaTecnica;
            txtPuntoDiRiconsegna.Text = moduloClone.CodicePuntoRiconsenga;
            txtMatricolaContatore.Text = moduloClone.MatricolaContatore;
            moduloClone.DataProva = moduloClone.DataProva;
            // The designer seeds the spin editors with decimal values. Whatever type LoadData puts
            // in, the handlers turn it back with Convert.ToInt32 before storing it in the clone.
            seNumCaldaiaACS.EditValue = moduloClone.NumeroCaldaiaACS;
            seNumCucinaAGas.EditValue = moduloClone.NumeroCucinaAGas;
            seNumFornoAGas.EditValue = moduloClone.NumeroFornoAGas;
            seNumPianoCottura.EditValue = moduloClone.NumeroPianiCottura;
            seNumScaldaAcqua.EditValue = moduloClone.NumeroScaldaAcqua;
            sePortataTermicaComplessiva.EditValue = moduloClone.PortataTermicaComplessiva;
            // The grids bind directly to the clone's lists. Checkbox edits in them therefore
            // change the clone without any handler copying values.
            gridCtrlApparecchiAltri.DataSource = moduloClone.ApparecchiAltri;
            gridCtrlOperazioniPreliminari.DataSource = moduloClone.OpzioniProvaTenutaASeguito;
            gridCtrlAzioniEsitoPositivo.DataSource = moduloClone.OpzioniEsitoPositoOttenuto;
            // With an empty list there is no row to remove, so the button starts disabled.
            btnRimuoviApparecchio.Enabled = moduloClone.ApparecchiAltri.Count > 0;

            // Reset after filling the editors, so a freshly loaded form counts as unchanged.
            mDatiModificati = false;
            // The total is read from the clone rather than summed here, so it also covers the
            // appliances in the grid.
            AggiornaConteggioApparecchi();
            // Handlers are attached again only after the flag was cleared above, so the first user
            // edit after a load is what raises the flag.
            SetEvents(true);
        }

        /// <summary>
        /// Esegue il salvataggio dei dati modificati.
        /// </summary>
        public override void Commit() {
            // Nothing is copied, and the document is not flagged, unless an edit happened since
            // the last load or commit.
            if (mDatiModificati) {
                // The document is flagged before the copy. If docManager was never supplied, this
                // throws and nothing is copied.
                docManager.Documento.IsModified = true;
                // The clone's values are copied into the original rather than replacing it, so
                // references held elsewhere to the original see the new data.
                modulo.Copy(moduloClone);
                // Clearing the flag makes a second Commit with no new edits do nothing.
                mDatiModificati = false;
            }
        }

        /// <summary>
        /// Convalida i dati immessi nella usercontrol.
        /// </summary>
        /// <returns>TRUE se i dati sono ok</returns>
        public override bool ValidateData() {
            // Both fields are required. Null and empty strings are rejected, but whitespace-only
            // text passes.
            if (string.IsNullOrEmpty(moduloClone.MatricolaContatore) || string.IsNullOrEmpty(moduloClone.CodicePuntoRiconsenga)) {
                // The check reads the clone, so it judges the current editor contents before any
                // Commit. Example: an empty matricola with a punto of "A1" shows this warning and
                // returns false.
                Praticus.Global.Core.ManageMessage.Warning("Indicare la matricola del contatore e il codice del punto di riconsegna.", false);
                return false;
            } else {
                // Reached when both strings have at least one character, even if that character is
                // a space.
                return true;
            }
        }

        /// <summary>
        /// Esegue l'undo delle modifiche ai dati effettuate nella user control.
        /// </summary>
        public override void Undo() {
            // The original is copied back into the clone, keeping the same clone instance.
            // LoadData then refreshes the editors and clears the modified flag.
            moduloClone.Copy(modulo);
            LoadData();
        }

        /// <summary>
        /// Each call overwrites RegolaTecnica with the whole current text, so the clone holds only
        /// the latest value.
        /// </summary>
        private void txtNormativaProvaTenuta_EditValueChanged(object sender, EventArgs e) {
            // Text is read rather than EditValue, so a standard typed by hand that is not in the
            // list is kept as well.
            moduloClone.RegolaTecnica = txtNormativaProvaTenuta.Text;
            mDatiModificati = true;
        }

        private void txtPuntoDiRiconsegna_EditValueChanged(object sender, EventArgs e) {
            // A cleared box stores "" rather than null. ValidateData treats both as missing, so
            // the form then fails validation.
            moduloClone.CodicePuntoRiconsenga = txtPuntoDiRiconsegna.Text;
            mDatiModificati = true;
        }

        private void txtMatricolaContatore_EditValueChanged(object sender, EventArgs e) {
            // Works the same as the punto field. Both texts must be non-empty for ValidateData to
            // return true.
            moduloClone.MatricolaContatore = txtMatricolaContatore.Text;
            mDatiModificati = true;
        }

        /// <summary>
        /// Imposta l'abilitazione dell'assegnamento dei valori degli eventi per i componenti grafici.
        /// </summary>
        /// <param name="enablesAll">Se TRUE, abilita l'evento alla variazione di valore per tosti i componenti.</param>
        protected override void SetEvents(bool enablesAll) {
            // The attach and detach lists must name the same handlers. A handler missing from the
            // detach side would fire during LoadData.
            if (enablesAll) {
                // Only these ten value editors are toggled. The grid CellValueChanged events and
                // the button clicks are wired once in InitializeComponent and stay attached
                // through LoadData.
                txtNormativaProvaTenuta.EditValueChanged += txtNormativaProvaTenuta_EditValueChanged;
                txtPuntoDiRiconsegna.EditValueChanged += txtPuntoDiRiconsegna_EditValueChanged;
                txtMatricolaContatore.EditValueChanged += txtMatricolaContatore_EditValueChanged;
                seNumCaldaiaACS.EditValueChanged += SeNumCaldaiaACS_EditValueChanged;
                seNumCucinaAGas.EditValueChanged += SeNumCucinaAGas_EditValueChanged;
                seNumFornoAGas.EditValueChanged += SeNumFornoAGas_EditValueChanged;
                seNumPianoCottura.EditValueChanged += SeNumPianoCottura_EditValueChanged;
                seNumScaldaAcqua.EditValueChanged += SeNumScaldaAcqua_EditValueChanged;
                sePortataTermicaComplessiva.EditValueChanged += SePortataTermicaComplessiva_EditValueChanged;
                dateProva.EditValueChanged += dateProva_EditValueChanged;
            } else {
                txtNormativaProvaTenuta.EditValueChanged -= txtNormativaProvaTenuta_EditValueChanged;
                txtPuntoDiRiconsegna.EditValueChanged -= txtPuntoDiRiconsegna_EditValueChanged;
                txtMatricolaContatore.EditValueChanged -= txtMatricolaContatore_EditValueChanged;
                seNumCaldaiaACS.EditValueChanged -= SeNumCaldaiaACS_EditValueChanged;
                seNumCucinaAGas.EditValueChanged -= SeNumCucinaAGas_EditValueChanged;
                seNumFornoAGas.EditValueChanged -= SeNumFornoAGas_EditValueChanged;
                seNumPianoCottura.EditValueChanged -= SeNumPianoCottura_EditValueChanged;
                seNumScaldaAcqua.EditValueChanged -= SeNumScaldaAcqua_EditValueChanged;
                sePortataTermicaComplessiva.EditValueChanged -= SePortataTermicaComplessiva_EditValueChanged;
                dateProva.EditValueChanged -= dateProva_EditValueChanged;
            }
        }

        private void SePortataTermicaComplessiva_EditValueChanged(object sender, EventArgs e) {
            // The flag is set before the conversion, so it stays raised even if the conversion
            // throws.
            mDatiModificati = true;
            // The editor holds a decimal with one displayed decimal place. Convert turns a null
            // value into 0.
            moduloClone.PortataTermicaComplessiva = Convert.ToDouble(sePortataTermicaComplessiva.EditValue);
        }

        private void SeNumScaldaAcqua_EditValueChanged(object sender, EventArgs e) {
            mDatiModificati = true;
            // The spin editors allow whole numbers only, with a maximum of 10000, so the
            // conversion to int cannot overflow. A null value becomes 0.
            moduloClone.NumeroScaldaAcqua = Convert.ToInt32(seNumScaldaAcqua.EditValue);
            // Example: moving the spinner from 2 to 3 stores 3 in the clone on the line above, and
            // this refresh then shows whatever NumeroDiApparecchi now returns.
            AggiornaConteggioApparecchi();
        }

        /// <summary>
        /// The four handlers below repeat the same three steps for their own count property. A new
        /// count field needs a handler like these and a matching pair of lines in SetEvents.
        /// </summary>
        private void SeNumPianoCottura_EditValueChanged(object sender, EventArgs e) {
            mDatiModificati = true;
            moduloClone.NumeroPianiCottura = Convert.ToInt32(seNumPianoCottura.EditValue);
            AggiornaConteggioApparecchi();
        }

        private void SeNumFornoAGas_EditValueChanged(object sender, EventArgs e) {
            mDatiModificati = true;
            moduloClone.NumeroFornoAGas = Convert.ToInt32(seNumFornoAGas.EditValue);
            AggiornaConteggioApparecchi();
        }

        private void SeNumCucinaAGas_EditValueChanged(object sender, EventArgs e) {
            mDatiModificati = true;
            moduloClone.NumeroCucinaAGas = Convert.ToInt32(seNumCucinaAGas.EditValue);
            AggiornaConteggioApparecchi();
        }

        private void SeNumCaldaiaACS_EditValueChanged(object sender, EventArgs e) {
            mDatiModificati = true;
            moduloClone.NumeroCaldaiaACS = Convert.ToInt32(seNumCaldaiaACS.EditValue);
            AggiornaConteggioApparecchi();
        }

        /// <summary>
        /// The flag is set whatever column changed. Only Numero can change here, because
        /// Descrizione has AllowEdit turned off.
        /// </summary>
        private void gridViewApparecchiAltri_CellValueChanged(object sender, CellValueChangedEventArgs e) {
            mDatiModificati = true;
            // A cell change in the appliance grid can alter its Numero column, so the total is
            // recomputed.
            AggiornaConteggioApparecchi();
        }

        private void gridViewOperazioniPreliminari_CellValueChanged(object sender, CellValueChangedEventArgs e) {
            // Only marks the data modified. The checkbox value is already written to the bound
            // option by the grid.
            mDatiModificati = true;
        }

        /// <summary>
        /// Works the same as the preliminary grid. The grid has already written the checkbox into
        /// the bound option, so only the flag changes here, and Descrizione is read-only in both
        /// grids.
        /// </summary>
        private void gridViewAzioniEsitoPositivo_CellValueChanged(object sender, CellValueChangedEventArgs e) {
            mDatiModificati = true;
        }

        private void btnRimuoviApparecchio_Click(object sender, EventArgs e) {
            // When no row is focused, GetRow returns null and nothing happens.
            ApparecchioModuloCIG12 app = gridViewApparecchiAltri.GetRow(gridViewApparecchiAltri.FocusedRowHandle) as ApparecchioModuloCIG12;
            if (app != null) {
                // Any answer other than Yes leaves the list, the grid and the flag untouched.
                if (Praticus.Global.Core.ManageMessage.Question("Eliminare l'apparecchio selezionato?", false) == DialogResult.Yes) {
                    // Removal is by reference from the clone's list. The grid must then be
                    // refreshed, because the list change alone does not redraw it.
                    bool result = moduloClone.ApparecchiAltri.Remove(app);
                    gridCtrlApparecchiAltri.RefreshDataSource();
                    AggiornaConteggioApparecchi();
                    // The button is disabled once the last appliance is gone.
                    btnRimuoviApparecchio.Enabled = moduloClone.ApparecchiAltri.Count > 0;
                    mDatiModificati = true;
                }
            }
        }

        private void btnAddApparecchio_Click(object sender, EventArgs e) {
            // The using block disposes the dialog after it closes, whichever button closed it.
            using (FrmBaseDialogCtrlADFPraticus dlg = new FrmBaseDialogCtrlADFPraticus()) {
                // The dialog edits a new object that is not yet in the list. Cancelling simply
                // discards it.
                ApparecchioModuloCIG12 app = new ApparecchioModuloCIG12();
                CtrlApparecchioAltro ctrlApp = new CtrlApparecchioAltro();
                ctrlApp.SetData(app);
                dlg.SetCtrl(ctrlApp);
                dlg.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                dlg.Text = "Inserimento di apparecchio";
                // Any result other than OK, including closing the window, leaves the list, the
                // total and the flag untouched.
                if (dlg.ShowDialog() == DialogResult.OK) {
                    // The object is added only after OK, then the grid, the total and the remove
                    // button are updated in the same way as on removal.
                    moduloClone.ApparecchiAltri.Add(app);
                    gridCtrlApparecchiAltri.RefreshDataSource();
                    AggiornaConteggioApparecchi();
                    btnRimuoviApparecchio.Enabled = moduloClone.ApparecchiAltri.Count > 0;
                    mDatiModificati = true;
                }
            }
        }

        private void btnDettagliProvaPositiva_Click(object sender, EventArgs e) {
            // With no focused row, or an empty grid, GetRow yields null and the cast keeps it
            // null.
            OpzioneModello opzione = (gridViewOperazioniPreliminari.GetRow(gridViewOperazioniPreliminari.FocusedRowHandle) as OpzioneModello);
            // Only options that have properties open the dialog. A focused option without any
            // shows a notice, and no focused row does nothing.
            if (opzione != null && opzione.Proprieta.Count > 0) {
                using (FrmBaseDialogCtrlADFPraticus dlg = new FrmBaseDialogCtrlADFPraticus()) {
                    CtrlProprietaOpzione ctrlProp = new CtrlProprietaOpzione();
                    ctrlProp.SetData(opzione);
                    dlg.SetCtrl(ctrlProp);
                    dlg.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                    dlg.Text = "Proprietà";
                    // The dialog result is ignored. The data is marked modified and the grid
                    // refreshed whether the dialog was confirmed or cancelled.
                    dlg.ShowDialog();
                    mDatiModificati = true;
                    // Redraws the grid so that any change the dialog made to the option shows at
                    // once.
                    gridCtrlOperazioniPreliminari.RefreshDataSource();
                }
            } else {
                if (opzione != null) {
                    // Reached only when a row is focused but its option has an empty Proprieta
                    // list.
                    Praticus.Global.Core.ManageMessage.Warning(ResStringhe.AlertVoceSenzaDettagli, false);
                }
            }
        }

        private void btnDettagliEsitoNegativo_Click(object sender, EventArgs e) {
            // Reads the focused row of the positive-outcome actions grid. The flow matches the
            // preliminary-operations button.
            OpzioneModello opzione = (gridViewAzioniEsitoPositivo.GetRow(gridViewAzioniEsitoPositivo.FocusedRowHandle) as OpzioneModello);
            if (opzione != null && opzione.Proprieta.Count > 0) {
                using (FrmBaseDialogCtrlADFPraticus dlg = new FrmBaseDialogCtrlADFPraticus()) {
                    CtrlProprietaOpzione ctrlProp = new CtrlProprietaOpzione();
                    ctrlProp.SetData(opzione);
                    dlg.SetCtrl(ctrlProp);
                    dlg.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                    dlg.Text = "Proprietà";
                    // Result is captured but not used. Modified is set either way.
                    System.Windows.Forms.DialogResult result = dlg.ShowDialog();
                    mDatiModificati = true;
                    // Refreshes only the positive-outcome grid, which is the one the option was
                    // read from.
                    gridCtrlAzioniEsitoPositivo.RefreshDataSource();
                }
            } else {
                if (opzione != null) {
                    Praticus.Global.Core.ManageMessage.Warning(ResStringhe.AlertVoceSenzaDettagli, false);
                }
            }
        }

        /// <summary>
        /// Called by LoadData, the five count handlers, the appliance grid handler and both
        /// appliance buttons. This keeps the total editor in step with the clone after each of
        /// these changes.
        /// </summary>
        private void AggiornaConteggioApparecchi() {
            // The total comes from the clone, so this must run after the clone's counts or list
            // have been updated.
            seNumeroApparecchi.EditValue = moduloClone.NumeroDiApparecchi;
        }

        /// <summary>
        /// A cleared editor gives DateTime.MinValue, which is stored in the clone instead of
        /// leaving DataProva empty.
        /// </summary>
        private void dateProva_EditValueChanged(object sender, EventArgs e) {
            // DateTime is read rather than EditValue, so a cleared editor still yields a DateTime
            // value.
            moduloClone.DataProva = dateProva.DateTime;
            mDatiModificati = true;
        }
        #endregion

        #region EVENTI
        #endregion

        #region Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Components such as the tooltip controller are owned by this container and are
            // released with it.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Runs whether or not disposing is true, and even when components is null, so the base
            // class always gets its own cleanup call.
            base.Dispose(disposing);
        }

        #region METODI AUSILIARI DESIGNER

        /// <summary>
        /// Metodo per il disegno dei componenti del controllo.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.pnlMainCentrale = new DevExpress.XtraEditors.PanelControl();
            this.pnlContent = new TitledPanel(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dateProva = new DevExpress.XtraEditors.DateEdit();
            this.btnDettagliEsitoNegativo = new DevExpress.XtraEditors.SimpleButton();
            this.btnDettagliProvaPositiva = new DevExpress.XtraEditors.SimpleButton();
            this.btnRimuoviApparecchio = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddApparecchio = new DevExpress.XtraEditors.SimpleButton();
            this.gridCtrlApparecchiAltri = new DevExpress.XtraGrid.GridControl();
            this.gridViewApparecchiAltri = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcNumeroApparecchio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repNumero = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcDescrizioneApparecchio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblAltriApparecchi = new DevExpress.XtraEditors.LabelControl();
            this.lblNumeroScaldaAcqua = new DevExpress.XtraEditors.LabelControl();
            this.lblNumeroCaldaiaACS = new DevExpress.XtraEditors.LabelControl();
            this.lblNumCucinaAGas = new DevExpress.XtraEditors.LabelControl();
            this.lblNumeroFornoAGas = new DevExpress.XtraEditors.LabelControl();
            this.lblPianoCottura = new DevExpress.XtraEditors.LabelControl();
            this.seNumScaldaAcqua = new DevExpress.XtraEditors.SpinEdit();
            this.seNumCaldaiaACS = new DevExpress.XtraEditors.SpinEdit();
            this.seNumCucinaAGas = new DevExpress.XtraEditors.SpinEdit();
            this.seNumFornoAGas = new DevExpress.XtraEditors.SpinEdit();
            this.seNumPianoCottura = new DevExpress.XtraEditors.SpinEdit();
            this.lblMatricolaContatore = new DevExpress.XtraEditors.LabelControl();
            this.lblNumeroComplessivoApp = new DevExpress.XtraEditors.LabelControl();
            this.sePortataTermicaComplessiva = new DevExpress.XtraEditors.SpinEdit();
            this.lblPortataTermicaComplessiva = new DevExpress.XtraEditors.LabelControl();
            this.lblNormativaTecnica = new DevExpress.XtraEditors.LabelControl();
            this.gridCtrlAzioniEsitoPositivo = new DevExpress.XtraGrid.GridControl();
            this.gridViewAzioniEsitoPositivo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSelezionatoEsitoPositivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repSelezionatoEsitoPositivo = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcDescrizioneEsitoPositivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblEsitoPositivo = new DevExpress.XtraEditors.LabelControl();
            this.gridCtrlOperazioniPreliminari = new DevExpress.XtraGrid.GridControl();
            this.gridViewOperazioniPreliminari = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSelezionato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repSelezionatoPreliminari = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtMatricolaContatore = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtPuntoDiRiconsegna = new DevExpress.XtraEditors.TextEdit();
            this.txtNormativaProvaTenuta = new DevExpress.XtraEditors.ComboBoxEdit();
            this.seNumeroApparecchi = new DevExpress.XtraEditors.TextEdit();
            this.toolTipErroreValore = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleSelezionatoClienteParam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleErroreText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerDateEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelUrlSolrozo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMainCentrale)).BeginInit();
            this.pnlMainCentrale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContent)).BeginInit();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateProva.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateProva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlApparecchiAltri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewApparecchiAltri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNumero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumScaldaAcqua.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumCaldaiaACS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumCucinaAGas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumFornoAGas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumPianoCottura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePortataTermicaComplessiva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlAzioniEsitoPositivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAzioniEsitoPositivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSelezionatoEsitoPositivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlOperazioniPreliminari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOperazioniPreliminari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSelezionatoPreliminari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMatricolaContatore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPuntoDiRiconsegna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNormativaProvaTenuta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroApparecchi.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlMainCentrale);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(792, 440);
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            // 
            // styleController
            // 
            this.styleController.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleController.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleController.Appearance.Options.UseBackColor = true;
            this.styleController.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerTitle
            // 
            this.styleControllerTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerTitle.Appearance.Options.UseFont = true;
            this.styleControllerTitle.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerText
            // 
            this.styleControllerText.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerText.Appearance.Options.UseForeColor = true;
            // 
            // styleSelezionatoClienteParam
            // 
            this.styleSelezionatoClienteParam.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleSelezionatoClienteParam.Appearance.Options.UseFont = true;
            this.styleSelezionatoClienteParam.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleSelezionatoClienteParam.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleSelezionatoClienteParam.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleSelezionatoClienteParam.AppearanceDisabled.Options.UseBackColor = true;
            this.styleSelezionatoClienteParam.AppearanceDisabled.Options.UseFont = true;
            this.styleSelezionatoClienteParam.AppearanceDisabled.Options.UseForeColor = true;
            this.styleSelezionatoClienteParam.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleSelezionatoClienteParam.AppearanceDropDown.Options.UseFont = true;
            this.styleSelezionatoClienteParam.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleSelezionatoClienteParam.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleSelezionatoClienteParam.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleSelezionatoClienteParam.AppearanceFocused.Options.UseFont = true;
            this.styleSelezionatoClienteParam.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleSelezionatoClienteParam.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleSelezionatoClienteParam.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleSelezionatoClienteParam.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleErroreText
            // 
            this.styleErroreText.Appearance.BackColor = System.Drawing.Color.White;
            this.styleErroreText.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleErroreText.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleErroreText.Appearance.Options.UseBackColor = true;
            this.styleErroreText.Appearance.Options.UseFont = true;
            this.styleErroreText.Appearance.Options.UseForeColor = true;
            this.styleErroreText.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleErroreText.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleErroreText.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleErroreText.AppearanceDisabled.Options.UseBackColor = true;
            this.styleErroreText.AppearanceDisabled.Options.UseFont = true;
            this.styleErroreText.AppearanceDisabled.Options.UseForeColor = true;
            this.styleErroreText.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleErroreText.AppearanceDropDown.Options.UseFont = true;
            this.styleErroreText.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleErroreText.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleErroreText.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleErroreText.AppearanceFocused.Options.UseFont = true;
            this.styleErroreText.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleErroreText.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerContent
            // 
            this.styleControllerContent.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleControllerContent.Appearance.Options.UseFont = true;
            this.styleControllerContent.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerReadOnly
            // 
            this.styleControllerReadOnly.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerReadOnly.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerReadOnly.Appearance.Options.UseFont = true;
            this.styleControllerReadOnly.Appearance.Options.UseForeColor = true;
            this.styleControllerReadOnly.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerReadOnly.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerReadOnly.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerReadOnly.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerReadOnly.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerReadOnly.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerReadOnly.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerReadOnly.AppearanceFocused.Options.UseFont = true;
            this.styleControllerReadOnly.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerReadOnly.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerDateEdit
            // 
            this.styleControllerDateEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerDateEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerDateEdit.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerDateEdit.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerDateEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerDateEdit.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabelTitle
            // 
            this.styleLabelTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabelTitle.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelUrlSolrozo
            // 
            this.styleLabelUrlSolrozo.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleLabelUrlSolrozo.Appearance.Options.UseFont = true;
            this.styleLabelUrlSolrozo.Appearance.Options.UseForeColor = true;
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "file_cad";
            this.openFileDialog.Filter = "Tutti i file CAD (*.dxf,*.dwg)|*.dxf;*.dwg|File DWG (*.dwg)|*.dwg|File DXF (*.dxf)" +
                "|*.dxf";
            this.openFileDialog.Title = "Seleziona il file CAD per la tavola";
            // 
            // pnlMainCentrale
            // 
            this.pnlMainCentrale.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMainCentrale.Controls.Add(this.pnlContent);
            this.pnlMainCentrale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMainCentrale.Location = new System.Drawing.Point(0, 0);
            this.pnlMainCentrale.Name = "pnlMainCentrale";
            this.pnlMainCentrale.Size = new System.Drawing.Size(792, 440);
            this.pnlMainCentrale.TabIndex = 0;
            // 
            // pnlContent
            // 
            this.pnlContent.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlContent.Controls.Add(this.labelControl1);
            this.pnlContent.Controls.Add(this.dateProva);
            this.pnlContent.Controls.Add(this.btnDettagliEsitoNegativo);
            this.pnlContent.Controls.Add(this.btnDettagliProvaPositiva);
            this.pnlContent.Controls.Add(this.btnRimuoviApparecchio);
            this.pnlContent.Controls.Add(this.btnAddApparecchio);
            this.pnlContent.Controls.Add(this.gridCtrlApparecchiAltri);
            this.pnlContent.Controls.Add(this.lblAltriApparecchi);
            this.pnlContent.Controls.Add(this.lblNumeroScaldaAcqua);
            this.pnlContent.Controls.Add(this.lblNumeroCaldaiaACS);
            this.pnlContent.Controls.Add(this.lblNumCucinaAGas);
            this.pnlContent.Controls.Add(this.lblNumeroFornoAGas);
            this.pnlContent.Controls.Add(this.lblPianoCottura);
            this.pnlContent.Controls.Add(this.seNumScaldaAcqua);
            this.pnlContent.Controls.Add(this.seNumCaldaiaACS);
            this.pnlContent.Controls.Add(this.seNumCucinaAGas);
            this.pnlContent.Controls.Add(this.seNumFornoAGas);
            this.pnlContent.Controls.Add(this.seNumPianoCottura);
            this.pnlContent.Controls.Add(this.lblMatricolaContatore);
            this.pnlContent.Controls.Add(this.lblNumeroComplessivoApp);
            this.pnlContent.Controls.Add(this.sePortataTermicaComplessiva);
            this.pnlContent.Controls.Add(this.lblPortataTermicaComplessiva);
            this.pnlContent.Controls.Add(this.lblNormativaTecnica);
            this.pnlContent.Controls.Add(this.gridCtrlAzioniEsitoPositivo);
            this.pnlContent.Controls.Add(this.lblEsitoPositivo);
            this.pnlContent.Controls.Add(this.gridCtrlOperazioniPreliminari);
            this.pnlContent.Controls.Add(this.labelControl8);
            this.pnlContent.Controls.Add(this.txtMatricolaContatore);
            this.pnlContent.Controls.Add(this.labelControl6);
            this.pnlContent.Controls.Add(this.txtPuntoDiRiconsegna);
            this.pnlContent.Controls.Add(this.txtNormativaProvaTenuta);
            this.pnlContent.Controls.Add(this.seNumeroApparecchi);
            this.pnlContent.Location = new System.Drawing.Point(8, 8);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.PanelLineStyleController = null;
            this.pnlContent.Size = new System.Drawing.Size(776, 424);
            this.pnlContent.TabIndex = 0;
            this.pnlContent.Title = "Dati del modulo A/12";
            this.pnlContent.TitleStyleController = null;
            this.pnlContent.UseDefaultStyle = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(440, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(96, 22);
            this.labelControl1.StyleController = this.styleLabelTitle;
            this.labelControl1.TabIndex = 52;
            this.labelControl1.Text = "Data prova";
            // 
            // dateProva
            // 
            this.dateProva.EditValue = "";
            this.dateProva.Location = new System.Drawing.Point(544, 32);
            this.dateProva.Name = "dateProva";
            this.dateProva.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateProva.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateProva.Properties.Mask.EditMask = "";
            this.dateProva.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.dateProva.Size = new System.Drawing.Size(224, 20);
            this.dateProva.StyleController = this.styleControllerDateEdit;
            this.dateProva.TabIndex = 1;
            this.dateProva.ToolTip = "Data della prova";
            this.dateProva.EditValueChanged += new System.EventHandler(this.dateProva_EditValueChanged);
            // 
            // btnDettagliEsitoNegativo
            // 
            this.btnDettagliEsitoNegativo.ImageOptions.Image = global::Praticus.Properties.Resources.Dettagli;
            this.btnDettagliEsitoNegativo.Location = new System.Drawing.Point(744, 328);
            this.btnDettagliEsitoNegativo.Name = "btnDettagliEsitoNegativo";
            this.btnDettagliEsitoNegativo.Size = new System.Drawing.Size(24, 23);
            this.btnDettagliEsitoNegativo.StyleController = this.styleControllerDateEdit;
            this.btnDettagliEsitoNegativo.TabIndex = 14;
            this.btnDettagliEsitoNegativo.Text = "Dettagli esito negativo";
            this.btnDettagliEsitoNegativo.ToolTip = "Visualizza dettagli voce";
            this.btnDettagliEsitoNegativo.Click += new System.EventHandler(this.btnDettagliEsitoNegativo_Click);
            // 
            // btnDettagliProvaPositiva
            // 
            this.btnDettagliProvaPositiva.ImageOptions.Image = global::Praticus.Properties.Resources.Dettagli;
            this.btnDettagliProvaPositiva.Location = new System.Drawing.Point(744, 240);
            this.btnDettagliProvaPositiva.Name = "btnDettagliProvaPositiva";
            this.btnDettagliProvaPositiva.Size = new System.Drawing.Size(24, 23);
            this.btnDettagliProvaPositiva.StyleController = this.styleControllerDateEdit;
            this.btnDettagliProvaPositiva.TabIndex = 13;
            this.btnDettagliProvaPositiva.Text = "Dettagli esito positivo";
            this.btnDettagliProvaPositiva.ToolTip = "Visualizza dettagli voce";
            this.btnDettagliProvaPositiva.Click += new System.EventHandler(this.btnDettagliProvaPositiva_Click);
            // 
            // btnRimuoviApparecchio
            // 
            this.btnRimuoviApparecchio.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnRimuoviApparecchio.Location = new System.Drawing.Point(744, 184);
            this.btnRimuoviApparecchio.Name = "btnRimuoviApparecchio";
            this.btnRimuoviApparecchio.Size = new System.Drawing.Size(24, 23);
            this.btnRimuoviApparecchio.StyleController = this.styleControllerDateEdit;
            this.btnRimuoviApparecchio.TabIndex = 12;
            this.btnRimuoviApparecchio.Text = "Rimuovi apparecchio";
            this.btnRimuoviApparecchio.ToolTip = "Rimuovi apparecchio";
            this.btnRimuoviApparecchio.Click += new System.EventHandler(this.btnRimuoviApparecchio_Click);
            // 
            // btnAddApparecchio
            // 
            this.btnAddApparecchio.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnAddApparecchio.Location = new System.Drawing.Point(744, 152);
            this.btnAddApparecchio.Name = "btnAddApparecchio";
            this.btnAddApparecchio.Size = new System.Drawing.Size(24, 23);
            this.btnAddApparecchio.StyleController = this.styleControllerDateEdit;
            this.btnAddApparecchio.TabIndex = 11;
            this.btnAddApparecchio.Text = "Aggiungi apparecchio";
            this.btnAddApparecchio.ToolTip = "Aggiungi apparecchio";
            this.btnAddApparecchio.Click += new System.EventHandler(this.btnAddApparecchio_Click);
            // 
            // gridCtrlApparecchiAltri
            // 
            this.gridCtrlApparecchiAltri.Location = new System.Drawing.Point(232, 152);
            this.gridCtrlApparecchiAltri.MainView = this.gridViewApparecchiAltri;
            this.gridCtrlApparecchiAltri.Name = "gridCtrlApparecchiAltri";
            this.gridCtrlApparecchiAltri.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repNumero});
            this.gridCtrlApparecchiAltri.Size = new System.Drawing.Size(504, 80);
            this.gridCtrlApparecchiAltri.TabIndex = 44;
            this.gridCtrlApparecchiAltri.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewApparecchiAltri});
            // 
            // gridViewApparecchiAltri
            // 
            this.gridViewApparecchiAltri.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewApparecchiAltri.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewApparecchiAltri.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNumeroApparecchio,
            this.gcDescrizioneApparecchio});
            this.gridViewApparecchiAltri.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewApparecchiAltri.GridControl = this.gridCtrlApparecchiAltri;
            this.gridViewApparecchiAltri.Name = "gridViewApparecchiAltri";
            this.gridViewApparecchiAltri.OptionsCustomization.AllowGroup = false;
            this.gridViewApparecchiAltri.OptionsView.ShowGroupPanel = false;
            this.gridViewApparecchiAltri.OptionsView.ShowIndicator = false;
            this.gridViewApparecchiAltri.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewApparecchiAltri_CellValueChanged);
            // 
            // gcNumeroApparecchio
            // 
            this.gcNumeroApparecchio.Caption = " ";
            this.gcNumeroApparecchio.ColumnEdit = this.repNumero;
            this.gcNumeroApparecchio.FieldName = "Numero";
            this.gcNumeroApparecchio.MaxWidth = 60;
            this.gcNumeroApparecchio.MinWidth = 60;
            this.gcNumeroApparecchio.Name = "gcNumeroApparecchio";
            this.gcNumeroApparecchio.Visible = true;
            this.gcNumeroApparecchio.VisibleIndex = 1;
            this.gcNumeroApparecchio.Width = 60;
            // 
            // repNumero
            // 
            this.repNumero.AutoHeight = false;
            this.repNumero.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repNumero.IsFloatValue = false;
            this.repNumero.Mask.EditMask = "N00";
            this.repNumero.Mask.UseMaskAsDisplayFormat = true;
            this.repNumero.Name = "repNumero";
            // 
            // gcDescrizioneApparecchio
            // 
            this.gcDescrizioneApparecchio.Caption = "Descrizione";
            this.gcDescrizioneApparecchio.FieldName = "Descrizione";
            this.gcDescrizioneApparecchio.Name = "gcDescrizioneApparecchio";
            this.gcDescrizioneApparecchio.OptionsColumn.AllowEdit = false;
            this.gcDescrizioneApparecchio.Visible = true;
            this.gcDescrizioneApparecchio.VisibleIndex = 0;
            this.gcDescrizioneApparecchio.Width = 334;
            // 
            // lblAltriApparecchi
            // 
            this.lblAltriApparecchi.Appearance.Options.UseTextOptions = true;
            this.lblAltriApparecchi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAltriApparecchi.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAltriApparecchi.Location = new System.Drawing.Point(32, 152);
            this.lblAltriApparecchi.Name = "lblAltriApparecchi";
            this.lblAltriApparecchi.Size = new System.Drawing.Size(192, 22);
            this.lblAltriApparecchi.StyleController = this.styleLabelTitle;
            this.lblAltriApparecchi.TabIndex = 45;
            this.lblAltriApparecchi.Text = "Altri apparecchi";
            // 
            // lblNumeroScaldaAcqua
            // 
            this.lblNumeroScaldaAcqua.Appearance.Options.UseTextOptions = true;
            this.lblNumeroScaldaAcqua.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNumeroScaldaAcqua.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblNumeroScaldaAcqua.Location = new System.Drawing.Point(392, 128);
            this.lblNumeroScaldaAcqua.Name = "lblNumeroScaldaAcqua";
            this.lblNumeroScaldaAcqua.Size = new System.Drawing.Size(144, 22);
            this.lblNumeroScaldaAcqua.StyleController = this.styleLabelTitle;
            this.lblNumeroScaldaAcqua.TabIndex = 43;
            this.lblNumeroScaldaAcqua.Text = "N° scalda acqua";
            // 
            // lblNumeroCaldaiaACS
            // 
            this.lblNumeroCaldaiaACS.Appearance.Options.UseTextOptions = true;
            this.lblNumeroCaldaiaACS.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNumeroCaldaiaACS.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblNumeroCaldaiaACS.Location = new System.Drawing.Point(40, 128);
            this.lblNumeroCaldaiaACS.Name = "lblNumeroCaldaiaACS";
            this.lblNumeroCaldaiaACS.Size = new System.Drawing.Size(184, 22);
            this.lblNumeroCaldaiaACS.StyleController = this.styleLabelTitle;
            this.lblNumeroCaldaiaACS.TabIndex = 42;
            this.lblNumeroCaldaiaACS.Text = "N° caldaia riscaldamento/ACS";
            // 
            // lblNumCucinaAGas
            // 
            this.lblNumCucinaAGas.Appearance.Options.UseTextOptions = true;
            this.lblNumCucinaAGas.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNumCucinaAGas.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblNumCucinaAGas.Location = new System.Drawing.Point(632, 104);
            this.lblNumCucinaAGas.Name = "lblNumCucinaAGas";
            this.lblNumCucinaAGas.Size = new System.Drawing.Size(80, 22);
            this.lblNumCucinaAGas.StyleController = this.styleLabelTitle;
            this.lblNumCucinaAGas.TabIndex = 41;
            this.lblNumCucinaAGas.Text = "N° cucina a gas";
            // 
            // lblNumeroFornoAGas
            // 
            this.lblNumeroFornoAGas.Appearance.Options.UseTextOptions = true;
            this.lblNumeroFornoAGas.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNumeroFornoAGas.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblNumeroFornoAGas.Location = new System.Drawing.Point(392, 104);
            this.lblNumeroFornoAGas.Name = "lblNumeroFornoAGas";
            this.lblNumeroFornoAGas.Size = new System.Drawing.Size(144, 22);
            this.lblNumeroFornoAGas.StyleController = this.styleLabelTitle;
            this.lblNumeroFornoAGas.TabIndex = 40;
            this.lblNumeroFornoAGas.Text = "N° forno a gas";
            // 
            // lblPianoCottura
            // 
            this.lblPianoCottura.Appearance.Options.UseTextOptions = true;
            this.lblPianoCottura.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPianoCottura.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblPianoCottura.Location = new System.Drawing.Point(40, 104);
            this.lblPianoCottura.Name = "lblPianoCottura";
            this.lblPianoCottura.Size = new System.Drawing.Size(184, 22);
            this.lblPianoCottura.StyleController = this.styleLabelTitle;
            this.lblPianoCottura.TabIndex = 39;
            this.lblPianoCottura.Text = "N° piano cottura";
            // 
            // seNumScaldaAcqua
            // 
            this.seNumScaldaAcqua.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seNumScaldaAcqua.Location = new System.Drawing.Point(544, 128);
            this.seNumScaldaAcqua.Name = "seNumScaldaAcqua";
            this.seNumScaldaAcqua.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumScaldaAcqua.Properties.IsFloatValue = false;
            this.seNumScaldaAcqua.Properties.Mask.EditMask = "N00";
            this.seNumScaldaAcqua.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNumScaldaAcqua.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.seNumScaldaAcqua.Size = new System.Drawing.Size(48, 20);
            this.seNumScaldaAcqua.StyleController = this.styleControllerDateEdit;
            this.seNumScaldaAcqua.TabIndex = 10;
            this.seNumScaldaAcqua.ToolTip = "Numero di scalda acqua";
            // 
            // seNumCaldaiaACS
            // 
            this.seNumCaldaiaACS.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seNumCaldaiaACS.Location = new System.Drawing.Point(232, 128);
            this.seNumCaldaiaACS.Name = "seNumCaldaiaACS";
            this.seNumCaldaiaACS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumCaldaiaACS.Properties.IsFloatValue = false;
            this.seNumCaldaiaACS.Properties.Mask.EditMask = "N00";
            this.seNumCaldaiaACS.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNumCaldaiaACS.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.seNumCaldaiaACS.Size = new System.Drawing.Size(48, 20);
            this.seNumCaldaiaACS.StyleController = this.styleControllerDateEdit;
            this.seNumCaldaiaACS.TabIndex = 9;
            this.seNumCaldaiaACS.ToolTip = "Numero caldaia riscaldamento/ACS";
            // 
            // seNumCucinaAGas
            // 
            this.seNumCucinaAGas.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seNumCucinaAGas.Location = new System.Drawing.Point(720, 104);
            this.seNumCucinaAGas.Name = "seNumCucinaAGas";
            this.seNumCucinaAGas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumCucinaAGas.Properties.IsFloatValue = false;
            this.seNumCucinaAGas.Properties.Mask.EditMask = "N00";
            this.seNumCucinaAGas.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNumCucinaAGas.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.seNumCucinaAGas.Size = new System.Drawing.Size(48, 20);
            this.seNumCucinaAGas.StyleController = this.styleControllerDateEdit;
            this.seNumCucinaAGas.TabIndex = 8;
            this.seNumCucinaAGas.ToolTip = "Numero cucina a gas";
            // 
            // seNumFornoAGas
            // 
            this.seNumFornoAGas.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seNumFornoAGas.Location = new System.Drawing.Point(544, 104);
            this.seNumFornoAGas.Name = "seNumFornoAGas";
            this.seNumFornoAGas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumFornoAGas.Properties.IsFloatValue = false;
            this.seNumFornoAGas.Properties.Mask.EditMask = "N00";
            this.seNumFornoAGas.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNumFornoAGas.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.seNumFornoAGas.Size = new System.Drawing.Size(48, 20);
            this.seNumFornoAGas.StyleController = this.styleControllerDateEdit;
            this.seNumFornoAGas.TabIndex = 7;
            this.seNumFornoAGas.ToolTip = "Numero forno a gas";
            // 
            // seNumPianoCottura
            // 
            this.seNumPianoCottura.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seNumPianoCottura.Location = new System.Drawing.Point(232, 104);
            this.seNumPianoCottura.Name = "seNumPianoCottura";
            this.seNumPianoCottura.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumPianoCottura.Properties.IsFloatValue = false;
            this.seNumPianoCottura.Properties.Mask.EditMask = "N00";
            this.seNumPianoCottura.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNumPianoCottura.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.seNumPianoCottura.Size = new System.Drawing.Size(48, 20);
            this.seNumPianoCottura.StyleController = this.styleControllerDateEdit;
            this.seNumPianoCottura.TabIndex = 6;
            this.seNumPianoCottura.ToolTip = "Numero piano cottura";
            // 
            // lblMatricolaContatore
            // 
            this.lblMatricolaContatore.Appearance.Options.UseTextOptions = true;
            this.lblMatricolaContatore.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMatricolaContatore.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblMatricolaContatore.Location = new System.Drawing.Point(424, 56);
            this.lblMatricolaContatore.Name = "lblMatricolaContatore";
            this.lblMatricolaContatore.Size = new System.Drawing.Size(112, 22);
            this.lblMatricolaContatore.StyleController = this.styleLabelTitle;
            this.lblMatricolaContatore.TabIndex = 20;
            this.lblMatricolaContatore.Text = "Matr. contatore";
            // 
            // lblNumeroComplessivoApp
            // 
            this.lblNumeroComplessivoApp.Appearance.Options.UseTextOptions = true;
            this.lblNumeroComplessivoApp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNumeroComplessivoApp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblNumeroComplessivoApp.Location = new System.Drawing.Point(392, 80);
            this.lblNumeroComplessivoApp.Name = "lblNumeroComplessivoApp";
            this.lblNumeroComplessivoApp.Size = new System.Drawing.Size(144, 22);
            this.lblNumeroComplessivoApp.StyleController = this.styleLabelTitle;
            this.lblNumeroComplessivoApp.TabIndex = 32;
            this.lblNumeroComplessivoApp.Text = "N° complessivo apparecchi";
            // 
            // sePortataTermicaComplessiva
            // 
            this.sePortataTermicaComplessiva.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePortataTermicaComplessiva.Location = new System.Drawing.Point(232, 80);
            this.sePortataTermicaComplessiva.Name = "sePortataTermicaComplessiva";
            this.sePortataTermicaComplessiva.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sePortataTermicaComplessiva.Properties.Mask.EditMask = "N1";
            this.sePortataTermicaComplessiva.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.sePortataTermicaComplessiva.Properties.MaxValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.sePortataTermicaComplessiva.Size = new System.Drawing.Size(48, 20);
            this.sePortataTermicaComplessiva.StyleController = this.styleControllerDateEdit;
            this.sePortataTermicaComplessiva.TabIndex = 4;
            this.sePortataTermicaComplessiva.ToolTip = "Portata termica complessiva (kW)";
            // 
            // lblPortataTermicaComplessiva
            // 
            this.lblPortataTermicaComplessiva.Appearance.Options.UseTextOptions = true;
            this.lblPortataTermicaComplessiva.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPortataTermicaComplessiva.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblPortataTermicaComplessiva.Location = new System.Drawing.Point(40, 80);
            this.lblPortataTermicaComplessiva.Name = "lblPortataTermicaComplessiva";
            this.lblPortataTermicaComplessiva.Size = new System.Drawing.Size(184, 22);
            this.lblPortataTermicaComplessiva.StyleController = this.styleLabelTitle;
            this.lblPortataTermicaComplessiva.TabIndex = 30;
            this.lblPortataTermicaComplessiva.Text = "Portata termica complessiva (kW)";
            // 
            // lblNormativaTecnica
            // 
            this.lblNormativaTecnica.Appearance.Options.UseTextOptions = true;
            this.lblNormativaTecnica.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNormativaTecnica.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblNormativaTecnica.Location = new System.Drawing.Point(40, 32);
            this.lblNormativaTecnica.Name = "lblNormativaTecnica";
            this.lblNormativaTecnica.Size = new System.Drawing.Size(184, 22);
            this.lblNormativaTecnica.StyleController = this.styleLabelTitle;
            this.lblNormativaTecnica.TabIndex = 21;
            this.lblNormativaTecnica.Text = "Normativa per la prova di tenuta";
            // 
            // gridCtrlAzioniEsitoPositivo
            // 
            this.gridCtrlAzioniEsitoPositivo.Location = new System.Drawing.Point(232, 328);
            this.gridCtrlAzioniEsitoPositivo.MainView = this.gridViewAzioniEsitoPositivo;
            this.gridCtrlAzioniEsitoPositivo.Name = "gridCtrlAzioniEsitoPositivo";
            this.gridCtrlAzioniEsitoPositivo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repSelezionatoEsitoPositivo});
            this.gridCtrlAzioniEsitoPositivo.Size = new System.Drawing.Size(504, 80);
            this.gridCtrlAzioniEsitoPositivo.TabIndex = 46;
            this.gridCtrlAzioniEsitoPositivo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAzioniEsitoPositivo});
            // 
            // gridViewAzioniEsitoPositivo
            // 
            this.gridViewAzioniEsitoPositivo.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewAzioniEsitoPositivo.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewAzioniEsitoPositivo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcSelezionatoEsitoPositivo,
            this.gcDescrizioneEsitoPositivo});
            this.gridViewAzioniEsitoPositivo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewAzioniEsitoPositivo.GridControl = this.gridCtrlAzioniEsitoPositivo;
            this.gridViewAzioniEsitoPositivo.Name = "gridViewAzioniEsitoPositivo";
            this.gridViewAzioniEsitoPositivo.OptionsCustomization.AllowGroup = false;
            this.gridViewAzioniEsitoPositivo.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewAzioniEsitoPositivo.OptionsDetail.ShowDetailTabs = false;
            this.gridViewAzioniEsitoPositivo.OptionsView.ShowDetailButtons = false;
            this.gridViewAzioniEsitoPositivo.OptionsView.ShowGroupPanel = false;
            this.gridViewAzioniEsitoPositivo.OptionsView.ShowIndicator = false;
            this.gridViewAzioniEsitoPositivo.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewAzioniEsitoPositivo_CellValueChanged);
            // 
            // gcSelezionatoEsitoPositivo
            // 
            this.gcSelezionatoEsitoPositivo.Caption = " ";
            this.gcSelezionatoEsitoPositivo.ColumnEdit = this.repSelezionatoEsitoPositivo;
            this.gcSelezionatoEsitoPositivo.FieldName = "Selezionato";
            this.gcSelezionatoEsitoPositivo.MaxWidth = 30;
            this.gcSelezionatoEsitoPositivo.MinWidth = 30;
            this.gcSelezionatoEsitoPositivo.Name = "gcSelezionatoEsitoPositivo";
            this.gcSelezionatoEsitoPositivo.Visible = true;
            this.gcSelezionatoEsitoPositivo.VisibleIndex = 0;
            this.gcSelezionatoEsitoPositivo.Width = 30;
            // 
            // repSelezionatoEsitoPositivo
            // 
            this.repSelezionatoEsitoPositivo.AutoHeight = false;
            this.repSelezionatoEsitoPositivo.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined2;
            this.repSelezionatoEsitoPositivo.ImageOptions.ImageChecked = global::Praticus.Properties.Resources.Selezionato;
            this.repSelezionatoEsitoPositivo.ImageOptions.ImageUnchecked = global::Praticus.Properties.Resources.DeSelezionato;
            this.repSelezionatoEsitoPositivo.Name = "repSelezionatoEsitoPositivo";
            // 
            // gcDescrizioneEsitoPositivo
            // 
            this.gcDescrizioneEsitoPositivo.Caption = "Descrizione";
            this.gcDescrizioneEsitoPositivo.FieldName = "Descrizione";
            this.gcDescrizioneEsitoPositivo.Name = "gcDescrizioneEsitoPositivo";
            this.gcDescrizioneEsitoPositivo.OptionsColumn.AllowEdit = false;
            this.gcDescrizioneEsitoPositivo.Visible = true;
            this.gcDescrizioneEsitoPositivo.VisibleIndex = 1;
            // 
            // lblEsitoPositivo
            // 
            this.lblEsitoPositivo.Appearance.Options.UseTextOptions = true;
            this.lblEsitoPositivo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEsitoPositivo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblEsitoPositivo.Location = new System.Drawing.Point(32, 328);
            this.lblEsitoPositivo.Name = "lblEsitoPositivo";
            this.lblEsitoPositivo.Size = new System.Drawing.Size(192, 22);
            this.lblEsitoPositivo.StyleController = this.styleLabelTitle;
            this.lblEsitoPositivo.TabIndex = 29;
            this.lblEsitoPositivo.Text = "Azioni per esito positivo";
            // 
            // gridCtrlOperazioniPreliminari
            // 
            this.gridCtrlOperazioniPreliminari.Location = new System.Drawing.Point(232, 240);
            this.gridCtrlOperazioniPreliminari.MainView = this.gridViewOperazioniPreliminari;
            this.gridCtrlOperazioniPreliminari.Name = "gridCtrlOperazioniPreliminari";
            this.gridCtrlOperazioniPreliminari.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repSelezionatoPreliminari});
            this.gridCtrlOperazioniPreliminari.Size = new System.Drawing.Size(504, 80);
            this.gridCtrlOperazioniPreliminari.TabIndex = 45;
            this.gridCtrlOperazioniPreliminari.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOperazioniPreliminari});
            // 
            // gridViewOperazioniPreliminari
            // 
            this.gridViewOperazioniPreliminari.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewOperazioniPreliminari.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewOperazioniPreliminari.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcSelezionato,
            this.gcDescrizione});
            this.gridViewOperazioniPreliminari.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewOperazioniPreliminari.GridControl = this.gridCtrlOperazioniPreliminari;
            this.gridViewOperazioniPreliminari.Name = "gridViewOperazioniPreliminari";
            this.gridViewOperazioniPreliminari.OptionsCustomization.AllowGroup = false;
            this.gridViewOperazioniPreliminari.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewOperazioniPreliminari.OptionsView.ShowDetailButtons = false;
            this.gridViewOperazioniPreliminari.OptionsView.ShowGroupPanel = false;
            this.gridViewOperazioniPreliminari.OptionsView.ShowIndicator = false;
            this.gridViewOperazioniPreliminari.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewOperazioniPreliminari_CellValueChanged);
            // 
            // gcSelezionato
            // 
            this.gcSelezionato.Caption = " ";
            this.gcSelezionato.ColumnEdit = this.repSelezionatoPreliminari;
            this.gcSelezionato.FieldName = "Selezionato";
            this.gcSelezionato.MaxWidth = 30;
            this.gcSelezionato.MinWidth = 30;
            this.gcSelezionato.Name = "gcSelezionato";
            this.gcSelezionato.Visible = true;
            this.gcSelezionato.VisibleIndex = 0;
            this.gcSelezionato.Width = 30;
            // 
            // repSelezionatoPreliminari
            // 
            this.repSelezionatoPreliminari.AutoHeight = false;
            this.repSelezionatoPreliminari.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined2;
            this.repSelezionatoPreliminari.ImageOptions.ImageChecked = global::Praticus.Properties.Resources.Selezionato;
            this.repSelezionatoPreliminari.ImageOptions.ImageUnchecked = global::Praticus.Properties.Resources.DeSelezionato;
            this.repSelezionatoPreliminari.Name = "repSelezionatoPreliminari";
            // 
            // gcDescrizione
            // 
            this.gcDescrizione.Caption = "Descrizione";
            this.gcDescrizione.FieldName = "Descrizione";
            this.gcDescrizione.Name = "gcDescrizione";
            this.gcDescrizione.OptionsColumn.AllowEdit = false;
            this.gcDescrizione.Visible = true;
            this.gcDescrizione.VisibleIndex = 1;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl8.Location = new System.Drawing.Point(8, 240);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(216, 22);
            this.labelControl8.StyleController = this.styleLabelTitle;
            this.labelControl8.TabIndex = 27;
            this.labelControl8.Text = "Operazioni preliminari a prova di tenuta";
            // 
            // txtMatricolaContatore
            // 
            this.txtMatricolaContatore.Location = new System.Drawing.Point(544, 56);
            this.txtMatricolaContatore.Name = "txtMatricolaContatore";
            this.txtMatricolaContatore.Size = new System.Drawing.Size(224, 20);
            this.txtMatricolaContatore.StyleController = this.styleControllerDateEdit;
            this.txtMatricolaContatore.TabIndex = 3;
            this.txtMatricolaContatore.ToolTip = "Matricola del contatore";
            this.txtMatricolaContatore.EditValueChanged += new System.EventHandler(this.txtMatricolaContatore_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl6.Location = new System.Drawing.Point(40, 56);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(184, 22);
            this.labelControl6.StyleController = this.styleLabelTitle;
            this.labelControl6.TabIndex = 19;
            this.labelControl6.Text = "Codice punto di riconsegna";
            // 
            // txtPuntoDiRiconsegna
            // 
            this.txtPuntoDiRiconsegna.EditValue = "";
            this.txtPuntoDiRiconsegna.Location = new System.Drawing.Point(232, 56);
            this.txtPuntoDiRiconsegna.Name = "txtPuntoDiRiconsegna";
            this.txtPuntoDiRiconsegna.Size = new System.Drawing.Size(176, 20);
            this.txtPuntoDiRiconsegna.StyleController = this.styleControllerDateEdit;
            this.txtPuntoDiRiconsegna.TabIndex = 2;
            this.txtPuntoDiRiconsegna.ToolTip = "Codice punto di riconsegna";
            this.txtPuntoDiRiconsegna.EditValueChanged += new System.EventHandler(this.txtPuntoDiRiconsegna_EditValueChanged);
            // 
            // txtNormativaProvaTenuta
            // 
            this.txtNormativaProvaTenuta.Location = new System.Drawing.Point(232, 32);
            this.txtNormativaProvaTenuta.Name = "txtNormativaProvaTenuta";
            this.txtNormativaProvaTenuta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtNormativaProvaTenuta.Properties.Items.AddRange(new object[] {
            "UNI 7129-1",
            "UNI 11137",
            "UNI 8723",
            "UNI 11528",
            "UNI 9165",
            "UNI 9860"});
            this.txtNormativaProvaTenuta.Size = new System.Drawing.Size(176, 20);
            this.txtNormativaProvaTenuta.StyleController = this.styleControllerDateEdit;
            this.txtNormativaProvaTenuta.TabIndex = 0;
            this.txtNormativaProvaTenuta.ToolTip = "Normativa tecnica utilizzata per la prova";
            this.txtNormativaProvaTenuta.EditValueChanged += new System.EventHandler(this.txtNormativaProvaTenuta_EditValueChanged);
            // 
            // seNumeroApparecchi
            // 
            this.seNumeroApparecchi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seNumeroApparecchi.Location = new System.Drawing.Point(544, 80);
            this.seNumeroApparecchi.Name = "seNumeroApparecchi";
            this.seNumeroApparecchi.Properties.Appearance.Options.UseTextOptions = true;
            this.seNumeroApparecchi.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.seNumeroApparecchi.Properties.Mask.EditMask = "N00";
            this.seNumeroApparecchi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.seNumeroApparecchi.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNumeroApparecchi.Properties.ReadOnly = true;
            this.seNumeroApparecchi.Size = new System.Drawing.Size(48, 20);
            this.seNumeroApparecchi.StyleController = this.styleControllerDateEdit;
            this.seNumeroApparecchi.TabIndex = 5;
            this.seNumeroApparecchi.ToolTip = "Numero complessivo di apparecchi";
            // 
            // toolTipErroreValore
            // 
            this.toolTipErroreValore.Appearance.BackColor = System.Drawing.Color.White;
            this.toolTipErroreValore.Appearance.BackColor2 = System.Drawing.SystemColors.Info;
            this.toolTipErroreValore.Appearance.ForeColor = System.Drawing.Color.Red;
            this.toolTipErroreValore.Appearance.Options.UseBackColor = true;
            this.toolTipErroreValore.Appearance.Options.UseForeColor = true;
            this.toolTipErroreValore.AutoPopDelay = 300000;
            this.toolTipErroreValore.Rounded = true;
            this.toolTipErroreValore.RoundRadius = 5;
            this.toolTipErroreValore.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // CtrlDatiModuloA12
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScrollMinSize = new System.Drawing.Size(784, 436);
            this.HeaderVisible = false;
            this.Name = "CtrlDatiModuloA12";
            this.Size = new System.Drawing.Size(792, 440);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleSelezionatoClienteParam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleErroreText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerDateEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelUrlSolrozo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMainCentrale)).EndInit();
            this.pnlMainCentrale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlContent)).EndInit();
            this.pnlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateProva.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateProva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlApparecchiAltri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewApparecchiAltri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNumero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumScaldaAcqua.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumCaldaiaACS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumCucinaAGas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumFornoAGas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumPianoCottura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePortataTermicaComplessiva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlAzioniEsitoPositivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAzioniEsitoPositivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSelezionatoEsitoPositivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlOperazioniPreliminari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOperazioniPreliminari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSelezionatoPreliminari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMatricolaContatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPuntoDiRiconsegna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNormativaProvaTenuta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroApparecchi.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
