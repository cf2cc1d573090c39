/*
 * Edits one smoke-and-heat detection record in a DevExpress WinForms panel. SetData keeps the
 * incoming RivelazioneFumoECalore, clones it, gives the clone to the zone control and calls
 * LoadData to fill the fields, grids and read-only RTF previews from the clone. From then on, the
 * change handlers, the RTF editor dialogs, the popup menus of connected elements and the modal
 * detector dialogs write only into the clone. They mark each change through modifiedDatiInput or
 * WarningCommon. Commit copies the clone back into the original, so SetData must run before
 * LoadData, Commit or any user edit. Edits not followed by Commit stay only in the clone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

using Praticus.Forms;

using Praticus.Common;
using Praticus.Common.Antincendio;

using ResSezioneDatiInput = Praticus.ResSezioneDatiInput;
using TitledPanel = App.Panels.TitledPanel;
using ModifiedDataEventArgs = Praticus.Event.ModifiedDataEventArgs;

namespace Praticus.UserControls.Antincendio {
    /// <summary>
    /// Overrides SetData, LoadData and Commit of CtrlBasePraticus. The two grids bind directly to
    /// lists inside the clone, so list edits made here show after a refresh and reach the original
    /// object only through Commit.
    /// </summary>
    public class CtrlRivelazioneFumiECalore : CtrlBasePraticus {
        private DevExpress.XtraEditors.StyleController cSBase_UStyleLabel = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController cSBase_UStyleMemoCaption = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController cSBase_UStyleMemoContent = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController cSBase_UStyleTxtCaption = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController cSBase_UStyleTxtContent = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// Set to true by the field, list and detector handlers after they change the clone.
        /// Nothing in this class sets it back to false.
        /// </summary>
        private bool modifiedDatiInput;
        private DevExpress.XtraEditors.StyleController styleController2 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController3 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController4 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController5 = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// The object handed to SetData. It receives the edits only when Commit copies the clone
        /// into it.
        /// </summary>
        public RivelazioneFumoECalore rivelazioneFumoECalore;
        /// <summary>
        /// The working copy made in SetData. LoadData, the grids and most handlers dereference it,
        /// so it must exist before any of them run.
        /// </summary>
        public RivelazioneFumoECalore rivelazioneFumoECaloreClone;

        #region ctor
        public CtrlRivelazioneFumiECalore() {
            // InitializeComponent also attaches the editors' change handlers, so they are live
            // from construction onward, before SetData supplies a clone.
            InitializeComponent();
        }

        #endregion

        #region public

        /// <summary>
        /// setta i dati
        /// </summary>
        /// <param name="obj">dati da settare</param>
        public override void SetData(Object obj) {
            // Any other type, including null, fails this test and is ignored, so the control keeps
            // whatever data it already had.
            if (obj is RivelazioneFumoECalore)
            {
                // Get Data
                rivelazioneFumoECalore = (obj as RivelazioneFumoECalore);
                // Edits go to a clone so the bound object stays untouched until Commit copies the
                // clone back. Zone data is also handed the clone, so zone edits are discarded the
                // same way if Commit is never called.
                rivelazioneFumoECaloreClone = (rivelazioneFumoECalore.Clone() as RivelazioneFumoECalore);

                // Imposta Zone
                ctrlZone.SetData(rivelazioneFumoECaloreClone);
                
                // Load data
                LoadData();
            }

        }

        /// <summary>
        /// carica i dati nella maschera
        /// </summary>
        public override void LoadData() {
            // Handlers are detached while the fields are filled in. Otherwise each programmatic
            // assignment below would fire a change handler, write the value back into the clone
            // and set modifiedDatiInput as if the user had typed it.
            cmbTipologiaCentraleInst.EditValueChanged -= new EventHandler(txtTipologiaCentraleInst_EditValueChanged);
            txtPosizioneAllarme.EditValueChanged -= new EventHandler(txtPosizioneAllarme_EditValueChanged);
            // The two edit buttons share these Click handlers through InitializeComponent and are
            // not detached here. Only the previews' own Click subscriptions are removed.
            richEditDetCentraleControllo.Click -= new EventHandler(richEditDetCentraleControllo_Click);
            richEditCarattAlimentazione.Click -= new EventHandler(richEditCarattAlimentazione_Click);
            cmbCondotteSorvegliate.SelectedIndexChanged -= new EventHandler(cmbCondotteSorvegliate_SelectedIndexChanged);

            // The RTF strings go in as stored. Both previews are read-only, so their text changes
            // only through the editor dialogs opened by the Click handlers.
            richEditDetCentraleControllo.RtfText = rivelazioneFumoECaloreClone.CaratteristicheCentraleControllo;
            richEditCarattAlimentazione.RtfText = rivelazioneFumoECaloreClone.CaratteristicaAlimentazione;
            // The grids bind to the clone's own lists, so Add and RemoveAll in the handlers change
            // what is shown once the grid is refreshed, with no rebinding.
            gridCtrlElementiCentrale.DataSource = rivelazioneFumoECaloreClone.ElementiCollegatiAllaCentrale;
            gridRivelatori.DataSource = rivelazioneFumoECaloreClone.Rivelatori;
            // The combo index is the enum value itself. The items "analogico" (0) and "digitale"
            // (1) must stay in the same order as EnumTipoCentrale, or the wrong type is shown and
            // saved.
            cmbTipologiaCentraleInst.SelectedIndex = (int)rivelazioneFumoECaloreClone.TipoCentrale;
            txtPosizioneAllarme.Text = rivelazioneFumoECaloreClone.PosizionamentoCentraleAllarme;
            // The free-text field is usable only while some connected element's description
            // contains "Altro". The "<Altro...>" entry added from the menu satisfies this.
            txtAltroElementi.Enabled = rivelazioneFumoECaloreClone.ElementiCollegatiAllaCentrale.Exists(x => x.Descrizione.Contains("Altro"));
            // Index 0 is "Si" and index 1 is "No", so true maps to 0. This must match the mapping
            // in cmbCondotteSorvegliate_SelectedIndexChanged.
            cmbCondotteSorvegliate.SelectedIndex = rivelazioneFumoECaloreClone.CondotteSorvegliate ? 0 : 1;
            txtAltroElementi.Text = rivelazioneFumoECalore.AltroElementi;

            // Handlers are reattached only after every field holds its loaded value, so later
            // changes come from the user.
            cmbTipologiaCentraleInst.EditValueChanged += new EventHandler(txtTipologiaCentraleInst_EditValueChanged);
            txtPosizioneAllarme.EditValueChanged += new EventHandler(txtPosizioneAllarme_EditValueChanged);
            richEditDetCentraleControllo.Click += new EventHandler(richEditDetCentraleControllo_Click);
            richEditCarattAlimentazione.Click += new EventHandler(richEditCarattAlimentazione_Click);
            cmbCondotteSorvegliate.SelectedIndexChanged += new EventHandler(cmbCondotteSorvegliate_SelectedIndexChanged);
        }

        /// <summary>
        /// metodo per confermare i dati
        /// </summary>
        public override void Commit() {
            // This is the only point where the edits reach the object passed to SetData. Until
            // then they live only in the clone.
            rivelazioneFumoECalore.Copy(rivelazioneFumoECaloreClone);
        }
        
        #endregion

        #region private
        
        /// <summary>
        /// apre la maschera di edit
        /// </summary>
        /// <param name="rivelatore">rivelatore</param>
        /// <param name="modifica">aggiunge il rivelatore all'elenco</param>
        private void EditRivelatore(Rivelatore rivelatore, Boolean modifica)
        {
            // The editor control is chosen by the detector's runtime type. A null detector matches
            // neither branch, so no dialog opens.
            if(rivelatore is RivelatoreCalore)
            {
                // The editor control and the dialog are both disposed when the using blocks end.
                // The detector object outlives them because the caller, or the clone's list, still
                // holds it.
                using (CtrlRivelatoreCalore ctrl = new CtrlRivelatoreCalore())
                {
                    using(FrmBaseDialogCtrlADFPraticus frm = new FrmBaseDialogCtrlADFPraticus())
                    {
                        // SetForm installs ctrl and loads the certificazione and the detector into
                        // the dialog before ShowDialog is called.
                        SetForm(rivelatore, ctrl, frm);

                        // ShowDialog blocks until the dialog closes, so the list and grid change
                        // only after the user has finished with it.
                        if(frm.ShowDialog() == DialogResult.OK)
                        {
                            // When modifica is true the detector is new. It joins the list only
                            // when the dialog returns OK, so a cancelled new detector is never
                            // added.
                            if (modifica)
                                rivelazioneFumoECaloreClone.Rivelatori.Add(rivelatore as RivelatoreCalore);

                            // The grid is bound to the same list, so it is refreshed to show the
                            // added or edited row.
                            gridViewRivelatori.RefreshData();
                        }
                    }
                }
            }
            else if(rivelatore is RivelatoreFumo)
            {
                // Mirrors the heat detector branch but uses the smoke detector editor. The two
                // branches differ only in the control type and the cast used on Add.
                using(CtrlRivelatoreFumo ctrl = new CtrlRivelatoreFumo())
                {
                    using(FrmBaseDialogCtrlADFPraticus frm = new FrmBaseDialogCtrlADFPraticus())
                    {
                        SetForm(rivelatore,ctrl, frm);
                        
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // Example: a new smoke detector confirmed with OK is added once.
                            // Opening it later through the details button passes modifica false,
                            // so it is not added again.
                            if (modifica)
                                rivelazioneFumoECaloreClone.Rivelatori.Add(rivelatore as RivelatoreFumo);

                            gridViewRivelatori.RefreshData();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// imposta la maschera
        /// </summary>
        /// <param name="rivelatore">rivelatore</param>
        /// <param name="ctrlRivelatore">control visualizzato</param>
        /// <param name="frm">form</param>
        private void SetForm(Rivelatore rivelatore, CtrlBasePraticus ctrlRivelatore, FrmBaseDialogCtrlADFPraticus frm)
        {
            // The editor control is installed before any data is set, so both SetData calls reach
            // a form that already holds its control. The certificazione is passed first and the
            // detector second.
            frm.SetCtrl(ctrlRivelatore);
            // Edit mode is set for new and existing detectors alike, so the form gets no sign of
            // which one it is handling.
            frm.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
            frm.SetData(certificazione);
            // The dialog receives the same detector instance that sits, or will sit, in the
            // clone's list.
            frm.SetData(rivelatore);

            // A fixed border with no control box leaves the dialog without title-bar close,
            // minimize or maximize buttons.
            frm.FormBorderStyle = FormBorderStyle.FixedSingle;
            frm.ControlBox = false;
            frm.MaximizeBox = false;
            frm.MinimizeBox = false;
            frm.Text = "Rivelatore calore";
        }

        /// <summary>
        /// aggiunge un rivelatore
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnAggiungiRivelatore_Click(object sender, EventArgs e)
        {
            // The panel holding the button is docked at (0, 0) in this control and the bar dock
            // controls have zero size, so the button's location can be converted with this
            // control's PointToScreen.
            Int32 offsetX = btnAddRivelatore.Location.X; // get the X location of the Button
            // Both add buttons are 24 pixels high, so the point lands one button height down.
            // Example: btnAddRivelatore at (744, 416) gives (744, 440) before conversion.
            Int32 offsetY = btnAddRivelatore.Location.Y + btnAddElementoCentrale.Height; // get the Y location of the Button
            // The button location is in this control's client coordinates. PointToScreen converts
            // it so the popup opens just below the button on screen.
            Point menuLoc = PointToScreen(new Point(offsetX, offsetY)); // Convert the location to screen coordinates
            popupMenuRivelatori.ShowPopup(menuLoc); // Show the ContextMenu

        }

        /// <summary>
        /// aggiunge un rivelatore di calore
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnRivelatoreCalore_ItemClick(object sender, ItemClickEventArgs e)
        {
            RivelatoreCalore rivelatoreCalore = new RivelatoreCalore();

            //impostazione campi di riferimento
            rivelatoreCalore.TipoRivelatore = Rivelatore.EnumTipoRivelatore.RIVELATORECALORE;

            // Passing true marks the detector as new, so EditRivelatore adds it to the list only
            // when the dialog returns OK.
            EditRivelatore(rivelatoreCalore, true);

            // The flag is set once the dialog closes, whether it was confirmed or cancelled.
            modifiedDatiInput = true;
        }


        /// <summary>
        /// aggiunge un rivelatore di fumo
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnRivelatoreFumo_ItemClick(object sender, ItemClickEventArgs e)
        {
            RivelatoreFumo rivelatoreFumo = new RivelatoreFumo();

            //impostazione campi di riferimento
            rivelatoreFumo.TipoRivelatore = Rivelatore.EnumTipoRivelatore.RIVELATOREFUMO;

            EditRivelatore(rivelatoreFumo, true);

            modifiedDatiInput = true;
        }


        /// <summary>
        /// mostra i dettagli del rivelatore
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnDettagli_Click(object sender, EventArgs e)
        {
            // With no focused row this is null, and EditRivelatore then opens nothing.
            Rivelatore rivelatore = gridViewRivelatori.GetFocusedRow() as Rivelatore;
            // Passing false means the focused detector is already in the list, so confirming the
            // dialog only refreshes the grid.
            EditRivelatore(rivelatore, false);
        }


        /// <summary>
        /// Opens a modal RTF editor seeded with the preview's current text. InitializeComponent
        /// binds both the preview and btnNoteCentralinaGAS to this handler.
        /// </summary>
        private void richEditDetCentraleControllo_Click(object sender, EventArgs e) {
            using (FrmRTFEditor frmEdit = new FrmRTFEditor()) {
                frmEdit.ctrlTextEditor.SetRtf(richEditDetCentraleControllo.RtfText);
                // Once ShowDialog returns, frmEdit.DialogResult holds the same value it returned,
                // so the check below can read either one.
                DialogResult ris = frmEdit.ShowDialog();
                // Only on OK are both the preview and the clone updated. A cancelled editor leaves
                // the stored RTF as it was.
                if (frmEdit.DialogResult == DialogResult.OK) {
                    richEditDetCentraleControllo.RtfText = frmEdit.GetContent();
                    // The clone takes the text back from the control after assignment, so it
                    // stores what the control holds.
                    rivelazioneFumoECaloreClone.CaratteristicheCentraleControllo = richEditDetCentraleControllo.RtfText;
                    // The RTF handlers report the change through WarningCommon with a true flag
                    // instead of setting modifiedDatiInput.
                    WarningCommon(new ModifiedDataEventArgs(true));
                }
            }
        }

        /// <summary>
        /// Same flow as richEditDetCentraleControllo_Click, applied to the power supply text.
        /// btnDescrizioneImpianto is bound to this handler as well.
        /// </summary>
        private void richEditCarattAlimentazione_Click(object sender, EventArgs e) {
            using (FrmRTFEditor frmEdit = new FrmRTFEditor()) {
                frmEdit.ctrlTextEditor.SetRtf(richEditCarattAlimentazione.RtfText);
                DialogResult ris = frmEdit.ShowDialog();
                if (frmEdit.DialogResult == DialogResult.OK) {
                    richEditCarattAlimentazione.RtfText = frmEdit.GetContent();
                    // The clone takes the text back from the control after assignment, so it
                    // stores what the control holds.
                    rivelazioneFumoECaloreClone.CaratteristicaAlimentazione = richEditCarattAlimentazione.RtfText;
                    WarningCommon(new ModifiedDataEventArgs(true));
                }
            }
        }

        /// <summary>
        /// Copies the whole text into the clone with no trimming or checks, so an emptied box
        /// stores an empty string.
        /// </summary>
        private void txtPosizioneAllarme_EditValueChanged(object sender, EventArgs e) {
            rivelazioneFumoECaloreClone.PosizionamentoCentraleAllarme = txtPosizioneAllarme.Text;
            modifiedDatiInput = true;
        }

        private void txtTipologiaCentraleInst_EditValueChanged(object sender, EventArgs e) {
            // The selected index is cast straight to the enum. Index 0 is analogico and index 1 is
            // digitale, matching LoadData.
            rivelazioneFumoECaloreClone.TipoCentrale = (Praticus.Common.Antincendio.EnumsAntincendio.EnumTipoCentrale)cmbTipologiaCentraleInst.SelectedIndex;
            modifiedDatiInput = true;
        }

        private void cmbCondotteSorvegliate_SelectedIndexChanged(object sender, EventArgs e) {
            // Only index 0 ("Si") means true. Any other index, including no selection, stores
            // false.
            rivelazioneFumoECaloreClone.CondotteSorvegliate = cmbCondotteSorvegliate.SelectedIndex == 0;
            modifiedDatiInput = true;
        }

        /// <summary>
        /// Opens the menu of fixed connected elements under the add button. The menu item handlers,
        /// not this one, change the list.
        /// </summary>
        private void btnAddElemento_Click(object sender, EventArgs e) {
            Int32 offsetX = btnAddElementoCentrale.Location.X; // get the X location of the Button
            Int32 offsetY = btnAddElementoCentrale.Location.Y + btnAddElementoCentrale.Height; // get the Y location of the Button
            Point menuLoc = PointToScreen(new Point(offsetX, offsetY)); // Convert the location to screen coordinates
            menuElementi.ShowPopup(menuLoc); // Show the ContextMenu
        }

        private void btnRemElemento_Click(object sender, EventArgs e) {
            ElementoInElenco elementoInElenco = gridViewElementiCentrale.GetFocusedRow() as ElementoInElenco;
            // Every entry with the focused row's description is removed. The add handlers keep
            // descriptions unique, so normally one row goes.
            Int32 numDel = rivelazioneFumoECaloreClone.ElementiCollegatiAllaCentrale.RemoveAll(x => x.Descrizione == elementoInElenco.Descrizione);
            // The list is changed through List methods such as RemoveAll, so the grid is refreshed
            // by hand to show the result.
            gridCtrlElementiCentrale.RefreshDataSource();
            // The "Altro" state is recomputed after the removal. When no such row remains, the
            // free text is cleared in both the field and the clone so stale text is not kept.
            txtAltroElementi.Enabled = rivelazioneFumoECaloreClone.ElementiCollegatiAllaCentrale.Exists(x => x.Descrizione.Contains("Altro"));
            // Example: with the rows "pulsanti di allarme" and "<Altro...>", removing "<Altro...>"
            // leaves no description containing "Altro", so the box is disabled and emptied.
            // Contains is case-sensitive, so a lowercase "altro" would not count.
            if (!txtAltroElementi.Enabled) {
                txtAltroElementi.Text = string.Empty;
                rivelazioneFumoECaloreClone.AltroElementi = string.Empty;
            }

            // Set whether RemoveAll removed one row or none.
            modifiedDatiInput = true;
        }

        /// <summary>
        /// Example: clicking this item twice leaves a single "rivelatori di fumo e calore" row,
        /// because the second click finds the text already present.
        /// </summary>
        private void btnRivelatori_ItemClick(object sender, ItemClickEventArgs e) {
            ElementoInElenco elementoInElenco = new ElementoInElenco();
            // The existence check compares this text by exact, case-sensitive equality, so
            // changing the string here also changes which rows count as duplicates.
            elementoInElenco.Descrizione = "rivelatori di fumo e calore";
            // Each fixed description is added at most once. Repeated menu clicks only refresh the
            // grid.
            if (!rivelazioneFumoECaloreClone.ElementiCollegatiAllaCentrale.Exists(x => x.Descrizione == elementoInElenco.Descrizione))
                rivelazioneFumoECaloreClone.ElementiCollegatiAllaCentrale.Add(elementoInElenco);
            gridCtrlElementiCentrale.RefreshDataSource();
            // Set even when the element already existed and the list did not change.
            modifiedDatiInput = true;
        }

        /// <summary>
        /// Same add-once pattern as btnRivelatori_ItemClick, for the fire door command entry.
        /// </summary>
        private void btnComandi_ItemClick(object sender, ItemClickEventArgs e) {
            ElementoInElenco elementoInElenco = new ElementoInElenco();
            elementoInElenco.Descrizione = "comandi di chiusura porte tagliafuoco";
            // Each fixed description is added at most once. Repeated menu clicks only refresh the
            // grid.
            if (!rivelazioneFumoECaloreClone.ElementiCollegatiAllaCentrale.Exists(x => x.Descrizione == elementoInElenco.Descrizione))
                rivelazioneFumoECaloreClone.ElementiCollegatiAllaCentrale.Add(elementoInElenco);
            gridCtrlElementiCentrale.RefreshDataSource();
            modifiedDatiInput = true;
        }

        /// <summary>
        /// Same add-once pattern, for the smoke vent entry.
        /// </summary>
        private void btnAperture_ItemClick(object sender, ItemClickEventArgs e) {
            ElementoInElenco elementoInElenco = new ElementoInElenco();
            elementoInElenco.Descrizione = "apertura di evacuatori di fumo";
            // Each fixed description is added at most once. Repeated menu clicks only refresh the
            // grid.
            if (!rivelazioneFumoECaloreClone.ElementiCollegatiAllaCentrale.Exists(x => x.Descrizione == elementoInElenco.Descrizione))
                rivelazioneFumoECaloreClone.ElementiCollegatiAllaCentrale.Add(elementoInElenco);
            gridCtrlElementiCentrale.RefreshDataSource();
            modifiedDatiInput = true;
        }

        /// <summary>
        /// Same add-once pattern, for the alarm push-button entry.
        /// </summary>
        private void btnPulsanti_ItemClick(object sender, ItemClickEventArgs e) {
            ElementoInElenco elementoInElenco = new ElementoInElenco();
            elementoInElenco.Descrizione = "pulsanti di allarme";
            // Each fixed description is added at most once. Repeated menu clicks only refresh the
            // grid.
            if (!rivelazioneFumoECaloreClone.ElementiCollegatiAllaCentrale.Exists(x => x.Descrizione == elementoInElenco.Descrizione))
                rivelazioneFumoECaloreClone.ElementiCollegatiAllaCentrale.Add(elementoInElenco);
            gridCtrlElementiCentrale.RefreshDataSource();
            modifiedDatiInput = true;
        }

        /// <summary>
        /// Same add-once pattern, for the optical/acoustic panel entry.
        /// </summary>
        private void btnPannelli_ItemClick(object sender, ItemClickEventArgs e) {
            ElementoInElenco elementoInElenco = new ElementoInElenco();
            elementoInElenco.Descrizione = "pannelli ottico/acustici";
            // Each fixed description is added at most once. Repeated menu clicks only refresh the
            // grid.
            if (!rivelazioneFumoECaloreClone.ElementiCollegatiAllaCentrale.Exists(x => x.Descrizione == elementoInElenco.Descrizione))
                rivelazioneFumoECaloreClone.ElementiCollegatiAllaCentrale.Add(elementoInElenco);
            gridCtrlElementiCentrale.RefreshDataSource();
            modifiedDatiInput = true;
        }

        /// <summary>
        /// Unlike the other menu handlers, this one also enables the free-text box, so the user can
        /// describe the extra element.
        /// </summary>
        private void btnAtro_ItemClick(object sender, ItemClickEventArgs e) {
            ElementoInElenco elementoInElenco = new ElementoInElenco();
            elementoInElenco.Descrizione = "<Altro...>";
            // Each fixed description is added at most once. Repeated menu clicks only refresh the
            // grid.
            if (!rivelazioneFumoECaloreClone.ElementiCollegatiAllaCentrale.Exists(x => x.Descrizione == elementoInElenco.Descrizione))
                rivelazioneFumoECaloreClone.ElementiCollegatiAllaCentrale.Add(elementoInElenco);
            // The free-text field is enabled together with the "<Altro...>" row. This matches the
            // "Altro" check in LoadData and btnRemElemento_Click.
            txtAltroElementi.Enabled = true;
            gridCtrlElementiCentrale.RefreshDataSource();
            modifiedDatiInput = true;
        }

        private void txtAltroElementi_EditValueChanged(object sender, EventArgs e) {
            // This handler is never detached in LoadData, so loading AltroElementi also runs it
            // and sets modifiedDatiInput.
            rivelazioneFumoECaloreClone.AltroElementi = txtAltroElementi.Text;
            modifiedDatiInput = true;
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Container that owns the bar manager, the popup menus and the titled panel created with
        /// it. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the container only on an explicit Dispose call, when disposing is true, then
        /// lets the base release the rest.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        ///<summary>
        ///Required method for Designer support - do not modify
        ///the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.pnlCaratteristicheRivelazioneFumo = new TitledPanel(this.components);
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtAltroElementi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.gridRivelatori = new DevExpress.XtraGrid.GridControl();
            this.gridViewRivelatori = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipologiaRivelatore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btnRimuoviRivelatori = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddRivelatore = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ctrlZone = new Praticus.UserControls.Antincendio.CtrlZone();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.richEditCarattAlimentazione = new DevExpress.XtraRichEdit.RichEditControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnGPL = new DevExpress.XtraBars.BarButtonItem();
            this.btnMetano = new DevExpress.XtraBars.BarButtonItem();
            this.btnMonossido = new DevExpress.XtraBars.BarButtonItem();
            this.btnAltro = new DevExpress.XtraBars.BarButtonItem();
            this.btnRivelatoriCalore = new DevExpress.XtraBars.BarButtonItem();
            this.btnRivelatoriFumo = new DevExpress.XtraBars.BarButtonItem();
            this.btnRivelatori = new DevExpress.XtraBars.BarButtonItem();
            this.btnComandi = new DevExpress.XtraBars.BarButtonItem();
            this.btnAperture = new DevExpress.XtraBars.BarButtonItem();
            this.btnPulsanti = new DevExpress.XtraBars.BarButtonItem();
            this.btnPannelli = new DevExpress.XtraBars.BarButtonItem();
            this.btnaAtro = new DevExpress.XtraBars.BarButtonItem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnDescrizioneImpianto = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.richEditDetCentraleControllo = new DevExpress.XtraRichEdit.RichEditControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.btnNoteCentralinaGAS = new DevExpress.XtraEditors.SimpleButton();
            this.gridCtrlElementiCentrale = new DevExpress.XtraGrid.GridControl();
            this.gridViewElementiCentrale = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repText = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btnRemElementoCentrale = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddElementoCentrale = new DevExpress.XtraEditors.SimpleButton();
            this.txtPosizioneAllarme = new DevExpress.XtraEditors.TextEdit();
            this.cmbTipologiaCentraleInst = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbCondotteSorvegliate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuRivelatori = new DevExpress.XtraBars.PopupMenu(this.components);
            this.menuElementi = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cSBase_UStyleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cSBase_UStyleTxtCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cSBase_UStyleTxtContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cSBase_UStyleMemoCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cSBase_UStyleMemoContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCaratteristicheRivelazioneFumo)).BeginInit();
            this.pnlCaratteristicheRivelazioneFumo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAltroElementi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRivelatori)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRivelatori)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlElementiCentrale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewElementiCentrale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPosizioneAllarme.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipologiaCentraleInst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCondotteSorvegliate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRivelatori)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuElementi)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(781, 575);
            // 
            // styleController1
            // 
            this.styleController1.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleController1.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleController1.Appearance.Options.UseBackColor = true;
            this.styleController1.Appearance.Options.UseForeColor = true;
            // 
            // cSBase_UStyleLabel
            // 
            this.cSBase_UStyleLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.cSBase_UStyleLabel.Appearance.Options.UseForeColor = true;
            // 
            // cSBase_UStyleTxtCaption
            // 
            this.cSBase_UStyleTxtCaption.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.cSBase_UStyleTxtCaption.Appearance.Options.UseForeColor = true;
            // 
            // cSBase_UStyleTxtContent
            // 
            this.cSBase_UStyleTxtContent.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.cSBase_UStyleTxtContent.Appearance.Options.UseFont = true;
            this.cSBase_UStyleTxtContent.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.cSBase_UStyleTxtContent.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.cSBase_UStyleTxtContent.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.cSBase_UStyleTxtContent.AppearanceDisabled.Options.UseBackColor = true;
            this.cSBase_UStyleTxtContent.AppearanceDisabled.Options.UseFont = true;
            this.cSBase_UStyleTxtContent.AppearanceDisabled.Options.UseForeColor = true;
            this.cSBase_UStyleTxtContent.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.cSBase_UStyleTxtContent.AppearanceDropDown.Options.UseFont = true;
            this.cSBase_UStyleTxtContent.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.cSBase_UStyleTxtContent.AppearanceDropDownHeader.Options.UseFont = true;
            this.cSBase_UStyleTxtContent.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.cSBase_UStyleTxtContent.AppearanceFocused.Options.UseFont = true;
            this.cSBase_UStyleTxtContent.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.cSBase_UStyleTxtContent.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.cSBase_UStyleTxtContent.AppearanceReadOnly.Options.UseBackColor = true;
            this.cSBase_UStyleTxtContent.AppearanceReadOnly.Options.UseFont = true;
            // 
            // cSBase_UStyleMemoCaption
            // 
            this.cSBase_UStyleMemoCaption.Appearance.BackColor = System.Drawing.Color.White;
            this.cSBase_UStyleMemoCaption.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.cSBase_UStyleMemoCaption.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.cSBase_UStyleMemoCaption.Appearance.Options.UseBackColor = true;
            this.cSBase_UStyleMemoCaption.Appearance.Options.UseFont = true;
            this.cSBase_UStyleMemoCaption.Appearance.Options.UseForeColor = true;
            this.cSBase_UStyleMemoCaption.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.cSBase_UStyleMemoCaption.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.cSBase_UStyleMemoCaption.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.cSBase_UStyleMemoCaption.AppearanceDisabled.Options.UseBackColor = true;
            this.cSBase_UStyleMemoCaption.AppearanceDisabled.Options.UseFont = true;
            this.cSBase_UStyleMemoCaption.AppearanceDisabled.Options.UseForeColor = true;
            this.cSBase_UStyleMemoCaption.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.cSBase_UStyleMemoCaption.AppearanceDropDown.Options.UseFont = true;
            this.cSBase_UStyleMemoCaption.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.cSBase_UStyleMemoCaption.AppearanceDropDownHeader.Options.UseFont = true;
            this.cSBase_UStyleMemoCaption.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.cSBase_UStyleMemoCaption.AppearanceFocused.Options.UseFont = true;
            this.cSBase_UStyleMemoCaption.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.cSBase_UStyleMemoCaption.AppearanceReadOnly.Options.UseFont = true;
            // 
            // cSBase_UStyleMemoContent
            // 
            this.cSBase_UStyleMemoContent.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.cSBase_UStyleMemoContent.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.cSBase_UStyleMemoContent.AppearanceDisabled.Options.UseBackColor = true;
            this.cSBase_UStyleMemoContent.AppearanceDisabled.Options.UseForeColor = true;
            this.cSBase_UStyleMemoContent.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.cSBase_UStyleMemoContent.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleController2
            // 
            this.styleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            this.styleController2.Appearance.Options.UseFont = true;
            this.styleController2.Appearance.Options.UseForeColor = true;
            // 
            // styleController3
            // 
            this.styleController3.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController3.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleController3.Appearance.Options.UseFont = true;
            this.styleController3.Appearance.Options.UseForeColor = true;
            this.styleController3.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController3.AppearanceDisabled.Options.UseFont = true;
            this.styleController3.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController3.AppearanceDropDown.Options.UseFont = true;
            this.styleController3.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController3.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleController3.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController3.AppearanceFocused.Options.UseFont = true;
            this.styleController3.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController3.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleController4
            // 
            this.styleController4.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleController4.Appearance.Options.UseForeColor = true;
            // 
            // styleController5
            // 
            this.styleController5.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleController5.Appearance.Options.UseFont = true;
            this.styleController5.Appearance.Options.UseForeColor = true;
            // 
            // pnlCaratteristicheRivelazioneFumo
            // 
            this.pnlCaratteristicheRivelazioneFumo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCaratteristicheRivelazioneFumo.Controls.Add(this.labelControl7);
            this.pnlCaratteristicheRivelazioneFumo.Controls.Add(this.txtAltroElementi);
            this.pnlCaratteristicheRivelazioneFumo.Controls.Add(this.labelControl6);
            this.pnlCaratteristicheRivelazioneFumo.Controls.Add(this.simpleButton1);
            this.pnlCaratteristicheRivelazioneFumo.Controls.Add(this.labelControl5);
            this.pnlCaratteristicheRivelazioneFumo.Controls.Add(this.gridRivelatori);
            this.pnlCaratteristicheRivelazioneFumo.Controls.Add(this.btnRimuoviRivelatori);
            this.pnlCaratteristicheRivelazioneFumo.Controls.Add(this.btnAddRivelatore);
            this.pnlCaratteristicheRivelazioneFumo.Controls.Add(this.labelControl4);
            this.pnlCaratteristicheRivelazioneFumo.Controls.Add(this.labelControl3);
            this.pnlCaratteristicheRivelazioneFumo.Controls.Add(this.ctrlZone);
            this.pnlCaratteristicheRivelazioneFumo.Controls.Add(this.labelControl2);
            this.pnlCaratteristicheRivelazioneFumo.Controls.Add(this.panelControl1);
            this.pnlCaratteristicheRivelazioneFumo.Controls.Add(this.labelControl1);
            this.pnlCaratteristicheRivelazioneFumo.Controls.Add(this.btnDescrizioneImpianto);
            this.pnlCaratteristicheRivelazioneFumo.Controls.Add(this.panelControl5);
            this.pnlCaratteristicheRivelazioneFumo.Controls.Add(this.labelControl31);
            this.pnlCaratteristicheRivelazioneFumo.Controls.Add(this.btnNoteCentralinaGAS);
            this.pnlCaratteristicheRivelazioneFumo.Controls.Add(this.gridCtrlElementiCentrale);
            this.pnlCaratteristicheRivelazioneFumo.Controls.Add(this.btnRemElementoCentrale);
            this.pnlCaratteristicheRivelazioneFumo.Controls.Add(this.btnAddElementoCentrale);
            this.pnlCaratteristicheRivelazioneFumo.Controls.Add(this.txtPosizioneAllarme);
            this.pnlCaratteristicheRivelazioneFumo.Controls.Add(this.cmbTipologiaCentraleInst);
            this.pnlCaratteristicheRivelazioneFumo.Controls.Add(this.cmbCondotteSorvegliate);
            this.pnlCaratteristicheRivelazioneFumo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCaratteristicheRivelazioneFumo.Location = new System.Drawing.Point(0, 0);
            this.pnlCaratteristicheRivelazioneFumo.Name = "pnlCaratteristicheRivelazioneFumo";
            this.pnlCaratteristicheRivelazioneFumo.PanelLineStyleController = null;
            this.pnlCaratteristicheRivelazioneFumo.Size = new System.Drawing.Size(781, 575);
            this.pnlCaratteristicheRivelazioneFumo.TabIndex = 11;
            this.pnlCaratteristicheRivelazioneFumo.Title = "Caratteristiche impianto rivelazione fumo e calore";
            this.pnlCaratteristicheRivelazioneFumo.TitleStyleController = null;
            this.pnlCaratteristicheRivelazioneFumo.UseDefaultStyle = true;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(-8, 264);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(192, 20);
            this.labelControl7.TabIndex = 122;
            this.labelControl7.Text = "Altro elemento centrale";
            // 
            // txtAltroElementi
            // 
            this.txtAltroElementi.Location = new System.Drawing.Point(192, 264);
            this.txtAltroElementi.Name = "txtAltroElementi";
            this.txtAltroElementi.Size = new System.Drawing.Size(184, 20);
            this.txtAltroElementi.TabIndex = 123;
            this.txtAltroElementi.ToolTip = "Altro elemento facente capo alla centrale";
            this.txtAltroElementi.EditValueChanged += new System.EventHandler(this.txtAltroElementi_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(368, 264);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(176, 20);
            this.labelControl6.TabIndex = 120;
            this.labelControl6.Text = "Condotte sorvegliate";
            // 
            // simpleButton1
            // 
            this.simpleButton1.ImageOptions.Image = global::Praticus.Properties.Resources.Dettagli;
            this.simpleButton1.Location = new System.Drawing.Point(744, 480);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(24, 24);
            this.simpleButton1.TabIndex = 119;
            this.simpleButton1.Text = "Dettagli";
            this.simpleButton1.ToolTip = "Dettagli rivelatore";
            this.simpleButton1.Click += new System.EventHandler(this.btnDettagli_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(8, 416);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(176, 20);
            this.labelControl5.TabIndex = 118;
            this.labelControl5.Text = "Rivelatori";
            // 
            // gridRivelatori
            // 
            this.gridRivelatori.Location = new System.Drawing.Point(192, 416);
            this.gridRivelatori.MainView = this.gridViewRivelatori;
            this.gridRivelatori.Name = "gridRivelatori";
            this.gridRivelatori.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.gridRivelatori.Size = new System.Drawing.Size(544, 84);
            this.gridRivelatori.TabIndex = 2;
            this.gridRivelatori.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRivelatori});
            // 
            // gridViewRivelatori
            // 
            this.gridViewRivelatori.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNome,
            this.colTipologiaRivelatore});
            this.gridViewRivelatori.GridControl = this.gridRivelatori;
            this.gridViewRivelatori.Name = "gridViewRivelatori";
            this.gridViewRivelatori.OptionsView.ShowGroupPanel = false;
            this.gridViewRivelatori.OptionsView.ShowIndicator = false;
            // 
            // colNome
            // 
            this.colNome.Caption = "Nome rivelatore";
            this.colNome.FieldName = "NomeRivelatore";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 0;
            // 
            // colTipologiaRivelatore
            // 
            this.colTipologiaRivelatore.Caption = "Tipologia rivelatore";
            this.colTipologiaRivelatore.FieldName = "TipologiaRivelatore";
            this.colTipologiaRivelatore.Name = "colTipologiaRivelatore";
            this.colTipologiaRivelatore.Visible = true;
            this.colTipologiaRivelatore.VisibleIndex = 1;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.ReadOnly = true;
            // 
            // btnRimuoviRivelatori
            // 
            this.btnRimuoviRivelatori.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnRimuoviRivelatori.Location = new System.Drawing.Point(744, 448);
            this.btnRimuoviRivelatori.Name = "btnRimuoviRivelatori";
            this.btnRimuoviRivelatori.Size = new System.Drawing.Size(24, 24);
            this.btnRimuoviRivelatori.TabIndex = 116;
            this.btnRimuoviRivelatori.Text = "Rimuovi";
            this.btnRimuoviRivelatori.ToolTip = "Rimuovi rivelatore";
            // 
            // btnAddRivelatore
            // 
            this.btnAddRivelatore.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnAddRivelatore.Location = new System.Drawing.Point(744, 416);
            this.btnAddRivelatore.Name = "btnAddRivelatore";
            this.btnAddRivelatore.Size = new System.Drawing.Size(24, 24);
            this.btnAddRivelatore.TabIndex = 115;
            this.btnAddRivelatore.Text = "Aggiungi";
            this.btnAddRivelatore.ToolTip = "Aggiungi rivelatore";
            this.btnAddRivelatore.Click += new System.EventHandler(this.btnAggiungiRivelatore_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(376, 288);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(168, 20);
            this.labelControl4.TabIndex = 113;
            this.labelControl4.Text = "Tipologia centrale installata";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(8, 288);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(176, 20);
            this.labelControl3.TabIndex = 111;
            this.labelControl3.Text = "Posizione della centrale di allarme";
            // 
            // ctrlZone
            // 
            this.ctrlZone.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlZone.Appearance.Options.UseFont = true;
            this.ctrlZone.AutoScroll = true;
            this.ctrlZone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlZone.HeaderVisible = false;
            this.ctrlZone.Location = new System.Drawing.Point(63, 316);
            this.ctrlZone.Name = "ctrlZone";
            this.ctrlZone.ReadOnly = false;
            this.ctrlZone.Size = new System.Drawing.Size(710, 100);
            this.ctrlZone.TabIndex = 1;
            this.ctrlZone.Titolo = "Zona";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(8, 192);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(176, 20);
            this.labelControl2.TabIndex = 107;
            this.labelControl2.Text = "Elementi facenti capo alla centrale";
            // 
            // panelControl1
            // 
            this.panelControl1.AllowDrop = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl1.Controls.Add(this.richEditCarattAlimentazione);
            this.panelControl1.Location = new System.Drawing.Point(192, 32);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(544, 72);
            this.panelControl1.TabIndex = 106;
            // 
            // richEditCarattAlimentazione
            // 
            this.richEditCarattAlimentazione.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.richEditCarattAlimentazione.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.richEditCarattAlimentazione.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditCarattAlimentazione.Location = new System.Drawing.Point(2, 2);
            this.richEditCarattAlimentazione.MenuManager = this.barManager1;
            this.richEditCarattAlimentazione.Name = "richEditCarattAlimentazione";
            this.richEditCarattAlimentazione.ReadOnly = true;
            this.richEditCarattAlimentazione.ShowCaretInReadOnly = false;
            this.richEditCarattAlimentazione.Size = new System.Drawing.Size(540, 68);
            this.richEditCarattAlimentazione.TabIndex = 0;
            this.richEditCarattAlimentazione.Views.SimpleView.Padding = new DevExpress.Portable.PortablePadding(20, 10, 10, 0);
            this.richEditCarattAlimentazione.Views.SimpleView.ZoomFactor = 0.75F;
            this.richEditCarattAlimentazione.Click += new System.EventHandler(this.richEditCarattAlimentazione_Click);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnGPL,
            this.btnMetano,
            this.btnMonossido,
            this.btnAltro,
            this.btnRivelatoriCalore,
            this.btnRivelatoriFumo,
            this.btnRivelatori,
            this.btnComandi,
            this.btnAperture,
            this.btnPulsanti,
            this.btnPannelli,
            this.btnaAtro});
            this.barManager1.MaxItemId = 12;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(781, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 575);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(781, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 575);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(781, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 575);
            // 
            // btnGPL
            // 
            this.btnGPL.Caption = "GPL";
            this.btnGPL.Id = 0;
            this.btnGPL.Name = "btnGPL";
            // 
            // btnMetano
            // 
            this.btnMetano.Caption = "Metano";
            this.btnMetano.Id = 1;
            this.btnMetano.Name = "btnMetano";
            // 
            // btnMonossido
            // 
            this.btnMonossido.Caption = "Monossido di carbonio";
            this.btnMonossido.Id = 2;
            this.btnMonossido.Name = "btnMonossido";
            // 
            // btnAltro
            // 
            this.btnAltro.Caption = "Altro";
            this.btnAltro.Id = 3;
            this.btnAltro.Name = "btnAltro";
            // 
            // btnRivelatoriCalore
            // 
            this.btnRivelatoriCalore.Caption = "Rivelatore di calore";
            this.btnRivelatoriCalore.Id = 4;
            this.btnRivelatoriCalore.Name = "btnRivelatoriCalore";
            this.btnRivelatoriCalore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRivelatoreCalore_ItemClick);
            // 
            // btnRivelatoriFumo
            // 
            this.btnRivelatoriFumo.Caption = "Rivelatore di fumo";
            this.btnRivelatoriFumo.Id = 5;
            this.btnRivelatoriFumo.Name = "btnRivelatoriFumo";
            this.btnRivelatoriFumo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRivelatoreFumo_ItemClick);
            // 
            // btnRivelatori
            // 
            this.btnRivelatori.Caption = "rivelatori di fumo e calore";
            this.btnRivelatori.Id = 6;
            this.btnRivelatori.Name = "btnRivelatori";
            this.btnRivelatori.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRivelatori_ItemClick);
            // 
            // btnComandi
            // 
            this.btnComandi.Caption = "comandi di chiusura porte tagliafuoco";
            this.btnComandi.Id = 7;
            this.btnComandi.Name = "btnComandi";
            this.btnComandi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnComandi_ItemClick);
            // 
            // btnAperture
            // 
            this.btnAperture.Caption = "aperture di evacuatori di fumo";
            this.btnAperture.Id = 8;
            this.btnAperture.Name = "btnAperture";
            this.btnAperture.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAperture_ItemClick);
            // 
            // btnPulsanti
            // 
            this.btnPulsanti.Caption = "pulsanti di allarme";
            this.btnPulsanti.Id = 9;
            this.btnPulsanti.Name = "btnPulsanti";
            this.btnPulsanti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPulsanti_ItemClick);
            // 
            // btnPannelli
            // 
            this.btnPannelli.Caption = "pannelli ottico/acustici";
            this.btnPannelli.Id = 10;
            this.btnPannelli.Name = "btnPannelli";
            this.btnPannelli.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPannelli_ItemClick);
            // 
            // btnaAtro
            // 
            this.btnaAtro.Caption = "Altro";
            this.btnaAtro.Id = 11;
            this.btnaAtro.Name = "btnaAtro";
            this.btnaAtro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAtro_ItemClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(8, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(176, 20);
            this.labelControl1.TabIndex = 104;
            this.labelControl1.Text = "Caratteristiche dell\'alimentazione";
            // 
            // btnDescrizioneImpianto
            // 
            this.btnDescrizioneImpianto.ImageOptions.Image = ResSezioneDatiInput.ModificaRTF;
            this.btnDescrizioneImpianto.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDescrizioneImpianto.Location = new System.Drawing.Point(744, 32);
            this.btnDescrizioneImpianto.Name = "btnDescrizioneImpianto";
            this.btnDescrizioneImpianto.Size = new System.Drawing.Size(24, 24);
            this.btnDescrizioneImpianto.TabIndex = 105;
            this.btnDescrizioneImpianto.ToolTip = "Modifica descrizione";
            this.btnDescrizioneImpianto.Click += new System.EventHandler(this.richEditCarattAlimentazione_Click);
            // 
            // panelControl5
            // 
            this.panelControl5.AllowDrop = true;
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl5.Controls.Add(this.richEditDetCentraleControllo);
            this.panelControl5.Location = new System.Drawing.Point(192, 112);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(544, 72);
            this.panelControl5.TabIndex = 76;
            // 
            // richEditDetCentraleControllo
            // 
            this.richEditDetCentraleControllo.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.richEditDetCentraleControllo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.richEditDetCentraleControllo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditDetCentraleControllo.Location = new System.Drawing.Point(2, 2);
            this.richEditDetCentraleControllo.MenuManager = this.barManager1;
            this.richEditDetCentraleControllo.Name = "richEditDetCentraleControllo";
            this.richEditDetCentraleControllo.ReadOnly = true;
            this.richEditDetCentraleControllo.ShowCaretInReadOnly = false;
            this.richEditDetCentraleControllo.Size = new System.Drawing.Size(540, 68);
            this.richEditDetCentraleControllo.TabIndex = 0;
            this.richEditDetCentraleControllo.Views.SimpleView.Padding = new DevExpress.Portable.PortablePadding(20, 10, 10, 0);
            this.richEditDetCentraleControllo.Views.SimpleView.ZoomFactor = 0.75F;
            this.richEditDetCentraleControllo.Click += new System.EventHandler(this.richEditDetCentraleControllo_Click);
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Options.UseTextOptions = true;
            this.labelControl31.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl31.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl31.Location = new System.Drawing.Point(-24, 112);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(208, 20);
            this.labelControl31.TabIndex = 24;
            this.labelControl31.Text = "Dettagli centrale controllo";
            this.labelControl31.ToolTip = "Dettagli centrale controllo e segnalazione";
            // 
            // btnNoteCentralinaGAS
            // 
            this.btnNoteCentralinaGAS.ImageOptions.Image = ResSezioneDatiInput.ModificaRTF;
            this.btnNoteCentralinaGAS.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnNoteCentralinaGAS.Location = new System.Drawing.Point(744, 112);
            this.btnNoteCentralinaGAS.Name = "btnNoteCentralinaGAS";
            this.btnNoteCentralinaGAS.Size = new System.Drawing.Size(24, 24);
            this.btnNoteCentralinaGAS.TabIndex = 27;
            this.btnNoteCentralinaGAS.ToolTip = "Modifica descrizione";
            this.btnNoteCentralinaGAS.Click += new System.EventHandler(this.richEditDetCentraleControllo_Click);
            // 
            // gridCtrlElementiCentrale
            // 
            this.gridCtrlElementiCentrale.Location = new System.Drawing.Point(192, 192);
            this.gridCtrlElementiCentrale.MainView = this.gridViewElementiCentrale;
            this.gridCtrlElementiCentrale.Name = "gridCtrlElementiCentrale";
            this.gridCtrlElementiCentrale.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repText});
            this.gridCtrlElementiCentrale.Size = new System.Drawing.Size(544, 64);
            this.gridCtrlElementiCentrale.TabIndex = 0;
            this.gridCtrlElementiCentrale.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewElementiCentrale});
            // 
            // gridViewElementiCentrale
            // 
            this.gridViewElementiCentrale.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcDescrizione});
            this.gridViewElementiCentrale.GridControl = this.gridCtrlElementiCentrale;
            this.gridViewElementiCentrale.Name = "gridViewElementiCentrale";
            this.gridViewElementiCentrale.OptionsView.ShowGroupPanel = false;
            this.gridViewElementiCentrale.OptionsView.ShowIndicator = false;
            // 
            // gcDescrizione
            // 
            this.gcDescrizione.Caption = "Descrizione";
            this.gcDescrizione.ColumnEdit = this.repText;
            this.gcDescrizione.FieldName = "Descrizione";
            this.gcDescrizione.Name = "gcDescrizione";
            this.gcDescrizione.Visible = true;
            this.gcDescrizione.VisibleIndex = 0;
            // 
            // repText
            // 
            this.repText.AutoHeight = false;
            this.repText.Name = "repText";
            this.repText.ReadOnly = true;
            // 
            // btnRemElementoCentrale
            // 
            this.btnRemElementoCentrale.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnRemElementoCentrale.Location = new System.Drawing.Point(744, 224);
            this.btnRemElementoCentrale.Name = "btnRemElementoCentrale";
            this.btnRemElementoCentrale.Size = new System.Drawing.Size(24, 24);
            this.btnRemElementoCentrale.TabIndex = 101;
            this.btnRemElementoCentrale.Text = "Rimuovi";
            this.btnRemElementoCentrale.ToolTip = "Rimuovi elemento centrale";
            this.btnRemElementoCentrale.Click += new System.EventHandler(this.btnRemElemento_Click);
            // 
            // btnAddElementoCentrale
            // 
            this.btnAddElementoCentrale.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnAddElementoCentrale.Location = new System.Drawing.Point(744, 192);
            this.btnAddElementoCentrale.Name = "btnAddElementoCentrale";
            this.btnAddElementoCentrale.Size = new System.Drawing.Size(24, 24);
            this.btnAddElementoCentrale.TabIndex = 100;
            this.btnAddElementoCentrale.Text = "Aggiungi";
            this.btnAddElementoCentrale.ToolTip = "Aggiungi elemento centrale";
            this.btnAddElementoCentrale.Click += new System.EventHandler(this.btnAddElemento_Click);
            // 
            // txtPosizioneAllarme
            // 
            this.txtPosizioneAllarme.Location = new System.Drawing.Point(192, 288);
            this.txtPosizioneAllarme.Name = "txtPosizioneAllarme";
            this.txtPosizioneAllarme.Size = new System.Drawing.Size(184, 20);
            this.txtPosizioneAllarme.TabIndex = 112;
            this.txtPosizioneAllarme.ToolTip = "Posizione della centrale di allarme";
            this.txtPosizioneAllarme.EditValueChanged += new System.EventHandler(this.txtPosizioneAllarme_EditValueChanged);
            // 
            // cmbTipologiaCentraleInst
            // 
            this.cmbTipologiaCentraleInst.Location = new System.Drawing.Point(552, 288);
            this.cmbTipologiaCentraleInst.Name = "cmbTipologiaCentraleInst";
            this.cmbTipologiaCentraleInst.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipologiaCentraleInst.Properties.Items.AddRange(new object[] {
            "analogico",
            "digitale"});
            this.cmbTipologiaCentraleInst.Size = new System.Drawing.Size(184, 20);
            this.cmbTipologiaCentraleInst.TabIndex = 114;
            this.cmbTipologiaCentraleInst.ToolTip = "Tipologia centrale installata";
            this.cmbTipologiaCentraleInst.EditValueChanged += new System.EventHandler(this.txtTipologiaCentraleInst_EditValueChanged);
            // 
            // cmbCondotteSorvegliate
            // 
            this.cmbCondotteSorvegliate.Location = new System.Drawing.Point(552, 264);
            this.cmbCondotteSorvegliate.Name = "cmbCondotteSorvegliate";
            this.cmbCondotteSorvegliate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCondotteSorvegliate.Properties.Items.AddRange(new object[] {
            "Si",
            "No"});
            this.cmbCondotteSorvegliate.Size = new System.Drawing.Size(184, 20);
            this.cmbCondotteSorvegliate.TabIndex = 121;
            this.cmbCondotteSorvegliate.ToolTip = "Condotte sorvegliate";
            this.cmbCondotteSorvegliate.SelectedIndexChanged += new System.EventHandler(this.cmbCondotteSorvegliate_SelectedIndexChanged);
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGPL),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMetano),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMonossido),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAltro)});
            this.popupMenu.Manager = this.barManager1;
            this.popupMenu.Name = "popupMenu";
            // 
            // popupMenuRivelatori
            // 
            this.popupMenuRivelatori.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRivelatoriCalore),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRivelatoriFumo)});
            this.popupMenuRivelatori.Manager = this.barManager1;
            this.popupMenuRivelatori.Name = "popupMenuRivelatori";
            // 
            // menuElementi
            // 
            this.menuElementi.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRivelatori),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnComandi),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAperture),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPulsanti),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPannelli),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnaAtro)});
            this.menuElementi.Manager = this.barManager1;
            this.menuElementi.Name = "menuElementi";
            // 
            // CtrlRivelazioneFumiECalore
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.Controls.Add(this.pnlCaratteristicheRivelazioneFumo);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.HeaderVisible = false;
            this.Name = "CtrlRivelazioneFumiECalore";
            this.Size = new System.Drawing.Size(781, 575);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.Controls.SetChildIndex(this.pnlCaratteristicheRivelazioneFumo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cSBase_UStyleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cSBase_UStyleTxtCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cSBase_UStyleTxtContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cSBase_UStyleMemoCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cSBase_UStyleMemoContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCaratteristicheRivelazioneFumo)).EndInit();
            this.pnlCaratteristicheRivelazioneFumo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAltroElementi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRivelatori)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRivelatori)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlElementiCentrale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewElementiCentrale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPosizioneAllarme.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipologiaCentraleInst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCondotteSorvegliate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRivelatori)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuElementi)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private TitledPanel pnlCaratteristicheRivelazioneFumo;
        private PanelControl panelControl5;
        /// <summary>
        /// Read-only RTF preview. Clicking it or btnNoteCentralinaGAS opens the editor.
        /// </summary>
        private RichEditControl richEditDetCentraleControllo;
        private LabelControl labelControl31;
        private SimpleButton btnNoteCentralinaGAS;
        private GridControl gridCtrlElementiCentrale;
        /// <summary>
        /// Its focused row selects the element that btnRemElemento_Click removes.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewElementiCentrale;
        private SimpleButton btnRemElementoCentrale;
        private SimpleButton btnAddElementoCentrale;
        private PanelControl panelControl1;
        /// <summary>
        /// Read-only RTF preview. Clicking it or btnDescrizioneImpianto opens the editor.
        /// </summary>
        private RichEditControl richEditCarattAlimentazione;
        private LabelControl labelControl1;
        private SimpleButton btnDescrizioneImpianto;
        private LabelControl labelControl2;
        private CtrlZone ctrlZone;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem btnGPL;
        private BarButtonItem btnMetano;
        private BarButtonItem btnMonossido;
        private BarButtonItem btnAltro;
        private RepositoryItemTextEdit repText;
        private DevExpress.XtraGrid.Columns.GridColumn gcDescrizione;
        private LabelControl labelControl3;
        private TextEdit txtPosizioneAllarme;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private GridControl gridRivelatori;
        /// <summary>
        /// Its focused row is the detector opened by btnDettagli_Click.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRivelatori;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private SimpleButton btnRimuoviRivelatori;
        private SimpleButton btnAddRivelatore;
        private BarButtonItem btnRivelatoriCalore;
        private BarButtonItem btnRivelatoriFumo;
        /// <summary>
        /// Holds the heat and smoke detector items and is shown under btnAddRivelatore.
        /// </summary>
        private PopupMenu popupMenuRivelatori;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colTipologiaRivelatore;
        /// <summary>
        /// Details button, bound to btnDettagli_Click by InitializeComponent.
        /// </summary>
        private SimpleButton simpleButton1;
        private ComboBoxEdit cmbTipologiaCentraleInst;
        private LabelControl labelControl6;
        private ComboBoxEdit cmbCondotteSorvegliate;
        private LabelControl labelControl7;
        private TextEdit txtAltroElementi;
        /// <summary>
        /// Holds the six items whose handlers add fixed connected elements, and is shown under
        /// btnAddElementoCentrale.
        /// </summary>
        private PopupMenu menuElementi;
        private BarButtonItem btnRivelatori;
        private BarButtonItem btnComandi;
        private BarButtonItem btnAperture;
        private BarButtonItem btnPulsanti;
        private BarButtonItem btnPannelli;
        /// <summary>
        /// Shown as Altro. Its handler adds the "&lt;Altro...&gt;" row and enables
        /// txtAltroElementi.
        /// </summary>
        private BarButtonItem btnaAtro;
    }
}
