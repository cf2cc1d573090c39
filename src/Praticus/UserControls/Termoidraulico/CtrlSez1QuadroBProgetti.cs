/*
 * Binds one DatiAllegatiCIG record to a panel of six text boxes, two date pickers and a check box
 * that cover the gas system and the chimney or collective flue. SetData accepts the record and
 * hands off to LoadData, which fills every editor while its change handler is detached, then
 * reattaches the handlers and clears the dirty flag. From then on each user edit goes through its
 * handler straight into the shared record and sets the flag. Dates cross the boundary as strings,
 * parsed on load and formatted on change.
 */
using Praticus.Common;
using Praticus.Common.Termoidraulico;
using Praticus.Common.Termoidraulico.TabelleGas;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TitledPanel = App.Panels.TitledPanel;

namespace Praticus.UserControls.Termoidraulico
{
    /// <summary>
    /// Section editor for the gas system and flue/collective chimney project references. Editors
    /// write straight into the bound DatiAllegatiCIG instance, so the caller sees changes without a
    /// separate save step.
    /// </summary>
    public class CtrlSez1QuadroBProgetti : CtrlBasePraticus
    {
        /// <summary>
        /// Every change handler sets this flag and LoadData clears it, so true means at least one
        /// field was edited since the last load.
        /// </summary>
        private bool IsDirty;
        /// <summary>
        /// Hosts every editor and label of the section and has the same 752 by 100 size as the
        /// control.
        /// </summary>
        private TitledPanel pnlAllegatiTecniciObbilgatoriSchema1;
        private DevExpress.XtraEditors.TextEdit txtProgettoNImpCann;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit txtProgettoNImpGas;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.CheckEdit chkCompCannaFum;
        private DevExpress.XtraEditors.DateEdit dataEsecuzioneCamino;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtNIscrizioneProgettistaCamino;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtProgettistaCanna;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.DateEdit dataEsecuzioneImpiantoGAS;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtNIscrProgettistaImpianto;
        private DevExpress.XtraEditors.LabelControl lblNumIscrizioneProgettistaImpianto;
        private DevExpress.XtraEditors.TextEdit txtProgettistaImpiantoGAS;
        private DevExpress.XtraEditors.LabelControl lblProgettistaImpiantoGAS;

        /// <summary>
        /// Shared with the caller, not copied. Every handler below mutates this instance in place.
        /// </summary>
        protected DatiAllegatiCIG dati = null;

        /// <summary>
        /// Owns the titled panel created with it in InitializeComponent and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent already subscribes the change handlers, and they dereference dati,
        /// so SetData must bind a record before the user edits anything.
        /// </summary>
        public CtrlSez1QuadroBProgetti()
        {
            InitializeComponent();
            HelpFile = Resources.HelpFiles.DatiAllegatiCIGAEEG;            
        }

        /// <summary>
        /// Objects of any other type are ignored and the previously bound dati stays in place.
        /// </summary>
        public override void SetData(object obj)
        {
            // A null argument fails the is test, so neither dati nor the editors change.
            if (obj is DatiAllegatiCIG)
            {
                dati = obj as DatiAllegatiCIG;

                // Runs on every bind, so passing the same instance again still refreshes the
                // editors from its current values.
                LoadData();
            }
        }

