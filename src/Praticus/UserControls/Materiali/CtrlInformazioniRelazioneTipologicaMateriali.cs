/*
 * A WinForms control that edits three rows of installation details on a
 * RiferimentoMaterialePratica: the start point and whether it has a key, the pressure tap, and the
 * shutoff valve with its manual or automatic type. SetData stores the item and calls LoadData.
 * LoadData shows only the rows whose Mostra flags are set, fills the combos from the model,
 * applies the read-only state, and then attaches the handlers. From then on, each handler writes
 * its combo's selection straight back to the shared model field and sets Edited.
 */
using System;
using System.Windows.Forms;
using Praticus.Common;
using Praticus.Common.Termoidraulico;

namespace Praticus.UserControls.Materiali
{
    /// <summary>
    /// Controllo informazioni relazione tipologica
    /// </summary>
    public class CtrlInformazioniRelazioneTipologicaMateriali : CtrlBasePraticus
    {
        /// <summary>
        /// Set to true by each of the five selection handlers; LoadData does not reset it, so once
        /// set it stays true across reloads.
        /// </summary>
        private bool Edited;
        private DevExpress.XtraEditors.StyleController styleController2 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController3 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleEvidenziato = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleGrassetto = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleMagenta = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// Assigned as the StyleController of all five combos in InitializeComponent, giving
        /// read-only and disabled editors a light grey background.
        /// </summary>
        private DevExpress.XtraEditors.StyleController styleNormale = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// Null until SetData receives a material item. The handlers are only attached by LoadData,
        /// which runs right after this is assigned, so they never see it null.
        /// </summary>
        RiferimentoMaterialePratica riferimentoMaterialePratica;
        private CertificazioneImpiantoGAS CertificazioneGAS => certificazione as CertificazioneImpiantoGAS;

        public CtrlInformazioniRelazioneTipologicaMateriali()
        {
            // No handlers are attached here, so selections made before the first LoadData reach no
            // model.
            InitializeComponent();
        }

        /// <summary>
        /// SetData
        /// </summary>
        /// <param name="obj">Oggetto main</param>
        public override void SetData(object obj)
        {
            // Stored so CertificazioneGAS can cast it; it is null when the certification is not a
            // GAS one.
            if (obj is CertificazioneImpianto _certificazione)
            {
                certificazione = _certificazione;
            }

            // Only a RiferimentoMaterialePratica triggers a reload; a certification just updates
            // the reference, so the caller must pass it before or independently of the material
            // item.
            if (obj is RiferimentoMaterialePratica _riferimentoMaterialePratica)
            {
                riferimentoMaterialePratica = _riferimentoMaterialePratica;
                // LoadData dereferences riferimentoMaterialePratica, so it must not run before a
                // material item has been set.
                LoadData();
            }
        }

        /// <summary>
        /// LoadData
        /// </summary>
        public override void LoadData()
        {
            // Handlers are detached while the combos are filled from the model, so loading never
            // writes back into it or sets Edited; SetEvent must stay the last step.
            UnSetEvent();

            // Visibility is set before the values, so a row's combo is filled whether or not its
            // panel ends up shown.
            RefreshDatiRelazioneTipologicaDescrittiva();

            // The combo item order is the enum order: index 0 "Preesistente", index 1 "Nuova
            // installazione". Reordering the designer items or the enum values silently swaps what
            // is saved.
            cmbPuntoInizio.SelectedIndex = (int) riferimentoMaterialePratica.PuntoInizio;
            // Boolean fields map to a two-item combo: index 0 is false ("No"), index 1 is true
            // ("Si"); the handler reads back with SelectedIndex == 1.
            cmbChiavePresentePuntoInizio.SelectedIndex = riferimentoMaterialePratica.ChiavePresentePuntoInizio ? 1 : 0;
            // The valve combo lists the same two items as cmbPuntoInizio, so the same
            // enum-to-index mapping applies.
            cmbValvolaIntercettazione.SelectedIndex = (int)riferimentoMaterialePratica.ValvolaIntercettazione;
            // Index 0 is "Manuale", index 1 "Automatica", so true means an automatic valve.
            cmbValvolaIntercettazioneAutomatica.SelectedIndex = riferimentoMaterialePratica.ValvolaIntercettazioneAutomatica ? 1 : 0;
            // The pressure tap combo uses the same two-item list and mapping.
            cmbPresaPressione.SelectedIndex = (int) riferimentoMaterialePratica.PresaPressione;

            // This runs on every load as well as from the ReadOnly setter, so the editors end up
            // matching the control's current flag.
            ApplyReadOnly();

            SetEvent();
        }

