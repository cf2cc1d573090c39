/*
 * Edits one section of check items in a DevExpress grid with a comments box, working on a clone so
 * the section passed in stays untouched until Commit. SetData clones the section, binds the
 * clone's item list to the grid, and fills the title, the comments and the note label. The grid
 * and comment handlers then write into the clone and set the modified flag. Commit copies the
 * clone back only when that flag is set. ValidateData checks the clone and, on failure, marks the
 * hosting tab through the holder given by SetParentPage. SetData must run before Commit,
 * ValidateData or any edit, since all of them dereference the clone.
 */
using StandardEditStyleController = A.StandardEditStyleController;
using StandardLabelStyleController = A.StandardLabelStyleController;
using WarningLabelStyleController = A.WarningLabelStyleController;
using TitledPanel = App.Panels.TitledPanel;
namespace Praticus.UserControls.Termoidraulico
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using Praticus.Common.Termoidraulico.RTV;

    /// <summary>
    /// Sezione delle voci di controllo RTV.
    /// </summary>
    public class CtrlSezioneVociControlloRTV : CtrlBasePraticus
    {
        /// <summary>
        /// Set by either edit handler and cleared once Commit has copied the clone back; while it
        /// is false, Commit leaves the original section unchanged.
        /// </summary>
        private bool modificato;
        /// <summary>
        /// I dati passati al costruttore.
        /// </summary>
        private SezioneVociControlloRTV sezione = null;

        /// <summary>
        /// Working copy bound to the grid and the comments box; edits land here and reach the
        /// section from SetData only through Commit.
        /// </summary>
        private SezioneVociControlloRTV sezioneClone = null;

        /// <summary>
        /// Il contenitore.
        /// </summary>
        private TabPageHolder pageHolder = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="CtrlSezioneVociControlloRTV" /> class.
        /// </summary>
        public CtrlSezioneVociControlloRTV()
        {
            // The designer code already subscribes the grid and comment handlers, so they are live
            // from construction, even before SetData.
            this.InitializeComponent();

            this.HeaderVisible = false;
        }

        /// <summary>
        /// Sets the parent page.
        /// </summary>
        /// <param name="parentPage">The parent page.</param>
        public void SetParentPage(TabPageHolder parentPage)
        {
            // ValidateData writes to this holder when validation fails, so it must be set before
            // validation runs or that call dereferences null.
            this.pageHolder = parentPage;
        }

        /// <summary>
        /// Visualizza i dati sul controllo.
        /// </summary>
        /// <param name="obj">I dati.</param>
        public override void SetData(object obj)
        {
            // Any other object type, including null, is ignored and the current data stays in
            // place.
            if (obj is SezioneVociControlloRTV)
            {
                // Handlers are detached while the controls are filled, so writing the comment text
                // does not mark the section as modified.
                this.SetEvents(false);
                this.sezione = obj as SezioneVociControlloRTV;
                // The clone is cast with as, so Clone must return the same type or the following
                // lines fail on null.
                this.sezioneClone = this.sezione.Clone() as SezioneVociControlloRTV;

                this.sezioneClone.LoadNote("\r\n");

                // Binding the clone's list means grid edits change the clone's items directly.
                this.gridCtrlElementi.DataSource = this.sezioneClone.VociInSezione;
                this.pnlApparecchiInstallati.Title = this.sezioneClone.DescrizioneSezione;

                this.txtCommenti.Text = this.sezioneClone.Commenti;

                // The notes are joined with a CRLF separator, and the label is hidden when the
                // joined text is null or empty.
                this.lblNote.Text = this.sezioneClone.LoadNote("\r\n");
                this.lblNote.Visible = !string.IsNullOrEmpty(this.sezioneClone.LoadNote("\r\n"));

                // Removing before adding keeps one subscription per handler, counting the one made
                // by the designer code, so repeated SetData calls do not stack handlers.
                this.SetEvents(true);
            }
        }

        /// <summary>
        /// Aggiorna la sezione.
        /// </summary>
        public override void Commit()
        {
            // Copy writes the clone's contents into the original section object, so the caller's
            // object reflects the edits once this returns.
            if (this.modificato)
            {
                // Applica solamente se modificato.
                this.sezione.Copy(this.sezioneClone);
                // Reset so that a second Commit with no new edits does nothing.
                this.modificato = false;
            }
        }

        /// <summary>
        /// Valida i dati della pagina.
        /// </summary>
        /// <returns>Un Booleano.</returns>
        public override bool ValidateData()
        {
            bool result = true;

            // Verifica se ci sono parametri non selezionati.
            result = this.sezioneClone.VociInSezione.Find(its => its.Selezionato && its.Idoneita.TipoIdoneita == IdoenitaVoceControllo.EnumTipoIdoneita.NonIndicata) == null;

            // Validation fails when Find locates an item that is ticked while its suitability is
            // still NonIndicata; unticked items pass whatever their suitability. Example: one
            // unticked item with no suitability and one ticked item marked suitable passes.
            if (!result)
            {
                // The warning text is formatted with the section description.
                Praticus.Global.Core.ManageMessage.Warning(string.Format(Praticus.ResStringhe.AlertSezioniRTVNonCompleteIndoneita, this.sezioneClone.DescrizioneSezione), false);
                // Flags the hosting tab as invalid; if this control's Parent is not an
                // XtraTabPage, the cast yields null and null is stored.
                this.pageHolder.TabNotValid = this.Parent as DevExpress.XtraTab.XtraTabPage;
            }

            return result;
        }

        /// <summary>
        /// Enables all events.
        /// </summary>
        /// <param name="enablesAll">If is false disables all events.</param>
        protected override void SetEvents(bool enablesAll)
        {
            // Removal works with a new delegate instance because delegates to the same method on
            // the same instance compare equal.
            if (enablesAll)
            {
                this.txtCommenti.EditValueChanged += new EventHandler(this.txtCommenti_EditValueChanged);
                this.gridViewElementi.CellValueChanged += new CellValueChangedEventHandler(this.GridViewElementi_CellValueChanged);
            }
            else
            {
                this.txtCommenti.EditValueChanged -= new EventHandler(this.txtCommenti_EditValueChanged);
                this.gridViewElementi.CellValueChanged -= new CellValueChangedEventHandler(this.GridViewElementi_CellValueChanged);
            }
        }

        /// <summary>
        /// Cellle aggiornate.
        /// </summary>
        /// <param name="sender">Il chiamate.</param>
        /// <param name="e">Gli argomenti.</param>
        private void GridViewElementi_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // A change in any column marks the section as modified.
            this.modificato = true;
            if (e.Column == this.colIdoneita)
            {
                // The row comes from the focused handle, which is the row the user is editing when
                // the change arrives from the editor.
                VoceDiControlloRTV voceSelezionata = this.gridViewElementi.GetRow(this.gridViewElementi.FocusedRowHandle) as VoceDiControlloRTV;
                // Choosing any suitability other than NonIndicata ticks the row automatically;
                // going back to NonIndicata leaves the tick as it is.
                if (voceSelezionata.Idoneita.TipoIdoneita != IdoenitaVoceControllo.EnumTipoIdoneita.NonIndicata)
                {
                    voceSelezionata.Selezionato = true;
                    // The property was set on the bound object directly, so the row is redrawn to
                    // show the new tick.
                    this.gridViewElementi.RefreshRow(this.gridViewElementi.FocusedRowHandle);
                }
            }
        }

        /// <summary>
        /// Cambio commento.
        /// </summary>
        /// <param name="sender">Il chiamate.</param>
        /// <param name="e">Gli argomenti.</param>
        private void txtCommenti_EditValueChanged(object sender, EventArgs e)
        {
            // The text is copied into the clone on each change, and the original section receives
            // it only through Commit.
            this.sezioneClone.Commenti = this.txtCommenti.Text;
            this.modificato = true;
        }

        /// <summary>
        /// Imposta la possibilità di modificare la scheda.
        /// </summary>
        /// <param name="abilitazione">Abilita se true.</param>
        internal void SetAbilitazione(bool abilitazione)
        {
            // Disabling the grid blocks all row edits, while the comment box stays enabled but
            // read-only.
            this.gridCtrlElementi.Enabled = abilitazione;
            this.txtCommenti.Properties.ReadOnly = !abilitazione;
        }

        #region Gestore grid.

        /// <summary>
        /// Immediatamente commit sul press del check.
        /// </summary>
        /// <param name="sender">Il chiamante.</param>
        /// <param name="e">Gli argomenti.</param>
        private void repIdoneita_EditValueChanged(object sender, EventArgs e)
        {
            // PostEditor pushes the combo value into the bound row at once, raising
            // CellValueChanged without waiting for the cell to lose focus, so the automatic tick
            // appears immediately. The combo items store 1, 2 and 3 in IdoneitaInt.
            this.gridViewElementi.PostEditor();
        }

        #endregion Gestore grid.

        #region Codice generato dai designers.

        /// <summary>
        /// The components
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components created in the designer code are owned by this container and are released
            // with it.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer support: inizializza i controlli grafici.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlSezioneVociControlloRTV));
            this.pnlApparecchiInstallati = new TitledPanel(this.components);
            this.pnlDati = new DevExpress.XtraEditors.PanelControl();
            this.gridCtrlElementi = new DevExpress.XtraGrid.GridControl();
            this.gridViewElementi = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRif = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelezionato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repSelezionato = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colControllo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdoneita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repIdoneita = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colAnomalieNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblNote = new DevExpress.XtraEditors.LabelControl();
            this.styleLabelWarning1 = new WarningLabelStyleController();
            this.txtCommenti = new DevExpress.XtraEditors.TextEdit();
            this.styleEditStandard1 = new StandardEditStyleController();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.styleLabelStandard1 = new StandardLabelStyleController();
            this.lblElementi = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlApparecchiInstallati)).BeginInit();
            this.pnlApparecchiInstallati.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDati)).BeginInit();
            this.pnlDati.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlElementi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewElementi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSelezionato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repIdoneita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelWarning1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommenti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlApparecchiInstallati);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(800, 241);
            // 
            // pnlApparecchiInstallati
            // 
            this.pnlApparecchiInstallati.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnlApparecchiInstallati.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.pnlApparecchiInstallati.Controls.Add(this.pnlDati);
            this.pnlApparecchiInstallati.Controls.Add(this.txtCommenti);
            this.pnlApparecchiInstallati.Controls.Add(this.labelControl1);
            this.pnlApparecchiInstallati.Controls.Add(this.lblElementi);
            this.pnlApparecchiInstallati.Location = new System.Drawing.Point(8, 8);
            this.pnlApparecchiInstallati.Name = "pnlApparecchiInstallati";
            this.pnlApparecchiInstallati.PanelLineStyleController = null;
            this.pnlApparecchiInstallati.Size = new System.Drawing.Size(784, 224);
            this.pnlApparecchiInstallati.TabIndex = 2;
            this.pnlApparecchiInstallati.Title = "[Titolo]";
            this.pnlApparecchiInstallati.TitleStyleController = null;
            this.pnlApparecchiInstallati.UseDefaultStyle = true;
            // 
            // pnlDati
            // 
            this.pnlDati.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnlDati.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.pnlDati.Controls.Add(this.gridCtrlElementi);
            this.pnlDati.Controls.Add(this.lblNote);
            this.pnlDati.Location = new System.Drawing.Point(72, 24);
            this.pnlDati.Name = "pnlDati";
            this.pnlDati.Size = new System.Drawing.Size(704, 160);
            this.pnlDati.TabIndex = 12;
            // 
            // gridCtrlElementi
            // 
            this.gridCtrlElementi.Dock = DockStyle.Fill;
            this.gridCtrlElementi.Location = new System.Drawing.Point(0, 0);
            this.gridCtrlElementi.MainView = this.gridViewElementi;
            this.gridCtrlElementi.Name = "gridCtrlElementi";
            this.gridCtrlElementi.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repSelezionato,
            this.repIdoneita});
            this.gridCtrlElementi.Size = new System.Drawing.Size(704, 134);
            this.gridCtrlElementi.TabIndex = 9;
            this.gridCtrlElementi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewElementi});
            // 
            // gridViewElementi
            // 
            this.gridViewElementi.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewElementi.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewElementi.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRif,
            this.colSelezionato,
            this.colControllo,
            this.colIdoneita,
            this.colAnomalieNote});
            this.gridViewElementi.GridControl = this.gridCtrlElementi;
            this.gridViewElementi.Name = "gridViewElementi";
            this.gridViewElementi.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewElementi.OptionsCustomization.AllowGroup = false;
            this.gridViewElementi.OptionsCustomization.AllowSort = false;
            this.gridViewElementi.OptionsView.ShowGroupPanel = false;
            this.gridViewElementi.OptionsView.ShowIndicator = false;
            this.gridViewElementi.CellValueChanged += new CellValueChangedEventHandler(this.GridViewElementi_CellValueChanged);
            // 
            // colRif
            // 
            this.colRif.Caption = "Rif.";
            this.colRif.FieldName = "Riferimento";
            this.colRif.Name = "colRif";
            this.colRif.OptionsColumn.AllowEdit = false;
            this.colRif.Visible = true;
            this.colRif.VisibleIndex = 0;
            this.colRif.Width = 66;
            // 
            // colSelezionato
            // 
            this.colSelezionato.Caption = " ";
            this.colSelezionato.ColumnEdit = this.repSelezionato;
            this.colSelezionato.FieldName = "Selezionato";
            this.colSelezionato.Name = "colSelezionato";
            this.colSelezionato.Visible = true;
            this.colSelezionato.VisibleIndex = 1;
            this.colSelezionato.Width = 40;
            // 
            // repSelezionato
            // 
            this.repSelezionato.AutoHeight = false;
            this.repSelezionato.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repSelezionato.Name = "repSelezionato";
            this.repSelezionato.PictureChecked = global::Praticus.Properties.Resources.Selezionato;
            this.repSelezionato.PictureUnchecked = global::Praticus.Properties.Resources.DeSelezionato;
            // 
            // colControllo
            // 
            this.colControllo.Caption = "Controllo";
            this.colControllo.FieldName = "ControlloConNota";
            this.colControllo.Name = "colControllo";
            this.colControllo.OptionsColumn.AllowEdit = false;
            this.colControllo.Visible = true;
            this.colControllo.VisibleIndex = 2;
            this.colControllo.Width = 306;
            // 
            // colIdoneita
            // 
            this.colIdoneita.Caption = "Idoneità";
            this.colIdoneita.ColumnEdit = this.repIdoneita;
            this.colIdoneita.FieldName = "IdoneitaInt";
            this.colIdoneita.Name = "colIdoneita";
            this.colIdoneita.Visible = true;
            this.colIdoneita.VisibleIndex = 3;
            this.colIdoneita.Width = 62;
            // 
            // repIdoneita
            // 
            this.repIdoneita.AutoHeight = false;
            this.repIdoneita.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo)});
            this.repIdoneita.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("idoneo", ((object)(1)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("idoneo temp.", ((object)(2)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("non idoneo", ((object)(3)), -1)});
            this.repIdoneita.Name = "repIdoneita";
            this.repIdoneita.EditValueChanged += new EventHandler(this.repIdoneita_EditValueChanged);
            // 
            // colAnomalieNote
            // 
            this.colAnomalieNote.Caption = "Anomalie/Note";
            this.colAnomalieNote.FieldName = "AnomalieENote";
            this.colAnomalieNote.Name = "colAnomalieNote";
            this.colAnomalieNote.Visible = true;
            this.colAnomalieNote.VisibleIndex = 4;
            this.colAnomalieNote.Width = 228;
            // 
            // lblNote
            // 
            this.lblNote.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.lblNote.Appearance.Options.UseForeColor = true;
            this.lblNote.Appearance.Options.UseTextOptions = true;
            this.lblNote.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblNote.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblNote.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblNote.Dock = DockStyle.Bottom;
            this.lblNote.Location = new System.Drawing.Point(0, 134);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(704, 26);
            this.lblNote.StyleController = this.styleLabelWarning1;
            this.lblNote.TabIndex = 10;
            this.lblNote.Text = resources.GetString("lblNote.Text");
            // 
            // styleLabelWarning1
            // 
            this.styleLabelWarning1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleLabelWarning1.Appearance.Options.UseFont = true;
            this.styleLabelWarning1.Appearance.Options.UseForeColor = true;
            // 
            // txtCommenti
            // 
            this.txtCommenti.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtCommenti.Location = new System.Drawing.Point(72, 192);
            this.txtCommenti.Name = "txtCommenti";
            this.txtCommenti.Size = new System.Drawing.Size(704, 20);
            this.txtCommenti.StyleController = this.styleEditStandard1;
            this.txtCommenti.TabIndex = 11;
            this.txtCommenti.ToolTip = "Commenti";
            this.txtCommenti.EditValueChanged += new EventHandler(this.txtCommenti_EditValueChanged);
            // 
            // styleEditStandard1
            // 
            this.styleEditStandard1.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditStandard1.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditStandard1.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditStandard1.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditStandard1.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditStandard1.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(8, 192);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 16);
            this.labelControl1.StyleController = this.styleLabelStandard1;
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "Commenti";
            // 
            // styleLabelStandard1
            // 
            this.styleLabelStandard1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabelStandard1.Appearance.Options.UseForeColor = true;
            // 
            // lblElementi
            // 
            this.lblElementi.Appearance.Options.UseTextOptions = true;
            this.lblElementi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblElementi.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblElementi.Location = new System.Drawing.Point(8, 24);
            this.lblElementi.Name = "lblElementi";
            this.lblElementi.Size = new System.Drawing.Size(56, 24);
            this.lblElementi.StyleController = this.styleLabelStandard1;
            this.lblElementi.TabIndex = 8;
            this.lblElementi.Text = "Elementi";
            // 
            // CtrlSezioneVociControlloRTV
            // 
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.HeaderVisible = false;
            this.Name = "CtrlSezioneVociControlloRTV";
            this.Size = new System.Drawing.Size(800, 241);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlApparecchiInstallati)).EndInit();
            this.pnlApparecchiInstallati.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDati)).EndInit();
            this.pnlDati.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlElementi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewElementi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSelezionato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repIdoneita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelWarning1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommenti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Pannello della sezione.
        /// </summary>
        private TitledPanel pnlApparecchiInstallati;

        /// <summary>
        /// The grid ctrl elementi
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridCtrlElementi;

        /// <summary>
        /// The grid view elementi
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewElementi;

        /// <summary>
        /// The repository item check edit
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repSelezionato;

        /// <summary>
        /// The label control
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblElementi;

        /// <summary>
        /// The col rif
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colRif;

        /// <summary>
        /// The col selezionato
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colSelezionato;

        /// <summary>
        /// The col controllo
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colControllo;

        /// <summary>
        /// The col idoneita
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colIdoneita;

        /// <summary>
        /// The col anomalie note
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colAnomalieNote;

        /// <summary>
        /// The label control1
        /// </summary>
        private LabelControl labelControl1;

        /// <summary>
        /// The text edit1
        /// </summary>
        private TextEdit txtCommenti;

        /// <summary>
        /// The repository item image combo box
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repIdoneita;

        /// <summary>
        /// The panel control1
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlDati;

        /// <summary>
        /// The label control note
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblNote;

        /// <summary>
        /// The style label standard1
        /// </summary>
        private StandardLabelStyleController styleLabelStandard1;

        /// <summary>
        /// The style label warnin1g
        /// </summary>
        private WarningLabelStyleController styleLabelWarning1;

        /// <summary>
        /// The style edit standar1d
        /// </summary>
        private StandardEditStyleController styleEditStandard1;

        #endregion
    }
}
