/*
 * Edits one generic material record inside a producer archive. SetData takes the archive and the
 * material, clones the material, and LoadData fills the five editors from the clone while change
 * handlers are detached, then applies the stored read-only state. Each editor change writes into
 * the clone and raises ChangePerformed(true). Commit copies the clone into the original and links
 * it to the archive, and Rollback copies the original back into the clone and reloads; both then
 * raise ChangePerformed(false). ValidateData checks the required fields and looks for a record
 * with the same code and brand in the archive.
 */
using DevExpress.XtraBars.FluentDesignSystem;
using Microsoft.EntityFrameworkCore.Internal;
using Praticus.Archivi.Common;
using Praticus.Archivi.DataElements;
using Praticus.Archivi.Language;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TitledPanel = App.Panels.TitledPanel;
using HeaderControl = App.Forms.HeaderControl;

namespace Praticus.Archivi.UserControls.CtrlDataElements
{
    /// <summary>
    /// Editor for one MaterialeGenerico. Edits go to a clone, and the archive record changes only
    /// on Commit.
    /// </summary>
    public class CtrlMaterialeGenerico : AbsDataElementUserControl, ICtrlDataElement, ITitledDataElement
    {
        /// <summary>
        /// Shared appearance presets; in InitializeComponent scAvviso styles the read-only notice,
        /// scEdit the editors and scLabel the field captions.
        /// </summary>
        private DevExpress.XtraEditors.StyleController scAvviso = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController scEdit = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController scEditEvidenziato = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController scEditGrassetto = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController scEtichetta = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController scEtichettaGrassetto = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController scEtichettaSecondaria = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController scLabel = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController scLink = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController scTitolo = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private TitledPanel pnlDatiGenerali;
        private DevExpress.XtraEditors.LabelControl lblCodice;
        private DevExpress.XtraEditors.LabelControl lblMarca;
        private DevExpress.XtraEditors.TextEdit txtMarca;
        private DevExpress.XtraEditors.TextEdit txtCodice;
        private DevExpress.XtraEditors.LabelControl lblDatiSolaLettura;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private HeaderControl ctrlHeader;
        private DevExpress.XtraEditors.MemoEdit txtDescrizione;
        private DevExpress.XtraEditors.LabelControl lblModello;
        private DevExpress.XtraEditors.TextEdit txtModello;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMarchiatura;
        /// <summary>
        /// Archive the record belongs to, set by SetData; ValidateData searches it and Commit links
        /// the record to it.
        /// </summary>
        private ArchivioProduttore documento = null;
        /// <summary>
        /// Record as held by the archive; only Commit writes to it.
        /// </summary>
        private MaterialeGenerico materialeGenerico = null;
        private MaterialeGenerico materialeGenericoClone = null;
        /// <summary>
        /// Set through SetReadOnly; makes LoadData report a change straight away and makes
        /// ValidateData treat any code-and-brand match as a duplicate.
        /// </summary>
        private bool isNew = false;
        private bool scambiaEnabled = false;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only the brand and description handlers are attached by InitializeComponent; the other
        /// three editors get theirs at the first LoadData.
        /// </summary>
        public CtrlMaterialeGenerico()
        {
            InitializeComponent();
            this.HelpFile = Praticus.Resources.HelpFiles.CtrlMaterialeGenerico;
        }
        /// <summary>
        /// Values are stored only. They take effect at the next LoadData, so call this before
        /// SetData receives the material.
        /// </summary>
        void ICtrlDataElement.SetReadOnly(bool readOnly, bool isNew, bool scambiaEnabled)
        {
            this.readOnly = readOnly;
            this.isNew = isNew;
            this.scambiaEnabled = scambiaEnabled;
        }
        public string GetTitle()
        {
            return ctrlHeader.Titolo;
        }
        /// <summary>
        /// The archive must be passed as well as the material, because Commit and ValidateData
        /// dereference documento without a null check.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is Praticus.Archivi.Common.ArchivioProduttore)
            {
                documento = obj as ArchivioProduttore;
            }
            else if (obj is MaterialeGenerico)
            {
                // A second material passed here replaces the working copy, so unsaved edits to the
                // previous clone are dropped.
                materialeGenerico = obj as MaterialeGenerico;
                // The clone is the working copy the editors write to. The original stays untouched
                // until Commit.
                materialeGenericoClone = materialeGenerico.Clone() as MaterialeGenerico;
                // LoadData does not use documento, so the archive may be passed before or after
                // the material.
                LoadData();
            }
        }
        public override void Rollback()
        {
            // Copy brings the two back in step after the editors are reloaded from the clone. The
            // false raised last replaces the true that LoadData raises for new records.
            materialeGenericoClone.Copy(materialeGenerico);
            LoadData();
            ChangePerformed(new Praticus.Common.DataElements.DEArgs_ChangePerformed(false));
        }
        public override void Commit()
        {
            // Copy takes the argument's values into the receiver, so here the clone's values go
            // into the original; the clone stays the working copy for later edits.
            materialeGenerico.Copy(materialeGenericoClone);
            // The record is linked to the archive after its fields are brought in line with the
            // clone.
            materialeGenerico.LinkToArchivio(documento);
            // The archive is flagged modified only when this panel reported changes, so an
            // unchanged commit leaves it as it was.
            if (isModified) documento.IsModified = true;
            // Reports that nothing is pending, since original and clone now hold the same values.
            ChangePerformed(new Praticus.Common.DataElements.DEArgs_ChangePerformed(false));
        }
        /// <summary>
        /// Read-only panels skip every check. Otherwise the first missing field found, in the order
        /// code, brand, description, is reported. IsNullOrEmpty lets a whitespace-only value pass.
        /// </summary>
        public override bool ValidateData()
        {
            // A read-only panel cannot have edited the clone, so nothing is checked.
            if (readOnly)
                return true;
            else if (string.IsNullOrEmpty(materialeGenericoClone.Codice))
            {
                Global.Core.ManageMessage.Warning(ResStringheArchivio.IndicareCodice, false);
                return false;
            }
            else if (string.IsNullOrEmpty(materialeGenericoClone.Marca))
            {
                Global.Core.ManageMessage.Warning(ResStringheArchivio.IndicareMarca, false);
                return false;
            }
            else if (string.IsNullOrEmpty(materialeGenericoClone.Descrizione))
            {
                Global.Core.ManageMessage.Warning(ResStringheArchivio.IndicareDescrizione, false);
                return false;
            }
            else
            {
                // Duplicates are looked up by code and brand together. The same code with a
                // different brand does not collide.
                Praticus.Common.DataElements.DataElement itemWithCode = ((ArchivioPraticus)documento.Archivio).FindDataElement(typeof(MaterialeGenerico), materialeGenericoClone.Codice, materialeGenericoClone.Marca);
                // A new record collides with any match. An existing record matches itself, so it
                // collides only when the Id differs.
                if (itemWithCode != null && (isNew || itemWithCode.Id != materialeGenericoClone.Id))
                {
                    // Example: editing the record with Id 7 and finding Id 7 passes; finding Id 9,
                    // or finding anything while isNew is set, stops here.
                    Global.Core.ManageMessage.Warning(ResStringheArchivio.WarningCodiceGiaPresenteInArchivio, false);
                    return false;
                }
                else return true;
            }
        }
        private void LoadData()
        {
            // Handlers are detached so that filling the editors does not write back to the clone
            // or raise a change.
            SetEvents(false);
            txtCodice.Text = materialeGenericoClone.Codice;
            txtMarca.Text = materialeGenericoClone.Marca;
            txtDescrizione.Text = materialeGenericoClone.Descrizione;
            txtModello.Text = materialeGenericoClone.Modello;
            cmbMarchiatura.Text = materialeGenericoClone.Marchiatura;
            // A new record counts as changed even before any edit, so it is treated as unsaved.
            if (isNew)
                ChangePerformed(new Praticus.Common.DataElements.DEArgs_ChangePerformed(true));
            // Handlers are attached again only after all five editors hold the clone's values.
            SetEvents(true);
            // ApplyReadOnly runs on every load, so a later SetReadOnly takes effect at the next
            // SetData or Rollback.
            ApplyReadOnly();
        }
        /// <summary>
        /// Attaches or detaches the same five handlers; LoadData calls it with false and then true,
        /// so the subscriptions stay balanced.
        /// </summary>
        private void SetEvents(bool add)
        {
            if (add)
            {
                txtCodice.EditValueChanged += txtCodice_EditValueChanged;
                txtMarca.EditValueChanged += txtMarca_EditValueChanged;
                txtDescrizione.EditValueChanged += txtDescrizione_EditValueChanged;
                txtModello.EditValueChanged += txtModello_EditValueChanged;
                cmbMarchiatura.EditValueChanged += cmbMarchiatura_EditValueChanged;
            }
            else
            {
                // The brand and description handlers were attached in InitializeComponent;
                // removing them here and adding them back leaves each editor with one
                // subscription. On the first load the other three are not yet attached, and
                // removing an absent handler does nothing.
                txtCodice.EditValueChanged -= txtCodice_EditValueChanged;
                txtMarca.EditValueChanged -= txtMarca_EditValueChanged;
                txtDescrizione.EditValueChanged -= txtDescrizione_EditValueChanged;
                txtModello.EditValueChanged -= txtModello_EditValueChanged;
                cmbMarchiatura.EditValueChanged -= cmbMarchiatura_EditValueChanged;
            }
        }
        private void ApplyReadOnly()
        {
            // Only the editors' ReadOnly flag changes; they stay enabled and are drawn with
            // scEdit's read-only appearance.
            txtCodice.Properties.ReadOnly = readOnly;
            txtDescrizione.Properties.ReadOnly = readOnly;
            txtMarca.Properties.ReadOnly = readOnly;
            txtModello.Properties.ReadOnly = readOnly;
            cmbMarchiatura.Properties.ReadOnly = readOnly;            
            // The notice is hidden again when a later load runs with read-only off.
            lblDatiSolaLettura.Visible = readOnly;
        }
        /// <summary>
        /// Each handler copies the editor text into the clone and then reports an unsaved change.
        /// </summary>
        private void txtCodice_EditValueChanged(object sender, EventArgs e)
        {
            // An emptied editor gives an empty string, which ValidateData rejects for code, brand
            // and description.
            materialeGenericoClone.Codice = txtCodice.Text;
            ChangePerformed(new Praticus.Common.DataElements.DEArgs_ChangePerformed(true));
        }
        private void txtMarca_EditValueChanged(object sender, EventArgs e)
        {
            materialeGenericoClone.Marca = txtMarca.Text;
            ChangePerformed(new Praticus.Common.DataElements.DEArgs_ChangePerformed(true));
        }
        private void txtDescrizione_EditValueChanged(object sender, EventArgs e)
        {
            materialeGenericoClone.Descrizione = txtDescrizione.Text;
            ChangePerformed(new Praticus.Common.DataElements.DEArgs_ChangePerformed(true));
        }
        private void txtModello_EditValueChanged(object sender, EventArgs e)
        {
            materialeGenericoClone.Modello = txtModello.Text;
            ChangePerformed(new Praticus.Common.DataElements.DEArgs_ChangePerformed(true));
        }
        private void cmbMarchiatura_EditValueChanged(object sender, EventArgs e)
        {
            // The clone takes whatever text the combo shows, whether it was picked from the list
            // or typed.
            materialeGenericoClone.Marchiatura = cmbMarchiatura.Text;
            ChangePerformed(new Praticus.Common.DataElements.DEArgs_ChangePerformed(true));
        }
        protected override void Dispose(bool disposing)
        {
            // components holds what was registered with the container, such as pnlDatiGenerali;
            // child controls are disposed through base.Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: header docked at the top above pnlMain, which holds the read-only
        /// notice and the general data panel with the five editors. The header title set here is
        /// the value GetTitle returns, and the marking combo is loaded with its fixed list of five
        /// choices. BeginInit and SuspendLayout calls are matched by EndInit and ResumeLayout at
        /// the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.lblDatiSolaLettura = new DevExpress.XtraEditors.LabelControl();
            this.pnlDatiGenerali = new TitledPanel(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbMarchiatura = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblModello = new DevExpress.XtraEditors.LabelControl();
            this.txtModello = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtDescrizione = new DevExpress.XtraEditors.MemoEdit();
            this.lblCodice = new DevExpress.XtraEditors.LabelControl();
            this.lblMarca = new DevExpress.XtraEditors.LabelControl();
            this.txtMarca = new DevExpress.XtraEditors.TextEdit();
            this.txtCodice = new DevExpress.XtraEditors.TextEdit();
            this.ctrlHeader = new HeaderControl();
            ((System.ComponentModel.ISupportInitialize)(this.scTitolo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scEtichetta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scEtichettaSecondaria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scEditGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scEditEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scAvviso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scEtichettaGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiGenerali)).BeginInit();
            this.pnlDatiGenerali.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarchiatura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModello.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodice.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // scTitolo
            // 
            this.scTitolo.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.scTitolo.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.scTitolo.Appearance.Options.UseBackColor = true;
            this.scTitolo.Appearance.Options.UseForeColor = true;
            // 
            // scEtichetta
            // 
            this.scEtichetta.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.scEtichetta.Appearance.Options.UseForeColor = true;
            // 
            // scEtichettaSecondaria
            // 
            this.scEtichettaSecondaria.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.scEtichettaSecondaria.Appearance.Options.UseForeColor = true;
            // 
            // scEditGrassetto
            // 
            this.scEditGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scEditGrassetto.Appearance.Options.UseFont = true;
            this.scEditGrassetto.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.scEditGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scEditGrassetto.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.scEditGrassetto.AppearanceDisabled.Options.UseBackColor = true;
            this.scEditGrassetto.AppearanceDisabled.Options.UseFont = true;
            this.scEditGrassetto.AppearanceDisabled.Options.UseForeColor = true;
            this.scEditGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scEditGrassetto.AppearanceDropDown.Options.UseFont = true;
            this.scEditGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scEditGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
            this.scEditGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scEditGrassetto.AppearanceFocused.Options.UseFont = true;
            this.scEditGrassetto.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.scEditGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scEditGrassetto.AppearanceReadOnly.Options.UseBackColor = true;
            this.scEditGrassetto.AppearanceReadOnly.Options.UseFont = true;
            // 
            // scEditEvidenziato
            // 
            this.scEditEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
            this.scEditEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scEditEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.scEditEvidenziato.Appearance.Options.UseBackColor = true;
            this.scEditEvidenziato.Appearance.Options.UseFont = true;
            this.scEditEvidenziato.Appearance.Options.UseForeColor = true;
            this.scEditEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.scEditEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scEditEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.scEditEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
            this.scEditEvidenziato.AppearanceDisabled.Options.UseFont = true;
            this.scEditEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
            this.scEditEvidenziato.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scEditEvidenziato.AppearanceDropDown.Options.UseFont = true;
            this.scEditEvidenziato.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scEditEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
            this.scEditEvidenziato.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scEditEvidenziato.AppearanceFocused.Options.UseFont = true;
            this.scEditEvidenziato.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scEditEvidenziato.AppearanceReadOnly.Options.UseFont = true;
            // 
            // scEdit
            // 
            this.scEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.scEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.scEdit.AppearanceDisabled.Options.UseBackColor = true;
            this.scEdit.AppearanceDisabled.Options.UseForeColor = true;
            this.scEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.scEdit.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // scAvviso
            // 
            this.scAvviso.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            this.scAvviso.Appearance.Options.UseFont = true;
            this.scAvviso.Appearance.Options.UseForeColor = true;
            // 
            // scEtichettaGrassetto
            // 
            this.scEtichettaGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scEtichettaGrassetto.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.scEtichettaGrassetto.Appearance.Options.UseFont = true;
            this.scEtichettaGrassetto.Appearance.Options.UseForeColor = true;
            this.scEtichettaGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scEtichettaGrassetto.AppearanceDisabled.Options.UseFont = true;
            this.scEtichettaGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scEtichettaGrassetto.AppearanceDropDown.Options.UseFont = true;
            this.scEtichettaGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scEtichettaGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
            this.scEtichettaGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scEtichettaGrassetto.AppearanceFocused.Options.UseFont = true;
            this.scEtichettaGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scEtichettaGrassetto.AppearanceReadOnly.Options.UseFont = true;
            // 
            // scLabel
            // 
            this.scLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.scLabel.Appearance.Options.UseForeColor = true;
            // 
            // scLink
            // 
            this.scLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.scLink.Appearance.Options.UseFont = true;
            this.scLink.Appearance.Options.UseForeColor = true;
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMain.Controls.Add(this.lblDatiSolaLettura);
            this.pnlMain.Controls.Add(this.pnlDatiGenerali);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 28);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(640, 185);
            this.pnlMain.TabIndex = 0;
            // 
            // lblDatiSolaLettura
            // 
            this.lblDatiSolaLettura.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblDatiSolaLettura.Appearance.Options.UseBackColor = true;
            this.lblDatiSolaLettura.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDatiSolaLettura.Location = new System.Drawing.Point(8, 4);
            this.lblDatiSolaLettura.Name = "lblDatiSolaLettura";
            this.lblDatiSolaLettura.Size = new System.Drawing.Size(120, 20);
            this.lblDatiSolaLettura.StyleController = this.scAvviso;
            this.lblDatiSolaLettura.TabIndex = 3;
            this.lblDatiSolaLettura.Text = "Dati in sola lettura!";
            this.lblDatiSolaLettura.Visible = false;
            // 
            // pnlDatiGenerali
            // 
            this.pnlDatiGenerali.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDatiGenerali.Controls.Add(this.labelControl2);
            this.pnlDatiGenerali.Controls.Add(this.cmbMarchiatura);
            this.pnlDatiGenerali.Controls.Add(this.lblModello);
            this.pnlDatiGenerali.Controls.Add(this.txtModello);
            this.pnlDatiGenerali.Controls.Add(this.labelControl1);
            this.pnlDatiGenerali.Controls.Add(this.txtDescrizione);
            this.pnlDatiGenerali.Controls.Add(this.lblCodice);
            this.pnlDatiGenerali.Controls.Add(this.lblMarca);
            this.pnlDatiGenerali.Controls.Add(this.txtMarca);
            this.pnlDatiGenerali.Controls.Add(this.txtCodice);
            this.pnlDatiGenerali.Location = new System.Drawing.Point(8, 24);
            this.pnlDatiGenerali.Name = "pnlDatiGenerali";
            this.pnlDatiGenerali.PanelLineStyleController = null;
            this.pnlDatiGenerali.Size = new System.Drawing.Size(624, 156);
            this.pnlDatiGenerali.TabIndex = 0;
            this.pnlDatiGenerali.Title = "Dati generali";
            this.pnlDatiGenerali.TitleStyleController = null;
            this.pnlDatiGenerali.UseDefaultStyle = true;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(40, 128);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(88, 20);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "Marchiatura";
            // 
            // cmbMarchiatura
            // 
            this.cmbMarchiatura.EnterMoveNextControl = true;
            this.cmbMarchiatura.Location = new System.Drawing.Point(136, 128);
            this.cmbMarchiatura.Name = "cmbMarchiatura";
            this.cmbMarchiatura.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMarchiatura.Properties.Items.AddRange(new object[] {
            "CE",
            "IMQ",
            "CE/IMQ",
            "DICHIARAZIONE DI PRODUTTORE",
            "DICHIARAZIONE DI CONFORMITA' RILASCIATA DAL COSTRUTTORE"});
            this.cmbMarchiatura.Size = new System.Drawing.Size(480, 20);
            this.cmbMarchiatura.StyleController = this.scEdit;
            this.cmbMarchiatura.TabIndex = 11;
            this.cmbMarchiatura.ToolTip = "Marchiatura";
            // 
            // lblModello
            // 
            this.lblModello.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.lblModello.Appearance.Options.UseForeColor = true;
            this.lblModello.Appearance.Options.UseTextOptions = true;
            this.lblModello.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblModello.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblModello.Location = new System.Drawing.Point(336, 48);
            this.lblModello.Name = "lblModello";
            this.lblModello.Size = new System.Drawing.Size(80, 20);
            this.lblModello.StyleController = this.scLabel;
            this.lblModello.TabIndex = 6;
            this.lblModello.Text = "Modello";
            // 
            // txtModello
            // 
            this.txtModello.Location = new System.Drawing.Point(424, 48);
            this.txtModello.Name = "txtModello";
            this.txtModello.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtModello.Properties.Appearance.Options.UseFont = true;
            this.txtModello.Size = new System.Drawing.Size(192, 20);
            this.txtModello.StyleController = this.scEdit;
            this.txtModello.TabIndex = 7;
            this.txtModello.ToolTip = "Modello";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(32, 72);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(96, 20);
            this.labelControl1.StyleController = this.scLabel;
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "Descrizione";
            // 
            // txtDescrizione
            // 
            this.txtDescrizione.Location = new System.Drawing.Point(136, 72);
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.Size = new System.Drawing.Size(480, 52);
            this.txtDescrizione.StyleController = this.scEdit;
            this.txtDescrizione.TabIndex = 9;
            this.txtDescrizione.ToolTip = "Descrizione estesa";
            this.txtDescrizione.EditValueChanged += new System.EventHandler(this.txtDescrizione_EditValueChanged);
            // 
            // lblCodice
            // 
            this.lblCodice.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.lblCodice.Appearance.Options.UseForeColor = true;
            this.lblCodice.Appearance.Options.UseTextOptions = true;
            this.lblCodice.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCodice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCodice.Location = new System.Drawing.Point(32, 24);
            this.lblCodice.Name = "lblCodice";
            this.lblCodice.Size = new System.Drawing.Size(96, 20);
            this.lblCodice.StyleController = this.scLabel;
            this.lblCodice.TabIndex = 0;
            this.lblCodice.Text = "Codice";
            // 
            // lblMarca
            // 
            this.lblMarca.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.lblMarca.Appearance.Options.UseForeColor = true;
            this.lblMarca.Appearance.Options.UseTextOptions = true;
            this.lblMarca.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMarca.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMarca.Location = new System.Drawing.Point(48, 48);
            this.lblMarca.Name = "lblMarca";
            this.lblMarca.Size = new System.Drawing.Size(80, 20);
            this.lblMarca.StyleController = this.scLabel;
            this.lblMarca.TabIndex = 2;
            this.lblMarca.Text = "Marca";
            // 
            // txtMarca
            // 
            this.txtMarca.Location = new System.Drawing.Point(136, 48);
            this.txtMarca.Name = "txtMarca";
            this.txtMarca.Size = new System.Drawing.Size(192, 20);
            this.txtMarca.StyleController = this.scEdit;
            this.txtMarca.TabIndex = 3;
            this.txtMarca.ToolTip = "Marca";
            this.txtMarca.EditValueChanged += new System.EventHandler(this.txtMarca_EditValueChanged);
            // 
            // txtCodice
            // 
            this.txtCodice.Location = new System.Drawing.Point(136, 24);
            this.txtCodice.Name = "txtCodice";
            this.txtCodice.Size = new System.Drawing.Size(192, 20);
            this.txtCodice.StyleController = this.scEdit;
            this.txtCodice.TabIndex = 1;
            this.txtCodice.ToolTip = "Codice";
            // 
            // ctrlHeader
            // 
            this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader.Appearance.Options.UseBackColor = true;
            this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
            this.ctrlHeader.Name = "ctrlHeader";
            this.ctrlHeader.Size = new System.Drawing.Size(640, 28);
            this.ctrlHeader.TabIndex = 5;
            this.ctrlHeader.Titolo = "Accessorio";
            // 
            // CtrlMaterialeGenerico
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.ctrlHeader);
            this.Name = "CtrlMaterialeGenerico";
            this.Size = new System.Drawing.Size(640, 213);
            ((System.ComponentModel.ISupportInitialize)(this.scTitolo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scEtichetta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scEtichettaSecondaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scEditGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scEditEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scAvviso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scEtichettaGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiGenerali)).EndInit();
            this.pnlDatiGenerali.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarchiatura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModello.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodice.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