        /// <summary>
        /// Needs dati to be set by SetData first. Called with dati still null, the first property
        /// read throws.
        /// </summary>
        public override void LoadData()
        {
            // Detaching first also removes the handlers wired in InitializeComponent, so filling
            // the editors below never writes back into dati or marks the section dirty. After the
            // later SetEvents(true), each handler is attached exactly once. SetEvents(true) and
            // SetEvents(false) calls must stay paired, or handlers run once per extra
            // subscription.
            SetEvents(false);

            txtNIscrizioneProgettistaCamino.EditValue           = dati.NumeroIscrizioneProgettistaCamino;
            txtNIscrProgettistaImpianto.EditValue               = dati.NumeroIscrizioneProgettistaImpianto;
            txtProgettistaCanna.EditValue                       = dati.NominativoProgettistaImpiantoCamino;
            txtProgettistaImpiantoGAS.EditValue                 = dati.NominativoProgettistaImpiantoGas;
            txtProgettoNImpGas.Text                             = dati.NumeroProgettoImpiantoGas;
            txtProgettoNImpCann.Text                            = dati.NumeroProgettoImpiantoCamino;
            // Each TryParse overwrites temp, so the chimney date cannot carry over into the gas
            // picker.
            DateTime temp;
            // Dates are stored as "dd/MM/yyyy" strings but parsed with the current culture. If the
            // text is empty or does not parse, the picker is cleared.
            if (DateTime.TryParse(dati.DataEsecuzioneImpiantoCamino, out temp)) dataEsecuzioneCamino.DateTime = temp; else dataEsecuzioneCamino.EditValue = null;
            // Parsing follows the current culture, so the stored text "05/03/" plus a year is read
            // as 5 March by a day-first culture and as 3 May by a month-first one.
            if (DateTime.TryParse(dati.DataEsecuzioneImpiantoGas, out temp)) dataEsecuzioneImpiantoGAS.DateTime = temp; else dataEsecuzioneImpiantoGAS.EditValue = null;
            // Setting Checked while detached keeps CannaFumariaEsistente from being written back
            // with its own value.
            chkCompCannaFum.Checked = dati.CannaFumariaEsistente;
            
            // Reattached only after every editor holds its loaded value, so the first write into
            // dati comes from the user.
            SetEvents(true);
            // Reset after the handlers are reattached, so loading alone never leaves the section
            // dirty.
            IsDirty = false;
        }

        /// <summary>
        /// Attaches or detaches the change handlers for every editor in this section. Each handler
        /// copies the editor's value into dati and marks the section dirty.
        /// </summary>
        protected override void SetEvents(bool enablesAll)
        {
            // Removing a delegate that is not subscribed does nothing in .NET events, so the false
            // branch is harmless even when nothing is attached.
            if (enablesAll)
            {
                // Each editor needs a matching line in both branches. A handler that appears only
                // in this branch gains one more subscription on every LoadData.
                txtNIscrizioneProgettistaCamino.EditValueChanged                += TxtNIscrizioneProgettistaCamino_EditValueChanged;
                txtNIscrProgettistaImpianto.EditValueChanged                    += TxtNIscrProgettistaImpianto_EditValueChanged;
                txtProgettistaCanna.EditValueChanged                            += TxtProgettistaCanna_EditValueChanged;
                txtProgettistaImpiantoGAS.EditValueChanged                      += TxtProgettistaImpiantoGAS_EditValueChanged;
                dataEsecuzioneCamino.EditValueChanged                           += DataEsecuzioneCamino_EditValueChanged;
                dataEsecuzioneImpiantoGAS.EditValueChanged                      += DataEsecuzioneImpiantoGAS_EditValueChanged;
                txtProgettoNImpGas.EditValueChanged                             += TxtProgettoNImpGas_EditValueChanged;
                // The handler name differs from the editor name, so any rename has to keep this
                // pair matched in both branches.
                txtProgettoNImpCann.EditValueChanged                            += TxtProgNCann_EditValueChanged;
                // The check box raises CheckedChanged, not EditValueChanged like the other
                // editors.
                chkCompCannaFum.CheckedChanged                                  += ChkCompCannaFum_CheckedChanged;
            }
            else
            {
                txtNIscrizioneProgettistaCamino.EditValueChanged                -= TxtNIscrizioneProgettistaCamino_EditValueChanged;
                txtNIscrProgettistaImpianto.EditValueChanged                    -= TxtNIscrProgettistaImpianto_EditValueChanged;
                txtProgettistaCanna.EditValueChanged                            -= TxtProgettistaCanna_EditValueChanged;
                txtProgettistaImpiantoGAS.EditValueChanged                      -= TxtProgettistaImpiantoGAS_EditValueChanged;
                dataEsecuzioneCamino.EditValueChanged                           -= DataEsecuzioneCamino_EditValueChanged;
                dataEsecuzioneImpiantoGAS.EditValueChanged                      -= DataEsecuzioneImpiantoGAS_EditValueChanged;
                txtProgettoNImpGas.EditValueChanged                             -= TxtProgettoNImpGas_EditValueChanged;
                txtProgettoNImpCann.EditValueChanged                            -= TxtProgNCann_EditValueChanged;
                chkCompCannaFum.CheckedChanged                                  -= ChkCompCannaFum_CheckedChanged;
            }
        }

