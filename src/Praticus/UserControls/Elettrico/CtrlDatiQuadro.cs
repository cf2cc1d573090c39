/*
 * Shows and edits the properties of one electrical switchboard inside an installation, writing
 * each change straight into the switchboard object. SetData receives the installation, the
 * document manager and the switchboard, and a switchboard triggers LoadData, which fills the
 * editors while their handlers are detached. Each handler then copies its editor's value into the
 * switchboard and raises HasBeenModified, and Commit later passes that flag to the document. Names
 * are checked against the installation's other switchboards, and accepted renames are announced
 * through an event. The followed standards are edited in a grid bound to the switchboard's list,
 * whose one column swaps between a fixed-choice combo and a free-text editor depending on whether
 * the row is generic.
 */
using TitledPanel = App.Panels.TitledPanel;
using System;
using System.Collections.Generic;
using System.Drawing;
using VectorDraw.Geometry;
using System.Windows.Forms;
using Praticus.Common.Elettrico;
using Praticus.Biz;
using Praticus.Event;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Serialize;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdCollections;
using DevExpress.XtraGrid.Views.Base;
using Praticus.QuadroElettrico.NetworkElements;

namespace Praticus.UserControls.Elettrico
{
    /// <summary>
    /// Finestra di controllo per la gestione dei dati del quadro
    /// </summary>
    public class CtrlDatiQuadro : CtrlBasePraticus
    {
        #region Attributi
        /// <summary>
        /// Switchboard being edited, set only through SetData; every edit handler writes into it,
        /// so none of them may run before a Quadro has been passed in.
        /// </summary>
        private Quadro quadro = null;
        /// <summary>
        /// Installation whose switchboards are scanned for duplicate names; this control only reads
        /// it.
        /// </summary>
        private CertificazioneImpiantoElettrico impianto = null;
        #endregion
        #region GestioneDati
        public CtrlDatiQuadro()
        {
            InitializeComponent();
            HelpFile = Resources.HelpFiles.CtrlDatiQuadro;
            // The generic entry is added after the fixed standards from the designer, so it always
            // appears last in the combo.
            this.repNorme.Items.AddRange(new object[] {NormaConformita.GetDescrizioneForGenerica()});
            // Closed fires when the combo popup shuts, which is where a generic choice is detected
            // and the column's editor swapped.
            repNorme.Closed += RepNorme_Closed;
        }
        #endregion
        #region Eventi
        /// <summary>
        /// Raised from txtDescrizione_EditValueChanged once a name passes validation; handlers
        /// receive the installation, the switchboard and the new text.
        /// </summary>
        public event ModifyNomeQuadroEventHandler ModifyNomeQuadroEvent;
        /// <summary>
        /// When the combo closes, the chosen text is posted first so the row holds the new value.
        /// If that value is the generic entry, the row becomes generic and the column switches to a
        /// free-text editor, so the user can type their own standard. The editor is then reopened
        /// on the same cell.
        /// </summary>
        private void RepNorme_Closed(object sender, ClosedEventArgs e)
        {
            gridViewNorme.PostEditor();
            if (gridViewNorme.GetFocusedRow() is NormaConformita item)
            {
                // The match is on exact text, and nothing in this method clears the generic state,
                // so a row marked here stays generic.
                if (item.Descrizione == NormaConformita.GetDescrizioneForGenerica())
                    item.SetGenerica();
                if (item.IsGenerica)
                {
                    colDescrizione.ColumnEdit = repForAltro;
                }
                else
                {
                    colDescrizione.ColumnEdit = repNorme;
                }

            }
            else colDescrizione.ColumnEdit = repNorme;
            // The view is focused first so that ShowEditor opens the in-place editor, possibly a
            // different repository item now, on the focused cell.
            gridViewNorme.Focus();
            gridViewNorme.ShowEditor();
        }
        public void OnModifiedNomeQuadro(ModifyNomeQuadroEventArgs e)
        {
            // The delegate is null when no handler is attached, so the check avoids invoking it.
            if (ModifyNomeQuadroEvent != null)
            {
                ModifyNomeQuadroEvent(this, e);
            }
        }
        #endregion
        #region Metodi

        private void txtUbicazione_EditValueChanged(object sender, EventArgs e)
        {
            quadro.Ubicazione = txtUbicazione.Text;
            HasBeenModified = true;
        }

        private void txtDescrizione_EditValueChanged(object sender, EventArgs e)
        {
            // Runs on every edit of the description, so a duplicate is reported while the user is
            // still typing. On rejection neither the name nor the modified flag is touched, and
            // the text is selected so the next keystroke replaces it.
            if (ValidateData())
            {
                HasBeenModified = true;
                // The rename event is raised before the value is stored, so handlers still read
                // the old name from quadro.Descrizione and the new one from the event arguments.
                OnModifiedNomeQuadro(new ModifyNomeQuadroEventArgs(impianto, quadro, txtDescrizione.Text));
                quadro.Descrizione = txtDescrizione.Text;

            }
            else
            {
                App.Forms.MessageDialogs.ShowWarning("Nell'impianto esiste già un quadro con il nome indicato.", false);
                txtDescrizione.SelectAll();
            }

        }

