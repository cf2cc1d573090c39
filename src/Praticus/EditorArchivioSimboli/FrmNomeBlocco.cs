/*
 * Runs a modal dialog that asks for the name and description of a new symbol or category in a
 * symbol archive, or for renaming an existing item. The caller passes the current values, the list
 * of existing items and the mode flags to SetDati. SetDati sets the labels and read-only states,
 * then fills the two boxes. On OK, btnOk_Click copies the box text into fields and checks it
 * against the list with ValidateData. It then either shows an error and leaves the dialog open, or
 * sets DialogResult to OK so the caller can read NomeBlocco and NomeDescrittivo.
 */
using DevExpress.XtraEditors;
using Praticus.Common.Enums;
using Praticus.Language;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Praticus.EditorArchivioSimboli
{
    /// <summary>
    /// The stile* style controllers that InitializeComponent configures are not declared in this
    /// class, so they are inherited from BaseFormStile.
    /// </summary>
    public class FrmNomeBlocco : BaseFormStile
    {
        #region Costruttore
        /// <summary>
        /// Only builds the controls, so the form shows the designer's default texts until SetDati
        /// is called.
        /// </summary>
        public FrmNomeBlocco()
        {
            InitializeComponent();
        }
        #endregion

        #region Proprietà

        /// <summary>
        /// Holds the value given to SetDati until OK is pressed, and from then on the name box text
        /// as it was at the latest OK press.
        /// </summary>
        public string NomeBlocco
        {
            get { return nomeBlocco; }
        }
        /// <summary>
        /// For a category this normally equals the name, because the description box is read-only
        /// and is filled from the name box.
        /// </summary>
        public string NomeDescrittivo
        {
            get { return nomeDescrittivo; }
        }
        #endregion

        #region Metodi pubblici
        /// <summary>
        /// Set dati necessari per la modifica o l'inserimento del nome del blocco
        /// </summary>
        /// <param name="nomeBlocco"></param>
        /// <param name="nomeDescrittivo"></param>
        /// <param name="listaBlocchi"></param>
        /// <param name="archivioToAdd"></param>
        /// <param name="inserisciCategoria"></param>
        /// <param name="parentID"></param>
        /// <param name="idNodoCorrente"></param>
        /// <param name="isRenaming"></param>
        public void SetDati(string nomeBlocco, string nomeDescrittivo, List<Blocco> listaBlocchi, ArchivioOrigine archivioToAdd, bool inserisciCategoria, string parentID, string idNodoCorrente, bool isRenaming)
        {
            // The list is kept by reference and walked by ValidateData on every OK press. It must
            // be non-null by then, or the foreach throws.
            this.nomeBlocco = nomeBlocco;
            this.nomeDescrittivo = nomeDescrittivo;
            this.listaBlocchi = listaBlocchi;
            this.archivioToAdd = archivioToAdd;
            // parentID and idNodoCorrente are only compared, by string equality, with
            // Blocco.ParentID and Blocco.ID in ValidateData.
            this.parentID = parentID;
            this.categoria = inserisciCategoria;
            this.idNodoCorrente = idNodoCorrente;
            this.isRenaming = isRenaming;
            // The category flag is stored before LoadData runs. Filling the name box raises
            // EditValueChanged, which for a category overwrites the description with the name.
            if (inserisciCategoria)
            {
                this.Text = StringheArchivioSimboli.InserisciCategoria;
                lblIndicatoreElemento.Text = StringheArchivioSimboli.NomeCategoria;
                lblTitolo.Text = StringheArchivioSimboli.DatiCategoria;
                // The warning about the symbol name being permanent applies only to symbols, so it
                // is hidden here.
                lblWarning.Visible = false;
                // For a category the description is read-only and is kept equal to the name by
                // txtNomeBlocco_EditValueChanged.
                txtDescrizione.Properties.ReadOnly = true;
            }
            else
            {
                this.Text = StringheArchivioSimboli.InserisciBlocco;
                lblIndicatoreElemento.Text = StringheArchivioSimboli.NomeBlocco;
                lblTitolo.Text = StringheArchivioSimboli.DatiSimbolo;
                lblWarning.Visible = true;
                txtDescrizione.Properties.ReadOnly = false;
            }

            // Runs last, so the name box's change handler already sees the final value of
            // categoria.
            LoadData();
        }
        /// <summary>
        /// Locks the name box, so only the description can be changed. This only takes effect while
        /// the dialog is shown.
        /// </summary>
        public void SetModalitaRinominaBlocco() 
        {
            // SetDati never resets this flag, so it can be called before or after SetDati. For a
            // category, whose description is already read-only, both boxes end up locked.
            txtNomeBlocco.Properties.ReadOnly = true;
        }
        #endregion

        #region Metodi privati
        /// <summary>
        /// Aggiunta dati all'interno delle TextBox
        /// </summary>
        private void LoadData()
        {
            txtNomeBlocco.Text = nomeBlocco;
            txtDescrizione.Text = nomeDescrittivo;
        }

        /// <summary>
        /// Validazione del nome del blocco inserito
        /// </summary>
        /// <returns></returns>
        private bool ValidateData()
        {
            // Starts true, so an empty list always passes. The == comparisons are ordinal and
            // case-sensitive, so "Muro" and "muro" do not clash.
            bool result = true;
            // A name clash is a match on either the name or the description, so a new item whose
            // description equals another item's description is refused even with a different name.
            foreach (Blocco bloccoCp in listaBlocchi)
            {
                // Example: renaming category "A" with ID 5 under parent P. Item ID 5 matches only
                // itself and is skipped. A category "A" with ID 7 under P fails the check. A
                // symbol named "A" under any parent is ignored.
                if ((bloccoCp.NomeBlocco == nomeBlocco || bloccoCp.NomeDescrittivo == nomeDescrittivo))
                {
                    // When inserting a new symbol, any match anywhere in the list fails, whatever
                    // its type or parent.
                    if (!categoria && !isRenaming)
                    {
                        result = false;
                        break;
                    }

                    // When inserting a category, or renaming, only a category under the same
                    // parent counts as a clash. When renaming a symbol, matches with other symbols
                    // are ignored.
                    if (bloccoCp.Tipo == Blocco.TipoBlocco.CATEGORIA && bloccoCp.ParentID == parentID)
                    {
                        if (!isRenaming)
                        {
                            result = false;
                            break;
                        }
                        else
                        {
                            // When renaming, the item being renamed matches its own name, so it is
                            // skipped by ID.
                            if (bloccoCp.ID != idNodoCorrente)
                            {
                                result = false;
                                break;
                            }
                        }
                    }
                }
            }
            return result;
        }
        #endregion

        #region Eventi

        /// <summary>
        /// Premuto il tasto OK
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The fields are updated before validation, so after a refused attempt the properties
            // already hold the rejected text. Callers should read them only when DialogResult is
            // OK.
            nomeBlocco = txtNomeBlocco.Text;
            nomeDescrittivo = txtDescrizione.Text;
            // ValidateData reads the fields, not the boxes, so the assignments above must come
            // first.
            if (!ValidateData())
            {
                string message = String.Empty;
                // For any other archive origin the message stays empty.
                if (archivioToAdd == ArchivioOrigine.DOCUMENTO)
                {
                    message = StringheArchivioSimboli.NomeBloccoPresenteDocumento;
                }
                else if (archivioToAdd == ArchivioOrigine.UTENTE)
                {
                    message = StringheArchivioSimboli.NomeBloccoPresenteUtente;
                }
                // The message depends only on the archive origin, not on whether a symbol or a
                // category was being entered.
                GestoreMessaggi.ShowMessageError(message, false);
            }
            else
            {
                // Setting DialogResult closes the modal dialog. On an error it stays open so the
                // user can correct the text.
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// In caso di inserimento di una categoria, aggiornamento della descrizione con il nome della categoria
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtNomeBlocco_EditValueChanged(object sender, EventArgs e)
        {
            // This handler is the only way the description changes for a category, since its box
            // is read-only.
            if(categoria)
            {
                // This also runs for the assignment in LoadData and for each keystroke, so the
                // description follows the name character by character.
                txtDescrizione.Text = txtNomeBlocco.Text;
            }
        }
        #endregion

        #region Codice generato
        /// <summary>
        /// Only the components container is disposed here, and base.Dispose handles the rest of the
        /// form.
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
        /// The window title, lblIndicatoreElemento and lblTitolo get their final text from SetDati.
        /// The description label and both tooltips keep the texts set here in both modes.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.txtNomeBlocco = new DevExpress.XtraEditors.TextEdit();
            this.pnlDatiDistribuzione = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtDescrizione = new DevExpress.XtraEditors.TextEdit();
            this.lblIndicatoreElemento = new DevExpress.XtraEditors.LabelControl();
            this.pnlDatiDistribuzioneTop = new DevExpress.XtraEditors.PanelControl();
            this.lblTitolo = new DevExpress.XtraEditors.LabelControl();
            this.btnAnnulla = new DevExpress.XtraEditors.SimpleButton();
            this.lblWarning = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.stileEtichetta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stileEditorGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stileEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stileEditorEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stileEtichettaCampo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stileIntestazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stileEtichettaNormale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stileEtichettaAvviso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stileCollegamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stileEtichettaGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeBlocco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiDistribuzione)).BeginInit();
            this.pnlDatiDistribuzione.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiDistribuzioneTop)).BeginInit();
            this.SuspendLayout();
            // 
            // stileEtichetta
            // 
            this.stileEtichetta.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.stileEtichetta.Appearance.Options.UseForeColor = true;
            // 
            // stileEditorGrassetto
            // 
            this.stileEditorGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.stileEditorGrassetto.Appearance.Options.UseFont = true;
            this.stileEditorGrassetto.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.stileEditorGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.stileEditorGrassetto.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.stileEditorGrassetto.AppearanceDisabled.Options.UseBackColor = true;
            this.stileEditorGrassetto.AppearanceDisabled.Options.UseFont = true;
            this.stileEditorGrassetto.AppearanceDisabled.Options.UseForeColor = true;
            this.stileEditorGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.stileEditorGrassetto.AppearanceDropDown.Options.UseFont = true;
            this.stileEditorGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.stileEditorGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
            this.stileEditorGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.stileEditorGrassetto.AppearanceFocused.Options.UseFont = true;
            this.stileEditorGrassetto.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.stileEditorGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.stileEditorGrassetto.AppearanceReadOnly.Options.UseBackColor = true;
            this.stileEditorGrassetto.AppearanceReadOnly.Options.UseFont = true;
            // 
            // stileEditor
            // 
            this.stileEditor.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.stileEditor.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.stileEditor.AppearanceDisabled.Options.UseBackColor = true;
            this.stileEditor.AppearanceDisabled.Options.UseForeColor = true;
            this.stileEditor.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.stileEditor.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // stileEditorEvidenziato
            // 
            this.stileEditorEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
            this.stileEditorEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.stileEditorEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.stileEditorEvidenziato.Appearance.Options.UseBackColor = true;
            this.stileEditorEvidenziato.Appearance.Options.UseFont = true;
            this.stileEditorEvidenziato.Appearance.Options.UseForeColor = true;
            this.stileEditorEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.stileEditorEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.stileEditorEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.stileEditorEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
            this.stileEditorEvidenziato.AppearanceDisabled.Options.UseFont = true;
            this.stileEditorEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
            this.stileEditorEvidenziato.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.stileEditorEvidenziato.AppearanceDropDown.Options.UseFont = true;
            this.stileEditorEvidenziato.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.stileEditorEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
            this.stileEditorEvidenziato.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.stileEditorEvidenziato.AppearanceFocused.Options.UseFont = true;
            this.stileEditorEvidenziato.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.stileEditorEvidenziato.AppearanceReadOnly.Options.UseFont = true;
            // 
            // stileEtichettaCampo
            // 
            this.stileEtichettaCampo.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.stileEtichettaCampo.Appearance.Options.UseForeColor = true;
            // 
            // stileIntestazione
            // 
            this.stileIntestazione.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.stileIntestazione.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.stileIntestazione.Appearance.Options.UseBackColor = true;
            this.stileIntestazione.Appearance.Options.UseForeColor = true;
            // 
            // stileEtichettaNormale
            // 
            this.stileEtichettaNormale.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.stileEtichettaNormale.Appearance.Options.UseFont = true;
            this.stileEtichettaNormale.Appearance.Options.UseForeColor = true;
            // 
            // stileEtichettaAvviso
            // 
            this.stileEtichettaAvviso.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            this.stileEtichettaAvviso.Appearance.Options.UseFont = true;
            this.stileEtichettaAvviso.Appearance.Options.UseForeColor = true;
            // 
            // stileCollegamento
            // 
            this.stileCollegamento.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.stileCollegamento.Appearance.Options.UseFont = true;
            this.stileCollegamento.Appearance.Options.UseForeColor = true;
            // 
            // stileEtichettaGrassetto
            // 
            this.stileEtichettaGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.stileEtichettaGrassetto.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.stileEtichettaGrassetto.Appearance.Options.UseFont = true;
            this.stileEtichettaGrassetto.Appearance.Options.UseForeColor = true;
            this.stileEtichettaGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.stileEtichettaGrassetto.AppearanceDisabled.Options.UseFont = true;
            this.stileEtichettaGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.stileEtichettaGrassetto.AppearanceDropDown.Options.UseFont = true;
            this.stileEtichettaGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.stileEtichettaGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
            this.stileEtichettaGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.stileEtichettaGrassetto.AppearanceFocused.Options.UseFont = true;
            this.stileEtichettaGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.stileEtichettaGrassetto.AppearanceReadOnly.Options.UseFont = true;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(168, 128);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtNomeBlocco
            // 
            this.txtNomeBlocco.Location = new System.Drawing.Point(128, 16);
            this.txtNomeBlocco.Name = "txtNomeBlocco";
            this.txtNomeBlocco.Size = new System.Drawing.Size(176, 20);
            this.txtNomeBlocco.StyleController = this.stileEditor;
            toolTipItem1.Text = "Nome del simbolo da inserire nell'archivio";
            superToolTip1.Items.Add(toolTipItem1);
            this.txtNomeBlocco.SuperTip = superToolTip1;
            this.txtNomeBlocco.TabIndex = 1;
            this.txtNomeBlocco.EditValueChanged += new System.EventHandler(this.txtNomeBlocco_EditValueChanged);
            // 
            // pnlDatiDistribuzione
            // 
            this.pnlDatiDistribuzione.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDatiDistribuzione.Controls.Add(this.labelControl1);
            this.pnlDatiDistribuzione.Controls.Add(this.txtDescrizione);
            this.pnlDatiDistribuzione.Controls.Add(this.lblIndicatoreElemento);
            this.pnlDatiDistribuzione.Controls.Add(this.pnlDatiDistribuzioneTop);
            this.pnlDatiDistribuzione.Controls.Add(this.txtNomeBlocco);
            this.pnlDatiDistribuzione.Location = new System.Drawing.Point(9, 24);
            this.pnlDatiDistribuzione.Name = "pnlDatiDistribuzione";
            this.pnlDatiDistribuzione.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.pnlDatiDistribuzione.Size = new System.Drawing.Size(313, 64);
            this.pnlDatiDistribuzione.TabIndex = 5;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(8, 40);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(112, 20);
            this.labelControl1.StyleController = this.stileEtichettaCampo;
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Descrizione";
            // 
            // txtDescrizione
            // 
            this.txtDescrizione.Location = new System.Drawing.Point(128, 40);
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.Size = new System.Drawing.Size(176, 20);
            this.txtDescrizione.StyleController = this.stileEditor;
            toolTipItem2.Text = "Descrizione del simbolo da inserire nell'archivio e nella legenda";
            superToolTip2.Items.Add(toolTipItem2);
            this.txtDescrizione.SuperTip = superToolTip2;
            this.txtDescrizione.TabIndex = 3;
            // 
            // lblIndicatoreElemento
            // 
            this.lblIndicatoreElemento.Appearance.Options.UseTextOptions = true;
            this.lblIndicatoreElemento.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblIndicatoreElemento.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblIndicatoreElemento.Location = new System.Drawing.Point(8, 16);
            this.lblIndicatoreElemento.Name = "lblIndicatoreElemento";
            this.lblIndicatoreElemento.Size = new System.Drawing.Size(112, 20);
            this.lblIndicatoreElemento.StyleController = this.stileEtichettaCampo;
            this.lblIndicatoreElemento.TabIndex = 2;
            this.lblIndicatoreElemento.Text = "Nome del simbolo";
            // 
            // pnlDatiDistribuzioneTop
            // 
            this.pnlDatiDistribuzioneTop.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlDatiDistribuzioneTop.Appearance.BackColor2 = System.Drawing.Color.SteelBlue;
            this.pnlDatiDistribuzioneTop.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.pnlDatiDistribuzioneTop.Appearance.Options.UseBackColor = true;
            this.pnlDatiDistribuzioneTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDatiDistribuzioneTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDatiDistribuzioneTop.Location = new System.Drawing.Point(0, 2);
            this.pnlDatiDistribuzioneTop.Name = "pnlDatiDistribuzioneTop";
            this.pnlDatiDistribuzioneTop.Size = new System.Drawing.Size(313, 2);
            this.pnlDatiDistribuzioneTop.TabIndex = 0;
            // 
            // lblTitolo
            // 
            this.lblTitolo.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            this.lblTitolo.Appearance.Options.UseForeColor = true;
            this.lblTitolo.Appearance.Options.UseTextOptions = true;
            this.lblTitolo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTitolo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitolo.Location = new System.Drawing.Point(90, 8);
            this.lblTitolo.Name = "lblTitolo";
            this.lblTitolo.Size = new System.Drawing.Size(232, 16);
            this.lblTitolo.TabIndex = 4;
            this.lblTitolo.Text = "Nome del simbolo";
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnnulla.Location = new System.Drawing.Point(88, 128);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(75, 23);
            this.btnAnnulla.TabIndex = 6;
            this.btnAnnulla.Text = "Annulla";
            // 
            // lblWarning
            // 
            this.lblWarning.Appearance.Options.UseTextOptions = true;
            this.lblWarning.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblWarning.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWarning.Location = new System.Drawing.Point(13, 88);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(304, 32);
            this.lblWarning.StyleController = this.stileEtichettaAvviso;
            this.lblWarning.TabIndex = 7;
            this.lblWarning.Text = "Attenzione: Il nome del simbolo è univoco e non può essere più modificato.";
            // 
            // FrmNomeBlocco
            // 
            this.AcceptButton = this.btnOk;
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnAnnulla;
            this.ClientSize = new System.Drawing.Size(330, 160);
            this.Controls.Add(this.lblWarning);
            this.Controls.Add(this.btnAnnulla);
            this.Controls.Add(this.pnlDatiDistribuzione);
            this.Controls.Add(this.lblTitolo);
            this.Controls.Add(this.btnOk);
            this.Name = "FrmNomeBlocco";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " Inserimento";
            ((System.ComponentModel.ISupportInitialize)(this.stileEtichetta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stileEditorGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stileEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stileEditorEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stileEtichettaCampo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stileIntestazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stileEtichettaNormale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stileEtichettaAvviso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stileCollegamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stileEtichettaGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeBlocco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiDistribuzione)).EndInit();
            this.pnlDatiDistribuzione.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiDistribuzioneTop)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region Variabili Locali
        string nomeBlocco = string.Empty;
        string nomeDescrittivo = string.Empty;
        List<Blocco> listaBlocchi = null;
        string postFissoArchivio = string.Empty;
        /// <summary>
        /// Stays UTENTE until SetDati runs, and selects which error text btnOk_Click shows.
        /// </summary>
        ArchivioOrigine archivioToAdd = ArchivioOrigine.UTENTE;
        string parentID = string.Empty;
        string idNodoCorrente = string.Empty;
        /// <summary>
        /// Copy of the inserisciCategoria flag. It switches both the validation rules and the
        /// name-to-description copy.
        /// </summary>
        bool categoria = false;
        private SimpleButton btnOk;
        private TextEdit txtNomeBlocco;
        private PanelControl pnlDatiDistribuzione;
        private PanelControl pnlDatiDistribuzioneTop;
        private LabelControl lblTitolo;
        private LabelControl lblIndicatoreElemento;
        private SimpleButton btnAnnulla;
        private LabelControl lblWarning;
        private LabelControl labelControl1;
        private TextEdit txtDescrizione;
        /// <summary>
        /// When true, ValidateData skips the item whose ID equals idNodoCorrente and checks only
        /// categories under the same parent.
        /// </summary>
        private bool isRenaming = false;
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