        /// <summary>
        /// A cleared picker stores an empty string rather than a formatted default date. Otherwise
        /// the date is written as two-digit day, two-digit month and four-digit year. For example,
        /// day 5 of month 3 becomes "05/03/" followed by the year.
        /// </summary>
        private void DataEsecuzioneImpiantoGAS_EditValueChanged(object sender, EventArgs e)
        {
            // The slash in the custom format stands for the current culture's date separator, so a
            // culture that uses dots stores "05.03." followed by the year.
            if (dataEsecuzioneImpiantoGAS.EditValue != null) dati.DataEsecuzioneImpiantoGas = dataEsecuzioneImpiantoGAS.DateTime.ToString("dd/MM/yyyy"); else dati.DataEsecuzioneImpiantoGas = string.Empty;
            // Set on a cleared date as well, because an empty string replaces the previous value.
            IsDirty = true;
        }

        /// <summary>
        /// Same storage rule as the gas date: empty when cleared, otherwise "dd/MM/yyyy".
        /// </summary>
        private void DataEsecuzioneCamino_EditValueChanged(object sender, EventArgs e)
        {
            if (dataEsecuzioneCamino.EditValue != null) dati.DataEsecuzioneImpiantoCamino = dataEsecuzioneCamino.DateTime.ToString("dd/MM/yyyy"); else dati.DataEsecuzioneImpiantoCamino = string.Empty;
            IsDirty = true;
        }

        /// <summary>
        /// Each text handler copies the editor's Text into dati as it is, with no trimming or
        /// validation, so partial input is stored after every keystroke that changes the value.
        /// </summary>
        private void TxtProgettistaImpiantoGAS_EditValueChanged(object sender, EventArgs e)
        {
            dati.NominativoProgettistaImpiantoGas = txtProgettistaImpiantoGAS.Text;
            IsDirty = true;
        }

        private void TxtProgettistaCanna_EditValueChanged(object sender, EventArgs e)
        {
            dati.NominativoProgettistaImpiantoCamino = txtProgettistaCanna.Text;
            IsDirty = true;
        }

        /// <summary>
        /// Registration numbers are kept as free text in dati, with no numeric check.
        /// </summary>
        private void TxtNIscrProgettistaImpianto_EditValueChanged(object sender, EventArgs e)
        {
            dati.NumeroIscrizioneProgettistaImpianto = txtNIscrProgettistaImpianto.Text;
            IsDirty = true;
        }

        private void TxtNIscrizioneProgettistaCamino_EditValueChanged(object sender, EventArgs e)
        {
            dati.NumeroIscrizioneProgettistaCamino = txtNIscrizioneProgettistaCamino.Text;
            IsDirty = true;
        }

        private void TxtProgettoNImpGas_EditValueChanged(object sender, EventArgs e)
        {
            dati.NumeroProgettoImpiantoGas = txtProgettoNImpGas.Text;
            IsDirty = true;
        }

        private void TxtProgNCann_EditValueChanged(object sender, EventArgs e)
        {
            dati.NumeroProgettoImpiantoCamino = txtProgettoNImpCann.Text;
            IsDirty = true;
        }

        /// <summary>
        /// The flag is the declaration that the existing flue project is unavailable but compatible
        /// with the appliances.
        /// </summary>
        private void ChkCompCannaFum_CheckedChanged(object sender, EventArgs e)
        {
            // Checked is a bool, so unlike the dates there is no empty state to map.
            dati.CannaFumariaEsistente = chkCompCannaFum.Checked;
            IsDirty = true;
        }