        /// <summary>
        /// A name counts as a duplicate only if another switchboard in the same installation, with
        /// a different Id, has exactly the same text. The comparison is case-sensitive, and the
        /// switchboard being edited is skipped by its Id. The impianto must already be set through
        /// SetData before the first edit.
        /// </summary>
        public override bool ValidateData()
        {
            // Example: with A (Id 1) and B (Id 2), editing Id 2 and typing A returns false, while
            // typing B matches only itself by Id and returns true.
            foreach (Quadro q in impianto.Quadri)
            {
                if (q.Descrizione == txtDescrizione.Text && q.Id != quadro.Id)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The caller passes the installation, the document manager and the switchboard one at a
        /// time. Only a Quadro triggers LoadData, so the installation should be set first, because
        /// name validation reads it. Objects of any other type are ignored.
        /// </summary>
        public override void SetData(Object obj)
        {
            // Passing a Quadro again reloads every editor from it and resets the modified flag;
            // values already written into it by earlier edits are what get shown.
            if (obj is Quadro)
            {
                quadro = obj as Quadro;
                LoadData();
            }
            else if (obj is DocManager)
            {
                // Commit reads docManager, so it must arrive before the first Commit that has
                // pending edits.
                docManager = obj as DocManager;
            }
            else if (obj is CertificazioneImpiantoElettrico)
            {
                impianto = obj as CertificazioneImpiantoElettrico;
            }
        }
        /// <summary>
        /// Classe metodo che inizializza i dati mostrati nelle proprietà
        /// </summary>
        public override void LoadData()
        {
            // Handlers are detached while the fields are filled, so loading never writes back into
            // quadro or sets the modified flag. The flag is reset to false only after every field
            // has been assigned.
            SetEvents(false);
            txtDescrizione.Text = quadro.Descrizione;
            txtUbicazione.Text = quadro.Ubicazione;
            seCorrenteNominale.EditValue = quadro.CorrenteNominale;
            seTensioneNominale.EditValue = quadro.TensioneNominale;
            txtGradoIP.Text = quadro.GradoDiProtezione;
            deData.EditValue = quadro.Data;
            // The grid is bound to the switchboard's own list, so grid edits and the add, remove
            // and clear buttons change quadro.NormeSeguite directly.
            gridCtrlNorme.DataSource = quadro.NormeSeguite;
            txtSiglaQuadro.Text = quadro.SiglaIdentificativa;
            
            chkDispositiviConformiEMC.Checked = quadro.DispositviElettrociConformiEMC;
            chkDispositiviElettronici.Checked = quadro.AssenzaDispositiviElettronici;
            chkProveVerificheCEIEN61439.Checked  =  quadro.EsitoPositivoVericihe61439;
            HasBeenModified = false;
            SetEvents(true);
        }
        /// <summary>
        /// Metodo che segnala al documento le modifiche effettuate sui dati del quadro
        /// </summary>
        public override void Commit()
        {
            // The modified flag is passed to the document only once. It is then cleared, so a
            // second Commit with no new edits leaves the document as it is.
            if (HasBeenModified)
            {
                docManager.Documento.IsModified = true;
                HasBeenModified = false;
            }
        }
        /// <summary>
        /// Metodo che imposta gli eventi sulle modifiche dei campi nelle proprietà del quadro
        /// </summary>
        /// <param name="enablesAll"></param>
        protected override void SetEvents(bool enablesAll)
        {
            // Each attach must be matched by one detach: attaching twice would run a handler twice
            // per change, and detaching one not attached does nothing, so LoadData detaches before
            // filling and attaches after.
            if (enablesAll)
            {
                txtSiglaQuadro.EditValueChanged += txtSiglaQuadro_EditValueChanged;
                txtDescrizione.EditValueChanged += txtDescrizione_EditValueChanged;
                txtUbicazione.EditValueChanged += txtUbicazione_EditValueChanged;
                deData.EditValueChanged += Data_EditValueChanged;
                chkDispositiviConformiEMC.CheckedChanged += ChkDispositiviConformiEMC_CheckedChanged;
                chkDispositiviElettronici.CheckedChanged += ChkDispositiviElettronici_CheckedChanged;
                chkProveVerificheCEIEN61439.CheckedChanged += ChkProveVerificheCEIEN61439_CheckedChanged;
                seCorrenteNominale.EditValueChanged += SpinEdit1_EditValueChanged;
                seTensioneNominale.EditValueChanged += SpinEdit2_EditValueChanged;
                txtGradoIP.EditValueChanged += txtGradoIP_EditValueChanged;
            }
            else
            {
                txtSiglaQuadro.EditValueChanged -= txtSiglaQuadro_EditValueChanged;
                txtDescrizione.EditValueChanged -= txtDescrizione_EditValueChanged;
                txtUbicazione.EditValueChanged -= txtUbicazione_EditValueChanged;
                deData.EditValueChanged -= Data_EditValueChanged;

                chkDispositiviConformiEMC.CheckedChanged -= ChkDispositiviConformiEMC_CheckedChanged;
                chkDispositiviElettronici.CheckedChanged -= ChkDispositiviElettronici_CheckedChanged;
                chkProveVerificheCEIEN61439.CheckedChanged -= ChkProveVerificheCEIEN61439_CheckedChanged;
                seCorrenteNominale.EditValueChanged -= SpinEdit1_EditValueChanged;
                seTensioneNominale.EditValueChanged -= SpinEdit2_EditValueChanged;
                txtGradoIP.EditValueChanged -= txtGradoIP_EditValueChanged;
            }
        }

        private void txtGradoIP_EditValueChanged(object sender, EventArgs e)
        {
            HasBeenModified = true;
            // The buffered firing mode set in InitializeComponent makes this run once typing
            // pauses rather than on every keystroke.
            quadro.GradoDiProtezione = txtGradoIP.Text;
        }

        private void SpinEdit2_EditValueChanged(object sender, EventArgs e)
        {
            HasBeenModified = true;
            quadro.TensioneNominale = Convert.ToDouble(seTensioneNominale.EditValue);

        }

        private void SpinEdit1_EditValueChanged(object sender, EventArgs e)
        {
            HasBeenModified = true;
            // Same conversion as the voltage handler, so a null value is stored as 0.
            quadro.CorrenteNominale = Convert.ToDouble(seCorrenteNominale.EditValue);
        }

        private void txtSiglaQuadro_EditValueChanged(object sender, EventArgs e)
        {
            quadro.SiglaIdentificativa = txtSiglaQuadro.Text;
            HasBeenModified = true;
        }

        private void ChkProveVerificheCEIEN61439_CheckedChanged(object sender, EventArgs e)
        {
            quadro.EsitoPositivoVericihe61439 = chkProveVerificheCEIEN61439.Checked;
            HasBeenModified = true;
        }

        private void ChkDispositiviElettronici_CheckedChanged(object sender, EventArgs e)
        {
            quadro.AssenzaDispositiviElettronici = chkDispositiviElettronici.Checked;
            HasBeenModified = true;
        }

        private void ChkDispositiviConformiEMC_CheckedChanged(object sender, EventArgs e)
        {
            quadro.DispositviElettrociConformiEMC = chkDispositiviConformiEMC.Checked;
            HasBeenModified = true;
        }

        private void Data_EditValueChanged(object sender, EventArgs e)
        {
            quadro.Data = deData.DateTime;
            HasBeenModified = true;
        }

        private void btnSvuota_Click(object sender, EventArgs e)
        {
            // The grid is refreshed by hand after the list is emptied, so the removed rows
            // disappear from view.
            quadro.NormeSeguite.Clear();
            gridCtrlNorme.RefreshDataSource();
            HasBeenModified = true;
        }

        /// <summary>
        /// Adds the first list entry not already in the grid, comparing by exact description. The
        /// generic entry was appended to the combo in the constructor, so it is the last one tried.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            foreach (var dato in repNorme.Items)
            {
                // Example: with the four fixed standards plus the generic entry in the combo and
                // the first two already listed, the third fixed standard is added and the loop
                // stops; with all five present nothing is added.
                if (quadro.NormeSeguite.Find(its => its.Descrizione == dato.ToString()) == null)
                {
                    quadro.NormeSeguite.Add(new NormaConformita { Descrizione = dato.ToString() });
                    break;
                }
            }

            // This checks the last row, which is the one just added. If every entry is already
            // present and the list is empty, indexing Count - 1 would be -1 and would throw.
            if (quadro.NormeSeguite[quadro.NormeSeguite.Count - 1].Descrizione == NormaConformita.GetDescrizioneForGenerica())
            {
                quadro.NormeSeguite[quadro.NormeSeguite.Count - 1].SetGenerica();
            }
            
            gridCtrlNorme.RefreshDataSource();
            // The new last row gets the focus and its editor opens, so the user picks or types the
            // standard straight away.
            gridViewNorme.FocusedRowHandle = gridViewNorme.GetRowHandle(quadro.NormeSeguite.Count - 1);
            gridViewNorme.ShowEditor();
            HasBeenModified = true;
        }

        /// <summary>
        /// If no row has focus, GetRow returns null and nothing is removed. The document is marked
        /// changed either way.
        /// </summary>
        private void btnRem_Click(object sender, EventArgs e)
        {
            // A null row is passed on to Remove, which then finds nothing and leaves the list
            // unchanged.
            NormaConformita norma = gridViewNorme.GetRow(gridViewNorme.FocusedRowHandle) as NormaConformita;
            bool success = quadro.NormeSeguite.Remove(norma);
            gridCtrlNorme.RefreshDataSource();
            HasBeenModified = true;
        }

        private void data_EditValueChanged_1(object sender, EventArgs e)
        {
            // Attached in InitializeComponent rather than SetEvents, so it also runs while
            // LoadData fills deData; the flag it sets there is cleared at the end of LoadData.
            quadro.Data = deData.DateTime;
            HasBeenModified = true;
        }

        /// <summary>
        /// Each row can need a different editor. Generic rows get free text, all others the fixed
        /// combo, and when no row has focus the combo is the default.
        /// </summary>
        private void gridViewNorme_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (gridViewNorme.GetFocusedRow() is NormaConformita item)
            {
                if (item.IsGenerica)
                {
                    colDescrizione.ColumnEdit = repForAltro;
                }
                else
                {
                    colDescrizione.ColumnEdit = repNorme;
                }

            }
            else colDescrizione.ColumnEdit = repNorme;
            // ShowEditor opens the cell editor at once, so moving to a row puts it straight into
            // edit mode with the editor chosen above.
            gridViewNorme.ShowEditor();
        }

