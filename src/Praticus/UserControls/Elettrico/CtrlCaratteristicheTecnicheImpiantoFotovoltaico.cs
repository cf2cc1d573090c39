/*
 * Edits the electrical technical characteristics of a photovoltaic installation's certificate in a
 * tabbed set of DevExpress editors. SetData binds the control to the certificate's
 * CaratteristicheTecnicheElettrico, creating one if it is missing, and takes a clone of it.
 * LoadData pushes the clone's values into the combos, spin edits, grids and rich-text boxes, and
 * the change and button handlers write the user's edits back into the clone and set isDirty.
 * Commit passes the clone to Copy on the certificate's object. The handlers also keep dependent
 * controls consistent: the Altro service criterion enables its free-text box, and the
 * equipotential network and earthing flags enable or clear their descriptions.
 */
using DevExpress.XtraRichEdit.API.Native;
using Praticus.Common.Elettrico;
using Praticus.Forms;
using Praticus.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TitledPanel = App.Panels.TitledPanel;


namespace Praticus.UserControls.Elettrico
{
    using Praticus.Common.Enums;
    public partial class CtrlCaratteristicheTecnicheImpiantoFotovoltaico : Praticus.UserControls.CtrlBasePraticus
    {
        /// <summary>
        /// Set to true by every edit handler below; SetData resets it to false only after LoadData
        /// has run.
        /// </summary>
        private bool isDirty;
        /// <summary>
        /// Object held by the certificate after SetData. Until SetData receives a certificate, it
        /// is a fresh, unattached instance. The edit handlers never touch it directly; they only
        /// change the clone.
        /// </summary>
        protected CaratteristicheTecnicheElettrico caratteristicheTecniche = new CaratteristicheTecnicheElettrico();
        /// <summary>
        /// Working copy that all editors bind to and all handlers modify. It stays null until
        /// SetData receives a CertificazioneImpianto, so LoadData, Commit and the handlers must not
        /// run before that.
        /// </summary>
        protected CaratteristicheTecnicheElettrico caratteristicheTecnicheClone;

        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabCircuitiDorsali;
        private DevExpress.XtraTab.XtraTabPage tabMessaATerra;
        private DevExpress.XtraTab.XtraTabPage tabCaratteristiche;
        private TitledPanel pnlCircuitiDorsali;
        private TitledPanel pnlImpiantoMessaATerra;
        private DevExpress.XtraEditors.LabelControl lblDescrizioneAlimentazione;
        private DevExpress.XtraEditors.SimpleButton btnIndicazioniCompilazione;
        private DevExpress.XtraTab.XtraTabPage tabRiepologoComponentiEMateriali;
        private TitledPanel panelControlEx5;
        private DevExpress.XtraEditors.SimpleButton btnDettagli;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private ActionLabel lblHelp;
        private DevExpress.XtraEditors.LabelControl lblTipologiaAlimentazione;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgComboTipoFornitura;
        private DevExpress.XtraEditors.SpinEdit seFattorePotenza;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraGrid.GridControl gridCtrlMaterialiEComponenti;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMaterialiEComponenti;
        private DevExpress.XtraGrid.Columns.GridColumn colRiferimento;
        private DevExpress.XtraGrid.Columns.GridColumn gcUbicazione;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colModello;
        private DevExpress.XtraGrid.Columns.GridColumn colPosa;
        private DevExpress.XtraGrid.Columns.GridColumn colMarchiatura;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantita;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;
        private DevExpress.XtraEditors.SpinEdit seCadutaTensione;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgComboCorrenteCC;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgComboSistemaElettrico;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgComboSistemaAlimentazione;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gridCtrlCriteriServizio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCriteriServizio;
        private DevExpress.XtraEditors.SimpleButton btnRemCriterio;
        private DevExpress.XtraEditors.SimpleButton btnAddCriterio;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizioneCriterioServizio;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgTipoApparecchiatureQuadri;
        private DevExpress.XtraEditors.LabelControl lblTipoApparecchiatureQuadri;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgMassimaCorrenteImpiego;
        private DevExpress.XtraGrid.GridControl gridCtrlPosaConduttureDorsali;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPosaConduttureDorsali;
        private DevExpress.XtraGrid.Columns.GridColumn colPosaConduttureDorsali;
        private DevExpress.XtraEditors.SimpleButton btnRemPosa;
        private DevExpress.XtraEditors.SimpleButton btnAddPosa;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private TitledPanel panelControlEx3;
        private DevExpress.XtraGrid.GridControl gridCtrlPosaConduttureTerminali;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPosaConduttureTerminali;
        private DevExpress.XtraGrid.Columns.GridColumn colPosaConduttureTerminali;
        private DevExpress.XtraEditors.SimpleButton btnRemPosaTerminali;
        private DevExpress.XtraEditors.SimpleButton btnAddPosaTerminali;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraGrid.GridControl gridCtrlPosizionamento;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPosizionamento;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizionePosizionamento;
        private DevExpress.XtraEditors.SimpleButton btnRemPosizionamento;
        private DevExpress.XtraEditors.SimpleButton btnAddPosizionamento;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgReteEquipotenziale;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.PanelControl pnlDescrizioneAerazioneVentilazione;
        private DevExpress.XtraRichEdit.RichEditControl rtbDescrizioeReteEquipotenziale;
        private DevExpress.XtraEditors.SimpleButton btnEditRTFReteEquipotenziale;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraRichEdit.RichEditControl rtbDescrizioneImpiantoTerra;
        private DevExpress.XtraEditors.SimpleButton btnEditRTFImpiantoTerra;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgImpiantoMessaATerra;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgComboNaturaTerreno;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraTab.XtraTabPage tabCircuitiTerminali;
        private DevExpress.XtraGrid.Columns.GridColumn colQuota;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repComboTipiPosa;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repTipoPosa2;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem tbFlessibilita;
        private DevExpress.XtraBars.BarButtonItem tbSicurezzaAmbientale;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtDescrizioneAltriInterventi;
        private TitledPanel pnlCaratteristicheGenerali;
        private DevExpress.XtraBars.BarButtonItem tbAltro;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repApparecchi;
        private DevExpress.XtraEditors.TextEdit txtDescrizioneAltraNaturaTerreno;
        private DevExpress.XtraEditors.LabelControl lblAltro;
        private DevExpress.XtraTab.XtraTabPage tabScaricheAtmosferiche;
        private TitledPanel panelControlEx1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraRichEdit.RichEditControl rtbScaricheAtmosferiche;
        private DevExpress.XtraEditors.SimpleButton btnEditScaricheAtmosferiche;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Inizializzazione controllo
        /// </summary>
        public CtrlCaratteristicheTecnicheImpiantoFotovoltaico()
        {
            // Builds the designer-created controls; no data is bound until SetData is called.
            InitializeComponent();
        }

