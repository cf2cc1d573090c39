/*
 * Edits one material reference of a practice, a RiferimentoMaterialePratica, across tabs for pipe
 * data (Sezione 2), terminal points (Quadro E), appliances (Quadro F) and flue exhaust (Quadro G).
 * SetData receives the object and calls LoadData. LoadData detaches the control handlers, copies
 * the model into the editors, applies the automatic CIG ticks, read-only state, tab enabling and
 * panel layout, then reattaches the handlers. From then on each handler writes its control's value
 * straight into the same object, so the model is always current. Which tabs are enabled comes from
 * flags stored earlier by SetAbilitazioneTab. Within each quadro, its "in allegati CIG" checkbox
 * enables or disables the editors.
 */
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.Event;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Praticus.UserControls
{
    public partial class CtrlRMSezioniCIG : Praticus.UserControls.CtrlBasePraticus
    {
        /// <summary>
        /// Set to true by each value handler below when the user changes a field.
        /// </summary>
        private bool isModify;
        #region Events

        /// <summary>
        /// Subscribers are notified through OnTipoApparecchioChanged with this control as the
        /// sender.
        /// </summary>
        public event TipoApparecchioEventHandler TipoApparecchioChanged;
        /// <summary>
        /// Raises TipoApparecchioChanged only when there is at least one subscriber, so calling it
        /// with no listeners does nothing.
        /// </summary>
        public void OnTipoApparecchioChanged(TipoApparecchioEventArgs e)
        {
            if (this.TipoApparecchioChanged != null)
                TipoApparecchioChanged(this, e);
        }

        #endregion Events

        #region Constructor

        public CtrlRMSezioniCIG()
        {
            // InitializeComponent also attaches the control handlers, so the UnSetEvent and
            // SetEvent pair in LoadData starts from one subscription per handler.
            InitializeComponent();
            HelpFile = Resources.HelpFiles.NuovoMateriale;
        }

        #endregion Constructor

        #region Fields

        /// <summary>
        /// Diameter choices loaded into cmbDiametri when the unit of measure is DN. They are
        /// strings, so SetValueDiametri parses the chosen text back to a number.
        /// </summary>
        private string[] dnDefault = new string[] { "10", "15", "16", "20", "25", "32", "40", "45", "50", "63", "65", "75", "80", "90", "100", "110", "125", "140", "150", "160", "200", "225", "250", "280", "315", "355", "400", "450", "500", "560", "630" };
        /// <summary>
        /// Inch diameter choices loaded into cmbDiametri when the unit is inches. They are stored
        /// as text because values such as "1 1/4" are not plain numbers.
        /// </summary>
        private string[] polliciDefault = new string[] { "1/4", "3/8", "5/8", "1/2", "3/4", "1", "1 1/4", "1 1/2", "2", "2 1/2", "3", "4", "5", "6", "8", "10", "12", "14", "16", "18", "20", "24" };
        private bool[] visibilitaTab = new bool[6];
        /// <summary>
        /// Enabled flag per tab page, filled by SetAbilitazioneTab and applied by SetLayout. Index
        /// 0 to 4 follow the page order tabSezione1, tabSezione2, tabSezione3E, tabSezione3F,
        /// tabSezione3G. The sixth slot is never written here.
        /// </summary>
        private bool[] abilitazioneTab = new bool[6];
        /// <summary>
        /// The model object being edited. Handlers write into it in place, and LoadData reads it
        /// without a null check, so it must be set before LoadData runs.
        /// </summary>
        private RiferimentoMaterialePratica riferimentoMaterialePratica;
        private static int indexVisibilitaSez1CIG;
        private static int indexVisibilitaSez2CIG;
        private static int indexVisibilitaSez3ECIG;
        private static int indexVisibilitaSez3FCIG;
        private static int indexVisibilitaSez3GCIG;

        #endregion Fields

        #region Methods finestra

        /// <summary>
        /// Dispatches on the runtime type of obj. A DocManager or a CertificazioneImpianto is only
        /// stored (the certificate is also forwarded to the relation-data child control). Only a
        /// RiferimentoMaterialePratica triggers LoadData. Any other type is ignored.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is DocManager)
            {
                this.docManager = obj as DocManager;
            }
            else if (obj is CertificazioneImpianto)
            {
                this.certificazione = obj as CertificazioneImpianto;
                ctrlInformazioniRelazioneTipologicaMateriali.SetData(this.certificazione);
            }
            else if (obj is RiferimentoMaterialePratica)
            {
                this.riferimentoMaterialePratica = obj as RiferimentoMaterialePratica;
                ctrlInformazioniRelazioneTipologicaMateriali.SetData(this.riferimentoMaterialePratica);
                // Loading happens here, not for the certificate, because LoadData needs
                // riferimentoMaterialePratica. Pass the certificate first if the child control
                // needs it before its page visibility is computed.
                LoadData();
            }
        }

        /// <summary>
        /// Copies the model into the editors while handlers are detached, so the assignments do not
        /// write back into the model or clear PermettiTabellaCiGAutomatica. The helper calls at the
        /// end depend on values set above, so the order matters.
        /// </summary>
        public override void LoadData()
        {
            // Without this, each assignment below would fire its handler and set isModify. Some
            // handlers also have side effects, such as the flue-exhaust handler clearing
            // txtDescrizioneAltro.
            UnSetEvent();
            this.chkInSez2AllegatiCIG.Checked = riferimentoMaterialePratica.InSez2AllegatiCIG;
            this.chkInSez3EAllegatiCIG.Checked = riferimentoMaterialePratica.InSez3EAllegatiCIG;
            this.chkInSez3FAllegatiCIG.Checked = riferimentoMaterialePratica.InSez3FAllegatiCIG;
            this.chkInSez3GAllegatiCIG.Checked = riferimentoMaterialePratica.InSez3GAllegatiCIG;
            // These enable states come from the model. SetLayout later recomputes them from the
            // checkboxes, after EnableTables may have ticked them.
            this.cmbAerazioneAerabilita.Enabled = this.riferimentoMaterialePratica.InSez3EAllegatiCIG;
            this.pnlEnabledTab5.Enabled = this.riferimentoMaterialePratica.InSez3FAllegatiCIG;
            this.pnlEnabledTab6.Enabled = this.riferimentoMaterialePratica.InSez3GAllegatiCIG;

            if (riferimentoMaterialePratica.Materiale != null)
            {
                // An appliance has no pipe section: the pipe panel is disabled and the pipe fields
                // in the model are reset, so opening an appliance reference changes its stored
                // pipe data.
                if (riferimentoMaterialePratica.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.APPARECCHIO)
                {
                    pnlTubazione.Enabled = false;
                    riferimentoMaterialePratica.Lunghezza = 0;
                    riferimentoMaterialePratica.TipoGiunzione = string.Empty;
                    riferimentoMaterialePratica.TipoMaterialeTubazione = TipoMateriali.Nessuno;
                    riferimentoMaterialePratica.DiametroDN = 0;
                    riferimentoMaterialePratica.DiametroMM = 0;
                    riferimentoMaterialePratica.UnitaMisura = EnumUM.NON_INDICATO;
                    riferimentoMaterialePratica.DiametroPollici = string.Empty;
                    riferimentoMaterialePratica.MaterialePrevalente = string.Empty;
                }
                else
                {
                    pnlTubazione.Enabled = true;
                }
            }

            // The child control decides whether the relation-data page applies. When it does, it
            // becomes the selected page.
            tabSezione1.PageVisible = ctrlInformazioniRelazioneTipologicaMateriali.SetVisibilityPage();
            if (tabSezione1.PageVisible)
                tabsCtrlRiferimentoMateriale.SelectedTabPage = tabSezione1;

            this.seLunghezza.EditValue = riferimentoMaterialePratica.Lunghezza;
            this.cmbInstallazioneTipoGiunzione.Text = riferimentoMaterialePratica.TipoGiunzione;
            // Combo indexes are cast to and from enums in several places. Each combo's item order
            // must match the numeric values of its enum, or the wrong entry is stored.
            this.cmbTipologiaMateriale.SelectedIndex = (int)riferimentoMaterialePratica.TipoMaterialeTubazione;
            this.cmbUnitaMisura.SelectedIndex = (int)riferimentoMaterialePratica.UnitaMisura;
            // Length and its label are hidden only for a material of type PEZZOSPECIALE. They stay
            // visible when the material is null.
            this.seLunghezza.Visible = this.labelControl12.Visible = !(riferimentoMaterialePratica.Materiale != null && riferimentoMaterialePratica.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.PEZZOSPECIALE);
            this.cmbAerazioneAerabilita.EditValue = (int)riferimentoMaterialePratica.TipoAerazione;
            this.sePortataSezione3.EditValue = riferimentoMaterialePratica.Portata;
            this.cmbTipoApparecchioDestinato.Text = riferimentoMaterialePratica.ApparecchioDestinatario;
            this.txtTipoCollegamento.Text = riferimentoMaterialePratica.TipoCollegamentoApparecchio;
            // AllacciatoIdx selects the posato/preesistente entry directly.
            // CmbAllacciato_SelectedIndexChanged maps index 0 to Allacciato true.
            this.cmbAllacciato.SelectedIndex = riferimentoMaterialePratica.AllacciatoIdx;
            // The same Portata value is shown in two read-only fields, one on Quadro E and one on
            // Quadro F.
            this.sePortataTermica.EditValue = riferimentoMaterialePratica.Portata;
            this.seAerazione.EditValue = riferimentoMaterialePratica.SuperficieAerazione;
            this.seVentilazione.EditValue = riferimentoMaterialePratica.SuperficieDiVentilazione;
            this.cmbScaricoFumi.SelectedIndex = (int)riferimentoMaterialePratica.ScaricoFumi;
            this.cmbSistemaScaricoFumi.SelectedIndex = (int)riferimentoMaterialePratica.SistemaScaricoFumi;
            this.cmbModalitaEspulsioneFumi.SelectedIndex = (int)riferimentoMaterialePratica.ModalitaEspulsione;
            this.seDiametro.EditValue = riferimentoMaterialePratica.DiametroCanaleFumo;
            this.seLunghVerticale.EditValue = riferimentoMaterialePratica.LunghezzaVerticalePrimoTratto;
            this.seLunghSubOrizz.EditValue = riferimentoMaterialePratica.LunghezzaSubOrizzontale;
            this.seNCurve.EditValue = riferimentoMaterialePratica.NumeroCurve;
            this.chkModalitaCompatibile.Checked = riferimentoMaterialePratica.ModalitaCompatibili;
            this.chkRispPrescrizioniFabbricante.Checked = riferimentoMaterialePratica.RispettatePrescrizioniFabbricante;
            this.cmbTipologiaMateriale.SelectedIndex = (int)riferimentoMaterialePratica.TipoMaterialeTubazione;
            this.txtDescrizioneAltro.Text = riferimentoMaterialePratica.DescrAltroEvacFumi;
            // The free-text description is editable only when the exhaust type is ALTRO.
            this.txtDescrizioneAltro.Enabled = riferimentoMaterialePratica.ScaricoFumi == TipoScaricoFumi.ALTRO;

            // LoadDiametri must run after cmbUnitaMisura is set, because it chooses between the mm
            // spinner and the DN/inch combo.
            LoadDiametri();
            ApplyReadOnly();
            // EnableTables may tick the CIG checkboxes. SetLayout runs afterwards so the panel
            // enabling reflects those ticks.
            EnableTables();
            SetLayout();
            SetLayoutPerModalitaEspulsione();
            // Kept in step with the Quadro E checkbox, as in ChkInTab4AllegatiCIG_CheckedChanged.
            this.cmbTipoApparecchioDestinato.Enabled = this.chkInSez3EAllegatiCIG.Checked;
            // Reattaches exactly the handlers UnSetEvent removed. The two lists must stay in sync,
            // or a handler ends up attached twice or not at all.
            SetEvent();
        }

        /// <summary>
        /// Stores which tab pages are enabled. The flags take effect only at the next SetLayout,
        /// which runs inside LoadData, so call this before SetData receives the material reference.
        /// </summary>
        public void SetAbilitazioneTab(bool sez1CIG, bool sez2CIG, bool sez3ECIG, bool sez3FCIG, bool sez3GCIG)
        {
            abilitazioneTab[0] = sez1CIG;
            abilitazioneTab[1] = sez2CIG;
            abilitazioneTab[2] = sez3ECIG;
            abilitazioneTab[3] = sez3FCIG;
            abilitazioneTab[4] = sez3GCIG;
        }

        /// <summary>
        /// Switches the Sezione 2 tab between its CIG form, with the checkbox and CIG captions, and
        /// a generic "Altri dati" form with the checkbox hidden.
        /// </summary>
        private void SetTabTabella2(bool impiantoGas)
        {
            if (impiantoGas)
            {
                lblAllegatiCIG.Visible = true;
                chkInSez2AllegatiCIG.Visible = true;
                tabSezione2.Text = "CIG Sezione 2 - Quadro D";
                pnlTabella2.Text = "CIG Sezione 2 - Descrizione dell'opera come eseguita";
            }
            else
            {
                lblAllegatiCIG.Visible = false;
                chkInSez2AllegatiCIG.Visible = false;
                tabSezione2.Text = "Altri dati";
                pnlTabella2.Text = "Altri dati";
            }
        }

        /// <summary>
        /// Applies the stored tab flags by page position, then enables each quadro's editors from
        /// its checkbox. It also refreshes the compatibility checkbox, which depends on both Quadro
        /// F and Quadro G.
        /// </summary>
        private void SetLayout()
        {
            tabsCtrlRiferimentoMateriale.TabPages[0].PageEnabled = abilitazioneTab[0];
            tabsCtrlRiferimentoMateriale.TabPages[1].PageEnabled = abilitazioneTab[1];
            tabsCtrlRiferimentoMateriale.TabPages[2].PageEnabled = abilitazioneTab[2];
            tabsCtrlRiferimentoMateriale.TabPages[3].PageEnabled = abilitazioneTab[3];
            tabsCtrlRiferimentoMateriale.TabPages[4].PageEnabled = abilitazioneTab[4];

            this.cmbAerazioneAerabilita.Enabled = this.chkInSez3EAllegatiCIG.Checked;
            this.pnlEnabledTab5.Enabled = this.chkInSez3FAllegatiCIG.Checked;
            this.pnlEnabledTab6.Enabled = this.chkInSez3GAllegatiCIG.Checked;
            SetAbilitazioneComptabilitaAllacciatura();
        }

        /// <summary>
        /// Shows the editor matching the unit of measure and loads the stored diameter for that
        /// unit. For DN or inches the combo items are rebuilt from the defaults before the value is
        /// set. A unit with no case here, such as NON_INDICATO, leaves visibility and values as
        /// they are.
        /// </summary>
        private void LoadDiametri()
        {
            cmbUnitaMisura.SelectedIndex = (int)riferimentoMaterialePratica.UnitaMisura;
            switch (riferimentoMaterialePratica.UnitaMisura)
            {
                case EnumUM.MM:
                    {
                        this.seDiametroMM.Visible = true;
                        this.cmbDiametri.Visible = false;
                        this.seDiametroMM.EditValue = riferimentoMaterialePratica.DiametroMM;
                        break;
                    }
                case EnumUM.DN:
                    {
                        this.seDiametroMM.Visible = false;
                        this.cmbDiametri.Visible = true;
                        // Clearing first stops DN and inch lists from piling up when the user
                        // switches units back and forth.
                        this.cmbDiametri.Properties.Items.Clear();
                        this.cmbDiametri.Properties.Items.AddRange(dnDefault);
                        // When called from the unit handler, the combo's handler is attached, so
                        // this assignment also runs SetValueDiametri for the new unit.
                        this.cmbDiametri.EditValue = riferimentoMaterialePratica.DiametroDN;
                        this.cmbDiametri.ToolTip = "DN";
                        break;
                    }
                case EnumUM.POLLICI:
                    {
                        this.seDiametroMM.Visible = false;
                        this.cmbDiametri.Visible = true;
                        this.cmbDiametri.Properties.Items.Clear();
                        this.cmbDiametri.Properties.Items.AddRange(polliciDefault);
                        this.cmbDiametri.EditValue = riferimentoMaterialePratica.DiametroPollici;
                        this.cmbDiametri.ToolTip = "Pollici";
                        break;
                    }
            }
        }

        /// <summary>
        /// Propagates this control's ReadOnly to the child control and to the Sezione 2 editors and
        /// the Quadro E destination combo. Other editors, such as those on Quadri F and G, keep
        /// their own read-only state.
        /// </summary>
        private void ApplyReadOnly()
        {
            ctrlInformazioniRelazioneTipologicaMateriali.ReadOnly = this.ReadOnly;
            chkInSez2AllegatiCIG.Properties.ReadOnly = this.ReadOnly;
            cmbTipologiaMateriale.Properties.ReadOnly = this.ReadOnly;
            cmbDiametri.Properties.ReadOnly = this.ReadOnly;
            seDiametroMM.Properties.ReadOnly = this.ReadOnly;
            seLunghezza.Properties.ReadOnly = this.ReadOnly;
            cmbInstallazioneTipoGiunzione.Properties.ReadOnly = this.ReadOnly;
            cmbTipoApparecchioDestinato.Properties.ReadOnly = this.ReadOnly;
        }

        /// <summary>
        /// Attaches every handler that UnSetEvent detaches. The txtDescrizioneAltro handler is
        /// attached only in the designer and is absent from both lists, so it stays live while
        /// LoadData runs.
        /// </summary>
        private void SetEvent()
        {
            this.chkInSez2AllegatiCIG.CheckedChanged += new System.EventHandler(this.ChkInTab2AllegatiCIG_CheckedChanged);
            // The same handler serves both EditValueChanged and SelectedIndexChanged, so one
            // selection can write TipoMaterialeTubazione twice with the same value.
            this.cmbTipologiaMateriale.EditValueChanged += new System.EventHandler(this.CmbTipologiaDiTubazione_EditValueChanged);
            this.cmbTipologiaMateriale.SelectedIndexChanged += new System.EventHandler(this.CmbTipologiaDiTubazione_EditValueChanged);
            this.seLunghezza.EditValueChanged += new System.EventHandler(this.SeLunghezza_EditValueChanged);
            this.cmbUnitaMisura.SelectedIndexChanged += new System.EventHandler(this.CmbUnitaMisura_SelectedIndexChanged);
            this.cmbDiametri.EditValueChanged += new System.EventHandler(this.CmbDiametri_EditValueChanged);
            this.seDiametroMM.EditValueChanged += new System.EventHandler(this.SeDiametroMM_EditValueChanged);
            this.cmbInstallazioneTipoGiunzione.SelectedIndexChanged += new System.EventHandler(this.TxtInstallazioneTipoGiunzione_SelectedIndexChanged);
            this.cmbInstallazioneTipoGiunzione.EditValueChanged += new System.EventHandler(this.TxtInstallazioneTipoGiunzione_EditValueChanged);
            this.cmbAerazioneAerabilita.SelectedIndexChanged += new System.EventHandler(this.CmbAerazioneAerabilita_SelectedIndexChanged);
            this.chkInSez3EAllegatiCIG.CheckedChanged += new System.EventHandler(this.ChkInTab4AllegatiCIG_CheckedChanged);
            this.txtTipoCollegamento.EditValueChanged += new EventHandler(this.TxtTipoCollegamento_EditValueChanged);
            this.cmbAllacciato.SelectedIndexChanged += new EventHandler(this.CmbAllacciato_SelectedIndexChanged);
            this.seAerazione.EditValueChanged += new EventHandler(this.SeAerazione_EditValueChanged);
            this.seVentilazione.EditValueChanged += new EventHandler(this.SeVentilazione_EditValueChanged);
            this.chkInSez3FAllegatiCIG.CheckedChanged += new EventHandler(this.ChkInTab5AllegatiCIG_CheckedChanged);
            this.cmbTipoApparecchioDestinato.SelectedIndexChanged += new EventHandler(this.CmbTipoApparecchioDestinato_SelectedIndexChanged);
            this.cmbTipoApparecchioDestinato.EditValueChanged += new EventHandler(this.CmbTipoApparecchioDestinato_SelectedIndexChanged);
            this.cmbScaricoFumi.SelectedIndexChanged += new EventHandler(this.CmbScaricoFumi_SelectedIndexChanged);
            this.cmbSistemaScaricoFumi.SelectedIndexChanged += new EventHandler(this.CmbSistemaScaricoFumi_SelectedIndexChanged);
            this.cmbModalitaEspulsioneFumi.SelectedIndexChanged += new EventHandler(this.CmbModalitaEspulsioneFumi_SelectedIndexChanged);
            this.chkRispPrescrizioniFabbricante.CheckedChanged += new EventHandler(this.ChkRispPrescrizioniFabbricante_CheckedChanged);
            this.seDiametro.EditValueChanged += new EventHandler(this.SeDiametro_EditValueChanged);
            this.seLunghVerticale.EditValueChanged += new EventHandler(this.SeLunghVerticale_EditValueChanged);
            this.seLunghSubOrizz.EditValueChanged += new EventHandler(this.SeLunghSubOrizz_EditValueChanged);
            this.seNCurve.EditValueChanged += new EventHandler(this.SeNCurve_EditValueChanged);
            this.chkModalitaCompatibile.CheckedChanged += new EventHandler(this.ChkModalitaCompatibile_CheckedChanged);
            this.chkInSez3GAllegatiCIG.CheckedChanged += new EventHandler(this.ChkInTab6AllegatiCIG_CheckedChanged);
        }

        /// <summary>
        /// Removing a delegate that is not subscribed is a no-op in .NET, so this is harmless if
        /// called when handlers are already detached.
        /// </summary>
        private void UnSetEvent()
        {
            this.chkInSez2AllegatiCIG.CheckedChanged -= new System.EventHandler(this.ChkInTab2AllegatiCIG_CheckedChanged);
            this.cmbTipologiaMateriale.EditValueChanged -= new System.EventHandler(this.CmbTipologiaDiTubazione_EditValueChanged);
            this.cmbTipologiaMateriale.SelectedIndexChanged -= new System.EventHandler(this.CmbTipologiaDiTubazione_EditValueChanged);
            this.seLunghezza.EditValueChanged -= new System.EventHandler(this.SeLunghezza_EditValueChanged);
            this.cmbUnitaMisura.SelectedIndexChanged -= new System.EventHandler(this.CmbUnitaMisura_SelectedIndexChanged);
            this.cmbDiametri.EditValueChanged -= new System.EventHandler(this.CmbDiametri_EditValueChanged);
            this.seDiametroMM.EditValueChanged -= new System.EventHandler(this.SeDiametroMM_EditValueChanged);
            this.cmbInstallazioneTipoGiunzione.SelectedIndexChanged -= new System.EventHandler(this.TxtInstallazioneTipoGiunzione_SelectedIndexChanged);
            this.cmbInstallazioneTipoGiunzione.EditValueChanged -= new System.EventHandler(this.TxtInstallazioneTipoGiunzione_EditValueChanged);
            this.cmbAerazioneAerabilita.SelectedIndexChanged -= new System.EventHandler(this.CmbAerazioneAerabilita_SelectedIndexChanged);
            this.chkInSez3EAllegatiCIG.CheckedChanged -= new System.EventHandler(this.ChkInTab4AllegatiCIG_CheckedChanged);
            this.txtTipoCollegamento.EditValueChanged -= new EventHandler(this.TxtTipoCollegamento_EditValueChanged);
            this.cmbAllacciato.SelectedIndexChanged -= new EventHandler(this.CmbAllacciato_SelectedIndexChanged);
            this.seAerazione.EditValueChanged -= new EventHandler(this.SeAerazione_EditValueChanged);
            this.seVentilazione.EditValueChanged -= new EventHandler(this.SeVentilazione_EditValueChanged);
            this.chkInSez3FAllegatiCIG.CheckedChanged -= new EventHandler(this.ChkInTab5AllegatiCIG_CheckedChanged);
            this.cmbTipoApparecchioDestinato.SelectedIndexChanged -= new EventHandler(this.CmbTipoApparecchioDestinato_SelectedIndexChanged);
            this.cmbTipoApparecchioDestinato.EditValueChanged -= new EventHandler(this.CmbTipoApparecchioDestinato_SelectedIndexChanged);
            this.cmbScaricoFumi.SelectedIndexChanged -= new EventHandler(this.CmbScaricoFumi_SelectedIndexChanged);
            this.cmbSistemaScaricoFumi.SelectedIndexChanged -= new EventHandler(this.CmbSistemaScaricoFumi_SelectedIndexChanged);
            this.cmbModalitaEspulsioneFumi.SelectedIndexChanged -= new EventHandler(this.CmbModalitaEspulsioneFumi_SelectedIndexChanged);
            this.chkRispPrescrizioniFabbricante.CheckedChanged -= new EventHandler(this.ChkRispPrescrizioniFabbricante_CheckedChanged);
            this.seDiametro.EditValueChanged -= new EventHandler(this.SeDiametro_EditValueChanged);
            this.seLunghVerticale.EditValueChanged -= new EventHandler(this.SeLunghVerticale_EditValueChanged);
            this.seLunghSubOrizz.EditValueChanged -= new EventHandler(this.SeLunghSubOrizz_EditValueChanged);
            this.seNCurve.EditValueChanged -= new EventHandler(this.SeNCurve_EditValueChanged);
            this.chkModalitaCompatibile.CheckedChanged -= new EventHandler(this.ChkModalitaCompatibile_CheckedChanged);
            this.chkInSez3GAllegatiCIG.CheckedChanged -= new EventHandler(this.ChkInTab6AllegatiCIG_CheckedChanged);
        }

        /// <summary>
        /// Writes the visible diameter editor back into the model field for the current unit. Other
        /// units' fields are left untouched, so switching unit keeps earlier values.
        /// </summary>
        private void SetValueDiametri()
        {
            switch (riferimentoMaterialePratica.UnitaMisura)
            {
                case EnumUM.MM:
                    // The spinner's decimal is converted to double, for example 22.5 gives 22.5.
                    this.riferimentoMaterialePratica.DiametroMM = (double)this.seDiametroMM.Value;
                    break;

                case EnumUM.DN:
                    double dn = 0;
                    // For example, "25" parses to 25.0. Text that does not parse leaves DiametroDN
                    // at its previous value rather than zero.
                    if (double.TryParse(this.cmbDiametri.Text, out dn))
                        this.riferimentoMaterialePratica.DiametroDN = dn;
                    break;

                case EnumUM.POLLICI:
                    // Stored verbatim, for example "1 1/2", since fractional inch sizes are not
                    // numeric.
                    this.riferimentoMaterialePratica.DiametroPollici = this.cmbDiametri.Text;
                    break;
            }
        }

        /// <summary>
        /// Natural draft shows the chimney geometry panel (diameter, lengths, bends). Any other
        /// mode hides it and shows the manufacturer-prescriptions checkbox instead.
        /// </summary>
        private void SetLayoutPerModalitaEspulsione()
        {
            if (riferimentoMaterialePratica.ModalitaEspulsione == TipoTiraggio.TIRAGGIO_NATURALE)
            {
                this.pnlTiraggioNaturale.Visible = true;
                this.lblPrescrizioneFabbricante.Visible = false;
                this.chkRispPrescrizioniFabbricante.Visible = false;
            }
            else
            {
                this.pnlTiraggioNaturale.Visible = false;
                this.lblPrescrizioneFabbricante.Visible = true;
                this.chkRispPrescrizioniFabbricante.Visible = true;
            }
        }

        /// <summary>
        /// With Quadro F ticked and the appliance posato (Allacciato), the compatibility checkbox
        /// follows the Quadro G checkbox. With Quadro F ticked but not posato, it is disabled. With
        /// Quadro F unticked, its enabled state is left unchanged.
        /// </summary>
        private void SetAbilitazioneComptabilitaAllacciatura()
        {
            if (riferimentoMaterialePratica.InSez3FAllegatiCIG && riferimentoMaterialePratica.Allacciato)
            {
                this.chkModalitaCompatibile.Enabled = this.chkInSez3GAllegatiCIG.Checked;
            }
            else if (riferimentoMaterialePratica.InSez3FAllegatiCIG)
            {
                this.chkModalitaCompatibile.Enabled = false;
            }
        }

        /// <summary>
        /// When PermettiTabellaCiGAutomatica is true, ticks the CIG checkboxes for the material
        /// type: all four for an appliance, and only Sezione 2 for pipes, special pieces, flues and
        /// ventilation items. It then copies all four checkbox states into the model. Nothing
        /// changes when the material is null.
        /// </summary>
        private void EnableTables()
        {
            MaterialePratica materialePratica = riferimentoMaterialePratica.Materiale;
            if (materialePratica != null)
            {
                TipoImpiegoMateriale tipoImpiegoMateriale = materialePratica.TipoImpiegoMateriale;
                switch (tipoImpiegoMateriale)
                {
                    case TipoImpiegoMateriale.APPARECCHIO:
                        {
                            if (riferimentoMaterialePratica.PermettiTabellaCiGAutomatica)
                            {
                                this.chkInSez2AllegatiCIG.Checked = true;
                                this.chkInSez3EAllegatiCIG.Checked = true;
                                this.chkInSez3FAllegatiCIG.Checked = true;
                                this.chkInSez3GAllegatiCIG.Checked = true;

                            }
                            break;
                        }
                    case TipoImpiegoMateriale.TUBAZIONE:
                        {
                            if (riferimentoMaterialePratica.PermettiTabellaCiGAutomatica)
                            {
                                this.chkInSez2AllegatiCIG.Checked = true;
                            }
                            break;
                        }

                    case TipoImpiegoMateriale.PEZZOSPECIALE:
                        {
                            if (riferimentoMaterialePratica.PermettiTabellaCiGAutomatica)
                            {
                                this.chkInSez2AllegatiCIG.Checked = true;
                            }
                            break;
                        }

                    case TipoImpiegoMateriale.CANNAFUMARIACAMINO:
                        {
                            if (riferimentoMaterialePratica.PermettiTabellaCiGAutomatica)
                            {
                                this.chkInSez2AllegatiCIG.Checked = true;
                            }
                            break;
                        }

                    case TipoImpiegoMateriale.AERAZIONEVENTILAZIONE:
                        {
                            if (riferimentoMaterialePratica.PermettiTabellaCiGAutomatica)
                            {
                                this.chkInSez2AllegatiCIG.Checked = true;
                            }
                            break;
                        }
                }
                // Needed because the ticks above happened with handlers detached, so the model
                // would otherwise keep its old flags.
                riferimentoMaterialePratica.InSez2AllegatiCIG = this.chkInSez2AllegatiCIG.Checked;
                riferimentoMaterialePratica.InSez3EAllegatiCIG = this.chkInSez3EAllegatiCIG.Checked;
                riferimentoMaterialePratica.InSez3FAllegatiCIG = this.chkInSez3FAllegatiCIG.Checked;
                riferimentoMaterialePratica.InSez3GAllegatiCIG = this.chkInSez3GAllegatiCIG.Checked;
            }
        }
        #endregion Methods finestra

        #region Events

        /// <summary>
        /// Any manual change to a CIG checkbox turns off the automatic selection, so EnableTables
        /// will not re-tick boxes the user cleared.
        /// </summary>
        private void ChkInTab2AllegatiCIG_CheckedChanged(object sender, EventArgs e)
        {
            riferimentoMaterialePratica.InSez2AllegatiCIG = this.chkInSez2AllegatiCIG.Checked;
            riferimentoMaterialePratica.PermettiTabellaCiGAutomatica = false;
        }

        /// <summary>
        /// Quadro E has no inner panel, so its two editors are enabled one by one.
        /// </summary>
        private void ChkInTab4AllegatiCIG_CheckedChanged(object sender, EventArgs e)
        {
            riferimentoMaterialePratica.InSez3EAllegatiCIG = this.chkInSez3EAllegatiCIG.Checked;
            this.cmbAerazioneAerabilita.Enabled = this.chkInSez3EAllegatiCIG.Checked;
            this.cmbTipoApparecchioDestinato.Enabled = this.chkInSez3EAllegatiCIG.Checked;
            riferimentoMaterialePratica.PermettiTabellaCiGAutomatica = false;
        }

        private void ChkInTab5AllegatiCIG_CheckedChanged(object sender, EventArgs e)
        {
            riferimentoMaterialePratica.InSez3FAllegatiCIG = this.chkInSez3FAllegatiCIG.Checked;
            this.pnlEnabledTab5.Enabled = this.chkInSez3FAllegatiCIG.Checked;
            riferimentoMaterialePratica.PermettiTabellaCiGAutomatica = false;
        }

        /// <summary>
        /// Quadro G also affects the compatibility checkbox, so its enable rule is recomputed here.
        /// </summary>
        private void ChkInTab6AllegatiCIG_CheckedChanged(object sender, EventArgs e)
        {
            riferimentoMaterialePratica.InSez3GAllegatiCIG = this.chkInSez3GAllegatiCIG.Checked;
            this.pnlEnabledTab6.Enabled = this.chkInSez3GAllegatiCIG.Checked;
            SetAbilitazioneComptabilitaAllacciatura();
            riferimentoMaterialePratica.PermettiTabellaCiGAutomatica = false;
        }

        /// <summary>
        /// Fires for typed text, because the combo allows free text, while the SelectedIndexChanged
        /// handler covers picks from the list. Both store the current Text.
        /// </summary>
        private void TxtInstallazioneTipoGiunzione_EditValueChanged(object sender, EventArgs e)
        {
            riferimentoMaterialePratica.TipoGiunzione = this.cmbInstallazioneTipoGiunzione.Text;
            isModify = true;
        }

        private void TxtInstallazioneTipoGiunzione_SelectedIndexChanged(object sender, EventArgs e)
        {
            riferimentoMaterialePratica.TipoGiunzione = this.cmbInstallazioneTipoGiunzione.Text;
            isModify = true;
        }

        /// <summary>
        /// A SelectedIndex of -1, with nothing selected, is mapped to Nessuno instead of being cast
        /// to an invalid enum value.
        /// </summary>
        private void CmbTipologiaDiTubazione_EditValueChanged(object sender, EventArgs e)
        {
            if (cmbTipologiaMateriale.SelectedIndex >= 0)
                riferimentoMaterialePratica.TipoMaterialeTubazione = (TipoMateriali)cmbTipologiaMateriale.SelectedIndex;
            else
                riferimentoMaterialePratica.TipoMaterialeTubazione = TipoMateriali.Nessuno;
            isModify = true;
        }

        /// <summary>
        /// Stores the new unit, then rebuilds the diameter editor. The rebuild's own value
        /// assignment writes the diameter for the new unit through SetValueDiametri.
        /// </summary>
        private void CmbUnitaMisura_SelectedIndexChanged(object sender, EventArgs e)
        {
            riferimentoMaterialePratica.UnitaMisura = (EnumUM)this.cmbUnitaMisura.SelectedIndex;
            LoadDiametri();
            isModify = true;
        }

        private void CmbDiametri_EditValueChanged(object sender, EventArgs e)
        {
            SetValueDiametri();
            isModify = true;
        }

        private void SeDiametroMM_EditValueChanged(object sender, EventArgs e)
        {
            SetValueDiametri();
            isModify = true;
        }

        /// <summary>
        /// Length is also written as the quantity. For example, a 12.5 m pipe gets Quantita 12.5.
        /// </summary>
        private void SeLunghezza_EditValueChanged(object sender, EventArgs e)
        {
            this.riferimentoMaterialePratica.Lunghezza = Convert.ToDouble(this.seLunghezza.EditValue);
            this.riferimentoMaterialePratica.Quantita = Convert.ToDouble(this.seLunghezza.EditValue);
            isModify = true;
        }

        /// <summary>
        /// The image combo's EditValue holds the item value (1 for "Aerato", 2 for "Aerabile"),
        /// cast directly to the enum. An EditValue that is not a boxed int, such as the designer's
        /// initial empty string, would make this cast throw.
        /// </summary>
        private void CmbAerazioneAerabilita_SelectedIndexChanged(object sender, EventArgs e)
        {
            riferimentoMaterialePratica.TipoAerazione = (EnumTipoAerazioneInAllegatoCIG)this.cmbAerazioneAerabilita.EditValue;

            isModify = true;
        }

        private void TxtTipoCollegamento_EditValueChanged(object sender, EventArgs e)
        {
            riferimentoMaterialePratica.TipoCollegamentoApparecchio = this.txtTipoCollegamento.Text;
            isModify = true;
        }

        /// <summary>
        /// Index 0 ("posato") sets Allacciato true. Any other index, including -1, sets it false.
        /// The compatibility checkbox rule is then recomputed.
        /// </summary>
        private void CmbAllacciato_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbAllacciato.SelectedIndex == 0)
                riferimentoMaterialePratica.Allacciato = true;
            else
                riferimentoMaterialePratica.Allacciato = false;

            SetAbilitazioneComptabilitaAllacciatura();
            isModify = true;
        }

        private void SeAerazione_EditValueChanged(object sender, EventArgs e)
        {
            this.riferimentoMaterialePratica.SuperficieAerazione = (double)this.seAerazione.Value;
            isModify = true;
        }

        private void SeVentilazione_EditValueChanged(object sender, EventArgs e)
        {
            this.riferimentoMaterialePratica.SuperficieDiVentilazione = (double)this.seVentilazione.Value;
            isModify = true;
        }

        /// <summary>
        /// Also attached to EditValueChanged, so typed destinations as well as list picks are
        /// stored as the combo's text.
        /// </summary>
        private void CmbTipoApparecchioDestinato_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.riferimentoMaterialePratica.ApparecchioDestinatario = this.cmbTipoApparecchioDestinato.Text;
            isModify = true;
        }

        /// <summary>
        /// Leaving the ALTRO exhaust type disables the description and clears it. Clearing the text
        /// also clears DescrAltroEvacFumi through the description's handler.
        /// </summary>
        private void CmbScaricoFumi_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.riferimentoMaterialePratica.ScaricoFumi = (TipoScaricoFumi)this.cmbScaricoFumi.SelectedIndex;
            this.txtDescrizioneAltro.Enabled = this.riferimentoMaterialePratica.ScaricoFumi == TipoScaricoFumi.ALTRO;
            if (this.riferimentoMaterialePratica.ScaricoFumi != TipoScaricoFumi.ALTRO)
                this.txtDescrizioneAltro.Text = string.Empty;
            isModify = true;
        }

        private void CmbSistemaScaricoFumi_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.riferimentoMaterialePratica.SistemaScaricoFumi = (TipoSistemaScarico)this.cmbSistemaScaricoFumi.SelectedIndex;
            isModify = true;
        }

        private void CmbModalitaEspulsioneFumi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching to forced draft zeroes the natural-draft geometry in both the model and
            // the editors, so stale chimney data is not kept. Each chained assignment sets the
            // model field first, then the editor, whose handler writes the same 0 again.
            this.riferimentoMaterialePratica.ModalitaEspulsione = (TipoTiraggio)this.cmbModalitaEspulsioneFumi.SelectedIndex;
            if (this.riferimentoMaterialePratica.ModalitaEspulsione == TipoTiraggio.TIRAGGIO_FORZATO)
            {
                seDiametro.EditValue = this.riferimentoMaterialePratica.DiametroCanaleFumo = 0;
                seLunghVerticale.EditValue = this.riferimentoMaterialePratica.LunghezzaVerticalePrimoTratto = 0;
                seLunghSubOrizz.EditValue = this.riferimentoMaterialePratica.LunghezzaSubOrizzontale = 0;
                seNCurve.EditValue = this.riferimentoMaterialePratica.NumeroCurve = 0;
            }
            // Refreshes which set of Quadro G fields is visible for the new mode.
            SetLayoutPerModalitaEspulsione();
            isModify = true;
        }

        private void ChkRispPrescrizioniFabbricante_CheckedChanged(object sender, EventArgs e)
        {
            this.riferimentoMaterialePratica.RispettatePrescrizioniFabbricante = chkRispPrescrizioniFabbricante.Checked;
            isModify = true;
        }

        private void SeDiametro_EditValueChanged(object sender, EventArgs e)
        {
            // The int cast truncates, so 12.7 mm is stored as 12.
            this.riferimentoMaterialePratica.DiametroCanaleFumo = (int)this.seDiametro.Value;
            isModify = true;
        }

        private void SeLunghVerticale_EditValueChanged(object sender, EventArgs e)
        {
            this.riferimentoMaterialePratica.LunghezzaVerticalePrimoTratto = (double)this.seLunghVerticale.Value;
            isModify = true;
        }

        private void SeLunghSubOrizz_EditValueChanged(object sender, EventArgs e)
        {
            this.riferimentoMaterialePratica.LunghezzaSubOrizzontale = (double)this.seLunghSubOrizz.Value;
            isModify = true;
        }

        private void SeNCurve_EditValueChanged(object sender, EventArgs e)
        {
            // Truncated like the diameter: 2.9 bends are stored as 2.
            this.riferimentoMaterialePratica.NumeroCurve = (int)this.seNCurve.Value;
            isModify = true;
        }

        private void ChkModalitaCompatibile_CheckedChanged(object sender, EventArgs e)
        {
            this.riferimentoMaterialePratica.ModalitaCompatibili = chkModalitaCompatibile.Checked;
            isModify = true;
        }

        /// <summary>
        /// Not detached by UnSetEvent, so setting the text during LoadData also runs this and
        /// writes the loaded value back to the model.
        /// </summary>
        private void txtDescrizioneAltro_EditValueChanged(object sender, EventArgs e)
        {
            this.riferimentoMaterialePratica.DescrAltroEvacFumi = this.txtDescrizioneAltro.Text;
            isModify = true;
        }

        #endregion Events
    }
}