        /// <summary>
        /// Mirrors the check in RepNorme_Closed for values typed into a cell, so choosing the
        /// generic description in any way turns the row generic.
        /// </summary>
        private void gridViewNorme_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The flag is set before the row check, so even a change with no focused row counts as
            // an edit.
            HasBeenModified = true;
            if (gridViewNorme.GetFocusedRow() is NormaConformita item)
            {
                if (item.Descrizione == NormaConformita.GetDescrizioneForGenerica())
                {
                    item.SetGenerica();
                } 
                if (item.IsGenerica)
                {
                    colDescrizione.ColumnEdit = repForAltro;
                }
                else
                {
                    colDescrizione.ColumnEdit = repNorme;
                }

            }
            else colDescrizione.ColumnEdit = repNorme;
        }
        #endregion

        #region Codice generato da Progettazione componenti

        /// <summary>
        /// Container that owns designer components such as pnlContent, which is built with it;
        /// disposing it disposes them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the container's components before the base control frees its own; when
        /// disposing is false only the base runs.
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
        /// The style controllers are created at field initialisation, so they exist before
        /// InitializeComponent calls BeginInit on them and assigns some of them to the editors.
        /// </summary>
        private DevExpress.XtraEditors.StyleController styleCheck = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleEdit = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleEditEvidenza = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleEditGrassetto = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleEditGrassettoGrigio = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleHeader = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabel = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelSecondaria = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLink = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLinkEvidenza = new DevExpress.XtraEditors.StyleController();