        private void ApplyReadOnly()
        {
            // The five editors always share the control's ReadOnly state; a new editor has to be
            // added to this chain to follow it.
            cmbPuntoInizio.Properties.ReadOnly =
                cmbChiavePresentePuntoInizio.Properties.ReadOnly =
                    cmbValvolaIntercettazione.Properties.ReadOnly = 
                    cmbValvolaIntercettazioneAutomatica.Properties.ReadOnly =
                        cmbPresaPressione.Properties.ReadOnly = ReadOnly;
        }

        /// <summary>
        /// SetEvent()
        /// </summary>
        private void SetEvent()
        {
            // Each call adds one more subscription. Without the UnSetEvent at the start of
            // LoadData, repeated loads would make each handler fire several times per change.
            cmbPuntoInizio.SelectedIndexChanged += CmbPuntoInizio_SelectedIndexChanged;
            cmbChiavePresentePuntoInizio.SelectedIndexChanged += CmbChiavePresentePuntoInizio_SelectedIndexChanged;
            cmbValvolaIntercettazione.SelectedIndexChanged += CmbValvolaIntercettazione_SelectedIndexChanged;
            cmbValvolaIntercettazioneAutomatica.SelectedIndexChanged += CmbValvolaIntercettazioneAutomatica_SelectedIndexChanged;
            cmbPresaPressione.SelectedIndexChanged += CmbPresaPressione_SelectedIndexChanged;
        }

        /// <summary>
        /// UnSetEvent()
        /// </summary>
        private void UnSetEvent()
        {
            // On the first load nothing is attached yet; removing a delegate that is not
            // subscribed has no effect.
            cmbPuntoInizio.SelectedIndexChanged -= CmbPuntoInizio_SelectedIndexChanged;
            cmbChiavePresentePuntoInizio.SelectedIndexChanged -= CmbChiavePresentePuntoInizio_SelectedIndexChanged;
            cmbValvolaIntercettazione.SelectedIndexChanged -= CmbValvolaIntercettazione_SelectedIndexChanged;
            cmbValvolaIntercettazioneAutomatica.SelectedIndexChanged -= CmbValvolaIntercettazioneAutomatica_SelectedIndexChanged;
            cmbPresaPressione.SelectedIndexChanged -= CmbPresaPressione_SelectedIndexChanged;
        }

        /// <summary>
        /// Reads the three Mostra flags. The key combo sits on the start-point panel, so it is
        /// shown or hidden with it.
        /// </summary>
        private void RefreshDatiRelazioneTipologicaDescrittiva()
        {
            // Hidden panels keep their values in the model; only visibility depends on the Mostra
            // flags.
            pnlPresaPressione.Visible = riferimentoMaterialePratica.MostraPannelloPresaPressione;
            pnlPuntoInizio.Visible = riferimentoMaterialePratica.MostraPannelloPuntoInizio;
            pnlValvolaIntercettazione.Visible = riferimentoMaterialePratica.MostraPannelloValvolaIntercettazione;
        }

        /// <summary>
        /// True when at least one row is shown, letting the host hide the whole page when none
        /// apply.
        /// </summary>
        public bool SetVisibilityPage()
        {
            // For example, flags false, true, false give true because the start-point row is
            // visible; all three false give false.
            return riferimentoMaterialePratica.MostraPannelloPresaPressione ||
                   riferimentoMaterialePratica.MostraPannelloPuntoInizio ||
                   riferimentoMaterialePratica.MostraPannelloValvolaIntercettazione;
        }

        #region Event

        /// <summary>
        /// The combos use DisableTextEditor, so SelectedIndex can only be 0, 1 or -1.
        /// </summary>
        private void CmbPresaPressione_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared selection gives -1, which is cast to an enum value outside the defined
            // members.
            riferimentoMaterialePratica.PresaPressione = (RiferimentoMaterialePratica.EnumInstallazione)cmbPresaPressione.SelectedIndex;

            // Every user selection marks the control edited, even if the new value equals the old
            // one.
            Edited= true;
        }

        /// <summary>
        /// For example, choosing "Automatica" (index 1) stores true, and choosing "Manuale" (index
        /// 0) stores false.
        /// </summary>
        private void CmbValvolaIntercettazioneAutomatica_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any index other than 1, including -1 when the selection is cleared, is stored as
            // false.
            riferimentoMaterialePratica.ValvolaIntercettazioneAutomatica = cmbValvolaIntercettazioneAutomatica.SelectedIndex == 1;