        /// <summary>
        /// Testo RTF del testo di aiuto da mettere nel controllo FrmRTF
        /// </summary>
        public string HelpRTF { get; set; }

        /// <summary>
        /// Compone la UI del controllo con input i dati passati come parametro
        /// </summary>
        /// <param name="obj"></param>
        public override void SetData(object obj)
        {
            // A Documento only sets po and loads nothing. Other object types are ignored entirely.
            if (obj is Common.Documento)
                this.po = obj as Common.Documento;

            if (obj is Common.CertificazioneImpianto)
            {
                this.certificazione = obj as Common.CertificazioneImpianto;
                // The as-cast yields null both when no characteristics exist and when they are of
                // another type. In either case a new electrical object is created below and
                // assigned to the certificate, replacing the old one.
                caratteristicheTecniche = certificazione.CaratteristicheTecniche as CaratteristicheTecnicheElettrico;
                if (caratteristicheTecniche == null)
                {
                    caratteristicheTecniche = new CaratteristicheTecnicheElettrico();
                    certificazione.CaratteristicheTecniche = caratteristicheTecniche;
                }
                // Edits go to this clone, so the certificate's object keeps its values until
                // Commit.
                caratteristicheTecnicheClone = caratteristicheTecniche.Clone() as CaratteristicheTecnicheElettrico;
                LoadData();
                // Reset after loading because assigning the editors' values in LoadData can raise
                // the change handlers, which set the flag to true.
                isDirty = false;
            }
        }
        /// <summary>
        /// Cacatterizzazione dell'operazione di commit
        /// </summary>
        public override void Commit()
        {
            // The certificate's object receives the edited values from the clone only here.
            caratteristicheTecniche.Copy(caratteristicheTecnicheClone);
        }
        /// <summary>
        ///  Validazione dei dati
        /// </summary>
        /// <returns></returns>
        public override bool ValidateData()
        {
            // No checks of its own beyond the base class.
            return base.ValidateData();
        }
        /// <summary>
        /// Caricamento dei dati nei componenti UI
        /// </summary>
        public override void LoadData()
        {
            // The section loaders run first. The criteria grid is then rebound and refreshed, so
            // that its view shows the clone's current list.
            base.LoadData();
            LoadCaratteristicheGenerali();
            LoadQuadri();
            LoadCircuiti();
            LoadMessaATerra();
            LoadMaterialiEComponenti();
            gridCtrlCriteriServizio.DataSource = caratteristicheTecnicheClone.CriteriServizio;
            gridCtrlCriteriServizio.RefreshDataSource();
            gridCtrlCriteriServizio.ViewCollection[0].RefreshData();


            // The free-text description of other criteria is usable only while the list contains
            // the Altro criterion. Without one, the stored text is cleared in the clone, so stale
            // text is not kept. Example: if the list holds only a non-Altro criterion, the box is
            // disabled and shows an empty string.
            var cc = caratteristicheTecnicheClone.CriteriServizio.Find(i => i.ID == (int)Common.CriterioDiServizio.Enum.Altro);
            if (cc != null)
                txtDescrizioneAltriInterventi.Enabled = true;
            else
            {
                caratteristicheTecnicheClone.CriterioServizioAltro = string.Empty;
                txtDescrizioneAltriInterventi.Enabled = false;
            }
            txtDescrizioneAltriInterventi.Text = caratteristicheTecnicheClone.CriterioServizioAltro;
            txtDescrizioneAltraNaturaTerreno.Text = caratteristicheTecnicheClone.DescrizioneAltraNaturaTerreno;
            rtbScaricheAtmosferiche.RtfText = caratteristicheTecnicheClone.DescrizioneScaricheAtmosferiche;
        }