        /// <summary>
        /// Builds the layout: a titled panel inside pnlMain holds the labels, text, spin, check and
        /// date editors and the standards grid with its add, remove and clear buttons. BeginInit
        /// and SuspendLayout are paired with EndInit and ResumeLayout at the end, so properties are
        /// applied in one batch. Both repository items are registered with the grid so either can
        /// be set as the column editor at run time; the column starts with the combo.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlContent = new TitledPanel(this.components);
            this.seTensioneNominale = new DevExpress.XtraEditors.SpinEdit();
            this.seCorrenteNominale = new DevExpress.XtraEditors.SpinEdit();
            this.lblGradoDiProtezione = new DevExpress.XtraEditors.LabelControl();
            this.lblTensioneNominale = new DevExpress.XtraEditors.LabelControl();
            this.lblCorrenteNominale = new DevExpress.XtraEditors.LabelControl();
            this.btnSvuota = new DevExpress.XtraEditors.SimpleButton();
            this.btnRem = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.gridCtrlNorme = new DevExpress.XtraGrid.GridControl();
            this.gridViewNorme = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repNorme = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repForAltro = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblVerificheCEIEN = new DevExpress.XtraEditors.LabelControl();
            this.lblDispositiviConformiEMC = new DevExpress.XtraEditors.LabelControl();
            this.lblAssenzaDispositiviSensibili = new DevExpress.XtraEditors.LabelControl();
            this.chkProveVerificheCEIEN61439 = new DevExpress.XtraEditors.CheckEdit();
            this.chkDispositiviConformiEMC = new DevExpress.XtraEditors.CheckEdit();
            this.chkDispositiviElettronici = new DevExpress.XtraEditors.CheckEdit();
            this.txtSiglaQuadro = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtDescrizione = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtUbicazione = new DevExpress.XtraEditors.TextEdit();
            this.lblPiano = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.deData = new DevExpress.XtraEditors.DateEdit();
            this.txtGradoIP = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelSecondaria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditEvidenza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLinkEvidenza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditGrassettoGrigio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContent)).BeginInit();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seTensioneNominale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCorrenteNominale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlNorme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNorme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNorme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repForAltro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProveVerificheCEIEN61439.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDispositiviConformiEMC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDispositiviElettronici.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSiglaQuadro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUbicazione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGradoIP.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlContent);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(616, 387);
            this.pnlMain.TabIndex = 0;
            // 
            // styleHeader
            // 
            this.styleHeader.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleHeader.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleHeader.Appearance.Options.UseBackColor = true;
            this.styleHeader.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelSecondaria
            // 
            this.styleLabelSecondaria.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabelSecondaria.Appearance.Options.UseForeColor = true;
            // 
            // styleCheck
            // 
            this.styleCheck.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleCheck.Appearance.Options.UseForeColor = true;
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
            // styleEditEvidenza
            // 
            this.styleEditEvidenza.Appearance.BackColor = System.Drawing.Color.White;
            this.styleEditEvidenza.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenza.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleEditEvidenza.Appearance.Options.UseBackColor = true;
            this.styleEditEvidenza.Appearance.Options.UseFont = true;
            this.styleEditEvidenza.Appearance.Options.UseForeColor = true;
            this.styleEditEvidenza.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditEvidenza.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenza.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditEvidenza.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditEvidenza.AppearanceDisabled.Options.UseFont = true;
            this.styleEditEvidenza.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditEvidenza.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenza.AppearanceDropDown.Options.UseFont = true;
            this.styleEditEvidenza.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenza.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEditEvidenza.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenza.AppearanceFocused.Options.UseFont = true;
            this.styleEditEvidenza.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenza.AppearanceReadOnly.Options.UseFont = true;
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
            // styleLinkEvidenza
            // 
            this.styleLinkEvidenza.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleLinkEvidenza.Appearance.Options.UseFont = true;
            this.styleLinkEvidenza.Appearance.Options.UseForeColor = true;
            // 
            // styleEditGrassettoGrigio
            // 
            this.styleEditGrassettoGrigio.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassettoGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleEditGrassettoGrigio.Appearance.Options.UseFont = true;
            this.styleEditGrassettoGrigio.Appearance.Options.UseForeColor = true;
            this.styleEditGrassettoGrigio.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassettoGrigio.AppearanceDisabled.Options.UseFont = true;
            this.styleEditGrassettoGrigio.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassettoGrigio.AppearanceDropDown.Options.UseFont = true;
            this.styleEditGrassettoGrigio.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassettoGrigio.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEditGrassettoGrigio.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassettoGrigio.AppearanceFocused.Options.UseFont = true;
            this.styleEditGrassettoGrigio.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassettoGrigio.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleLabel
            // 
            this.styleLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleLink
            // 
            this.styleLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleLink.Appearance.Options.UseFont = true;
            this.styleLink.Appearance.Options.UseForeColor = true;
            // 
            // pnlContent
            // 
            this.pnlContent.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlContent.Controls.Add(this.seTensioneNominale);
            this.pnlContent.Controls.Add(this.seCorrenteNominale);
            this.pnlContent.Controls.Add(this.lblGradoDiProtezione);
            this.pnlContent.Controls.Add(this.lblTensioneNominale);
            this.pnlContent.Controls.Add(this.lblCorrenteNominale);
            this.pnlContent.Controls.Add(this.btnSvuota);
            this.pnlContent.Controls.Add(this.btnRem);
            this.pnlContent.Controls.Add(this.btnAdd);
            this.pnlContent.Controls.Add(this.gridCtrlNorme);
            this.pnlContent.Controls.Add(this.labelControl3);
            this.pnlContent.Controls.Add(this.lblVerificheCEIEN);
            this.pnlContent.Controls.Add(this.lblDispositiviConformiEMC);
            this.pnlContent.Controls.Add(this.lblAssenzaDispositiviSensibili);
            this.pnlContent.Controls.Add(this.chkProveVerificheCEIEN61439);
            this.pnlContent.Controls.Add(this.chkDispositiviConformiEMC);
            this.pnlContent.Controls.Add(this.chkDispositiviElettronici);
            this.pnlContent.Controls.Add(this.txtSiglaQuadro);
            this.pnlContent.Controls.Add(this.labelControl2);
            this.pnlContent.Controls.Add(this.txtDescrizione);
            this.pnlContent.Controls.Add(this.labelControl1);
            this.pnlContent.Controls.Add(this.txtUbicazione);
            this.pnlContent.Controls.Add(this.lblPiano);
            this.pnlContent.Controls.Add(this.labelControl8);
            this.pnlContent.Controls.Add(this.deData);
            this.pnlContent.Controls.Add(this.txtGradoIP);
            this.pnlContent.Location = new System.Drawing.Point(16, 8);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.PanelLineStyleController = null;
            this.pnlContent.Size = new System.Drawing.Size(584, 368);
            this.pnlContent.TabIndex = 0;
            this.pnlContent.Title = "Proprietà del quadro";
            this.pnlContent.TitleStyleController = null;
            this.pnlContent.UseDefaultStyle = true;
            // 
            // seTensioneNominale
            // 
            this.seTensioneNominale.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seTensioneNominale.Location = new System.Drawing.Point(160, 128);
            this.seTensioneNominale.Name = "seTensioneNominale";
            this.seTensioneNominale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seTensioneNominale.Properties.Mask.EditMask = "n2";
            this.seTensioneNominale.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seTensioneNominale.Size = new System.Drawing.Size(120, 20);
            this.seTensioneNominale.StyleController = this.styleEdit;
            this.seTensioneNominale.TabIndex = 4;
            this.seTensioneNominale.ToolTip = "Tensione nominale in V";
            // 
            // seCorrenteNominale
            // 
            this.seCorrenteNominale.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCorrenteNominale.Location = new System.Drawing.Point(160, 104);
            this.seCorrenteNominale.Name = "seCorrenteNominale";
            this.seCorrenteNominale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seCorrenteNominale.Properties.Mask.EditMask = "n2";
            this.seCorrenteNominale.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seCorrenteNominale.Size = new System.Drawing.Size(120, 20);
            this.seCorrenteNominale.StyleController = this.styleEdit;
            this.seCorrenteNominale.TabIndex = 3;
            this.seCorrenteNominale.ToolTip = "Corrente nominale in A";
            // 
            // lblGradoDiProtezione
            // 
            this.lblGradoDiProtezione.Appearance.Options.UseTextOptions = true;
            this.lblGradoDiProtezione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGradoDiProtezione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGradoDiProtezione.Location = new System.Drawing.Point(32, 152);
            this.lblGradoDiProtezione.Name = "lblGradoDiProtezione";
            this.lblGradoDiProtezione.Size = new System.Drawing.Size(120, 20);
            this.lblGradoDiProtezione.StyleController = this.styleLabel;
            this.lblGradoDiProtezione.TabIndex = 32;
            this.lblGradoDiProtezione.Text = "Grado di protezione";
            // 
            // lblTensioneNominale
            // 
            this.lblTensioneNominale.Appearance.Options.UseTextOptions = true;
            this.lblTensioneNominale.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTensioneNominale.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTensioneNominale.Location = new System.Drawing.Point(40, 128);
            this.lblTensioneNominale.Name = "lblTensioneNominale";
            this.lblTensioneNominale.Size = new System.Drawing.Size(112, 20);
            this.lblTensioneNominale.StyleController = this.styleLabel;
            this.lblTensioneNominale.TabIndex = 31;
            this.lblTensioneNominale.Text = "Tensione nominale (V)";
            // 
            // lblCorrenteNominale
            // 
            this.lblCorrenteNominale.Appearance.Options.UseTextOptions = true;
            this.lblCorrenteNominale.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCorrenteNominale.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCorrenteNominale.Location = new System.Drawing.Point(32, 104);
            this.lblCorrenteNominale.Name = "lblCorrenteNominale";
            this.lblCorrenteNominale.Size = new System.Drawing.Size(120, 20);
            this.lblCorrenteNominale.StyleController = this.styleLabel;
            this.lblCorrenteNominale.TabIndex = 30;
            this.lblCorrenteNominale.Text = "Corrente nominale (A)";
            // 
            // btnSvuota
            // 
            this.btnSvuota.ImageOptions.Image = ResSezioneDatiInput.Svuota;
            this.btnSvuota.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSvuota.Location = new System.Drawing.Point(536, 224);
            this.btnSvuota.Name = "btnSvuota";
            this.btnSvuota.Size = new System.Drawing.Size(24, 23);
            this.btnSvuota.StyleController = this.styleEdit;
            this.btnSvuota.TabIndex = 8;
            this.btnSvuota.Text = "Svuota elenco norme";
            this.btnSvuota.ToolTip = "Svuota elenco norme";
            this.btnSvuota.Click += new System.EventHandler(this.btnSvuota_Click);
            // 
            // btnRem
            // 
            this.btnRem.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnRem.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRem.Location = new System.Drawing.Point(536, 200);
            this.btnRem.Name = "btnRem";
            this.btnRem.Size = new System.Drawing.Size(24, 23);
            this.btnRem.StyleController = this.styleEdit;
            this.btnRem.TabIndex = 7;
            this.btnRem.Text = "Rimuovi norma";
            this.btnRem.ToolTip = "Rimuovi norma";
            this.btnRem.Click += new System.EventHandler(this.btnRem_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnAdd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAdd.Location = new System.Drawing.Point(536, 176);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(24, 23);
            this.btnAdd.StyleController = this.styleEdit;
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "Aggiungi norma";
            this.btnAdd.ToolTip = "Aggiungi norma";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // gridCtrlNorme
            // 
            this.gridCtrlNorme.Location = new System.Drawing.Point(160, 176);
            this.gridCtrlNorme.MainView = this.gridViewNorme;
            this.gridCtrlNorme.Name = "gridCtrlNorme";
            this.gridCtrlNorme.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repNorme,
            this.repForAltro});
            this.gridCtrlNorme.Size = new System.Drawing.Size(368, 80);
            this.gridCtrlNorme.TabIndex = 26;
            this.gridCtrlNorme.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNorme});
            // 
            // gridViewNorme
            // 
            this.gridViewNorme.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescrizione});
            this.gridViewNorme.GridControl = this.gridCtrlNorme;
            this.gridViewNorme.Name = "gridViewNorme";
            this.gridViewNorme.OptionsEditForm.BindingMode = DevExpress.XtraGrid.Views.Grid.EditFormBindingMode.Direct;
            this.gridViewNorme.OptionsView.ShowGroupPanel = false;
            this.gridViewNorme.OptionsView.ShowIndicator = false;
            this.gridViewNorme.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewNorme_FocusedRowChanged);
            this.gridViewNorme.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewNorme_CellValueChanged);
            // 
            // colDescrizione
            // 
            this.colDescrizione.Caption = "Norma";
            this.colDescrizione.ColumnEdit = this.repNorme;
            this.colDescrizione.FieldName = "Descrizione";
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.Visible = true;
            this.colDescrizione.VisibleIndex = 0;
            // 
            // repNorme
            // 
            this.repNorme.AutoHeight = false;
            this.repNorme.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repNorme.Items.AddRange(new object[] {
            "Norme CEI EN 61439-1 e CEI EN 61439-2 (quadri di potenza)",
            "Norme CEI EN 61439-1 e CEI EN 61439-3 (quadri di distribuzione DBO)",
            "Norme CEI 23-51 (quadri per installazioni domestiche e similari)",
            "Norme CEI EN 61439-1 e CEI EN 61439-4 (quadri per cantiere)"});
            this.repNorme.Name = "repNorme";
            this.repNorme.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repForAltro
            // 
            this.repForAltro.AutoHeight = false;
            this.repForAltro.Name = "repForAltro";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(16, 176);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(136, 20);
            this.labelControl3.StyleController = this.styleLabel;
            this.labelControl3.TabIndex = 25;
            this.labelControl3.Text = "Norme seguite";
            // 
            // lblVerificheCEIEN
            // 
            this.lblVerificheCEIEN.Appearance.Options.UseTextOptions = true;
            this.lblVerificheCEIEN.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblVerificheCEIEN.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblVerificheCEIEN.Location = new System.Drawing.Point(8, 312);
            this.lblVerificheCEIEN.Name = "lblVerificheCEIEN";
            this.lblVerificheCEIEN.Size = new System.Drawing.Size(144, 20);
            this.lblVerificheCEIEN.StyleController = this.styleLabel;
            this.lblVerificheCEIEN.TabIndex = 24;
            this.lblVerificheCEIEN.Text = "Verifiche CEI EN 61439-2";
            // 
            // lblDispositiviConformiEMC
            // 
            this.lblDispositiviConformiEMC.Appearance.Options.UseTextOptions = true;
            this.lblDispositiviConformiEMC.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDispositiviConformiEMC.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDispositiviConformiEMC.Location = new System.Drawing.Point(8, 288);
            this.lblDispositiviConformiEMC.Name = "lblDispositiviConformiEMC";
            this.lblDispositiviConformiEMC.Size = new System.Drawing.Size(144, 20);
            this.lblDispositiviConformiEMC.StyleController = this.styleLabel;
            this.lblDispositiviConformiEMC.TabIndex = 23;
            this.lblDispositiviConformiEMC.Text = "Dispositivi conformi EMC";
            // 
            // lblAssenzaDispositiviSensibili
            // 
            this.lblAssenzaDispositiviSensibili.Appearance.Options.UseTextOptions = true;
            this.lblAssenzaDispositiviSensibili.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAssenzaDispositiviSensibili.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAssenzaDispositiviSensibili.Location = new System.Drawing.Point(8, 264);
            this.lblAssenzaDispositiviSensibili.Name = "lblAssenzaDispositiviSensibili";
            this.lblAssenzaDispositiviSensibili.Size = new System.Drawing.Size(144, 20);
            this.lblAssenzaDispositiviSensibili.StyleController = this.styleLabel;
            this.lblAssenzaDispositiviSensibili.TabIndex = 22;
            this.lblAssenzaDispositiviSensibili.Text = "Assenza dispositivi sensibili";
            // 
            // chkProveVerificheCEIEN61439
            // 
            this.chkProveVerificheCEIEN61439.Location = new System.Drawing.Point(160, 312);
            this.chkProveVerificheCEIEN61439.Name = "chkProveVerificheCEIEN61439";
            this.chkProveVerificheCEIEN61439.Properties.Caption = "";
            this.chkProveVerificheCEIEN61439.Size = new System.Drawing.Size(75, 19);
            this.chkProveVerificheCEIEN61439.StyleController = this.styleCheck;
            this.chkProveVerificheCEIEN61439.TabIndex = 11;
            this.chkProveVerificheCEIEN61439.ToolTip = "Spuntare se sono state condotte con esito positivo le verifiche di progetto di cui alla norma CEI EN 61439-2, par. 10.12";
            // 
            // chkDispositiviConformiEMC
            // 
            this.chkDispositiviConformiEMC.Location = new System.Drawing.Point(160, 288);
            this.chkDispositiviConformiEMC.Name = "chkDispositiviConformiEMC";
            this.chkDispositiviConformiEMC.Properties.Caption = "";
            this.chkDispositiviConformiEMC.Size = new System.Drawing.Size(75, 19);
            this.chkDispositiviConformiEMC.StyleController = this.styleCheck;
            this.chkDispositiviConformiEMC.TabIndex = 10;
            this.chkDispositiviConformiEMC.ToolTip = "Spuntare se i dispositivi elettronici incorporati nel quadro sono conformi alle prescrizioni EMC delle relative norme di prodotto e sono stati montanti secondo le isrtuzioni del costruttore";
            // 
            // chkDispositiviElettronici
            // 
            this.chkDispositiviElettronici.Location = new System.Drawing.Point(160, 264);
            this.chkDispositiviElettronici.Name = "chkDispositiviElettronici";
            this.chkDispositiviElettronici.Properties.Caption = "";
            this.chkDispositiviElettronici.Size = new System.Drawing.Size(75, 19);
            this.chkDispositiviElettronici.StyleController = this.styleCheck;
            this.chkDispositiviElettronici.TabIndex = 9;
            this.chkDispositiviElettronici.ToolTip = "Spuntare se il quadro NON contiene dispositivi elettronici sensibili ai normali disturbi elettromagnetici";
            // 
            // txtSiglaQuadro
            // 
            this.txtSiglaQuadro.Location = new System.Drawing.Point(160, 32);
            this.txtSiglaQuadro.Name = "txtSiglaQuadro";
            this.txtSiglaQuadro.Size = new System.Drawing.Size(368, 20);
            this.txtSiglaQuadro.StyleController = this.styleEdit;
            this.txtSiglaQuadro.TabIndex = 0;
            this.txtSiglaQuadro.ToolTip = "Sigla quadro";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(80, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(72, 20);
            this.labelControl2.StyleController = this.styleLabel;
            this.labelControl2.TabIndex = 18;
            this.labelControl2.Text = "Sigla";
            // 
            // txtDescrizione
            // 
            this.txtDescrizione.Location = new System.Drawing.Point(160, 54);
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.Size = new System.Drawing.Size(368, 20);
            this.txtDescrizione.StyleController = this.styleEdit;
            this.txtDescrizione.TabIndex = 1;
            this.txtDescrizione.ToolTip = "Descrizione del quadro";
            this.txtDescrizione.EditValueChanged += new System.EventHandler(this.txtDescrizione_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(80, 54);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 20);
            this.labelControl1.StyleController = this.styleLabel;
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "Descrizione";
            // 
            // txtUbicazione
            // 
            this.txtUbicazione.Location = new System.Drawing.Point(160, 78);
            this.txtUbicazione.Name = "txtUbicazione";
            this.txtUbicazione.Size = new System.Drawing.Size(368, 20);
            this.txtUbicazione.StyleController = this.styleEdit;
            this.txtUbicazione.TabIndex = 2;
            this.txtUbicazione.ToolTip = "Ubicazione";
            // 
            // lblPiano
            // 
            this.lblPiano.Appearance.Options.UseTextOptions = true;
            this.lblPiano.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPiano.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPiano.Location = new System.Drawing.Point(80, 78);
            this.lblPiano.Name = "lblPiano";
            this.lblPiano.Size = new System.Drawing.Size(72, 20);
            this.lblPiano.StyleController = this.styleLabel;
            this.lblPiano.TabIndex = 11;
            this.lblPiano.Text = "Ubicazione";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(80, 336);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(72, 20);
            this.labelControl8.StyleController = this.styleLabel;
            this.labelControl8.TabIndex = 16;
            this.labelControl8.Text = "Data";
            // 
            // deData
            // 
            this.deData.EditValue = null;
            this.deData.Location = new System.Drawing.Point(160, 336);
            this.deData.Name = "deData";
            this.deData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deData.Size = new System.Drawing.Size(120, 20);
            this.deData.StyleController = this.styleEdit;
            this.deData.TabIndex = 12;
            this.deData.ToolTip = "Data";
            this.deData.EditValueChanged += new System.EventHandler(this.data_EditValueChanged_1);
            // 
            // txtGradoIP
            // 
            this.txtGradoIP.EditValue = "";
            this.txtGradoIP.Location = new System.Drawing.Point(160, 152);
            this.txtGradoIP.Name = "txtGradoIP";
            this.txtGradoIP.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtGradoIP.Size = new System.Drawing.Size(120, 20);
            this.txtGradoIP.StyleController = this.styleEdit;
            this.txtGradoIP.TabIndex = 5;
            this.txtGradoIP.ToolTip = "Grado di protezione ";
            // 
            // CtrlDatiQuadro
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.HeaderVisible = false;
            this.Name = "CtrlDatiQuadro";
            this.Size = new System.Drawing.Size(616, 387);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelSecondaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditEvidenza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLinkEvidenza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditGrassettoGrigio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContent)).EndInit();
            this.pnlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seTensioneNominale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCorrenteNominale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlNorme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNorme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNorme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repForAltro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProveVerificheCEIEN61439.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDispositiviConformiEMC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDispositiviElettronici.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSiglaQuadro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUbicazione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGradoIP.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private TitledPanel pnlContent;
        private DevExpress.XtraEditors.TextEdit txtDescrizione;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtUbicazione;
        private DevExpress.XtraEditors.LabelControl lblPiano;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.DateEdit deData;
        private DevExpress.XtraEditors.TextEdit txtSiglaQuadro;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblVerificheCEIEN;
        private DevExpress.XtraEditors.LabelControl lblDispositiviConformiEMC;
        private DevExpress.XtraEditors.LabelControl lblAssenzaDispositiviSensibili;
        private DevExpress.XtraEditors.CheckEdit chkProveVerificheCEIEN61439;
        private DevExpress.XtraEditors.CheckEdit chkDispositiviConformiEMC;
        private DevExpress.XtraEditors.CheckEdit chkDispositiviElettronici;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.GridControl gridCtrlNorme;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewNorme;
        /// <summary>
        /// Combo with the fixed standards plus the generic entry appended in the constructor; its
        /// text editor is disabled, so only listed values can be chosen.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repNorme;
        private DevExpress.XtraEditors.SimpleButton btnSvuota;
        private DevExpress.XtraEditors.SimpleButton btnRem;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SpinEdit seTensioneNominale;
        private DevExpress.XtraEditors.SpinEdit seCorrenteNominale;
        private DevExpress.XtraEditors.LabelControl lblGradoDiProtezione;
        private DevExpress.XtraEditors.LabelControl lblTensioneNominale;
        private DevExpress.XtraEditors.LabelControl lblCorrenteNominale;
        private DevExpress.XtraEditors.TextEdit txtGradoIP;
        /// <summary>
        /// Only grid column, bound to Descrizione; its ColumnEdit is reassigned at run time by the
        /// focus, close and cell-change handlers.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        /// <summary>
        /// Plain text editor swapped in for generic rows so a custom standard can be typed.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repForAltro;

        #endregion
    }
}
