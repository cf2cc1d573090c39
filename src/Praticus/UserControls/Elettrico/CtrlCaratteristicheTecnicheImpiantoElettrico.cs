/*
 * Edits the electrical-system technical data of a certificate on a tabbed control. SetData takes
 * the certificate's CaratteristicheTecnicheElettrico, makes a clone and fills every editor from
 * the clone through LoadData. From then on the editor event handlers write each change straight
 * into the clone and set isDirty. The original object is touched only when Commit passes the clone
 * to Copy. The materials summary grid is the exception: it is rebuilt from the certificate's own
 * data, not the clone, on load and on every tab change.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Elettrico;
using Praticus.Common.Enums;
using Praticus.Common.RelazioneTipologica;
using Praticus.Forms;
using Praticus.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Praticus.Common.Elettrico.EnumsElettrico;

namespace Praticus.UserControls.Elettrico
{
    public partial class CtrlCaratteristicheTecnicheImpiantoElettrico : CtrlBasePraticus
    {
        /// <summary>
        /// Set to true by each editing handler and reset only in SetData, after LoadData has run.
        /// </summary>
        private bool isDirty;
        /// <summary>
        /// Object held by the certificate. It is left alone while the user edits and is updated
        /// only in Commit.
        /// </summary>
        protected CaratteristicheTecnicheElettrico caratteristicheTecniche;
        /// <summary>
        /// Working copy that every editor and grid is bound to or writes into. All user changes
        /// live here until Commit.
        /// </summary>
        protected CaratteristicheTecnicheElettrico caratteristicheTecnicheClone;

        public CtrlCaratteristicheTecnicheImpiantoElettrico()
        {
            InitializeComponent();
        }

        #region Public properties

        /// <summary>
        /// Rich text that BtnIndicazioniCompilazione_Click shows in the shared help window. It
        /// stays null unless the host sets it.
        /// </summary>
        public string HelpRTF { get; set; }

        #endregion

        #region Override methods

        /// <summary>
        /// Accepts either a Documento or a CertificazioneImpianto. The two checks are independent,
        /// so only the certificate path loads data.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is Documento)
            {
                po = obj as Documento;
            }

            if (obj is CertificazioneImpianto)
            {
                certificazione = obj as CertificazioneImpianto;
                // If the certificate holds no electrical characteristics, or holds another type,
                // the 'as' cast yields null and an empty instance is used instead.
                caratteristicheTecniche = certificazione.CaratteristicheTecniche as CaratteristicheTecnicheElettrico;
                if (caratteristicheTecniche == null) caratteristicheTecniche = new CaratteristicheTecnicheElettrico();
                caratteristicheTecnicheClone = caratteristicheTecniche.Clone() as CaratteristicheTecnicheElettrico;
                LoadData();
                // Assigning EditValue inside LoadData fires the same EditValueChanged handlers the
                // user triggers, and they set isDirty. Resetting it here makes a freshly loaded
                // control count as unchanged.
                isDirty = false;
            }
        }

        public override void Commit()
        {
            // Copy is called on the original with the clone as its argument. Until this runs,
            // cancelling edits only means dropping the clone.
            this.caratteristicheTecniche.Copy(this.caratteristicheTecnicheClone);
        }

        public override bool ValidateData()
        {
            return base.ValidateData();
        }

        public override void LoadData()
        {
            base.LoadData();
            LoadCaratteristicheGenerali();
            LoadQuadri();
            LoadCircuiti();
            LoadMessaATerra();
            LoadMaterialiEComponenti();
            // The criteria grid is bound again and refreshed here, after
            // LoadCaratteristicheGenerali has already set the same DataSource. This makes the view
            // show the list's current rows.
            gridCtrlCriteriServizio.DataSource = caratteristicheTecnicheClone.CriteriServizio;
            gridCtrlCriteriServizio.RefreshDataSource();
            gridCtrlCriteriServizio.ViewCollection[0].RefreshData();

            // The free-text box for "other" service criteria is usable only while a criterion with
            // the Altro ID is in the list. Without one, any leftover text is erased from the clone
            // before the box is filled.
            CriterioDiServizio isAltro = caratteristicheTecnicheClone.CriteriServizio.Find(i => i.ID == (int)CriterioDiServizio.Enum.Altro);

            if (isAltro != null)
                this.txtDescrizioneAltriInterventi.Enabled = true;
            else
            {
                caratteristicheTecnicheClone.CriterioServizioAltro = string.Empty;
                this.txtDescrizioneAltriInterventi.Enabled = false;
            }

            this.txtDescrizioneAltriInterventi.Text = caratteristicheTecnicheClone.CriterioServizioAltro;
            this.txtDescrizioneAltraNaturaTerreno.Text = caratteristicheTecnicheClone.DescrizioneAltraNaturaTerreno;
        }

        private void LoadQuadri()
        {
            // The enum is cast to int because the combo's item values are ints (0 and 1), so the
            // selection is found by value.
            this.imgTipoApparecchiatureQuadri.EditValue = (int)caratteristicheTecnicheClone.TipoApparecchiatureQuadri;
        }

        private void LoadMessaATerra()
        {
            // Setting these two boolean combos fires their handlers, which also run the SetLayout
            // methods. The explicit calls below cover the case where the value did not change.
            this.imgReteEquipotenziale.EditValue = caratteristicheTecnicheClone.ReteEquipotezialePresente;
            this.imgImpiantoMessaATerra.EditValue = caratteristicheTecnicheClone.ImpiantoMessaATerraPresente;
            this.rtbDescrizioeReteEquipotenziale.RtfText = caratteristicheTecnicheClone.DescrizioneReteEquipotenziale;
            this.rtbDescrizioneImpiantoTerra.RtfText = caratteristicheTecnicheClone.DescrizioneImpiantoTerra;
            // This is set before SetLayoutImpiantoMessaATerra. If no earthing system is present,
            // that method then clears this combo and both descriptions again.
            this.imgComboNaturaTerreno.EditValue = (int)caratteristicheTecnicheClone.NaturaTerreno;
            SetLayoutReteEquipotenziale();
            SetLayoutImpiantoMessaATerra();
        }

        private void LoadCircuiti()
        {
            // A stored value matching none of the combo items (10, 16 … 100) leaves no item
            // selected.
            imgMassimaCorrenteImpiego.EditValue = caratteristicheTecnicheClone.MassimaCorrenteImpiego;

            // The grids are bound directly to the clone's lists. The add and remove buttons change
            // those lists and then call RefreshDataSource so the grid picks up the change.
            gridCtrlPosaConduttureDorsali.DataSource = caratteristicheTecnicheClone.PosaConduttureCircuitiDorsali;
            gridCtrlPosaConduttureTerminali.DataSource = caratteristicheTecnicheClone.PosaConduttureCircuitiTerminali;
            gridCtrlPosizionamento.DataSource = caratteristicheTecnicheClone.PosizionamentoApparecchi;
        }

        private void LoadCaratteristicheGenerali()
        {
            // Item values in this combo are doubles in amperes. For example, a stored 4500 selects
            // "4,5 kA".
            imgComboCorrenteCC.EditValue = caratteristicheTecnicheClone.CorrenteCCOrigine;
            imgComboSistemaAlimentazione.EditValue = (int)caratteristicheTecnicheClone.SistemaAlimentazione;
            imgComboSistemaElettrico.EditValue = (int)caratteristicheTecnicheClone.SistemaElettrico;
            seFattorePotenza.EditValue = caratteristicheTecnicheClone.FattoreDiPotenza;
            seCadutaTensione.EditValue = caratteristicheTecnicheClone.CadutaDiTensione;
            imgComboTipoFornitura.EditValue = (int)caratteristicheTecnicheClone.TipoFornitura;
            gridCtrlCriteriServizio.DataSource = caratteristicheTecnicheClone.CriteriServizio;
        }

        /// <summary>
        /// Builds a fresh list each time from the certificate's own characteristics, not the clone.
        /// Edits still waiting for Commit therefore do not show here. A null object yields an empty
        /// grid.
        /// </summary>
        private void LoadMaterialiEComponenti()
        {
            var list = new List<RiferimentoMaterialeUM>();

            var ctfo = this.certificazione.CaratteristicheTecniche;

            if (ctfo != null)
                list.AddRange(ctfo.GetRighe(this.certificazione, 22));

            gridCtrlMaterialiEComponenti.DataSource = list;
        }

        #endregion

        #region Private Events

        private void BtnDescrizioneImpiantoGas_Click(object sender, EventArgs e)
        {
            using (FrmRTFEditor frmRegione = new FrmRTFEditor())
            {
                frmRegione.ShowDialog();
            }
        }

        private void BtnHelpTipoImpiantoGas_Click(object sender, EventArgs e)
        {
            frmRifCorrente = PraticusHelpManager.ShowHelpNormativo(HelpNormativi.CaratteristicheTecnicheImpiantoGas);
        }


        private void BtnIndicazioniCompilazione_Click(object sender, EventArgs e)
        {
            // The help window is a shared instance, so these assignments replace whatever it
            // showed before. ShowHint then displays it.
            FrmHelpNormativo frmHelp = FrmHelpNormativo.Instance;
            frmHelp.Text = "Indicazioni di compilazione";
            frmHelp.RtfSource = HelpRTF;
            frmHelp.Intestazione = "Relazione tecnico-descrittiva";
            frmHelp.ShowHint();
        }


        private void TabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {

            // Reloads the summary on every tab switch, so it reflects the certificate data as it
            // stands at that moment.
            LoadMaterialiEComponenti();
        }

        private void BtnExportXLS_Click(object sender, EventArgs e)
        {
            using (var saveFileDialog = this.saveFileDialog)
            {
                // Exports only when the dialog returns OK and the chosen path is not blank.
                // Cancelling writes nothing.
                saveFileDialog.Filter = "Microsoft Excel (*.xls)|*.xls";
                var result = saveFileDialog.ShowDialog();

                string filename = saveFileDialog.FileName;
                if (result == DialogResult.OK && !string.IsNullOrWhiteSpace(filename))
                {
                    gridViewMaterialiEComponenti.ExportToXls(filename);
                }
            }
        }

        private void LblHelp_Click(object sender, EventArgs e)
        {
            using (CtrlHelpModificaMateriale ctrlMaterialeElettrico = new CtrlHelpModificaMateriale())
            {
                using (FrmBaseDialogCtrlADFPraticus frmConsulta = new FrmBaseDialogCtrlADFPraticus())
                {
                    frmConsulta.SetCtrl(ctrlMaterialeElettrico);
                    frmConsulta.Text = "Consulta l'Help normativo";
                    DialogResult dr = frmConsulta.ShowDialog();
                    frmConsulta.ShowInTaskbar = true;
                }
            }
        }

        /// <summary>
        /// Wired to both SelectedIndexChanged and EditValueChanged, so one selection can run this
        /// twice, writing the same value each time. A null EditValue leaves the clone's value
        /// unchanged but still sets isDirty.
        /// </summary>
        private void ImcComboTipoFornitura_EditValueChanged(object sender, EventArgs e)
        {
            if (imgComboTipoFornitura.EditValue != null) caratteristicheTecnicheClone.TipoFornitura = (EnumTipoFornitura)imgComboTipoFornitura.EditValue;
            isDirty = true;
        }

        private void SeFattoreDiPontenza_EditValueChanged(object sender, EventArgs e)
        {
            // The spin edit is limited to 0.01–1.00 with two decimals. Its decimal value, for
            // example 0.95m, is stored as the double 0.95.
            caratteristicheTecnicheClone.FattoreDiPotenza = Convert.ToDouble(seFattorePotenza.EditValue);
            isDirty = true;
        }

        private void BtnAddCriterio_Click(object sender, EventArgs e)
        {
            // Places the popup just below the add button by adding the panel offset, the button
            // offset and the button height. With the designer values this gives X = 18 + 728 = 746
            // and Y = 110 + 104 + 24 = 238, before conversion to screen coordinates.
            int X = pnlCaratteristicheGenerali.Location.X + btnAddCriterio.Location.X;
            int Y = pnlCaratteristicheGenerali.Location.Y + btnAddCriterio.Location.Y + btnAddCriterio.Height;

            Point m = this.PointToScreen(new Point(X, Y));
            popupMenu.ShowPopup(m);

            // Updates the "other" text box from the list as it is when this line runs. The
            // criterion itself is added later, in BarBtnAdd_ItemClick, when a menu item is
            // clicked.
            this.txtDescrizioneAltriInterventi.Enabled = caratteristicheTecnicheClone.CriteriServizio.Find(i => i.ID == (int)CriterioDiServizio.Enum.Altro) != null ? true : false;
        }

        private void BtnRemCriterio_Click(object sender, EventArgs e)
        {
            // GetFocusedRow returns null when the grid has no focused row. The 'as' cast then
            // gives null and the click does nothing.
            object item = gridViewCriteriServizio.GetFocusedRow();
            CriterioDiServizio i = item as CriterioDiServizio;

            if (i != null)
            {
                bool removed = caratteristicheTecnicheClone.CriteriServizio.Remove(i);

                gridCtrlCriteriServizio.RefreshDataSource();

                // If removing this row took away the Altro criterion, the free text is erased from
                // the clone. Writing Text back then raises
                // txtDescrizioneAltriInterventi_EditValueChanged, which stores the same value.
                if (caratteristicheTecnicheClone.CriteriServizio.Find(x => x.ID == (int)(CriterioDiServizio.Enum.Altro)) != null)
                {
                    this.txtDescrizioneAltriInterventi.Enabled = true;
                }
                else
                {
                    this.txtDescrizioneAltriInterventi.Enabled = false;
                    caratteristicheTecnicheClone.CriterioServizioAltro = string.Empty;
                }
                this.txtDescrizioneAltriInterventi.Text = caratteristicheTecnicheClone.CriterioServizioAltro;
                isDirty = true;
            }
        }

        private void ImgComboSistemaAlimentazione_EditValueChanged(object sender, EventArgs e)
        {
            if (imgComboSistemaAlimentazione.EditValue != null) caratteristicheTecnicheClone.SistemaAlimentazione = (EnumSistemaAlimentazione)imgComboSistemaAlimentazione.EditValue;
            isDirty = true;
        }

        private void ImgComboCorrenteCC_EditValueChanged(object sender, EventArgs e)
        {
            if (imgComboCorrenteCC.EditValue != null) caratteristicheTecnicheClone.CorrenteCCOrigine = Convert.ToDouble(imgComboCorrenteCC.EditValue);
            isDirty = true;
        }

        private void SeCadutaTensione_EditValueChanged(object sender, EventArgs e)
        {
            // The spin edit allows 0 to 100 with one decimal. The value is stored unchanged as a
            // percentage.
            caratteristicheTecnicheClone.CadutaDiTensione = Convert.ToDouble(seCadutaTensione.EditValue);
            isDirty = true;
        }

        private void ImgComboSistemaElettrico_EditValueChanged(object sender, EventArgs e)
        {
            if (imgComboSistemaElettrico.EditValue != null) caratteristicheTecnicheClone.SistemaElettrico = (EnumSistemaElettrico)imgComboSistemaElettrico.EditValue;
            isDirty = true;
        }

        /// <summary>
        /// Hooked to SelectedIndexChanged rather than EditValueChanged, unlike most other combos
        /// here.
        /// </summary>
        private void ImgTipoApparecchiatureQuadri_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (imgTipoApparecchiatureQuadri.EditValue != null) caratteristicheTecnicheClone.TipoApparecchiatureQuadri = (EnumTipoApparecchiatureQuadri)imgTipoApparecchiatureQuadri.EditValue;
            isDirty = true;
        }

        private void ImgMassimaCorrenteImpiego_EditValueChanged(object sender, EventArgs e)
        {
            caratteristicheTecnicheClone.MassimaCorrenteImpiego = Convert.ToDouble(imgMassimaCorrenteImpiego.EditValue);
            isDirty = true;
        }

        private void BtnAddPosa_Click(object sender, EventArgs e)
        {
            // Appends a placeholder row. MoveLast focuses it and ShowEditor opens the description
            // editor at once, so the user can replace "nuova..." with a choice from the list.
            caratteristicheTecnicheClone.PosaConduttureCircuitiDorsali.Add(new ElementoInElenco() { Descrizione = "nuova..." });
            gridCtrlPosaConduttureDorsali.RefreshDataSource();
            gridViewPosaConduttureDorsali.MoveLast();
            gridViewPosaConduttureDorsali.ShowEditor();
            isDirty = true;
        }

        private void BtnRemPosa_Click(object sender, EventArgs e)
        {
            object item = gridViewPosaConduttureDorsali.GetFocusedRow();
            ElementoInElenco i = item as ElementoInElenco;

            if (i != null)
            {
                bool removed = caratteristicheTecnicheClone.PosaConduttureCircuitiDorsali.Remove(i);

                gridCtrlPosaConduttureDorsali.RefreshDataSource();
                isDirty = true;
            }
        }

        private void BtnAddPosizionamento_Click(object sender, EventArgs e)
        {
            // New rows start with the placeholder name and a height of 0. Focusing the name column
            // first makes ShowEditor open that cell rather than the Quota cell.
            caratteristicheTecnicheClone.PosizionamentoApparecchi.Add(new PosizionamentoApparecchi() { Nome = "nuovo...", Quota = 0.0 });
            gridCtrlPosizionamento.RefreshDataSource();
            gridViewPosizionamento.MoveLast();
            gridViewPosizionamento.FocusedColumn = colDescrizionePosizionamento;
            gridViewPosizionamento.ShowEditor();
            isDirty = true;
        }

        private void BtnRemPosizionamento_Click(object sender, EventArgs e)
        {
            object item = gridViewPosizionamento.GetFocusedRow();
            PosizionamentoApparecchi i = item as PosizionamentoApparecchi;

            if (i != null)
            {
                bool removed = caratteristicheTecnicheClone.PosizionamentoApparecchi.Remove(i);

                gridCtrlPosizionamento.RefreshDataSource();
                isDirty = true;
            }
        }

        private void BtnAddPosaTerminali_Click(object sender, EventArgs e)
        {
            caratteristicheTecnicheClone.PosaConduttureCircuitiTerminali.Add(new ElementoInElenco() { Descrizione = "nuova..." });
            gridCtrlPosaConduttureTerminali.RefreshDataSource();
            gridViewPosaConduttureTerminali.MoveLast();
            gridViewPosaConduttureTerminali.ShowEditor();
            isDirty = true;
        }

        private void BtnRemPosaTerminali_Click(object sender, EventArgs e)
        {
            object item = gridViewPosaConduttureTerminali.GetFocusedRow();
            ElementoInElenco i = item as ElementoInElenco;

            if (i != null)
            {
                bool removed = caratteristicheTecnicheClone.PosaConduttureCircuitiTerminali.Remove(i);

                gridCtrlPosaConduttureTerminali.RefreshDataSource();
                isDirty = true;
            }
        }

        private void ImgReteEquipotenziale_EditValueChanged(object sender, EventArgs e)
        {
            // The combo items carry true and false, so the boxed value is unboxed to bool. The
            // layout is then updated from the new flag.
            this.caratteristicheTecnicheClone.ReteEquipotezialePresente = (bool)(this.imgReteEquipotenziale.EditValue);
            SetLayoutReteEquipotenziale();
            isDirty = true;
        }

        private void SetLayoutReteEquipotenziale()
        {
            // The edit button is enabled only while an equipotential network is present. Switching
            // to "no" also erases its description in both the clone and the viewer.
            this.btnEditRTFReteEquipotenziale.Enabled = caratteristicheTecnicheClone.ReteEquipotezialePresente;

            if (!caratteristicheTecnicheClone.ReteEquipotezialePresente)
            {
                this.caratteristicheTecnicheClone.DescrizioneReteEquipotenziale = String.Empty;
                this.rtbDescrizioeReteEquipotenziale.RtfText = String.Empty;
            }
        }

        private void ImgImpiantoMessaATerra_EditValueChanged(object sender, EventArgs e)
        {
            this.caratteristicheTecnicheClone.ImpiantoMessaATerraPresente = (bool)(this.imgImpiantoMessaATerra.EditValue);
            SetLayoutImpiantoMessaATerra();
            isDirty = true;
        }

        private void SetLayoutImpiantoMessaATerra()
        {
            // The soil-type combo is enabled only when an earthing system is present. The "other"
            // text box is enabled only while the stored soil type is Altro.
            this.btnEditRTFImpiantoTerra.Enabled = caratteristicheTecnicheClone.ImpiantoMessaATerraPresente;
            this.imgComboNaturaTerreno.Enabled = caratteristicheTecnicheClone.ImpiantoMessaATerraPresente;
            this.txtDescrizioneAltraNaturaTerreno.Enabled = caratteristicheTecnicheClone.NaturaTerreno == EnumNaturaTerreno.Altro;

            if (!caratteristicheTecnicheClone.ImpiantoMessaATerraPresente)
            {
                this.caratteristicheTecnicheClone.DescrizioneImpiantoTerra = String.Empty;
                this.rtbDescrizioneImpiantoTerra.RtfText = String.Empty;
                // Clearing the combo raises ImgComboNaturaTerreno_SelectedIndexChanged. Its null
                // branch empties and disables the other-soil description but leaves the clone's
                // NaturaTerreno unchanged.
                this.imgComboNaturaTerreno.EditValue = null;
            }
        }

        private void BtnEditRTFReteEquipotenziale_Click(object sender, EventArgs e)
        {
            using (FrmRTFEditor frmRegione = new FrmRTFEditor())
            {
                // The editor opens on the current RTF. Only an OK result copies the edited content
                // back.
                frmRegione.ctrlTextEditor.SetRtf(this.rtbDescrizioeReteEquipotenziale.RtfText);
                DialogResult dr = frmRegione.ShowDialog();
                if (frmRegione.DialogResult == DialogResult.OK)
                {
                    this.rtbDescrizioeReteEquipotenziale.RtfText = frmRegione.GetContent();
                    // The clone takes the RTF as the viewer holds it after the assignment, not the
                    // raw GetContent string.
                    this.caratteristicheTecnicheClone.DescrizioneReteEquipotenziale = this.rtbDescrizioeReteEquipotenziale.RtfText;
                    isDirty = true;
                }
            }
        }

        private void BtnEditRTFImpiantoTerra_Click(object sender, EventArgs e)
        {
            using (FrmRTFEditor frmRegione = new FrmRTFEditor())
            {
                DialogResult dr;

                frmRegione.ctrlTextEditor.SetRtf(this.rtbDescrizioneImpiantoTerra.RtfText);
                dr = frmRegione.ShowDialog();

                if (frmRegione.DialogResult == DialogResult.OK)
                {
                    this.rtbDescrizioneImpiantoTerra.RtfText = frmRegione.GetContent();
                    this.caratteristicheTecnicheClone.DescrizioneImpiantoTerra = this.rtbDescrizioneImpiantoTerra.RtfText;
                    isDirty = true;
                }
            }
        }

        private void BarBtnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each menu item's Tag, set in the designer, holds the criterion ID it adds. A
            // criterion whose ID is already listed is rejected with an alert instead of being
            // added twice.
            if (!caratteristicheTecnicheClone.CriteriServizio.Any(x => x.ID == (int)e.Item.Tag))
            {
                CriterioDiServizio item = new CriterioDiServizio() { ID = (int)e.Item.Tag };
                caratteristicheTecnicheClone.CriteriServizio.Add(item);
                gridCtrlCriteriServizio.RefreshDataSource();

                CriterioDiServizio isAltro = caratteristicheTecnicheClone.CriteriServizio.Find(i => i.ID == (int)CriterioDiServizio.Enum.Altro);

                // Enables the "other" description box when the list now holds an Altro criterion,
                // and otherwise empties and disables it.
                if (isAltro != null)
                    this.txtDescrizioneAltriInterventi.Enabled = true;
                else
                {
                    this.txtDescrizioneAltriInterventi.Text = "";
                    this.txtDescrizioneAltriInterventi.Enabled = false;
                }
            }
            else
            {
                Alert(ResStringhe.AlertElementoEsistente);
            }

            // Runs whether or not an item was added.
            isDirty = true;
        }

        #endregion

        private void ImgComboNaturaTerreno_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection comes from SetLayoutImpiantoMessaATerra clearing the combo. In that
            // case only the other-soil description is erased.
            if(this.imgComboNaturaTerreno.EditValue == null)
            {
                this.txtDescrizioneAltraNaturaTerreno.Text = string.Empty;
                this.txtDescrizioneAltraNaturaTerreno.Enabled = false;
                this.caratteristicheTecnicheClone.DescrizioneAltraNaturaTerreno = string.Empty;
            }
            else
            {
                caratteristicheTecnicheClone.NaturaTerreno = (EnumNaturaTerreno)this.imgComboNaturaTerreno.EditValue;
                this.txtDescrizioneAltraNaturaTerreno.Enabled = caratteristicheTecnicheClone.NaturaTerreno == EnumNaturaTerreno.Altro;                
                
                // Choosing any soil type other than Altro discards the free-text description, so
                // stale text is never kept next to a listed soil type.
                if(caratteristicheTecnicheClone.NaturaTerreno != EnumNaturaTerreno.Altro)
                {
                    this.txtDescrizioneAltraNaturaTerreno.Text = string.Empty;
                    this.caratteristicheTecnicheClone.DescrizioneAltraNaturaTerreno = string.Empty;
                }
            }            
            isDirty = true;
        }

        private void txtDescrizioneAltraNaturaTerreno_EditValueChanged(object sender, EventArgs e)
        {
            // A null EditValue is stored as an empty string, so the clone never receives null from
            // this box.
            if (this.txtDescrizioneAltraNaturaTerreno.EditValue != null)
                caratteristicheTecnicheClone.DescrizioneAltraNaturaTerreno = (string)this.txtDescrizioneAltraNaturaTerreno.EditValue;
            else
                caratteristicheTecnicheClone.DescrizioneAltraNaturaTerreno = string.Empty;

            isDirty = true;
        }

        private void txtDescrizioneAltriInterventi_EditValueChanged(object sender, EventArgs e)
        {
            // Stores the text as typed, including when it is set from code in LoadData or
            // BtnRemCriterio_Click.
            this.caratteristicheTecnicheClone.CriterioServizioAltro = this.txtDescrizioneAltriInterventi.Text;
            isDirty = true;
        }
    }
}