        /// <summary>
        /// The combo works with int values. The enum is cast to int here, and the handler unboxes
        /// the value back to the enum type.
        /// </summary>
        private void LoadQuadri()
        {
            imgTipoApparecchiatureQuadri.EditValue = (int)caratteristicheTecnicheClone.TipoApparecchiatureQuadri;
        }

        /// <summary>
        /// The descriptions are loaded before the layout methods run. If a presence flag is false,
        /// the layout methods then clear the matching description in both the clone and the editor.
        /// </summary>
        private void LoadMessaATerra()
        {
            imgReteEquipotenziale.EditValue = caratteristicheTecnicheClone.ReteEquipotezialePresente;
            imgImpiantoMessaATerra.EditValue = caratteristicheTecnicheClone.ImpiantoMessaATerraPresente;
            rtbDescrizioeReteEquipotenziale.RtfText = caratteristicheTecnicheClone.DescrizioneReteEquipotenziale;
            rtbDescrizioneImpiantoTerra.RtfText = caratteristicheTecnicheClone.DescrizioneImpiantoTerra;
            // The soil type must be set before SetLayoutImpiantoMessaATerra, which reads it to
            // enable the other-soil text box. When no earthing system is present, that method then
            // clears the combo.
            imgComboNaturaTerreno.EditValue = (int)caratteristicheTecnicheClone.NaturaTerreno;


            SetLayoutReteEquipotenziale();
            SetLayoutImpiantoMessaATerra();
        }

