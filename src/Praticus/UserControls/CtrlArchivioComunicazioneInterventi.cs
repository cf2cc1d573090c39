/*
 * Shows a list of F-Gas intervention reports in a DevExpress grid and lets the host add, edit,
 * duplicate, remove and export them. The list arrives through SetData and is held in one field
 * that the grid, the equipment lookup and every command read or change. Add, edit and duplicate
 * open a modal form hosting CtrlOperatoreInterventi, and after each change the grid is rebound to
 * the list or to its unexported subset. Ticking rows in the grid's checkbox column sets each
 * report's selection flag, and export writes only the flagged reports to an XML file chosen by the
 * user, then marks them as exported. Grid clicks raise AggiornaComandiFGas so the host can refresh
 * its commands.
 */
using DevExpress.XtraTreeList.Nodes;
using Praticus.Draw;
using Praticus.Event;
using Praticus.FGas.Common;
using Praticus.FGas.UserControls;
using FrmBase = Praticus.Forms.FrmBase;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Praticus.UserControls
{
    /// <summary>
    /// The host is expected to call SetData with the report list before using LoadData, the edit
    /// commands or the export, since these read the list that SetData stores.
    /// </summary>
    public class CtrlArchivioComunicazioneInterventi : CtrlBasePraticus
    {
        /// <summary>
        /// Created when the field is initialized, so InitializeComponent can configure them and
        /// bracket them with BeginInit and EndInit.
        /// </summary>
        private DevExpress.XtraEditors.StyleController styleControllerCollegamento = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerEtichettaGrigia = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerEtichettaNormale = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerEtichettaObbligatoria = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// Holds the caller's own list object rather than a copy, so reports added or removed here
        /// are also seen by whoever passed the list to SetData.
        /// </summary>
        private List<ComunicazioneIntervento> comunicazioneInterventi;
        private App.Panels.TitledPanel pnlArchivoAttrezzature;
        private DevExpress.XtraGrid.GridControl gridCtrlComunicazioneInterventi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewComunicazioneInterventi;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTesto;
        private DevExpress.XtraGrid.Columns.GridColumn gcDenominazione;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repPresenteInRelazioneTipologica;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repSezioneMateriale;
        private DevExpress.XtraGrid.Columns.GridColumn gcCodiceFiscale;
        private DevExpress.XtraGrid.Columns.GridColumn gcEmail;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repSelezionato;
        private DevExpress.XtraGrid.Columns.GridColumn gcProfilo;
        private DevExpress.XtraGrid.Columns.GridColumn gcEstero;
        private DevExpress.XtraGrid.Columns.GridColumn gcReferente;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        /// <summary>
        /// Equipment filter for the grid; InitializeComponent makes Matricola both its display and
        /// value member, so EditValue holds a serial number string or null.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit leApparecchiature;
        /// <summary>
        /// When checked, the grid is bound to the whole list; when unchecked, to the reports whose
        /// Esportato flag is false.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkMostraEsportati;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnResetApparecchiature;
        /// <summary>
        /// Container for designer components; the titled panel is created with it, and Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the layout; the grid and lookup stay empty until SetData or LoadData
        /// supplies a list.
        /// </summary>
        public CtrlArchivioComunicazioneInterventi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised after every click on a grid cell so the host can enable or disable its F-Gas
        /// commands.
        /// </summary>
        public event AggiornaComandiFGasEventHandler AggiornaComandiFGas;

        /// <summary>
        /// The null-conditional call makes raising the event harmless when nothing has subscribed.
        /// </summary>
        public void OnAggiornaComandiFGas(AggiornaComandiFGasEventArgs e)
        {
            AggiornaComandiFGas?.Invoke(this, e);
        }

        #region public_Method

        /// <summary>
        /// Anything other than a list of reports is ignored, and the screen keeps its previous
        /// data.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is List<ComunicazioneIntervento>)
            {
                // A null argument fails the type test above, so it also leaves the current list in
                // place.
                comunicazioneInterventi = obj as List<ComunicazioneIntervento>;
                LoadData();
            }
        }

        public override void LoadData()
        {
            // The lookup gets one entry per intervention, so equipment used in several reports
            // appears several times; it is rebuilt on every load so new or deleted reports are
            // reflected.
            leApparecchiature.Properties.DataSource = comunicazioneInterventi.SelectMany(comunicazioneIntervento => comunicazioneIntervento.Interventi).Select(intervento => intervento.Apparecchiatura).ToList();

            // Without the checkbox, reports already sent are hidden; the filter is a deferred
            // query over the list, so it re-runs whenever the grid reads its source.
            if (chkMostraEsportati.Checked)
                gridCtrlComunicazioneInterventi.DataSource = comunicazioneInterventi;
            else
                gridCtrlComunicazioneInterventi.DataSource = comunicazioneInterventi.Where(x => !x.Esportato);

            // Forces the grid to re-enumerate its source, so the deferred filter is evaluated
            // again; for example, a report flagged as exported since the last load drops out of
            // the default view.
            gridCtrlComunicazioneInterventi.RefreshDataSource();
        }

        /// <summary>
        /// Valid only when the focused grid row is a report; selection ticks in the checkbox column
        /// play no part here.
        /// </summary>
        public override bool ValidateData()
        {
            return GetSelectedData() != null;
        }

        public ComunicazioneIntervento GetSelectedData()
        {
            // Returns null when no row has focus or the focused handle is not a report, and
            // ValidateData then fails.
            return (gridViewComunicazioneInterventi.GetRow(gridViewComunicazioneInterventi.FocusedRowHandle) as ComunicazioneIntervento);
        }

        /// <summary>
        /// Returns true only when the dialog closes with OK; on cancel the new report is dropped
        /// and the list is unchanged.
        /// </summary>
        public bool AggiungiInterventoFGas()
        {
            // Stays false unless the dialog returns OK, so closing or cancelling the form reports
            // no change to the caller.
            bool value = false;
            // The using block disposes the form after ShowDialog returns, whether the user
            // confirms or cancels.
            using (FrmBase frmbase = new FrmBase(FrmBase.TipoOperazione.New))
            {
                // A new, empty report is handed to the editor, which fills it in place; it joins
                // the list only after OK.
                ComunicazioneIntervento comunicazioneIntervento = new ComunicazioneIntervento();
                CtrlOperatoreInterventi ctrlOperatoreInterventi = new CtrlOperatoreInterventi();

                frmbase.Text = "Comunicazione intervento F-Gas";
                ctrlOperatoreInterventi.SetData(comunicazioneIntervento);
                frmbase.AddControl(ctrlOperatoreInterventi, null, FormBorderStyle.FixedSingle, false);

                DialogResult dr = frmbase.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    comunicazioneInterventi.Add(comunicazioneIntervento);

                    // The grid is bound to the unexported subset here whatever the checkbox says,
                    // and LoadData then rebinds it from the checkbox state, so the view ends up
                    // following the checkbox.
                    gridCtrlComunicazioneInterventi.DataSource = comunicazioneInterventi.Where(x => !x.Esportato);
                    gridCtrlComunicazioneInterventi.RefreshDataSource();
                    value = true;

                    // LoadData also rebuilds the equipment lookup, so the new report's equipment
                    // can be picked as a filter.
                    LoadData();
                }
            }
            return value;
        }

        /// <summary>
        /// Removes only the focused row after a Yes answer; rows ticked in the checkbox column but
        /// not focused stay in the list.
        /// </summary>
        public bool RimuoviInterventoFGas()
        {
            DialogResult dialogResult = MessageHelper.ShowQuestion("Sei sicuro di cancellare l'intervento selezionato?", false);
            if (dialogResult == DialogResult.Yes)
            {
                // When no row has focus, the cast yields null and nothing is removed, but the
                // method still returns whether the list is non-empty.
                ComunicazioneIntervento selectedRow = gridViewComunicazioneInterventi.GetFocusedRow() as ComunicazioneIntervento;
                if (selectedRow != null)
                {
                    var result = comunicazioneInterventi.Remove(selectedRow);

                    gridCtrlComunicazioneInterventi.DataSource = comunicazioneInterventi.Where(x => !x.Esportato);
                    gridCtrlComunicazioneInterventi.RefreshDataSource();

                    // Rebuilding the lookup here drops equipment that belonged only to the removed
                    // report.
                    LoadData();
                }
            }
            // The result tells whether any reports remain, not whether the removal happened, so it
            // is also true after the user answers No.
            return (comunicazioneInterventi.Count > 0);
        }

        /// <summary>
        /// Does nothing when no report row has focus.
        /// </summary>
        public void DuplicaInterventoFGas()
        {
            ComunicazioneIntervento selectedRow = gridViewComunicazioneInterventi.GetFocusedRow() as ComunicazioneIntervento;
            if (selectedRow != null)
            {
                ComunicazioneIntervento comunicazioneIntervento = new ComunicazioneIntervento();
                // The copy goes to a new object appended at the end of the list, leaving the
                // original untouched.
                comunicazioneIntervento.Copy(selectedRow);
                comunicazioneInterventi.Add(comunicazioneIntervento);

                gridCtrlComunicazioneInterventi.DataSource = comunicazioneInterventi.Where(x => !x.Esportato);
                gridCtrlComunicazioneInterventi.RefreshDataSource();

                // The duplicate is added after the rebind above, and LoadData then rebinds from
                // the checkbox state and refreshes the lookup so the new entry shows.
                LoadData();
            }
        }

        /// <summary>
        /// The editor is given the focused report itself, so its changes land directly in the list
        /// entry.
        /// </summary>
        public void ModificaInterventoFGas()
        {
            using (FrmBase frmbase = new FrmBase(FrmBase.TipoOperazione.New))
            {
                // The focused report itself is handed to the editor, so changes are made on the
                // list entry directly and are not undone when the dialog is cancelled.
                ComunicazioneIntervento comunicazioneIntervento = gridViewComunicazioneInterventi.GetFocusedRow() as ComunicazioneIntervento;

                CtrlOperatoreInterventi ctrlOperatoreInterventi = new CtrlOperatoreInterventi();

                frmbase.Text = "Comunicazione intervento F-Gas";
                ctrlOperatoreInterventi.SetData(comunicazioneIntervento);
                frmbase.AddControl(ctrlOperatoreInterventi, null, FormBorderStyle.FixedSingle, false);

                DialogResult dr = frmbase.ShowDialog();

                if (dr == DialogResult.OK)
                {
                    // The grid is rebound from the checkbox state, but the equipment lookup is not
                    // rebuilt; an equipment change made in the editor appears there only after the
                    // next LoadData.
                    if (chkMostraEsportati.Checked)
                        gridCtrlComunicazioneInterventi.DataSource = comunicazioneInterventi;
                    else
                        gridCtrlComunicazioneInterventi.DataSource = comunicazioneInterventi.Where(x => !x.Esportato);

                    gridCtrlComunicazioneInterventi.RefreshDataSource();
                }
            }
        }

        /// <summary>
        /// Delegates to EsportaInterventoFGas so a button and the host's command share one export
        /// path.
        /// </summary>
        private void btnEsportaXml_Click(object sender, EventArgs e)
        {
            EsportaInterventoFGas();
        }

        /// <summary>
        /// Flow: check that something is selected, ask for a path, build the document from the
        /// flagged reports, save it, then flag those reports as exported.
        /// </summary>
        public void EsportaInterventoFGas()
        {
            // Export is refused unless at least one report carries the selection flag set by the
            // grid's checkbox column.
            if (comunicazioneInterventi.Exists(x => x.Selezionato))
            {
                SaveFileDialog saveXmlFileDialog = new SaveFileDialog();
                saveXmlFileDialog.Filter = "XML Files (*.xml)|*.xml";
                saveXmlFileDialog.DefaultExt = "xml";
                saveXmlFileDialog.AddExtension = true;
                saveXmlFileDialog.Title = "Salva file XML";

                if (saveXmlFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string ComunicazioneInterventiFGasXMLPath = saveXmlFileDialog.FileName;

                    XmlDocument doc = new XmlDocument();
                    // Root element of the export; each selected report is written beneath it.
                    XmlElement elements = doc.CreateElement("comunicazione_interventi");

                    // The time is read once, so the date and time attributes describe the same
                    // instant even when the export runs across midnight.
                    DateTime adesso = DateTime.Now;
                    elements.SetAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
                    elements.SetAttribute("versione", "FGAS-IT-01.02.00");
                    // Date and time use the invariant culture so the file does not change with the
                    // machine's regional settings.
                    elements.SetAttribute("data_creazione_file", adesso.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
                    elements.SetAttribute("ora_creazione_file", adesso.ToString("HH:mm:ss", CultureInfo.InvariantCulture));
                    elements.SetAttribute("xsi:noNamespaceSchemaLocation", "FGAS-ComunicazioneInterventi.xsd");

                    // Walks the whole list in list order, not grid order; reports hidden by the
                    // current filter are included only if their selection flag is set.
                    foreach (ComunicazioneIntervento comunicazioneIntervento in comunicazioneInterventi)
                    {
                        if (comunicazioneIntervento.Selezionato)
                        {
                            XmlNode element = comunicazioneIntervento.Save(elements, false);
                        }
                    }

                    // The root is attached after the reports are added to it, so the document gets
                    // one root holding every selected report.
                    XmlNode root = doc.AppendChild(elements);

                    string xmlString = doc.InnerXml.ToString();
                    // The root's xsi-prefixed attribute is set without a namespace URI, so it may
                    // serialize as plain "noNamespaceSchemaLocation"; this rewrite restores the
                    // prefix and reparses the text so the saved file carries the prefixed
                    // attribute.
                    xmlString = xmlString.Replace("noNamespaceSchemaLocation", "xsi:noNamespaceSchemaLocation");
                    // Reparsing replaces the document's content with the rewritten text, so the
                    // object that gets saved holds the prefixed attribute.
                    doc.LoadXml(xmlString);

                    var filename = saveXmlFileDialog.FileName;
                    try
                    {
                        // XmlDocument.Save creates the file or overwrites an existing one at the
                        // chosen path.
                        doc.Save(filename);
                    }
                    catch (Exception ex)
                    {
                        MessageHelper.ShowError(ex.Message, false);
                        return;
                    }
                    // The reports are flagged as exported only once the file is written, so a
                    // failed save leaves them in the default list.
                    comunicazioneInterventi.Where(x => x.Selezionato).ToList().ForEach(x => x.Esportato = true);

                    // The grid is not rebound here, so reports just flagged as exported stay
                    // visible until the grid next reads its source.
                    MessageHelper.ShowInfo("File salvato correttamente", false);
                }
            }
            else
            {
                // Shown when no report is flagged; in that case no file dialog opens and nothing
                // is written.
                MessageHelper.ShowWarning("Selezionare almeno un intervento", false);
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// With the grid in CheckBoxRowSelect mode, this fires when rows are ticked or unticked,
        /// including through the header checkbox.
        /// </summary>
        private void gridViewComunicazioneInterventi_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            ApplicaSelezioneOggettoAssociato();
        }

        /// <summary>
        /// Copies the grid's current selection into each report's Selezionato flag, which the
        /// export later reads.
        /// </summary>
        private void ApplicaSelezioneOggettoAssociato()
        {
            if (gridViewComunicazioneInterventi.SelectedRowsCount > 0)
            {
                // Every report is cleared first, including reports the current filter hides, so
                // after any selection change only rows selected in the visible grid remain marked
                // for export.
                comunicazioneInterventi.ForEach(x => x.Selezionato = false);

                // Example: with rows 0 and 2 ticked, SelectedRowsCount is 2, and the loop flags
                // the reports at those two handles and no others.
                for (int i = 0; i < gridViewComunicazioneInterventi.SelectedRowsCount; i++)
                {
                    // Selected handles index into the rows the grid shows now, so only reports
                    // that pass the active filter can be marked.
                    ComunicazioneIntervento comunicazioneIntervento = gridViewComunicazioneInterventi.GetRow(gridViewComunicazioneInterventi.GetSelectedRows()[i]) as ComunicazioneIntervento;

                    // Handles that do not map to a report, such as group rows, give null and are
                    // skipped.
                    if (comunicazioneIntervento != null)
                    {
                        comunicazioneIntervento.Selezionato = true;
                    }
                }
            }
            else // reset selezione
            {
                // With nothing ticked, every flag is cleared, so a following export shows the
                // warning instead of writing a file.
                comunicazioneInterventi.ForEach(x => x.Selezionato = false);
            }
        }

        /// <summary>
        /// A left double-click on any cell opens the editor for the focused report.
        /// </summary>
        private void gridViewComunicazioneInterventi_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Clicks == 2 && e.Button == MouseButtons.Left)
            {
                ModificaInterventoFGas();
            }

            // The host screen is told to refresh its commands after any click, not only after a
            // double-click edit.
            OnAggiornaComandiFGas(new AggiornaComandiFGasEventArgs(true));
        }

        /// <summary>
        /// Rebinding replaces any equipment filter with the checkbox view, although the lookup
        /// keeps showing the chosen serial number.
        /// </summary>
        private void chkMostraEsportati_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMostraEsportati.Checked)
                gridCtrlComunicazioneInterventi.DataSource = comunicazioneInterventi;
            else
                gridCtrlComunicazioneInterventi.DataSource = comunicazioneInterventi.Where(x => !x.Esportato);
        }

        #endregion

        
        /// <summary>
        /// A null value, as set by the reset button, leaves the binding unchanged, because the
        /// reset handler rebinds the grid itself.
        /// </summary>
        private void leApparecchiature_EditValueChanged(object sender, EventArgs e)
        {
            if (leApparecchiature.EditValue != null)
            {
                // The filter compares the lookup value, which is the serial number, with each
                // intervention's serial number; it shows exported reports too, whatever the
                // checkbox state.
                gridCtrlComunicazioneInterventi.DataSource = comunicazioneInterventi.Where(x => x.Interventi.Exists(y => y.Matricola == (leApparecchiature.EditValue).ToString()));
                gridCtrlComunicazioneInterventi.RefreshDataSource();
            }
        }

        private void btnResetApparecchiature_Click(object sender, EventArgs e)
        {
            // Clearing the value raises EditValueChanged, which returns at its null check, so the
            // grid is rebound only by the lines below.
            leApparecchiature.EditValue = null;
            // Resetting the equipment filter always goes back to unexported reports only, even
            // when the checkbox is set.
            gridCtrlComunicazioneInterventi.DataSource = comunicazioneInterventi.Where(x => !x.Esportato);
            gridCtrlComunicazioneInterventi.RefreshDataSource();
        }

        /// <summary>
        /// Disposes the designer container, which includes the titled panel, before the base
        /// control's own cleanup.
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
        /// Designer layout: BeginInit and EndInit bracket every configured component, the grid is
        /// read-only and uses checkbox multi-selection, the lookup uses Matricola as key, and the
        /// handlers for the reset button, lookup, checkbox and grid are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlArchivoAttrezzature = new App.Panels.TitledPanel(this.components);
            this.btnResetApparecchiature = new DevExpress.XtraEditors.SimpleButton();
            this.leApparecchiature = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.chkMostraEsportati = new DevExpress.XtraEditors.CheckEdit();
            this.gridCtrlComunicazioneInterventi = new DevExpress.XtraGrid.GridControl();
            this.gridViewComunicazioneInterventi = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcProfilo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDenominazione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEstero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcCodiceFiscale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcReferente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTesto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repPresenteInRelazioneTipologica = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repSezioneMateriale = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repSelezionato = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerIntestazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichetta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichettaNormale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichettaObbligatoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditGrigio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichettaGrigia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCollegamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlArchivoAttrezzature)).BeginInit();
            this.pnlArchivoAttrezzature.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leApparecchiature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMostraEsportati.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlComunicazioneInterventi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComunicazioneInterventi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPresenteInRelazioneTipologica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSezioneMateriale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSelezionato)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.AllowDrop = true;
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlArchivoAttrezzature);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlMain.Size = new System.Drawing.Size(975, 547);
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            this.ctrlHeader1.Size = new System.Drawing.Size(975, 27);
            this.ctrlHeader1.Titolo = "Interventi F-Gas";
            // 
            // styleControllerIntestazione
            // 
            this.styleControllerIntestazione.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleControllerIntestazione.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleControllerIntestazione.Appearance.Options.UseBackColor = true;
            this.styleControllerIntestazione.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEtichetta
            // 
            this.styleControllerEtichetta.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerEtichetta.Appearance.Options.UseFont = true;
            this.styleControllerEtichetta.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEtichettaNormale
            // 
            this.styleControllerEtichettaNormale.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerEtichettaNormale.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEditGrassetto
            // 
            this.styleControllerEditGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassetto.Appearance.Options.UseFont = true;
            this.styleControllerEditGrassetto.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEditGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassetto.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEditGrassetto.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEditGrassetto.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerEditGrassetto.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEditGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassetto.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerEditGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerEditGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassetto.AppearanceFocused.Options.UseFont = true;
            this.styleControllerEditGrassetto.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEditGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassetto.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleControllerEditGrassetto.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerEditEvidenziato
            // 
            this.styleControllerEditEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
            this.styleControllerEditEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleControllerEditEvidenziato.Appearance.Options.UseBackColor = true;
            this.styleControllerEditEvidenziato.Appearance.Options.UseFont = true;
            this.styleControllerEditEvidenziato.Appearance.Options.UseForeColor = true;
            this.styleControllerEditEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEditEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEditEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEditEvidenziato.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerEditEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEditEvidenziato.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditEvidenziato.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerEditEvidenziato.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerEditEvidenziato.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditEvidenziato.AppearanceFocused.Options.UseFont = true;
            this.styleControllerEditEvidenziato.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditEvidenziato.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerEdit
            // 
            this.styleControllerEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEdit.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEdit.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEdit.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerEtichettaObbligatoria
            // 
            this.styleControllerEtichettaObbligatoria.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleControllerEtichettaObbligatoria.Appearance.Options.UseFont = true;
            this.styleControllerEtichettaObbligatoria.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEditGrigio
            // 
            this.styleControllerEditGrigio.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerEditGrigio.Appearance.Options.UseFont = true;
            this.styleControllerEditGrigio.Appearance.Options.UseForeColor = true;
            this.styleControllerEditGrigio.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrigio.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerEditGrigio.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrigio.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerEditGrigio.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrigio.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerEditGrigio.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrigio.AppearanceFocused.Options.UseFont = true;
            this.styleControllerEditGrigio.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrigio.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerEtichettaGrigia
            // 
            this.styleControllerEtichettaGrigia.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerEtichettaGrigia.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerCollegamento
            // 
            this.styleControllerCollegamento.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleControllerCollegamento.Appearance.Options.UseFont = true;
            this.styleControllerCollegamento.Appearance.Options.UseForeColor = true;
            // 
            // pnlArchivoAttrezzature
            // 
            this.pnlArchivoAttrezzature.AllowDrop = true;
            this.pnlArchivoAttrezzature.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlArchivoAttrezzature.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlArchivoAttrezzature.Controls.Add(this.btnResetApparecchiature);
            this.pnlArchivoAttrezzature.Controls.Add(this.leApparecchiature);
            this.pnlArchivoAttrezzature.Controls.Add(this.labelControl2);
            this.pnlArchivoAttrezzature.Controls.Add(this.chkMostraEsportati);
            this.pnlArchivoAttrezzature.Controls.Add(this.gridCtrlComunicazioneInterventi);
            this.pnlArchivoAttrezzature.Controls.Add(this.labelControl1);
            this.pnlArchivoAttrezzature.Location = new System.Drawing.Point(8, 8);
            this.pnlArchivoAttrezzature.Name = "pnlArchivoAttrezzature";
            this.pnlArchivoAttrezzature.PanelLineStyleController = null;
            this.pnlArchivoAttrezzature.Size = new System.Drawing.Size(960, 530);
            this.pnlArchivoAttrezzature.TabIndex = 0;
            this.pnlArchivoAttrezzature.Title = "Interventi F-Gas";
            this.pnlArchivoAttrezzature.TitleStyleController = null;
            this.pnlArchivoAttrezzature.UseDefaultStyle = true;
            // 
            // btnResetApparecchiature
            // 
            this.btnResetApparecchiature.ImageOptions.Image = Praticus.Properties.Resources.Elimina;
            this.btnResetApparecchiature.Location = new System.Drawing.Point(512, 31);
            this.btnResetApparecchiature.Name = "btnResetApparecchiature";
            this.btnResetApparecchiature.Size = new System.Drawing.Size(24, 23);
            this.styleControllerProvider.SetStyleController(this.btnResetApparecchiature, null);
            this.btnResetApparecchiature.TabIndex = 2;
            this.btnResetApparecchiature.Text = "Reset apparecchiature";
            this.btnResetApparecchiature.ToolTip = "Reset apparecchiature";
            this.btnResetApparecchiature.Click += new System.EventHandler(this.btnResetApparecchiature_Click);
            // 
            // leApparecchiature
            // 
            this.leApparecchiature.Location = new System.Drawing.Point(336, 32);
            this.leApparecchiature.Name = "leApparecchiature";
            this.leApparecchiature.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leApparecchiature.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Matricola", "Matricola")});
            this.leApparecchiature.Properties.DisplayMember = "Matricola";
            this.leApparecchiature.Properties.NullText = "";
            this.leApparecchiature.Properties.PopupWidth = 300;
            this.leApparecchiature.Properties.ValueMember = "Matricola";
            this.leApparecchiature.Size = new System.Drawing.Size(168, 20);
            this.leApparecchiature.StyleController = this.styleControllerEdit;
            this.styleControllerProvider.SetStyleController(this.leApparecchiature, this.styleControllerEdit);
            this.leApparecchiature.TabIndex = 1;
            this.leApparecchiature.ToolTip = "Seleziona l'apparecchiatura sulla quale è stato eseguito l'intervento";
            this.leApparecchiature.EditValueChanged += new System.EventHandler(this.leApparecchiature_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(240, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(88, 20);
            this.styleControllerProvider.SetStyleController(this.labelControl2, null);
            this.labelControl2.TabIndex = 104;
            this.labelControl2.Text = "Apparecchiature";
            // 
            // chkMostraEsportati
            // 
            this.chkMostraEsportati.Location = new System.Drawing.Point(208, 32);
            this.chkMostraEsportati.Name = "chkMostraEsportati";
            this.chkMostraEsportati.Properties.Caption = "";
            this.chkMostraEsportati.Size = new System.Drawing.Size(16, 20);
            this.styleControllerProvider.SetStyleController(this.chkMostraEsportati, null);
            this.chkMostraEsportati.TabIndex = 0;
            this.chkMostraEsportati.CheckedChanged += new System.EventHandler(this.chkMostraEsportati_CheckedChanged);
            // 
            // gridCtrlComunicazioneInterventi
            // 
            this.gridCtrlComunicazioneInterventi.AllowDrop = true;
            this.gridCtrlComunicazioneInterventi.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCtrlComunicazioneInterventi.Location = new System.Drawing.Point(8, 64);
            this.gridCtrlComunicazioneInterventi.MainView = this.gridViewComunicazioneInterventi;
            this.gridCtrlComunicazioneInterventi.Name = "gridCtrlComunicazioneInterventi";
            this.gridCtrlComunicazioneInterventi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repTesto,
            this.repPresenteInRelazioneTipologica,
            this.repSezioneMateriale,
            this.repSelezionato,
            this.repositoryItemCheckEdit1});
            this.gridCtrlComunicazioneInterventi.Size = new System.Drawing.Size(944, 464);
            this.gridCtrlComunicazioneInterventi.TabIndex = 3;
            this.gridCtrlComunicazioneInterventi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewComunicazioneInterventi});
            // 
            // gridViewComunicazioneInterventi
            // 
            this.gridViewComunicazioneInterventi.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcProfilo,
            this.gcDenominazione,
            this.gcEstero,
            this.gcCodiceFiscale,
            this.gcReferente,
            this.gcEmail});
            this.gridViewComunicazioneInterventi.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewComunicazioneInterventi.GridControl = this.gridCtrlComunicazioneInterventi;
            this.gridViewComunicazioneInterventi.Name = "gridViewComunicazioneInterventi";
            this.gridViewComunicazioneInterventi.OptionsBehavior.Editable = false;
            this.gridViewComunicazioneInterventi.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewComunicazioneInterventi.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewComunicazioneInterventi.OptionsCustomization.AllowGroup = false;
            this.gridViewComunicazioneInterventi.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewComunicazioneInterventi.OptionsMenu.EnableColumnMenu = false;
            this.gridViewComunicazioneInterventi.OptionsMenu.EnableFooterMenu = false;
            this.gridViewComunicazioneInterventi.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewComunicazioneInterventi.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewComunicazioneInterventi.OptionsSelection.InvertSelection = true;
            this.gridViewComunicazioneInterventi.OptionsSelection.MultiSelect = true;
            this.gridViewComunicazioneInterventi.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewComunicazioneInterventi.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewComunicazioneInterventi.OptionsView.ShowDetailButtons = false;
            this.gridViewComunicazioneInterventi.OptionsView.ShowGroupPanel = false;
            this.gridViewComunicazioneInterventi.OptionsView.ShowIndicator = false;
            this.gridViewComunicazioneInterventi.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridViewComunicazioneInterventi_RowCellClick);
            this.gridViewComunicazioneInterventi.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewComunicazioneInterventi_SelectionChanged);
            // 
            // gcProfilo
            // 
            this.gcProfilo.Caption = "Profilo";
            this.gcProfilo.FieldName = "Profilo";
            this.gcProfilo.Name = "gcProfilo";
            this.gcProfilo.Visible = true;
            this.gcProfilo.VisibleIndex = 1;
            this.gcProfilo.Width = 58;
            // 
            // gcDenominazione
            // 
            this.gcDenominazione.Caption = "Denominazione";
            this.gcDenominazione.FieldName = "Denominazione";
            this.gcDenominazione.Name = "gcDenominazione";
            this.gcDenominazione.Visible = true;
            this.gcDenominazione.VisibleIndex = 3;
            this.gcDenominazione.Width = 168;
            // 
            // gcEstero
            // 
            this.gcEstero.Caption = "C.F. estero";
            this.gcEstero.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gcEstero.FieldName = "Estero";
            this.gcEstero.Name = "gcEstero";
            this.gcEstero.Visible = true;
            this.gcEstero.VisibleIndex = 2;
            this.gcEstero.Width = 82;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gcCodiceFiscale
            // 
            this.gcCodiceFiscale.Caption = "Codice fiscale";
            this.gcCodiceFiscale.FieldName = "CodiceFiscale";
            this.gcCodiceFiscale.Name = "gcCodiceFiscale";
            this.gcCodiceFiscale.Visible = true;
            this.gcCodiceFiscale.VisibleIndex = 4;
            this.gcCodiceFiscale.Width = 172;
            // 
            // gcReferente
            // 
            this.gcReferente.Caption = "Referente";
            this.gcReferente.FieldName = "Referente";
            this.gcReferente.Name = "gcReferente";
            this.gcReferente.Visible = true;
            this.gcReferente.VisibleIndex = 5;
            this.gcReferente.Width = 117;
            // 
            // gcEmail
            // 
            this.gcEmail.Caption = "E-mail";
            this.gcEmail.FieldName = "Email";
            this.gcEmail.Name = "gcEmail";
            this.gcEmail.Visible = true;
            this.gcEmail.VisibleIndex = 6;
            this.gcEmail.Width = 169;
            // 
            // repTesto
            // 
            this.repTesto.AutoHeight = false;
            this.repTesto.Name = "repTesto";
            // 
            // repPresenteInRelazioneTipologica
            // 
            this.repPresenteInRelazioneTipologica.AutoHeight = false;
            this.repPresenteInRelazioneTipologica.Name = "repPresenteInRelazioneTipologica";
            // 
            // repSezioneMateriale
            // 
            this.repSezioneMateriale.AutoHeight = false;
            this.repSezioneMateriale.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repSezioneMateriale.DropDownRows = 4;
            this.repSezioneMateriale.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Certificati", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non certificati", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Installabili", 2, -1)});
            this.repSezioneMateriale.Name = "repSezioneMateriale";
            // 
            // repSelezionato
            // 
            this.repSelezionato.AutoHeight = false;
            this.repSelezionato.Name = "repSelezionato";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(56, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(144, 20);
            this.styleControllerProvider.SetStyleController(this.labelControl1, null);
            this.labelControl1.TabIndex = 103;
            this.labelControl1.Text = "Mostra interventi esportati ";
            // 
            // CtrlArchivioComunicazioneInterventi
            // 
            this.AllowDrop = true;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(590, 328);
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Name = "CtrlArchivioComunicazioneInterventi";
            this.Size = new System.Drawing.Size(975, 574);
            this.Titolo = "Interventi F-Gas";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerIntestazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichetta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichettaNormale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichettaObbligatoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditGrigio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichettaGrigia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCollegamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlArchivoAttrezzature)).EndInit();
            this.pnlArchivoAttrezzature.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.leApparecchiature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMostraEsportati.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlComunicazioneInterventi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComunicazioneInterventi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPresenteInRelazioneTipologica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSezioneMateriale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSelezionato)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
