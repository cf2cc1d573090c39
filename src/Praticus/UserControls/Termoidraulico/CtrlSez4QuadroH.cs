/*
 * Edits the leak-tightness and no-leak test values of a gas-installation data object directly in
 * that object, with no buffered copy. SetData routes three kinds of input: a DocManager supplies
 * the document that Commit flags, a CertificazioneImpianto is stored for the child control, and
 * the data object itself triggers LoadData. LoadData pushes the model into the editors and the
 * child control while most handlers are detached, then reattaches them. From then on each editor
 * change is written into dati.QuadroH by its handler. Two handlers carry cross-field logic: the
 * standard combo enables and clears the free-text standard, and the no-leak check box enables and
 * zeroes its three editors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Praticus.Common;
using Praticus.Common.Termoidraulico.TabelleGas;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using TitledPanel = App.Panels.TitledPanel;

namespace Praticus.UserControls.Termoidraulico
{
    /// <summary>
    /// Panel for Section 4, Quadro H, pipe leak-tightness test. It edits dati.QuadroH in place:
    /// each editor handler writes its value straight into the model as the user types.
    /// </summary>
    public class CtrlSez4QuadroH : CtrlBasePraticus
    {
        /// <summary>
        /// Commit is the only shown code that reads this flag; while it is false, Commit leaves po
        /// untouched.
        /// </summary>
        private bool DataIsChanged;
        #region Form Generated
            private TitledPanel pnlVerificheCollaudo;
            private DevExpress.XtraEditors.PanelControl pnlCenter;
            private DevExpress.XtraEditors.ComboBoxEdit cmbNormativaMateriali;
            private DevExpress.XtraEditors.LabelControl labelControl1;
            private DevExpress.XtraEditors.MemoEdit memoEditNoteQuadroH;
            private DevExpress.XtraEditors.LabelControl labelControl3;
            private DevExpress.XtraEditors.LabelControl labelControl2;
            private DevExpress.XtraEditors.CheckEdit chkAssenzaDispersioni;
            private DevExpress.XtraEditors.CheckEdit chkTenutaIdonea;
            private DevExpress.XtraEditors.TextEdit txtUnitaMisura;
            private DevExpress.XtraEditors.LabelControl labelControl7;
            private DevExpress.XtraEditors.LabelControl labelControl21;
            private DevExpress.XtraEditors.LabelControl labelControl20;
            private DevExpress.XtraEditors.SpinEdit seMinutiDellaProva;
            private DevExpress.XtraEditors.SpinEdit sePressioneProva;
            private TitledPanel panelControlEx1;
            private Praticus.UserControls.Materiali.CtrlDatoRelazioneTipologicaDescrittiva ctrlDatoRelazioneTipologicaDescrittivaPunto14;
            private DevExpress.XtraEditors.LabelControl labelControl4;
            private DevExpress.XtraEditors.TextEdit txtUnMisuraDisp;
            private DevExpress.XtraEditors.LabelControl labelControl5;
            private DevExpress.XtraEditors.SpinEdit SeMinutiDisp;
            private DevExpress.XtraEditors.SpinEdit sePressioneProvaDisp;
            private DevExpress.XtraEditors.LabelControl labelControl6;
            private DevExpress.XtraEditors.TextEdit txtAltraNormativa;
        #endregion
        #region Variabili
            /// <summary>
            /// Stays null until SetData receives a DatiAllegatiCIG. Every handler and LoadData
            /// dereference it, so SetData must supply it before the panel is shown.
            /// </summary>
            Praticus.Common.Termoidraulico.TabelleGas.DatiAllegatiCIG dati = null;
        #endregion

        #region costruttori
        public CtrlSez4QuadroH() : base()
        {
            // Besides building the layout, this subscribes every editor handler once, including
            // the ones SetEvent lists; the UnSetEvent/SetEvent pair in LoadData removes and
            // re-adds that single subscription, so the count stays at one.
            InitializeComponent();
        }
        #endregion
        #region Base Control
        /// <summary>
        /// Dispatches on the runtime type of obj. Only DatiAllegatiCIG triggers LoadData, and
        /// LoadData passes certificazione on to the child control. So the CertificazioneImpianto
        /// should be set before the DatiAllegatiCIG, or the child receives null.
        /// </summary>
        public override void SetData(object obj)
        {
            // Any other type of obj is ignored, and a null obj matches none of the branches, so
            // nothing changes.
            if (obj is Common.Termoidraulico.TabelleGas.DatiAllegatiCIG)
            {
                this.dati = (obj as Common.Termoidraulico.TabelleGas.DatiAllegatiCIG);
                LoadData();
            }
            else if (obj is Biz.DocManager)
            {
                this.docManager = (obj as Biz.DocManager);
                // po is read from the manager only here, so Commit flags the document that was
                // current at this call even if the manager later holds another one.
                this.po = docManager.Documento;
            }
            else if (obj is Common.CertificazioneImpianto)
            {
                this.certificazione = (obj as Common.CertificazioneImpianto);
            }
        }
        /// <summary>
        /// Commit needs po, which is assigned only when a DocManager goes through SetData.
        /// DataIsChanged is reset so the document is flagged once per batch of edits.
        /// </summary>
        public override void Commit()
        {
            if (this.DataIsChanged)
            {
                po.IsModified = true;
                this.DataIsChanged = false;
            }
        }
        /// <summary>
        /// Carica i dati
        /// </summary>
        public override void LoadData()
        {
            // The child gets the full data object, then the certificate stored earlier, then its
            // own RTDPunto14 item; dati must already be set, since RTDPunto14 is read from it.
            this.ctrlDatoRelazioneTipologicaDescrittivaPunto14.SetData(dati);
            this.ctrlDatoRelazioneTipologicaDescrittivaPunto14.SetData(certificazione);
            this.ctrlDatoRelazioneTipologicaDescrittivaPunto14.SetData(dati.RTDPunto14);

            // Handlers are detached so that filling the editors below does not write the same
            // values back into the model.
            this.UnSetEvent();

            // The combo index is cast to and from EnumNormativa. The order of the combo items must
            // match the enum order, with the last item, "Altra normativa", as ALTRO.
            this.cmbNormativaMateriali.SelectedIndex = (int)dati.QuadroH.TipoNormativa;
            // With these handlers detached, the assignments only change the editors and the model
            // fields stay as loaded.
            this.sePressioneProva.EditValue = dati.QuadroH.PressioneTenuta;
            this.seMinutiDellaProva.EditValue = dati.QuadroH.Minuti;
            this.txtUnitaMisura.Text = dati.QuadroH.UnitaMisura;
            this.chkTenutaIdonea.Checked = dati.QuadroH.TenutaIdonea;

            // Its handler is detached, so loading this box neither changes the model nor calls
            // AggiornaAssenzaDispersioni; that call is made explicitly below.
            this.chkAssenzaDispersioni.Checked = dati.QuadroH.AssenzaDispersioni;
            this.memoEditNoteQuadroH.Text = dati.QuadroH.Note;
            // The no-leak editors keep their handlers attached, so each of these three assignments
            // also fires the matching handler and writes the editor's value back into the same
            // model field.
            this.sePressioneProvaDisp.EditValue = dati.QuadroH.PressioneTenutaDisp;
            this.SeMinutiDisp.EditValue = dati.QuadroH.MinutiDisp;
            this.txtUnMisuraDisp.Text = dati.QuadroH.UnitaMisuraDisp;
            // txtAltraNormativa also stays subscribed, so this assignment writes NormativaAltro
            // back through its handler.
            this.txtAltraNormativa.Text = dati.QuadroH.NormativaAltro;
            this.txtAltraNormativa.Enabled = dati.QuadroH.TipoNormativa == Common.Termoidraulico.TabelleGas.QuadroH.EnumNormativa.ALTRO;

            // This runs after the no-leak values are loaded, so an unchecked flag overrides
            // whatever was stored for those three fields.
            this.AggiornaAssenzaDispersioni();

            // SetEvent and UnSetEvent must stay paired. Subscribing twice would make every handler
            // run twice for each change.
            this.SetEvent();
        }

        /// <summary>
        /// The no-leak editors and txtAltraNormativa are wired in InitializeComponent and are not
        /// listed here. They stay subscribed even while LoadData runs.
        /// </summary>
        private void SetEvent()
        {
            // Call this only after UnSetEvent or at a point where these handlers are known to be
            // detached; LoadData keeps that order.
            this.cmbNormativaMateriali.SelectedIndexChanged += CmbNormativaMateriali_SelectedIndexChanged;
            this.sePressioneProva.EditValueChanged += SePressioneProva_EditValueChanged;
            this.seMinutiDellaProva.EditValueChanged += SeMinutiDellaProva_EditValueChanged;
            this.txtUnitaMisura.EditValueChanged += TxtUnitaMisura_EditValueChanged;
            this.chkTenutaIdonea.CheckedChanged += ChkTenutaIdonea_CheckedChanged;
            this.chkAssenzaDispersioni.CheckedChanged += ChkAssenzaDispersioni_CheckedChanged;
            this.memoEditNoteQuadroH.EditValueChanged += MemoEditNoteQuadroH_EditValueChanged;
        }
        private void UnSetEvent()
        {
            this.cmbNormativaMateriali.SelectedIndexChanged -= CmbNormativaMateriali_SelectedIndexChanged;
            this.sePressioneProva.EditValueChanged -= SePressioneProva_EditValueChanged;
            this.seMinutiDellaProva.EditValueChanged -= SeMinutiDellaProva_EditValueChanged;
            this.txtUnitaMisura.EditValueChanged -= TxtUnitaMisura_EditValueChanged;
            this.chkTenutaIdonea.CheckedChanged -= ChkTenutaIdonea_CheckedChanged;
            this.chkAssenzaDispersioni.CheckedChanged -= ChkAssenzaDispersioni_CheckedChanged;
            this.memoEditNoteQuadroH.EditValueChanged -= MemoEditNoteQuadroH_EditValueChanged;
        }
        /// <summary>
        /// Svuota i campi assenza di dispersioni se il checkbox è disabilitato
        /// cosi che al successivo check i dati saranno da reinserire
        /// </summary>
        private void AggiornaAssenzaDispersioni()
        {
            // The three no-leak editors are editable only while the flag is set.
            sePressioneProvaDisp.Enabled = dati.QuadroH.AssenzaDispersioni;
            SeMinutiDisp.Enabled = dati.QuadroH.AssenzaDispersioni;
            txtUnMisuraDisp.Enabled = dati.QuadroH.AssenzaDispersioni;
            // Example: the user unchecks the flag while pressure 1.5, 10 minutes and unit bar are
            // entered; the three editors are disabled and reset, and their attached handlers store
            // 0, 0 and an empty string. Checking the flag again re-enables the editors but
            // restores none of the old values.
            if (!dati.QuadroH.AssenzaDispersioni)
            {
                // The no-leak handlers remain subscribed, so resetting these editors to 0 and
                // empty also writes 0 and empty into PressioneTenutaDisp, MinutiDisp and
                // UnitaMisuraDisp.
                sePressioneProvaDisp.EditValue = 0;
                SeMinutiDisp.EditValue = 0;
                txtUnMisuraDisp.EditValue = string.Empty;
            }
        }

        private void SePressioneProva_EditValueChanged(object sender, EventArgs e)
        {
            // The spin editor holds a decimal in the range 0 to 10000, shown with one decimal
            // place (mask N1). For example, an entry of 50.5 is stored as 50.5 double.
            this.dati.QuadroH.PressioneTenuta = (double)this.sePressioneProva.Value;
        }

        private void SeMinutiDellaProva_EditValueChanged(object sender, EventArgs e)
        {
            // The range is 0 to 100000 minutes. There is no decimal mask, but the value is stored
            // as a double.
            this.dati.QuadroH.Minuti = (double)this.seMinutiDellaProva.Value;
        }

        private void TxtUnitaMisura_EditValueChanged(object sender, EventArgs e)
        {
            this.dati.QuadroH.UnitaMisura = this.txtUnitaMisura.Text;
        }

        /// <summary>
        /// A SelectedIndex of -1 casts to a value other than ALTRO, so it goes through the clearing
        /// branch below.
        /// </summary>
        private void CmbNormativaMateriali_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The enabled state of the free-text field follows the selection. Any choice other
            // than ALTRO clears the stored free text, so it is not kept alongside a listed
            // standard.
            this.dati.QuadroH.TipoNormativa = (Common.Termoidraulico.TabelleGas.QuadroH.EnumNormativa)this.cmbNormativaMateriali.SelectedIndex;
            this.txtAltraNormativa.Enabled = dati.QuadroH.TipoNormativa == Common.Termoidraulico.TabelleGas.QuadroH.EnumNormativa.ALTRO;
            if (dati.QuadroH.TipoNormativa != Common.Termoidraulico.TabelleGas.QuadroH.EnumNormativa.ALTRO)
            {
                dati.QuadroH.NormativaAltro = String.Empty;
                // Setting Text fires txtAltraNormativa_EditValueChanged, which stores the same
                // empty string again, so model and editor end up equal.
                this.txtAltraNormativa.Text = String.Empty;
            }
        }

        private void ChkTenutaIdonea_CheckedChanged(object sender, EventArgs e)
        {
            dati.QuadroH.TenutaIdonea = chkTenutaIdonea.Checked;
        }
        private void ChkAssenzaDispersioni_CheckedChanged(object sender, EventArgs e)
        {
            dati.QuadroH.AssenzaDispersioni = chkAssenzaDispersioni.Checked;
            // The model flag is set first, because AggiornaAssenzaDispersioni reads the model, not
            // the check box.
            this.AggiornaAssenzaDispersioni();
        }

        private void MemoEditNoteQuadroH_EditValueChanged(object sender, EventArgs e)
        {
            dati.QuadroH.Note = memoEditNoteQuadroH.Text;
        }

        //disp

        private void SePressioneProvaDisp_EditValueChanged(object sender, EventArgs e)
        {
            // This fires on user input and also when LoadData or AggiornaAssenzaDispersioni
            // assigns EditValue; the editor's decimal, 0 to 10000 with one decimal shown, becomes
            // a double, so 2.5 is stored as 2.5.
            this.dati.QuadroH.PressioneTenutaDisp = (double)this.sePressioneProvaDisp.Value;
        }
        private void txtUnMisuraDisp_EditValueChanged(object sender, EventArgs e)
        {
            this.dati.QuadroH.UnitaMisuraDisp = this.txtUnMisuraDisp.Text;
        }
        private void SeMinutiDisp_EditValueChanged(object sender, System.EventArgs e)
        {
            // The range is 0 to 100000, as for the main minutes editor; the decimal Value is
            // converted to double, so 30 is stored as 30.0.
            this.dati.QuadroH.MinutiDisp = (double)this.SeMinutiDisp.Value;
        }

        private void txtAltraNormativa_EditValueChanged(object sender, EventArgs e)
        {
            // This runs for typing and also when LoadData or the combo handler assigns Text, so
            // NormativaAltro ends equal to the box text in each of these cases.
            dati.QuadroH.NormativaAltro = txtAltraNormativa.Text;
        }
        #endregion

        /// <summary>
        /// Owns the two TitledPanel instances built with it in InitializeComponent; Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The container is disposed only when disposing is true, which is the case for an explicit
        /// Dispose call; base.Dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form
        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pnlVerificheCollaudo = new TitledPanel(components);
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            txtAltraNormativa = new DevExpress.XtraEditors.TextEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            txtUnMisuraDisp = new DevExpress.XtraEditors.TextEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            SeMinutiDisp = new DevExpress.XtraEditors.SpinEdit();
            sePressioneProvaDisp = new DevExpress.XtraEditors.SpinEdit();
            memoEditNoteQuadroH = new DevExpress.XtraEditors.MemoEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            chkAssenzaDispersioni = new DevExpress.XtraEditors.CheckEdit();
            chkTenutaIdonea = new DevExpress.XtraEditors.CheckEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            cmbNormativaMateriali = new DevExpress.XtraEditors.ComboBoxEdit();
            txtUnitaMisura = new DevExpress.XtraEditors.TextEdit();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            labelControl21 = new DevExpress.XtraEditors.LabelControl();
            labelControl20 = new DevExpress.XtraEditors.LabelControl();
            seMinutiDellaProva = new DevExpress.XtraEditors.SpinEdit();
            sePressioneProva = new DevExpress.XtraEditors.SpinEdit();
            pnlCenter = new DevExpress.XtraEditors.PanelControl();
            panelControlEx1 = new TitledPanel(components);
            ctrlDatoRelazioneTipologicaDescrittivaPunto14 = new Praticus.UserControls.Materiali.CtrlDatoRelazioneTipologicaDescrittiva();
            ((System.ComponentModel.ISupportInitialize)pnlMain).BeginInit();
            pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)styleControllerHeader).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerLabelTitolo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerCheck).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerEditBold).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerEditEvidenziato).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerLabelEvidenziato).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerComboBold).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerLabel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerLink).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlVerificheCollaudo).BeginInit();
            pnlVerificheCollaudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtAltraNormativa.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtUnMisuraDisp.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SeMinutiDisp.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sePressioneProvaDisp.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)memoEditNoteQuadroH.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkAssenzaDispersioni.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkTenutaIdonea.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbNormativaMateriali.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtUnitaMisura.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)seMinutiDellaProva.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sePressioneProva.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlCenter).BeginInit();
            pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControlEx1).BeginInit();
            panelControlEx1.SuspendLayout();
            SuspendLayout();
            // 
            // pnlMain
            // 
            pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            pnlMain.Appearance.Options.UseBackColor = true;
            pnlMain.Controls.Add(pnlCenter);
            pnlMain.Location = new System.Drawing.Point(0, 0);
            pnlMain.Size = new System.Drawing.Size(800, 520);
            // 
            // ctrlHeader1
            // 
            ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            ctrlHeader1.Appearance.Options.UseBackColor = true;
            // 
            // styleControllerHeader
            // 
            styleControllerHeader.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            styleControllerHeader.Appearance.ForeColor = System.Drawing.Color.Navy;
            styleControllerHeader.Appearance.Options.UseBackColor = true;
            styleControllerHeader.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLabelTitolo
            // 
            styleControllerLabelTitolo.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            styleControllerLabelTitolo.Appearance.Options.UseFont = true;
            styleControllerLabelTitolo.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerCheck
            // 
            styleControllerCheck.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            styleControllerCheck.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEditBold
            // 
            styleControllerEditBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEditBold.Appearance.Options.UseFont = true;
            styleControllerEditBold.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerEditBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEditBold.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerEditBold.AppearanceDisabled.Options.UseBackColor = true;
            styleControllerEditBold.AppearanceDisabled.Options.UseFont = true;
            styleControllerEditBold.AppearanceDisabled.Options.UseForeColor = true;
            styleControllerEditBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEditBold.AppearanceDropDown.Options.UseFont = true;
            styleControllerEditBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEditBold.AppearanceDropDownHeader.Options.UseFont = true;
            styleControllerEditBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEditBold.AppearanceFocused.Options.UseFont = true;
            styleControllerEditBold.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerEditBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEditBold.AppearanceReadOnly.Options.UseBackColor = true;
            styleControllerEditBold.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerEditEvidenziato
            // 
            styleControllerEditEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
            styleControllerEditEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEditEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
            styleControllerEditEvidenziato.Appearance.Options.UseBackColor = true;
            styleControllerEditEvidenziato.Appearance.Options.UseFont = true;
            styleControllerEditEvidenziato.Appearance.Options.UseForeColor = true;
            styleControllerEditEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerEditEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEditEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerEditEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
            styleControllerEditEvidenziato.AppearanceDisabled.Options.UseFont = true;
            styleControllerEditEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
            styleControllerEditEvidenziato.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEditEvidenziato.AppearanceDropDown.Options.UseFont = true;
            styleControllerEditEvidenziato.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEditEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
            styleControllerEditEvidenziato.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEditEvidenziato.AppearanceFocused.Options.UseFont = true;
            styleControllerEditEvidenziato.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEditEvidenziato.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerEdit
            // 
            styleControllerEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerEdit.AppearanceDisabled.Options.UseBackColor = true;
            styleControllerEdit.AppearanceDisabled.Options.UseForeColor = true;
            styleControllerEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerEdit.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerLabelEvidenziato
            // 
            styleControllerLabelEvidenziato.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            styleControllerLabelEvidenziato.Appearance.Options.UseFont = true;
            styleControllerLabelEvidenziato.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerComboBold
            // 
            styleControllerComboBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerComboBold.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            styleControllerComboBold.Appearance.Options.UseFont = true;
            styleControllerComboBold.Appearance.Options.UseForeColor = true;
            styleControllerComboBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerComboBold.AppearanceDisabled.Options.UseFont = true;
            styleControllerComboBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerComboBold.AppearanceDropDown.Options.UseFont = true;
            styleControllerComboBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerComboBold.AppearanceDropDownHeader.Options.UseFont = true;
            styleControllerComboBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerComboBold.AppearanceFocused.Options.UseFont = true;
            styleControllerComboBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerComboBold.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerLabel
            // 
            styleControllerLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            styleControllerLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLink
            // 
            styleControllerLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            styleControllerLink.Appearance.Options.UseFont = true;
            styleControllerLink.Appearance.Options.UseForeColor = true;
            // 
            // pnlVerificheCollaudo
            // 
            pnlVerificheCollaudo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlVerificheCollaudo.Controls.Add(labelControl6);
            pnlVerificheCollaudo.Controls.Add(txtAltraNormativa);
            pnlVerificheCollaudo.Controls.Add(labelControl4);
            pnlVerificheCollaudo.Controls.Add(txtUnMisuraDisp);
            pnlVerificheCollaudo.Controls.Add(labelControl5);
            pnlVerificheCollaudo.Controls.Add(SeMinutiDisp);
            pnlVerificheCollaudo.Controls.Add(sePressioneProvaDisp);
            pnlVerificheCollaudo.Controls.Add(memoEditNoteQuadroH);
            pnlVerificheCollaudo.Controls.Add(labelControl3);
            pnlVerificheCollaudo.Controls.Add(labelControl2);
            pnlVerificheCollaudo.Controls.Add(chkAssenzaDispersioni);
            pnlVerificheCollaudo.Controls.Add(chkTenutaIdonea);
            pnlVerificheCollaudo.Controls.Add(labelControl1);
            pnlVerificheCollaudo.Controls.Add(cmbNormativaMateriali);
            pnlVerificheCollaudo.Controls.Add(txtUnitaMisura);
            pnlVerificheCollaudo.Controls.Add(labelControl7);
            pnlVerificheCollaudo.Controls.Add(labelControl21);
            pnlVerificheCollaudo.Controls.Add(labelControl20);
            pnlVerificheCollaudo.Controls.Add(seMinutiDellaProva);
            pnlVerificheCollaudo.Controls.Add(sePressioneProva);
            pnlVerificheCollaudo.Location = new System.Drawing.Point(0, 8);
            pnlVerificheCollaudo.Name = "pnlVerificheCollaudo";
            pnlVerificheCollaudo.PanelLineStyleController = null;
            pnlVerificheCollaudo.Size = new System.Drawing.Size(776, 280);
            pnlVerificheCollaudo.TabIndex = 42;
            pnlVerificheCollaudo.Title = "Sezione 4 - Quadro H: Verifica della tenuta/collaudo (indicare la prova eseguita)";
            pnlVerificheCollaudo.TitleStyleController = null;
            pnlVerificheCollaudo.UseDefaultStyle = true;
            // 
            // labelControl6
            // 
            labelControl6.Appearance.Options.UseTextOptions = true;
            labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl6.Location = new System.Drawing.Point(224, 52);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(80, 20);
            labelControl6.StyleController = styleControllerLabel;
            labelControl6.TabIndex = 110;
            labelControl6.Text = "Altra normativa";
            // 
            // txtAltraNormativa
            // 
            txtAltraNormativa.Location = new System.Drawing.Point(312, 52);
            txtAltraNormativa.Name = "txtAltraNormativa";
            txtAltraNormativa.Properties.Mask.ShowPlaceHolders = false;
            txtAltraNormativa.Size = new System.Drawing.Size(120, 20);
            txtAltraNormativa.StyleController = styleControllerEdit;
            txtAltraNormativa.TabIndex = 109;
            txtAltraNormativa.ToolTip = "Altra normativa";
            txtAltraNormativa.EditValueChanged += txtAltraNormativa_EditValueChanged;
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Options.UseTextOptions = true;
            labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl4.Location = new System.Drawing.Point(40, 144);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(264, 20);
            labelControl4.StyleController = styleControllerLabel;
            labelControl4.TabIndex = 108;
            labelControl4.Text = "Pressione di ";
            // 
            // txtUnMisuraDisp
            // 
            txtUnMisuraDisp.Location = new System.Drawing.Point(368, 144);
            txtUnMisuraDisp.Name = "txtUnMisuraDisp";
            txtUnMisuraDisp.Properties.Mask.ShowPlaceHolders = false;
            txtUnMisuraDisp.Size = new System.Drawing.Size(56, 20);
            txtUnMisuraDisp.StyleController = styleControllerEdit;
            txtUnMisuraDisp.TabIndex = 104;
            txtUnMisuraDisp.ToolTip = "Unità di misura";
            txtUnMisuraDisp.EditValueChanged += txtUnMisuraDisp_EditValueChanged;
            // 
            // labelControl5
            // 
            labelControl5.Appearance.Options.UseTextOptions = true;
            labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl5.Location = new System.Drawing.Point(408, 144);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(88, 20);
            labelControl5.StyleController = styleControllerLabel;
            labelControl5.TabIndex = 107;
            labelControl5.Text = "per (minuti)";
            // 
            // SeMinutiDisp
            // 
            SeMinutiDisp.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            SeMinutiDisp.Location = new System.Drawing.Point(504, 144);
            SeMinutiDisp.Name = "SeMinutiDisp";
            SeMinutiDisp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            SeMinutiDisp.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            SeMinutiDisp.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            SeMinutiDisp.Properties.Mask.ShowPlaceHolders = false;
            SeMinutiDisp.Properties.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
            SeMinutiDisp.Size = new System.Drawing.Size(48, 20);
            SeMinutiDisp.StyleController = styleControllerEdit;
            SeMinutiDisp.TabIndex = 105;
            SeMinutiDisp.ToolTip = "durata della prova assenza dispersioni";
            SeMinutiDisp.EditValueChanged += SeMinutiDisp_EditValueChanged;
            // 
            // sePressioneProvaDisp
            // 
            sePressioneProvaDisp.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            sePressioneProvaDisp.Location = new System.Drawing.Point(312, 144);
            sePressioneProvaDisp.Name = "sePressioneProvaDisp";
            sePressioneProvaDisp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            sePressioneProvaDisp.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            sePressioneProvaDisp.Properties.Mask.EditMask = "N1";
            sePressioneProvaDisp.Properties.Mask.ShowPlaceHolders = false;
            sePressioneProvaDisp.Properties.Mask.UseMaskAsDisplayFormat = true;
            sePressioneProvaDisp.Properties.MaxValue = new decimal(new int[] { 10000, 0, 0, 0 });
            sePressioneProvaDisp.Size = new System.Drawing.Size(48, 20);
            sePressioneProvaDisp.StyleController = styleControllerEdit;
            sePressioneProvaDisp.TabIndex = 106;
            sePressioneProvaDisp.ToolTip = "Pressione di prova per assensa disperisoni";
            sePressioneProvaDisp.EditValueChanged += SePressioneProvaDisp_EditValueChanged;
            // 
            // memoEditNoteQuadroH
            // 
            memoEditNoteQuadroH.Location = new System.Drawing.Point(312, 168);
            memoEditNoteQuadroH.Name = "memoEditNoteQuadroH";
            memoEditNoteQuadroH.Size = new System.Drawing.Size(420, 104);
            memoEditNoteQuadroH.StyleController = styleControllerEdit;
            memoEditNoteQuadroH.TabIndex = 103;
            memoEditNoteQuadroH.EditValueChanged += MemoEditNoteQuadroH_EditValueChanged;
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Options.UseTextOptions = true;
            labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl3.Location = new System.Drawing.Point(40, 124);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(264, 20);
            labelControl3.StyleController = styleControllerLabel;
            labelControl3.TabIndex = 102;
            labelControl3.Text = "Assenza di dispersioni";
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Options.UseTextOptions = true;
            labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl2.Location = new System.Drawing.Point(16, 100);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(288, 20);
            labelControl2.StyleController = styleControllerLabel;
            labelControl2.TabIndex = 101;
            labelControl2.Text = "Tenuta idonea al funzionamento, ai sensi della UNI 11137";
            // 
            // chkAssenzaDispersioni
            // 
            chkAssenzaDispersioni.Location = new System.Drawing.Point(304, 124);
            chkAssenzaDispersioni.Name = "chkAssenzaDispersioni";
            chkAssenzaDispersioni.Properties.Appearance.Options.UseTextOptions = true;
            chkAssenzaDispersioni.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            chkAssenzaDispersioni.Properties.Caption = "";
            chkAssenzaDispersioni.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            chkAssenzaDispersioni.Size = new System.Drawing.Size(24, 19);
            chkAssenzaDispersioni.StyleController = styleControllerCheck;
            chkAssenzaDispersioni.TabIndex = 100;
            chkAssenzaDispersioni.ToolTip = "Assenza di dispersioni, per impianto con pressione di fornitura maggiore di 0,5 bar";
            chkAssenzaDispersioni.CheckedChanged += ChkAssenzaDispersioni_CheckedChanged;
            // 
            // chkTenutaIdonea
            // 
            chkTenutaIdonea.Location = new System.Drawing.Point(304, 100);
            chkTenutaIdonea.Name = "chkTenutaIdonea";
            chkTenutaIdonea.Properties.Appearance.Options.UseTextOptions = true;
            chkTenutaIdonea.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            chkTenutaIdonea.Properties.Caption = "";
            chkTenutaIdonea.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            chkTenutaIdonea.Size = new System.Drawing.Size(24, 19);
            chkTenutaIdonea.StyleController = styleControllerCheck;
            chkTenutaIdonea.TabIndex = 99;
            chkTenutaIdonea.CheckedChanged += ChkTenutaIdonea_CheckedChanged;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1.Location = new System.Drawing.Point(88, 28);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(216, 20);
            labelControl1.StyleController = styleControllerLabel;
            labelControl1.TabIndex = 98;
            labelControl1.Text = "Tenuta/collaudo tubazioni - Normativa";
            // 
            // cmbNormativaMateriali
            // 
            cmbNormativaMateriali.Location = new System.Drawing.Point(312, 28);
            cmbNormativaMateriali.Name = "cmbNormativaMateriali";
            cmbNormativaMateriali.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbNormativaMateriali.Properties.Items.AddRange(new object[] { "UNI 7129", "UNI 11528", "Decreto Ministeriale 08/11/2019", "UNI 8723", "Altra normativa" });
            cmbNormativaMateriali.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmbNormativaMateriali.Size = new System.Drawing.Size(240, 20);
            cmbNormativaMateriali.StyleController = styleControllerEdit;
            cmbNormativaMateriali.TabIndex = 97;
            cmbNormativaMateriali.ToolTip = "Normativa materiali, tubazioni etc.";
            cmbNormativaMateriali.SelectedIndexChanged += CmbNormativaMateriali_SelectedIndexChanged;
            // 
            // txtUnitaMisura
            // 
            txtUnitaMisura.Location = new System.Drawing.Point(368, 76);
            txtUnitaMisura.Name = "txtUnitaMisura";
            txtUnitaMisura.Properties.Mask.ShowPlaceHolders = false;
            txtUnitaMisura.Size = new System.Drawing.Size(56, 20);
            txtUnitaMisura.StyleController = styleControllerEdit;
            txtUnitaMisura.TabIndex = 5;
            txtUnitaMisura.ToolTip = "Unità di misura";
            txtUnitaMisura.EditValueChanged += TxtUnitaMisura_EditValueChanged;
            // 
            // labelControl7
            // 
            labelControl7.Appearance.Options.UseTextOptions = true;
            labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl7.Location = new System.Drawing.Point(40, 76);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(264, 20);
            labelControl7.StyleController = styleControllerLabel;
            labelControl7.TabIndex = 93;
            labelControl7.Text = "Tenuta/collaudo tubazioni alla pressione di ";
            // 
            // labelControl21
            // 
            labelControl21.Appearance.Options.UseTextOptions = true;
            labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl21.Location = new System.Drawing.Point(408, 76);
            labelControl21.Name = "labelControl21";
            labelControl21.Size = new System.Drawing.Size(88, 20);
            labelControl21.StyleController = styleControllerLabel;
            labelControl21.TabIndex = 88;
            labelControl21.Text = "per (minuti)";
            // 
            // labelControl20
            // 
            labelControl20.Appearance.Options.UseTextOptions = true;
            labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl20.Location = new System.Drawing.Point(40, 168);
            labelControl20.Name = "labelControl20";
            labelControl20.Size = new System.Drawing.Size(264, 20);
            labelControl20.StyleController = styleControllerLabel;
            labelControl20.TabIndex = 84;
            labelControl20.Text = "Note";
            // 
            // seMinutiDellaProva
            // 
            seMinutiDellaProva.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            seMinutiDellaProva.Location = new System.Drawing.Point(504, 76);
            seMinutiDellaProva.Name = "seMinutiDellaProva";
            seMinutiDellaProva.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            seMinutiDellaProva.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            seMinutiDellaProva.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            seMinutiDellaProva.Properties.Mask.ShowPlaceHolders = false;
            seMinutiDellaProva.Properties.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
            seMinutiDellaProva.Size = new System.Drawing.Size(48, 20);
            seMinutiDellaProva.StyleController = styleControllerEdit;
            seMinutiDellaProva.TabIndex = 6;
            seMinutiDellaProva.ToolTip = "minuti della prova";
            seMinutiDellaProva.EditValueChanged += SeMinutiDellaProva_EditValueChanged;
            // 
            // sePressioneProva
            // 
            sePressioneProva.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            sePressioneProva.Location = new System.Drawing.Point(312, 76);
            sePressioneProva.Name = "sePressioneProva";
            sePressioneProva.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            sePressioneProva.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            sePressioneProva.Properties.Mask.EditMask = "N1";
            sePressioneProva.Properties.Mask.ShowPlaceHolders = false;
            sePressioneProva.Properties.Mask.UseMaskAsDisplayFormat = true;
            sePressioneProva.Properties.MaxValue = new decimal(new int[] { 10000, 0, 0, 0 });
            sePressioneProva.Size = new System.Drawing.Size(48, 20);
            sePressioneProva.StyleController = styleControllerEdit;
            sePressioneProva.TabIndex = 87;
            sePressioneProva.ToolTip = "Pressione di prova";
            sePressioneProva.EditValueChanged += SePressioneProva_EditValueChanged;
            // 
            // pnlCenter
            // 
            pnlCenter.Anchor = AnchorStyles.None;
            pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlCenter.Controls.Add(panelControlEx1);
            pnlCenter.Controls.Add(pnlVerificheCollaudo);
            pnlCenter.Location = new System.Drawing.Point(0, 2);
            pnlCenter.Name = "pnlCenter";
            pnlCenter.Size = new System.Drawing.Size(792, 422);
            pnlCenter.TabIndex = 43;
            // 
            // panelControlEx1
            // 
            panelControlEx1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControlEx1.Controls.Add(ctrlDatoRelazioneTipologicaDescrittivaPunto14);
            panelControlEx1.Location = new System.Drawing.Point(0, 296);
            panelControlEx1.Name = "panelControlEx1";
            panelControlEx1.PanelLineStyleController = null;
            panelControlEx1.Size = new System.Drawing.Size(776, 120);
            panelControlEx1.TabIndex = 43;
            panelControlEx1.Title = "Dati per relazione tipologica descrittiva";
            panelControlEx1.TitleStyleController = null;
            panelControlEx1.UseDefaultStyle = true;
            // 
            // ctrlDatoRelazioneTipologicaDescrittivaPunto14
            // 
            ctrlDatoRelazioneTipologicaDescrittivaPunto14.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            ctrlDatoRelazioneTipologicaDescrittivaPunto14.Appearance.Options.UseFont = true;
            ctrlDatoRelazioneTipologicaDescrittivaPunto14.AutoScroll = true;
            ctrlDatoRelazioneTipologicaDescrittivaPunto14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            ctrlDatoRelazioneTipologicaDescrittivaPunto14.HeaderVisible = false;
            ctrlDatoRelazioneTipologicaDescrittivaPunto14.Location = new System.Drawing.Point(152, 24);
            ctrlDatoRelazioneTipologicaDescrittivaPunto14.Name = "ctrlDatoRelazioneTipologicaDescrittivaPunto14";
            ctrlDatoRelazioneTipologicaDescrittivaPunto14.PanelRiferimentoVisible = true;
            ctrlDatoRelazioneTipologicaDescrittivaPunto14.ReadOnly = false;
            ctrlDatoRelazioneTipologicaDescrittivaPunto14.Size = new System.Drawing.Size(639, 96);
            ctrlDatoRelazioneTipologicaDescrittivaPunto14.TabIndex = 25;
            ctrlDatoRelazioneTipologicaDescrittivaPunto14.Titolo = "Empty";
            // 
            // CtrlSez4QuadroH
            // 
            Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            Appearance.Options.UseFont = true;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            AutoScrollMinSize = new System.Drawing.Size(0, 0);
            HeaderVisible = false;
            Name = "CtrlSez4QuadroH";
            Size = new System.Drawing.Size(800, 520);
            ((System.ComponentModel.ISupportInitialize)pnlMain).EndInit();
            pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)styleControllerHeader).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerLabelTitolo).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerCheck).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerEditBold).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerEditEvidenziato).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerLabelEvidenziato).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerComboBold).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerLabel).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerLink).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlVerificheCollaudo).EndInit();
            pnlVerificheCollaudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtAltraNormativa.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtUnMisuraDisp.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)SeMinutiDisp.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sePressioneProvaDisp.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)memoEditNoteQuadroH.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkAssenzaDispersioni.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkTenutaIdonea.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbNormativaMateriali.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtUnitaMisura.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)seMinutiDellaProva.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sePressioneProva.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlCenter).EndInit();
            pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControlEx1).EndInit();
            panelControlEx1.ResumeLayout(false);
            ResumeLayout(false);

        }
        #endregion
    }
}