        /// <summary>
        /// The three grids are bound straight to the clone's lists. Rows added or removed by the
        /// buttons therefore change the clone, and only need a RefreshDataSource to show up.
        /// </summary>
        private void LoadCircuiti()
        {
            imgMassimaCorrenteImpiego.EditValue = caratteristicheTecnicheClone.MassimaCorrenteImpiego;
            gridCtrlPosaConduttureDorsali.DataSource = caratteristicheTecnicheClone.PosaConduttureCircuitiDorsali;
            gridCtrlPosaConduttureTerminali.DataSource = caratteristicheTecnicheClone.PosaConduttureCircuitiTerminali;
            gridCtrlPosizionamento.DataSource = caratteristicheTecnicheClone.PosizionamentoApparecchi;
        }

        /// <summary>
        /// The criteria grid is bound here and again in LoadData, which also refreshes it.
        /// </summary>
        private void LoadCaratteristicheGenerali()
        {
            imgComboCorrenteCC.EditValue = caratteristicheTecnicheClone.CorrenteCCOrigine;
            imgComboSistemaAlimentazione.EditValue = (int)caratteristicheTecnicheClone.SistemaAlimentazione;
            imgComboSistemaElettrico.EditValue = (int)caratteristicheTecnicheClone.SistemaElettrico;
            seFattorePotenza.EditValue = caratteristicheTecnicheClone.FattoreDiPotenza;
            seCadutaTensione.EditValue = caratteristicheTecnicheClone.CadutaDiTensione;
            imgComboTipoFornitura.EditValue = (int)caratteristicheTecnicheClone.TipoFornitura;
            gridCtrlCriteriServizio.DataSource = caratteristicheTecnicheClone.CriteriServizio;
        }

        /// <summary>
        /// Rebuilt as a new list on every call, so the grid never shows rows from an earlier build.
        /// The rows come from the certificate's own object, not the clone, so they do not reflect
        /// uncommitted edits. If that object is null, the grid shows an empty list.
        /// </summary>
        private void LoadMaterialiEComponenti()
        {
            var lst = new List<Common.RelazioneTipologica.RiferimentoMaterialeUM>();
            var carat = certificazione.CaratteristicheTecniche;
            if (carat != null)
                lst.AddRange(carat.GetRighe(certificazione, 22));

            gridCtrlMaterialiEComponenti.DataSource = lst;
        }


        private void BtnDescrizioneImpiantoGas_Click(object sender, EventArgs e)
        {
            // Opens the rich-text editor as a modal dialog and disposes it when it closes.
            using (FrmRTFEditor frmRTF = new FrmRTFEditor())
            {
                frmRTF.ShowDialog();
                if (frmRTF.DialogResult == System.Windows.Forms.DialogResult.OK)
                { }
            }
        }

        private void BtnHelpTipoImpiantoGas_Click(object sender, EventArgs e)
        {
            // The help form returned by the help manager is kept in frmRifCorrente.
            frmRifCorrente = Biz.PraticusHelpManager.ShowHelpNormativo(HelpNormativi.CaratteristicheTecnicheImpiantoGas);
        }

        private void BtnIndicazioniCompilazione_Click(object sender, EventArgs e)
        {
            // FrmHelpNormativo.Instance is a shared form. Each click overwrites its title, RTF
            // source and heading before showing it. If HelpRTF was never set, the form gets a null
            // source.
            var frm = FrmHelpNormativo.Instance;
            frm.Text = "Indicazioni di compilazione";
            frm.RtfSource = HelpRTF;
            frm.Intestazione = "Relazione tecnico-descrittiva";
            frm.ShowHint();
        }

        private void TabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Any tab change rebuilds the materials list, so the grid reflects the certificate's
            // object at that moment.
            LoadMaterialiEComponenti();
        }