            Edited = true;
        }

        private void CmbValvolaIntercettazione_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is cast directly to the enum: index 1, "Nuova installazione", stores the
            // member whose value is 1.
            riferimentoMaterialePratica.ValvolaIntercettazione = (RiferimentoMaterialePratica.EnumInstallazione)cmbValvolaIntercettazione.SelectedIndex;

            Edited = true;
        }

        private void CmbChiavePresentePuntoInizio_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing "Si" (index 1) stores true; "No" or a cleared selection stores false.
            riferimentoMaterialePratica.ChiavePresentePuntoInizio = cmbChiavePresentePuntoInizio.SelectedIndex == 1;

            Edited = true;
        }

        private void CmbPuntoInizio_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Uses the same cast as the other installation combos, so the item order must match
            // the enum order.
            riferimentoMaterialePratica.PuntoInizio = (RiferimentoMaterialePratica.EnumInstallazione)cmbPuntoInizio.SelectedIndex;

            Edited = true;
        }

        public override bool ReadOnly
        {
            get => base.ReadOnly;
            set
            {
                // The base value must be set first, because ApplyReadOnly reads it back through
                // the getter.
                base.ReadOnly = value;
                // Reapplied here because ReadOnly can change after LoadData, and the editors keep
                // their own flag.
                ApplyReadOnly();
            }
        }

        #endregion

        #region InizializzazioneComponenti

        /// <summary>
        /// Fields created and laid out by InitializeComponent; the code above uses the panels and
        /// combos by these names.
        /// </summary>
        private System.Windows.Forms.Panel pnlContenitore;
        private DevExpress.XtraEditors.PanelControl pnlPuntoInizio;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPuntoInizio;
        private DevExpress.XtraEditors.LabelControl lblPuntoInizioPresente;
        private DevExpress.XtraEditors.ComboBoxEdit cmbChiavePresentePuntoInizio;
        private DevExpress.XtraEditors.LabelControl lblChiavePresentePuntoInizio;
        private DevExpress.XtraEditors.PanelControl pnlValvolaIntercettazione;
        private DevExpress.XtraEditors.ComboBoxEdit cmbValvolaIntercettazioneAutomatica;
        private DevExpress.XtraEditors.LabelControl lblValvolaIntercettazioneAutomatica;
        private DevExpress.XtraEditors.ComboBoxEdit cmbValvolaIntercettazione;
        /// <summary>
        /// Caption of the valve row; its text is set in InitializeComponent.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.PanelControl pnlPresaPressione;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPresaPressione;
        /// <summary>
        /// Caption of the pressure tap row; its text is set in InitializeComponent.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl9;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Dispose runs whether or not managed resources are being released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three 24-pixel rows docked to the top of pnlContenitore. WinForms docks the
        /// last-added control first, so pnlPuntoInizio, added last, sits at y 0, the pressure tap
        /// row at 24 and the valve row at 48. When a row is hidden, the rows below it move up.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlContenitore = new System.Windows.Forms.Panel();
            this.pnlValvolaIntercettazione = new DevExpress.XtraEditors.PanelControl();
            this.cmbValvolaIntercettazioneAutomatica = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblValvolaIntercettazioneAutomatica = new DevExpress.XtraEditors.LabelControl();
            this.cmbValvolaIntercettazione = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.pnlPresaPressione = new DevExpress.XtraEditors.PanelControl();
            this.cmbPresaPressione = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.pnlPuntoInizio = new DevExpress.XtraEditors.PanelControl();
            this.cmbPuntoInizio = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPuntoInizioPresente = new DevExpress.XtraEditors.LabelControl();
            this.cmbChiavePresentePuntoInizio = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblChiavePresentePuntoInizio = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleIntestazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleNormale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleMagenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEtichettaGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLink)).BeginInit();
            this.pnlContenitore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlValvolaIntercettazione)).BeginInit();
            this.pnlValvolaIntercettazione.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbValvolaIntercettazioneAutomatica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbValvolaIntercettazione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPresaPressione)).BeginInit();
            this.pnlPresaPressione.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPresaPressione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPuntoInizio)).BeginInit();
            this.pnlPuntoInizio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPuntoInizio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbChiavePresentePuntoInizio.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlContenitore);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(608, 72);
            this.pnlMain.TabIndex = 0;
            // 
            // styleIntestazione
            // 
            this.styleIntestazione.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleIntestazione.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleIntestazione.Appearance.Options.UseBackColor = true;
            this.styleIntestazione.Appearance.Options.UseForeColor = true;
            // 
            // styleController2
            // 
            this.styleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleController2.Appearance.Options.UseForeColor = true;
            // 
            // styleController3
            // 
            this.styleController3.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleController3.Appearance.Options.UseForeColor = true;
            // 
            // styleGrassetto
            // 
            this.styleGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleGrassetto.Appearance.Options.UseFont = true;
            this.styleGrassetto.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleGrassetto.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleGrassetto.AppearanceDisabled.Options.UseBackColor = true;
            this.styleGrassetto.AppearanceDisabled.Options.UseFont = true;
            this.styleGrassetto.AppearanceDisabled.Options.UseForeColor = true;
            this.styleGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleGrassetto.AppearanceDropDown.Options.UseFont = true;
            this.styleGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleGrassetto.AppearanceFocused.Options.UseFont = true;
            this.styleGrassetto.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleGrassetto.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleGrassetto.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleEvidenziato
            // 
            this.styleEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
            this.styleEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleEvidenziato.Appearance.Options.UseBackColor = true;
            this.styleEvidenziato.Appearance.Options.UseFont = true;
            this.styleEvidenziato.Appearance.Options.UseForeColor = true;
            this.styleEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEvidenziato.AppearanceDisabled.Options.UseFont = true;
            this.styleEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEvidenziato.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEvidenziato.AppearanceDropDown.Options.UseFont = true;
            this.styleEvidenziato.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEvidenziato.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEvidenziato.AppearanceFocused.Options.UseFont = true;
            this.styleEvidenziato.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEvidenziato.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleNormale
            // 
            this.styleNormale.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleNormale.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleNormale.AppearanceDisabled.Options.UseBackColor = true;
            this.styleNormale.AppearanceDisabled.Options.UseForeColor = true;
            this.styleNormale.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleNormale.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleMagenta
            // 
            this.styleMagenta.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            this.styleMagenta.Appearance.Options.UseFont = true;
            this.styleMagenta.Appearance.Options.UseForeColor = true;
            // 
            // styleEtichettaGrassetto
            // 
            this.styleEtichettaGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEtichettaGrassetto.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleEtichettaGrassetto.Appearance.Options.UseFont = true;
            this.styleEtichettaGrassetto.Appearance.Options.UseForeColor = true;
            this.styleEtichettaGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEtichettaGrassetto.AppearanceDisabled.Options.UseFont = true;
            this.styleEtichettaGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEtichettaGrassetto.AppearanceDropDown.Options.UseFont = true;
            this.styleEtichettaGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEtichettaGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEtichettaGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEtichettaGrassetto.AppearanceFocused.Options.UseFont = true;
            this.styleEtichettaGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEtichettaGrassetto.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleController1
            // 
            this.styleController1.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleController1.Appearance.Options.UseForeColor = true;
            // 
            // styleLink
            // 
            this.styleLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleLink.Appearance.Options.UseFont = true;
            this.styleLink.Appearance.Options.UseForeColor = true;
            // 
            // pnlContenitore
            // 
            this.pnlContenitore.Controls.Add(this.pnlValvolaIntercettazione);
            this.pnlContenitore.Controls.Add(this.pnlPresaPressione);
            this.pnlContenitore.Controls.Add(this.pnlPuntoInizio);
            this.pnlContenitore.Location = new System.Drawing.Point(0, 0);
            this.pnlContenitore.Name = "pnlContenitore";
            this.pnlContenitore.Size = new System.Drawing.Size(608, 72);
            this.pnlContenitore.TabIndex = 0;
            // 
            // pnlValvolaIntercettazione
            // 
            this.pnlValvolaIntercettazione.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlValvolaIntercettazione.Controls.Add(this.cmbValvolaIntercettazioneAutomatica);
            this.pnlValvolaIntercettazione.Controls.Add(this.lblValvolaIntercettazioneAutomatica);
            this.pnlValvolaIntercettazione.Controls.Add(this.cmbValvolaIntercettazione);
            this.pnlValvolaIntercettazione.Controls.Add(this.labelControl10);
            this.pnlValvolaIntercettazione.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlValvolaIntercettazione.Location = new System.Drawing.Point(0, 48);
            this.pnlValvolaIntercettazione.Name = "pnlValvolaIntercettazione";
            this.pnlValvolaIntercettazione.Size = new System.Drawing.Size(608, 24);
            this.pnlValvolaIntercettazione.TabIndex = 2;
            // 
            // cmbValvolaIntercettazioneAutomatica
            // 
            this.cmbValvolaIntercettazioneAutomatica.EditValue = "";
            this.cmbValvolaIntercettazioneAutomatica.Location = new System.Drawing.Point(384, 0);
            this.cmbValvolaIntercettazioneAutomatica.Name = "cmbValvolaIntercettazioneAutomatica";
            this.cmbValvolaIntercettazioneAutomatica.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbValvolaIntercettazioneAutomatica.Properties.DropDownRows = 2;
            this.cmbValvolaIntercettazioneAutomatica.Properties.Items.AddRange(new object[] {
            "Manuale",
            "Automatica"});
            this.cmbValvolaIntercettazioneAutomatica.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbValvolaIntercettazioneAutomatica.Size = new System.Drawing.Size(88, 20);
            this.cmbValvolaIntercettazioneAutomatica.StyleController = this.styleNormale;
            this.cmbValvolaIntercettazioneAutomatica.TabIndex = 3;
            // 
            // lblValvolaIntercettazioneAutomatica
            // 
            this.lblValvolaIntercettazioneAutomatica.Appearance.Options.UseTextOptions = true;
            this.lblValvolaIntercettazioneAutomatica.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblValvolaIntercettazioneAutomatica.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblValvolaIntercettazioneAutomatica.Location = new System.Drawing.Point(264, 0);
            this.lblValvolaIntercettazioneAutomatica.Name = "lblValvolaIntercettazioneAutomatica";
            this.lblValvolaIntercettazioneAutomatica.Size = new System.Drawing.Size(112, 20);
            this.lblValvolaIntercettazioneAutomatica.StyleController = this.styleController1;
            this.lblValvolaIntercettazioneAutomatica.TabIndex = 2;
            this.lblValvolaIntercettazioneAutomatica.Text = "Tipo valvola";
            // 
            // cmbValvolaIntercettazione
            // 
            this.cmbValvolaIntercettazione.EditValue = "";
            this.cmbValvolaIntercettazione.Location = new System.Drawing.Point(128, 0);
            this.cmbValvolaIntercettazione.Name = "cmbValvolaIntercettazione";
            this.cmbValvolaIntercettazione.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbValvolaIntercettazione.Properties.DropDownRows = 3;
            this.cmbValvolaIntercettazione.Properties.Items.AddRange(new object[] {
            "Preesistente",
            "Nuova installazione"});
            this.cmbValvolaIntercettazione.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbValvolaIntercettazione.Size = new System.Drawing.Size(120, 20);
            this.cmbValvolaIntercettazione.StyleController = this.styleNormale;
            this.cmbValvolaIntercettazione.TabIndex = 1;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Location = new System.Drawing.Point(8, 0);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(112, 20);
            this.labelControl10.StyleController = this.styleController1;
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "Valvola intercettazione";
            // 
            // pnlPresaPressione
            // 
            this.pnlPresaPressione.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPresaPressione.Controls.Add(this.cmbPresaPressione);
            this.pnlPresaPressione.Controls.Add(this.labelControl9);
            this.pnlPresaPressione.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPresaPressione.Location = new System.Drawing.Point(0, 24);
            this.pnlPresaPressione.Name = "pnlPresaPressione";
            this.pnlPresaPressione.Size = new System.Drawing.Size(608, 24);
            this.pnlPresaPressione.TabIndex = 1;
            // 
            // cmbPresaPressione
            // 
            this.cmbPresaPressione.EditValue = "";
            this.cmbPresaPressione.Location = new System.Drawing.Point(128, 0);
            this.cmbPresaPressione.Name = "cmbPresaPressione";
            this.cmbPresaPressione.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPresaPressione.Properties.DropDownRows = 3;
            this.cmbPresaPressione.Properties.Items.AddRange(new object[] {
            "Preesistente",
            "Nuova installazione"});
            this.cmbPresaPressione.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPresaPressione.Size = new System.Drawing.Size(120, 20);
            this.cmbPresaPressione.StyleController = this.styleNormale;
            this.cmbPresaPressione.TabIndex = 1;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(32, 0);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(88, 20);
            this.labelControl9.StyleController = this.styleController1;
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "Presa pressione";
            // 
            // pnlPuntoInizio
            // 
            this.pnlPuntoInizio.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPuntoInizio.Controls.Add(this.cmbPuntoInizio);
            this.pnlPuntoInizio.Controls.Add(this.lblPuntoInizioPresente);
            this.pnlPuntoInizio.Controls.Add(this.cmbChiavePresentePuntoInizio);
            this.pnlPuntoInizio.Controls.Add(this.lblChiavePresentePuntoInizio);
            this.pnlPuntoInizio.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPuntoInizio.Location = new System.Drawing.Point(0, 0);
            this.pnlPuntoInizio.Name = "pnlPuntoInizio";
            this.pnlPuntoInizio.Size = new System.Drawing.Size(608, 24);
            this.pnlPuntoInizio.TabIndex = 0;
            // 
            // cmbPuntoInizio
            // 
            this.cmbPuntoInizio.EditValue = "";
            this.cmbPuntoInizio.Location = new System.Drawing.Point(128, 0);
            this.cmbPuntoInizio.Name = "cmbPuntoInizio";
            this.cmbPuntoInizio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPuntoInizio.Properties.DropDownRows = 3;
            this.cmbPuntoInizio.Properties.Items.AddRange(new object[] {
            "Preesistente",
            "Nuova installazione"});
            this.cmbPuntoInizio.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPuntoInizio.Size = new System.Drawing.Size(120, 20);
            this.cmbPuntoInizio.StyleController = this.styleNormale;
            this.cmbPuntoInizio.TabIndex = 1;
            // 
            // lblPuntoInizioPresente
            // 
            this.lblPuntoInizioPresente.Appearance.Options.UseTextOptions = true;
            this.lblPuntoInizioPresente.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPuntoInizioPresente.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPuntoInizioPresente.Location = new System.Drawing.Point(56, 0);
            this.lblPuntoInizioPresente.Name = "lblPuntoInizioPresente";
            this.lblPuntoInizioPresente.Size = new System.Drawing.Size(64, 20);
            this.lblPuntoInizioPresente.StyleController = this.styleController1;
            this.lblPuntoInizioPresente.TabIndex = 0;
            this.lblPuntoInizioPresente.Text = "Punto inizio";
            // 
            // cmbChiavePresentePuntoInizio
            // 
            this.cmbChiavePresentePuntoInizio.Location = new System.Drawing.Point(384, 0);
            this.cmbChiavePresentePuntoInizio.Name = "cmbChiavePresentePuntoInizio";
            this.cmbChiavePresentePuntoInizio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbChiavePresentePuntoInizio.Properties.DropDownRows = 2;
            this.cmbChiavePresentePuntoInizio.Properties.Items.AddRange(new object[] {
            "No",
            "Si"});
            this.cmbChiavePresentePuntoInizio.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbChiavePresentePuntoInizio.Size = new System.Drawing.Size(64, 20);
            this.cmbChiavePresentePuntoInizio.StyleController = this.styleNormale;
            this.cmbChiavePresentePuntoInizio.TabIndex = 3;
            // 
            // lblChiavePresentePuntoInizio
            // 
            this.lblChiavePresentePuntoInizio.Appearance.Options.UseTextOptions = true;
            this.lblChiavePresentePuntoInizio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblChiavePresentePuntoInizio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblChiavePresentePuntoInizio.Location = new System.Drawing.Point(288, 0);
            this.lblChiavePresentePuntoInizio.Name = "lblChiavePresentePuntoInizio";
            this.lblChiavePresentePuntoInizio.Size = new System.Drawing.Size(88, 20);
            this.lblChiavePresentePuntoInizio.StyleController = this.styleController1;
            this.lblChiavePresentePuntoInizio.TabIndex = 2;
            this.lblChiavePresentePuntoInizio.Text = "Dotato di chiave";
            // 
            // CtrlInformazioniRelazioneTipologicaMateriali
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.HeaderVisible = false;
            this.Name = "CtrlInformazioniRelazioneTipologicaMateriali";
            this.Size = new System.Drawing.Size(608, 72);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleIntestazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleNormale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleMagenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEtichettaGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLink)).EndInit();
            this.pnlContenitore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlValvolaIntercettazione)).EndInit();
            this.pnlValvolaIntercettazione.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbValvolaIntercettazioneAutomatica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbValvolaIntercettazione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPresaPressione)).EndInit();
            this.pnlPresaPressione.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbPresaPressione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPuntoInizio)).EndInit();
            this.pnlPuntoInizio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbPuntoInizio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbChiavePresentePuntoInizio.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