        /// <summary>
        /// Child editors sit in the control tree under the panel, so the base Dispose releases them
        /// along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout and styling, this subscribes each editor's change handler once.
        /// LoadData's first SetEvents(false) removes exactly these subscriptions. The BeginInit and
        /// EndInit calls bracket all property setting, so the editors apply their settings as a
        /// batch.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pnlAllegatiTecniciObbilgatoriSchema1 = new TitledPanel(components);
            txtProgettoNImpCann = new DevExpress.XtraEditors.TextEdit();
            labelControl20 = new DevExpress.XtraEditors.LabelControl();
            txtProgettoNImpGas = new DevExpress.XtraEditors.TextEdit();
            labelControl21 = new DevExpress.XtraEditors.LabelControl();
            labelControl19 = new DevExpress.XtraEditors.LabelControl();
            chkCompCannaFum = new DevExpress.XtraEditors.CheckEdit();
            dataEsecuzioneCamino = new DevExpress.XtraEditors.DateEdit();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            txtNIscrizioneProgettistaCamino = new DevExpress.XtraEditors.TextEdit();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            txtProgettistaCanna = new DevExpress.XtraEditors.TextEdit();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            dataEsecuzioneImpiantoGAS = new DevExpress.XtraEditors.DateEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            txtNIscrProgettistaImpianto = new DevExpress.XtraEditors.TextEdit();
            lblNumIscrizioneProgettistaImpianto = new DevExpress.XtraEditors.LabelControl();
            txtProgettistaImpiantoGAS = new DevExpress.XtraEditors.TextEdit();
            lblProgettistaImpiantoGAS = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)pnlMain).BeginInit();
            pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)styleHeader).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleLabelFont).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleCheck).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleEditBold).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleEditEvidenza).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleLabelEvidenza).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleComboBold).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleLabel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleLink).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlAllegatiTecniciObbilgatoriSchema1).BeginInit();
            pnlAllegatiTecniciObbilgatoriSchema1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtProgettoNImpCann.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtProgettoNImpGas.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkCompCannaFum.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataEsecuzioneCamino.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataEsecuzioneCamino.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNIscrizioneProgettistaCamino.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtProgettistaCanna.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataEsecuzioneImpiantoGAS.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataEsecuzioneImpiantoGAS.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNIscrProgettistaImpianto.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtProgettistaImpiantoGAS.Properties).BeginInit();
            SuspendLayout();
            // 
            // pnlMain
            // 
            pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            pnlMain.Appearance.Options.UseBackColor = true;
            pnlMain.Controls.Add(pnlAllegatiTecniciObbilgatoriSchema1);
            pnlMain.Location = new System.Drawing.Point(0, 0);
            pnlMain.Size = new System.Drawing.Size(752, 100);
            pnlMain.TabIndex = 0;
            // 
            // ctrlHeader1
            // 
            ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            ctrlHeader1.Appearance.Options.UseBackColor = true;
            // 
            // styleHeader
            // 
            styleHeader.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            styleHeader.Appearance.ForeColor = System.Drawing.Color.Navy;
            styleHeader.Appearance.Options.UseBackColor = true;
            styleHeader.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelFont
            // 
            styleLabelFont.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            styleLabelFont.Appearance.Options.UseFont = true;
            styleLabelFont.Appearance.Options.UseForeColor = true;
            // 
            // styleCheck
            // 
            styleCheck.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            styleCheck.Appearance.Options.UseForeColor = true;
            // 
            // styleEditBold
            // 
            styleEditBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleEditBold.Appearance.Options.UseFont = true;
            styleEditBold.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleEditBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleEditBold.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleEditBold.AppearanceDisabled.Options.UseBackColor = true;
            styleEditBold.AppearanceDisabled.Options.UseFont = true;
            styleEditBold.AppearanceDisabled.Options.UseForeColor = true;
            styleEditBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleEditBold.AppearanceDropDown.Options.UseFont = true;
            styleEditBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleEditBold.AppearanceDropDownHeader.Options.UseFont = true;
            styleEditBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleEditBold.AppearanceFocused.Options.UseFont = true;
            styleEditBold.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleEditBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleEditBold.AppearanceReadOnly.Options.UseBackColor = true;
            styleEditBold.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleEditEvidenza
            // 
            styleEditEvidenza.Appearance.BackColor = System.Drawing.Color.White;
            styleEditEvidenza.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleEditEvidenza.Appearance.ForeColor = System.Drawing.Color.Maroon;
            styleEditEvidenza.Appearance.Options.UseBackColor = true;
            styleEditEvidenza.Appearance.Options.UseFont = true;
            styleEditEvidenza.Appearance.Options.UseForeColor = true;
            styleEditEvidenza.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleEditEvidenza.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleEditEvidenza.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleEditEvidenza.AppearanceDisabled.Options.UseBackColor = true;
            styleEditEvidenza.AppearanceDisabled.Options.UseFont = true;
            styleEditEvidenza.AppearanceDisabled.Options.UseForeColor = true;
            styleEditEvidenza.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleEditEvidenza.AppearanceDropDown.Options.UseFont = true;
            styleEditEvidenza.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleEditEvidenza.AppearanceDropDownHeader.Options.UseFont = true;
            styleEditEvidenza.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleEditEvidenza.AppearanceFocused.Options.UseFont = true;
            styleEditEvidenza.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleEditEvidenza.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleEdit
            // 
            styleEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleEdit.AppearanceDisabled.Options.UseBackColor = true;
            styleEdit.AppearanceDisabled.Options.UseForeColor = true;
            styleEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleEdit.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabelEvidenza
            // 
            styleLabelEvidenza.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            styleLabelEvidenza.Appearance.Options.UseFont = true;
            styleLabelEvidenza.Appearance.Options.UseForeColor = true;
            // 
            // styleComboBold
            // 
            styleComboBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleComboBold.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            styleComboBold.Appearance.Options.UseFont = true;
            styleComboBold.Appearance.Options.UseForeColor = true;
            styleComboBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleComboBold.AppearanceDisabled.Options.UseFont = true;
            styleComboBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleComboBold.AppearanceDropDown.Options.UseFont = true;
            styleComboBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleComboBold.AppearanceDropDownHeader.Options.UseFont = true;
            styleComboBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleComboBold.AppearanceFocused.Options.UseFont = true;
            styleComboBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleComboBold.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleLabel
            // 
            styleLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            styleLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleLink
            // 
            styleLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            styleLink.Appearance.Options.UseFont = true;
            styleLink.Appearance.Options.UseForeColor = true;
            // 
            // pnlAllegatiTecniciObbilgatoriSchema1
            // 
            pnlAllegatiTecniciObbilgatoriSchema1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(txtProgettoNImpCann);
            pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(labelControl20);
            pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(txtProgettoNImpGas);
            pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(labelControl21);
            pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(labelControl19);
            pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(chkCompCannaFum);
            pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(dataEsecuzioneCamino);
            pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(labelControl7);
            pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(txtNIscrizioneProgettistaCamino);
            pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(labelControl8);
            pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(txtProgettistaCanna);
            pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(labelControl9);
            pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(dataEsecuzioneImpiantoGAS);
            pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(labelControl5);
            pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(txtNIscrProgettistaImpianto);
            pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(lblNumIscrizioneProgettistaImpianto);
            pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(txtProgettistaImpiantoGAS);
            pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(lblProgettistaImpiantoGAS);
            pnlAllegatiTecniciObbilgatoriSchema1.Location = new System.Drawing.Point(0, 0);
            pnlAllegatiTecniciObbilgatoriSchema1.Name = "pnlAllegatiTecniciObbilgatoriSchema1";
            pnlAllegatiTecniciObbilgatoriSchema1.PanelLineStyleController = null;
            pnlAllegatiTecniciObbilgatoriSchema1.Size = new System.Drawing.Size(752, 100);
            pnlAllegatiTecniciObbilgatoriSchema1.TabIndex = 1;
            pnlAllegatiTecniciObbilgatoriSchema1.Title = "Riferimenti progetti ";
            pnlAllegatiTecniciObbilgatoriSchema1.TitleStyleController = null;
            pnlAllegatiTecniciObbilgatoriSchema1.UseDefaultStyle = true;
            // 
            // txtProgettoNImpCann
            // 
            txtProgettoNImpCann.Location = new System.Drawing.Point(552, 48);
            txtProgettoNImpCann.Name = "txtProgettoNImpCann";
            txtProgettoNImpCann.Properties.Mask.ShowPlaceHolders = false;
            txtProgettoNImpCann.Size = new System.Drawing.Size(72, 20);
            txtProgettoNImpCann.StyleController = styleEdit;
            txtProgettoNImpCann.TabIndex = 6;
            txtProgettoNImpCann.ToolTip = "Numero del progetto";
            txtProgettoNImpCann.EditValueChanged += new System.EventHandler(TxtProgNCann_EditValueChanged);
            // 
            // labelControl20
            // 
            labelControl20.Appearance.Options.UseTextOptions = true;
            labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl20.Location = new System.Drawing.Point(504, 48);
            labelControl20.Name = "labelControl20";
            labelControl20.Size = new System.Drawing.Size(40, 20);
            labelControl20.StyleController = styleLabel;
            labelControl20.TabIndex = 24;
            labelControl20.Text = "Prog. n°";
            // 
            // txtProgettoNImpGas
            // 
            txtProgettoNImpGas.Location = new System.Drawing.Point(552, 24);
            txtProgettoNImpGas.Name = "txtProgettoNImpGas";
            txtProgettoNImpGas.Properties.Mask.ShowPlaceHolders = false;
            txtProgettoNImpGas.Size = new System.Drawing.Size(72, 20);
            txtProgettoNImpGas.StyleController = styleEdit;
            txtProgettoNImpGas.TabIndex = 2;
            txtProgettoNImpGas.ToolTip = "Numero del progetto ";
            txtProgettoNImpGas.EditValueChanged += new System.EventHandler(TxtProgettoNImpGas_EditValueChanged);
            // 
            // labelControl21
            // 
            labelControl21.Appearance.Options.UseTextOptions = true;
            labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl21.Location = new System.Drawing.Point(504, 24);
            labelControl21.Name = "labelControl21";
            labelControl21.Size = new System.Drawing.Size(40, 20);
            labelControl21.StyleController = styleLabel;
            labelControl21.TabIndex = 22;
            labelControl21.Text = "Prog. n°";
            // 
            // labelControl19
            // 
            labelControl19.Appearance.Options.UseTextOptions = true;
            labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl19.Location = new System.Drawing.Point(200, 72);
            labelControl19.Name = "labelControl19";
            labelControl19.Size = new System.Drawing.Size(536, 20);
            labelControl19.StyleController = styleLabel;
            labelControl19.TabIndex = 21;
            labelControl19.Text = "Progetto camino/canna fumaria esistente non disponibile, si dichiara la compatibilità apparecchi/sistema fumario";
            // 
            // chkCompCannaFum
            // 
            chkCompCannaFum.Location = new System.Drawing.Point(168, 72);
            chkCompCannaFum.Name = "chkCompCannaFum";
            chkCompCannaFum.Properties.Caption = "";
            chkCompCannaFum.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            chkCompCannaFum.Size = new System.Drawing.Size(24, 19);
            chkCompCannaFum.StyleController = styleCheck;
            chkCompCannaFum.TabIndex = 20;
            chkCompCannaFum.ToolTip = "Il progetto del camino/canna fumaria esistente non è disponibile, si dichiara la compatibilità apparecchi/sistema fumario";
            chkCompCannaFum.CheckedChanged += new System.EventHandler(ChkCompCannaFum_CheckedChanged);
            // 
            // dataEsecuzioneCamino
            // 
            dataEsecuzioneCamino.EditValue = null;
            dataEsecuzioneCamino.Location = new System.Drawing.Point(648, 48);
            dataEsecuzioneCamino.Name = "dataEsecuzioneCamino";
            dataEsecuzioneCamino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dataEsecuzioneCamino.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            dataEsecuzioneCamino.Size = new System.Drawing.Size(96, 20);
            dataEsecuzioneCamino.StyleController = styleEdit;
            dataEsecuzioneCamino.TabIndex = 7;
            dataEsecuzioneCamino.ToolTip = "Data esecuzione impianto camino";
            dataEsecuzioneCamino.EditValueChanged += new System.EventHandler(DataEsecuzioneCamino_EditValueChanged);
            // 
            // labelControl7
            // 
            labelControl7.Appearance.Options.UseTextOptions = true;
            labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl7.Location = new System.Drawing.Point(624, 48);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(16, 20);
            labelControl7.StyleController = styleLabel;
            labelControl7.TabIndex = 12;
            labelControl7.Text = "del";
            labelControl7.ToolTip = "Data esecuzione";
            // 
            // txtNIscrizioneProgettistaCamino
            // 
            txtNIscrizioneProgettistaCamino.Location = new System.Drawing.Point(416, 48);
            txtNIscrizioneProgettistaCamino.Name = "txtNIscrizioneProgettistaCamino";
            txtNIscrizioneProgettistaCamino.Properties.Mask.ShowPlaceHolders = false;
            txtNIscrizioneProgettistaCamino.Size = new System.Drawing.Size(72, 20);
            txtNIscrizioneProgettistaCamino.StyleController = styleEdit;
            txtNIscrizioneProgettistaCamino.TabIndex = 5;
            txtNIscrizioneProgettistaCamino.ToolTip = "N° iscrizione per progettista impianto camino";
            txtNIscrizioneProgettistaCamino.EditValueChanged += new System.EventHandler(TxtNIscrizioneProgettistaCamino_EditValueChanged);
            // 
            // labelControl8
            // 
            labelControl8.Appearance.Options.UseTextOptions = true;
            labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl8.Location = new System.Drawing.Point(392, 48);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(16, 20);
            labelControl8.StyleController = styleLabel;
            labelControl8.TabIndex = 10;
            labelControl8.Text = "N°";
            // 
            // txtProgettistaCanna
            // 
            txtProgettistaCanna.Location = new System.Drawing.Point(176, 48);
            txtProgettistaCanna.Name = "txtProgettistaCanna";
            txtProgettistaCanna.Properties.Mask.ShowPlaceHolders = false;
            txtProgettistaCanna.Size = new System.Drawing.Size(208, 20);
            txtProgettistaCanna.StyleController = styleEdit;
            txtProgettistaCanna.TabIndex = 4;
            txtProgettistaCanna.ToolTip = "Progettista impianto camino";
            txtProgettistaCanna.EditValueChanged += new System.EventHandler(TxtProgettistaCanna_EditValueChanged);
            // 
            // labelControl9
            // 
            labelControl9.Appearance.Options.UseTextOptions = true;
            labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl9.Location = new System.Drawing.Point(8, 48);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(160, 20);
            labelControl9.StyleController = styleLabel;
            labelControl9.TabIndex = 8;
            labelControl9.Text = "Prog.a camino/canna collettiva";
            // 
            // dataEsecuzioneImpiantoGAS
            // 
            dataEsecuzioneImpiantoGAS.EditValue = null;
            dataEsecuzioneImpiantoGAS.Location = new System.Drawing.Point(648, 24);
            dataEsecuzioneImpiantoGAS.Name = "dataEsecuzioneImpiantoGAS";
            dataEsecuzioneImpiantoGAS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dataEsecuzioneImpiantoGAS.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            dataEsecuzioneImpiantoGAS.Size = new System.Drawing.Size(96, 20);
            dataEsecuzioneImpiantoGAS.StyleController = styleEdit;
            dataEsecuzioneImpiantoGAS.TabIndex = 3;
            dataEsecuzioneImpiantoGAS.ToolTip = "Data esecuzione impianto gas";
            dataEsecuzioneImpiantoGAS.EditValueChanged += new System.EventHandler(DataEsecuzioneImpiantoGAS_EditValueChanged);
            // 
            // labelControl5
            // 
            labelControl5.Appearance.Options.UseTextOptions = true;
            labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl5.Location = new System.Drawing.Point(624, 24);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(16, 20);
            labelControl5.StyleController = styleLabel;
            labelControl5.TabIndex = 6;
            labelControl5.Text = "del";
            labelControl5.ToolTip = "Data esecuzione";
            // 
            // txtNIscrProgettistaImpianto
            // 
            txtNIscrProgettistaImpianto.Location = new System.Drawing.Point(416, 24);
            txtNIscrProgettistaImpianto.Name = "txtNIscrProgettistaImpianto";
            txtNIscrProgettistaImpianto.Properties.Mask.ShowPlaceHolders = false;
            txtNIscrProgettistaImpianto.Size = new System.Drawing.Size(72, 20);
            txtNIscrProgettistaImpianto.StyleController = styleEdit;
            txtNIscrProgettistaImpianto.TabIndex = 1;
            txtNIscrProgettistaImpianto.ToolTip = "N° iscrizione progettista impianto";
            txtNIscrProgettistaImpianto.EditValueChanged += new System.EventHandler(TxtNIscrProgettistaImpianto_EditValueChanged);
            // 
            // lblNumIscrizioneProgettistaImpianto
            // 
            lblNumIscrizioneProgettistaImpianto.Appearance.Options.UseTextOptions = true;
            lblNumIscrizioneProgettistaImpianto.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblNumIscrizioneProgettistaImpianto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblNumIscrizioneProgettistaImpianto.Location = new System.Drawing.Point(392, 24);
            lblNumIscrizioneProgettistaImpianto.Name = "lblNumIscrizioneProgettistaImpianto";
            lblNumIscrizioneProgettistaImpianto.Size = new System.Drawing.Size(16, 20);
            lblNumIscrizioneProgettistaImpianto.StyleController = styleLabel;
            lblNumIscrizioneProgettistaImpianto.TabIndex = 4;
            lblNumIscrizioneProgettistaImpianto.Text = "N°";
            // 
            // txtProgettistaImpiantoGAS
            // 
            txtProgettistaImpiantoGAS.Location = new System.Drawing.Point(176, 24);
            txtProgettistaImpiantoGAS.Name = "txtProgettistaImpiantoGAS";
            txtProgettistaImpiantoGAS.Properties.Mask.ShowPlaceHolders = false;
            txtProgettistaImpiantoGAS.Size = new System.Drawing.Size(208, 20);
            txtProgettistaImpiantoGAS.StyleController = styleEdit;
            txtProgettistaImpiantoGAS.TabIndex = 0;
            txtProgettistaImpiantoGAS.ToolTip = "Progettista impianto";
            txtProgettistaImpiantoGAS.EditValueChanged += new System.EventHandler(TxtProgettistaImpiantoGAS_EditValueChanged);
            // 
            // lblProgettistaImpiantoGAS
            // 
            lblProgettistaImpiantoGAS.Appearance.Options.UseTextOptions = true;
            lblProgettistaImpiantoGAS.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblProgettistaImpiantoGAS.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblProgettistaImpiantoGAS.Location = new System.Drawing.Point(8, 24);
            lblProgettistaImpiantoGAS.Name = "lblProgettistaImpiantoGAS";
            lblProgettistaImpiantoGAS.Size = new System.Drawing.Size(160, 20);
            lblProgettistaImpiantoGAS.StyleController = styleLabel;
            lblProgettistaImpiantoGAS.TabIndex = 2;
            lblProgettistaImpiantoGAS.Text = "Progettista Impianto GAS";
            // 
            // CtrlSez1QuadroBProgetti
            // 
            Appearance.Font = new System.Drawing.Font("Tahoma", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            Appearance.Options.UseFont = true;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            AutoScrollMinSize = new System.Drawing.Size(0, 0);
            HeaderVisible = false;
            Name = "CtrlSez1QuadroBProgetti";
            Size = new System.Drawing.Size(752, 100);
            ((System.ComponentModel.ISupportInitialize)pnlMain).EndInit();
            pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)styleHeader).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleLabelFont).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleCheck).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleEditBold).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleEditEvidenza).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleLabelEvidenza).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleComboBold).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleLabel).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleLink).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlAllegatiTecniciObbilgatoriSchema1).EndInit();
            pnlAllegatiTecniciObbilgatoriSchema1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtProgettoNImpCann.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtProgettoNImpGas.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkCompCannaFum.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataEsecuzioneCamino.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataEsecuzioneCamino.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNIscrizioneProgettistaCamino.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtProgettistaCanna.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataEsecuzioneImpiantoGAS.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataEsecuzioneImpiantoGAS.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNIscrProgettistaImpianto.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtProgettistaImpiantoGAS.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