        private void BtnExportXLS_Click(object sender, EventArgs e)
        {
            using (var dlg = saveFileDialog)
            {
                // The .xls filter is set on every click, before showing the dialog.
                dlg.Filter = "Microsoft Excel (*.xls)|*.xls";
                var ris = dlg.ShowDialog();
                var nomeFile = dlg.FileName;
                // Exports only when the user confirms the dialog and the chosen name is not blank.
                // Cancelling or an empty name writes nothing.
                if (ris == System.Windows.Forms.DialogResult.OK && !string.IsNullOrWhiteSpace(nomeFile))
                    gridViewMaterialiEComponenti.ExportToXls(nomeFile);
            }
        }

        private void LblHelp_Click(object sender, EventArgs e)
        {
            // The help control and its host dialog are both disposed when the modal dialog closes.
            using (var ctrl = new CtrlHelpModificaMateriale())
            using (FrmBaseDialogCtrlADFPraticus frm = new FrmBaseDialogCtrlADFPraticus())
            {
                frm.SetCtrl(ctrl);
                frm.Text = "Consulta l'Help normativo";
                frm.ShowDialog();
                frm.ShowInTaskbar = true;
            }
        }

        private void ImcComboTipoFornitura_EditValueChanged(object sender, EventArgs e)
        {
            // A null selection leaves the previous supply type in the clone, but the control is
            // still marked dirty.
            if (imgComboTipoFornitura.EditValue != null)
                caratteristicheTecnicheClone.TipoFornitura = (EnumsElettrico.EnumTipoFornitura)imgComboTipoFornitura.EditValue;
            isDirty = true;
        }

        private void SeFattoreDiPontenza_EditValueChanged(object sender, EventArgs e)
        {
            caratteristicheTecnicheClone.FattoreDiPotenza = Convert.ToDouble(seFattorePotenza.EditValue);
            isDirty = true;
        }

        private void BtnAddCriterio_Click(object sender, EventArgs e)
        {
            // Places the popup just below the add button. The button's location is relative to the
            // panel, and the panel's location is relative to this control. Example: panel at
            // (10,20) and button at (5,40) with height 23 give the client point (15,83), which
            // PointToScreen converts to screen coordinates.
            var x = pnlCaratteristicheGenerali.Location.X + btnAddCriterio.Location.X;
            var y = pnlCaratteristicheGenerali.Location.Y + btnAddCriterio.Location.Y + btnAddCriterio.Height;
            Point point = this.PointToScreen(new Point(x, y));
            popupMenu.ShowPopup(point);
            // Re-evaluates whether the free-text box for other criteria is usable, from the list
            // as it stands when this line runs.
            txtDescrizioneAltriInterventi.Enabled = caratteristicheTecnicheClone.CriteriServizio.Find(i => i.ID == (int)Common.CriterioDiServizio.Enum.Altro) != null;
        }

        private void BtnRemCriterio_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the focused row is a CriterioDiServizio, for example when the
            // grid is empty.
            var row = gridViewCriteriServizio.GetFocusedRow();
            var rigaCriterio = row as Common.CriterioDiServizio;
            if (rigaCriterio != null)
            {
                var ris = caratteristicheTecnicheClone.CriteriServizio.Remove(rigaCriterio);
                gridCtrlCriteriServizio.RefreshDataSource();
                // After the removal, the Altro check is repeated as in LoadData. Removing the
                // Altro criterion therefore disables the text box and erases its stored
                // description.
                var cc = caratteristicheTecnicheClone.CriteriServizio.Find(i => i.ID == (int)Common.CriterioDiServizio.Enum.Altro);
                if (cc != null)
                    txtDescrizioneAltriInterventi.Enabled = true;
                else
                {
                    txtDescrizioneAltriInterventi.Enabled = false;
                    caratteristicheTecnicheClone.CriterioServizioAltro = string.Empty;
                }
                txtDescrizioneAltriInterventi.Text = caratteristicheTecnicheClone.CriterioServizioAltro;
                isDirty = true;
            }
        }

        private void ImgComboSistemaAlimentazione_EditValueChanged(object sender, EventArgs e)
        {
            // The combo holds int values; unboxing to the enum works because the enum has int as
            // its underlying type. A null value leaves the previous value in place.
            if (imgComboSistemaAlimentazione.EditValue != null)
                caratteristicheTecnicheClone.SistemaAlimentazione = (EnumsElettrico.EnumSistemaAlimentazione)imgComboSistemaAlimentazione.EditValue;
            isDirty = true;
        }

        private void ImgComboCorrenteCC_EditValueChanged(object sender, EventArgs e)
        {
            if (imgComboCorrenteCC.EditValue != null)
                caratteristicheTecnicheClone.CorrenteCCOrigine = Convert.ToDouble(imgComboCorrenteCC.EditValue);
            isDirty = true;
        }

        private void SeCadutaTensione_EditValueChanged(object sender, EventArgs e)
        {
            // As with the power factor, a null editor value becomes 0.
            caratteristicheTecnicheClone.CadutaDiTensione = Convert.ToDouble(seCadutaTensione.EditValue);
            isDirty = true;
        }

        private void ImgComboSistemaElettrico_EditValueChanged(object sender, EventArgs e)
        {
            if (imgComboSistemaElettrico.EditValue != null)
                caratteristicheTecnicheClone.SistemaElettrico = (EnumsElettrico.EnumSistemaElettrico)imgComboSistemaElettrico.EditValue;
            isDirty = true;
        }

        private void ImgTipoApparecchiatureQuadri_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Handled on SelectedIndexChanged rather than EditValueChanged. A null value keeps the
            // previous equipment type.
            if (imgTipoApparecchiatureQuadri.EditValue != null)
                caratteristicheTecnicheClone.TipoApparecchiatureQuadri = (EnumsElettrico.EnumTipoApparecchiatureQuadri)imgTipoApparecchiatureQuadri.EditValue;
            isDirty = true;
        }

        private void ImgMassimaCorrenteImpiego_EditValueChanged(object sender, EventArgs e)
        {
            caratteristicheTecnicheClone.MassimaCorrenteImpiego = Convert.ToDouble(imgMassimaCorrenteImpiego.EditValue);
            isDirty = true;
        }

        private void BtnAddPosa_Click(object sender, EventArgs e)
        {
            // Appends a placeholder row. The grid is then refreshed, focus moves to the last row,
            // and the editor opens so the user can overwrite the placeholder text at once.
            caratteristicheTecnicheClone.PosaConduttureCircuitiDorsali.Add(new Common.ElementoInElenco { Descrizione = "nuova..." });
            gridCtrlPosaConduttureDorsali.RefreshDataSource();
            gridViewPosaConduttureDorsali.MoveLast();
            gridViewPosaConduttureDorsali.ShowEditor();
            isDirty = true;
        }

        private void BtnRemPosa_Click(object sender, EventArgs e)
        {
            // Only a focused ElementoInElenco is removed. With no focused row, nothing changes and
            // the control is not marked dirty.
            var row = gridViewPosaConduttureDorsali.GetFocusedRow();
            var rigaPosa = row as Common.ElementoInElenco;
            if (rigaPosa != null)
            {
                var ris = caratteristicheTecnicheClone.PosaConduttureCircuitiDorsali.Remove(rigaPosa);
                gridCtrlPosaConduttureDorsali.RefreshDataSource();
                isDirty = true;
            }

        }

        private void BtnAddPosizionamento_Click(object sender, EventArgs e)
        {

            // The new positioning row starts with a placeholder name and a height of 0. The
            // description column is focused before the editor opens, so typing replaces the name
            // rather than the height.
            caratteristicheTecnicheClone.PosizionamentoApparecchi.Add(new PosizionamentoApparecchi { Nome = "nuovo...", Quota = 0 });
            gridCtrlPosizionamento.RefreshDataSource();
            gridViewPosizionamento.MoveLast();
            gridViewPosizionamento.FocusedColumn = colDescrizionePosizionamento;
            gridViewPosizionamento.ShowEditor();
            isDirty = true;
        }

        private void BtnRemPosizionamento_Click(object sender, EventArgs e)
        {
            // Same focused-row rule as the other remove buttons: the cast to
            // PosizionamentoApparecchi must succeed before anything is removed.
            var row = gridViewPosizionamento.GetFocusedRow();
            var rigaPosizionamento = row as PosizionamentoApparecchi;
            if (rigaPosizionamento != null)
            {
                caratteristicheTecnicheClone.PosizionamentoApparecchi.Remove(rigaPosizionamento);
                gridCtrlPosizionamento.RefreshDataSource();
                isDirty = true;
            }
        }

        private void BtnAddPosaTerminali_Click(object sender, EventArgs e)
        {
            // Same add-then-edit sequence as the trunk-circuit list, applied to the
            // terminal-circuit list.
            caratteristicheTecnicheClone.PosaConduttureCircuitiTerminali.Add(new Common.ElementoInElenco { Descrizione = "nuova..." });
            gridCtrlPosaConduttureTerminali.RefreshDataSource();
            gridViewPosaConduttureTerminali.MoveLast();
            gridViewPosaConduttureTerminali.ShowEditor();
            isDirty = true;
        }

        private void BtnRemPosaTerminali_Click(object sender, EventArgs e)
        {
            // Removes the focused terminal-circuit row. An empty grid or a row of another type
            // leaves the list unchanged.
            var row = gridViewPosaConduttureTerminali.GetFocusedRow();
            var rigaPosa = row as Common.ElementoInElenco;
            if (rigaPosa != null)
            {
                var ris = caratteristicheTecnicheClone.PosaConduttureCircuitiTerminali.Remove(rigaPosa);
                gridCtrlPosaConduttureTerminali.RefreshDataSource();
                isDirty = true;
            }
        }

        private void ImgReteEquipotenziale_EditValueChanged(object sender, EventArgs e)
        {
            // The unboxing cast requires the combo to hold a bool; a null EditValue would throw
            // before the layout is updated.
            caratteristicheTecnicheClone.ReteEquipotezialePresente = (bool)imgReteEquipotenziale.EditValue;
            SetLayoutReteEquipotenziale();
            isDirty = true;
        }

        private void SetLayoutReteEquipotenziale()
        {
            // The edit button follows the flag. Turning the flag off also erases the description
            // in both the clone and the editor, so switching it back on starts from empty text.
            btnEditRTFReteEquipotenziale.Enabled = caratteristicheTecnicheClone.ReteEquipotezialePresente;
            if (!caratteristicheTecnicheClone.ReteEquipotezialePresente)
            {
                caratteristicheTecnicheClone.DescrizioneReteEquipotenziale = string.Empty;
                rtbDescrizioeReteEquipotenziale.RtfText = string.Empty;
            }
        }

        private void ImgImpiantoMessaATerra_EditValueChanged(object sender, EventArgs e)
        {
            // The same bool-unboxing requirement applies as for the equipotential network combo.
            caratteristicheTecnicheClone.ImpiantoMessaATerraPresente = (bool)imgImpiantoMessaATerra.EditValue;
            SetLayoutImpiantoMessaATerra();
            isDirty = true;
        }

        private void SetLayoutImpiantoMessaATerra()
        {
            // The edit button and soil-type combo follow the earthing flag. The other-soil text
            // box depends only on whether the soil type is Altro, whatever the flag says.
            btnEditRTFImpiantoTerra.Enabled = caratteristicheTecnicheClone.ImpiantoMessaATerraPresente;
            imgComboNaturaTerreno.Enabled = caratteristicheTecnicheClone.ImpiantoMessaATerraPresente;
            txtDescrizioneAltraNaturaTerreno.Enabled = caratteristicheTecnicheClone.NaturaTerreno == Praticus.Common.Elettrico.EnumsElettrico.EnumNaturaTerreno.Altro;

            // With no earthing system, the description is erased in both the clone and the editor,
            // and the soil-type combo is cleared to null.
            if (!caratteristicheTecnicheClone.ImpiantoMessaATerraPresente)
            {
                caratteristicheTecnicheClone.DescrizioneImpiantoTerra = string.Empty;
                rtbDescrizioneImpiantoTerra.RtfText = string.Empty;
                imgComboNaturaTerreno.EditValue = null;
            }
        }
    }
}
