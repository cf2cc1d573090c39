
namespace Praticus.UserControls.Proprieta
{
    public partial class CtrlProprietaDrawableElement : CtrlBaseADFPraticus
    {
        private void InitializeComponentPart4()
        {
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)this.eMostraGiuntiCond).Properties.RowEdit = this.repItemCheckEditCond;
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)this.erColoreGiuntiCond).Height = 19;
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)this.erColoreGiuntiCond).Name = "erColoreGiuntiCond";
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)this.erColoreGiuntiCond).Properties.Caption = "Colore";
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)this.erColoreGiuntiCond).Properties.FieldName = "ColoreGiunti";
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)this.erColoreGiuntiCond).Properties.RowEdit = this.repItemColorEdit;
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)this.erRaggioGiuntiCond).Height = 19;
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)this.erRaggioGiuntiCond).Name = "erRaggioGiuntiCond";
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)this.erRaggioGiuntiCond).Properties.Caption = "Raggio ";
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)this.erRaggioGiuntiCond).Properties.FieldName = "RaggioGiunti";
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)this.erRaggioGiuntiCond).Properties.RowEdit = this.repSpinMessaATerra;
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)this.ctGuaineCond).ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erMostraGuainaCond,
            this.erColoreGuainaCond,
            this.erSpessoreGuainaCond,
            this.erStileGuainaCond});
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)this.ctGuaineCond).Height = 22;
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)this.ctGuaineCond).Name = "ctGuaineCond";
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)this.ctGuaineCond).Properties.Caption = "Guaina";
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)this.erMostraGuainaCond).Height = 19;
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)this.erMostraGuainaCond).Name = "erMostraGuainaCond";
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)this.erMostraGuainaCond).Properties.Caption = "Mostra";
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)this.erMostraGuainaCond).Properties.FieldName = "HaGuaina";
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)this.erMostraGuainaCond).Properties.RowEdit = this.repItemCheckEditCond;
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)this.erColoreGuainaCond).Height = 19;
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)this.erColoreGuainaCond).Name = "erColoreGuainaCond";
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)this.erColoreGuainaCond).Properties.Caption = "Colore";
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)this.erColoreGuainaCond).Properties.FieldName = "ColoreGuaina";
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)this.erColoreGuainaCond).Properties.RowEdit = this.repItemColorEdit;
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)this.erSpessoreGuainaCond).Height = 19;
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)this.erSpessoreGuainaCond).Name = "erSpessoreGuainaCond";
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)this.erSpessoreGuainaCond).Properties.Caption = "Spessore";
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)this.erSpessoreGuainaCond).Properties.FieldName = "SpessoreGuainaInt";
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)this.erSpessoreGuainaCond).Properties.RowEdit = this.repSpessoreCond;
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)this.erStileGuainaCond).Height = 19;
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)this.erStileGuainaCond).Name = "erStileGuainaCond";
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)this.erStileGuainaCond).Properties.Caption = "Stile ";
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)this.erStileGuainaCond).Properties.FieldName = "StileGuainaInt";
            ((DevExpress.XtraVerticalGrid.Rows.BaseRow)this.erStileGuainaCond).Properties.RowEdit = this.repStileCond;
            this.propCurva.Cursor = System.Windows.Forms.Cursors.Default;
            this.propCurva.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propCurva.Location = new System.Drawing.Point(0, 0);
            this.propCurva.Name = "propCurva";
            this.propCurva.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propCurva.OptionsBehavior.ResizeHeaderPanel = false;
            this.propCurva.OptionsBehavior.ResizeRowHeaders = false;
            this.propCurva.OptionsBehavior.ResizeRowValues = false;
            this.propCurva.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            this.propCurva.OptionsView.LevelIndent = 2;
            this.propCurva.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repColore,
            this.repSpessore,
            this.repStile});
            this.propCurva.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.ecLinea});
            this.propCurva.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
            this.propCurva.Size = new System.Drawing.Size(280, 486);
            this.propCurva.TabIndex = 2;
            // 
            // repColore
            // 
            this.repColore.Appearance.Options.UseTextOptions = true;
            this.repColore.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repColore.AutoHeight = false;
            this.repColore.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repColore.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repColore.Name = "repColore";
            this.repColore.NullColor = System.Drawing.Color.Empty;
            this.repColore.EditValueChanged += repSpin_EditValueChanged;
            // 
            // repSpessore
            // 
            this.repSpessore.AutoHeight = false;
            this.repSpessore.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repSpessore.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Minima", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Sottile", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Media", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Spessa", 3, -1)});
            this.repSpessore.Name = "repSpessore";
            this.repSpessore.EditValueChanged += repSpin_EditValueChanged;
            // 
            // repStile
            // 
            this.repStile.AutoHeight = false;
            this.repStile.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repStile.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Continua", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tratteggiata", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Punti", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("TratteggiataPunto", 3, -1)});
            this.repStile.Name = "repStile";
            this.repStile.EditValueChanged += repSpin_EditValueChanged;
            // 
            // ecLinea
            // 
            this.ecLinea.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erColore,
            this.erSpessore,
            this.erStile});
            this.ecLinea.Height = 22;
            this.ecLinea.Name = "ecLinea";
            this.ecLinea.Properties.Caption = "Penna";
            // 
            // erColore
            // 
            this.erColore.AppearanceCell.Options.UseTextOptions = true;
            this.erColore.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.erColore.Height = 19;
            this.erColore.Name = "erColore";
            this.erColore.Properties.Caption = "Colore";
            this.erColore.Properties.FieldName = "Colore";
            this.erColore.Properties.RowEdit = this.repColore;
            // 
            // erSpessore
            // 
            this.erSpessore.Height = 19;
            this.erSpessore.Name = "erSpessore";
            this.erSpessore.Properties.Caption = "Spessore";
            this.erSpessore.Properties.FieldName = "SpessoreInt";
            this.erSpessore.Properties.RowEdit = this.repSpessore;
            // 
            // erStile
            // 
            this.erStile.Height = 19;
            this.erStile.Name = "erStile";
            this.erStile.Properties.Caption = "Stile";
            this.erStile.Properties.FieldName = "StileInt";
            this.erStile.Properties.RowEdit = this.repStile;
            // 
            // propFormaGenerica
            // 
            this.propFormaGenerica.Cursor = System.Windows.Forms.Cursors.Default;
            this.propFormaGenerica.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propFormaGenerica.Location = new System.Drawing.Point(0, 0);
            this.propFormaGenerica.Name = "propFormaGenerica";
            this.propFormaGenerica.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propFormaGenerica.OptionsBehavior.ResizeHeaderPanel = false;
            this.propFormaGenerica.OptionsBehavior.ResizeRowHeaders = false;
            this.propFormaGenerica.OptionsBehavior.ResizeRowValues = false;
            this.propFormaGenerica.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            this.propFormaGenerica.OptionsView.LevelIndent = 2;
            this.propFormaGenerica.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repColoreFormaGenerica,
            this.repSpessoreFormaGenerica,
            this.repStileFormaGenerica,
            this.repColoreSfondoFormaGenerica,
            this.repMotivoFormaGenerica,
            this.repRiempimentoFormaGenerica,
            this.repTestoFormaGenerica,
            this.repPerimetro,
            this.repDimenisoneTesto,
            this.repChkMostraQuote});
            this.propFormaGenerica.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.categoryRow2,
            this.catSfondo,
            this.category6,
            this.category1});
            this.propFormaGenerica.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
            this.propFormaGenerica.Size = new System.Drawing.Size(280, 486);
            this.propFormaGenerica.TabIndex = 10;
            // 
            // repColoreFormaGenerica
            // 
            this.repColoreFormaGenerica.Appearance.Options.UseTextOptions = true;
            this.repColoreFormaGenerica.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repColoreFormaGenerica.AutoHeight = false;
            this.repColoreFormaGenerica.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repColoreFormaGenerica.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repColoreFormaGenerica.Name = "repColoreFormaGenerica";
            this.repColoreFormaGenerica.NullColor = System.Drawing.Color.Empty;
            this.repColoreFormaGenerica.EditValueChanged += repSpin_EditValueChanged;
            // 
            // repSpessoreFormaGenerica
            // 
            this.repSpessoreFormaGenerica.AutoHeight = false;
            this.repSpessoreFormaGenerica.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repSpessoreFormaGenerica.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Minima", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Sottile", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Media", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Spessa", 3, -1)});
            this.repSpessoreFormaGenerica.Name = "repSpessoreFormaGenerica";
            this.repSpessoreFormaGenerica.EditValueChanged += repSpin_EditValueChanged;
            // 
            // repStileFormaGenerica
            // 
            this.repStileFormaGenerica.AutoHeight = false;
            this.repStileFormaGenerica.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repStileFormaGenerica.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Continua", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tratteggiata", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Punto", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("TratteggiataPunto", 3, -1)});
            this.repStileFormaGenerica.Name = "repStileFormaGenerica";
            this.repStileFormaGenerica.EditValueChanged += repSpin_EditValueChanged;
            // 
            // repColoreSfondoFormaGenerica
            // 
            this.repColoreSfondoFormaGenerica.AutoHeight = false;
            this.repColoreSfondoFormaGenerica.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repColoreSfondoFormaGenerica.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repColoreSfondoFormaGenerica.Name = "repColoreSfondoFormaGenerica";
            this.repColoreSfondoFormaGenerica.NullColor = System.Drawing.Color.Empty;
            this.repColoreSfondoFormaGenerica.EditValueChanged += repSpin_EditValueChanged;
            // 
            // repMotivoFormaGenerica
            // 
            this.repMotivoFormaGenerica.AutoHeight = false;
            this.repMotivoFormaGenerica.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repMotivoFormaGenerica.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Assente", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Solid", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Horizontal", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Vertical", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Cross", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Diagonal", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Diagonal cross", 6, -1)});
            this.repMotivoFormaGenerica.Name = "repMotivoFormaGenerica";
            this.repMotivoFormaGenerica.EditValueChanged += repSpin_EditValueChanged;
            // 
            // repRiempimentoFormaGenerica
            // 
            this.repRiempimentoFormaGenerica.AutoHeight = false;
            this.repRiempimentoFormaGenerica.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repRiempimentoFormaGenerica.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repRiempimentoFormaGenerica.Name = "repRiempimentoFormaGenerica";
            this.repRiempimentoFormaGenerica.NullColor = System.Drawing.Color.Empty;
            this.repRiempimentoFormaGenerica.EditValueChanged += repSpin_EditValueChanged;
            // 
            // repTestoFormaGenerica
            // 
            this.repTestoFormaGenerica.AutoHeight = false;
            this.repTestoFormaGenerica.Name = "repTestoFormaGenerica";
            // 
            // repPerimetro
            // 
            this.repPerimetro.AutoHeight = false;
            this.repPerimetro.Name = "repPerimetro";
            this.repPerimetro.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repDimenisoneTesto
            // 
            this.repDimenisoneTesto.AutoHeight = false;
            this.repDimenisoneTesto.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.repDimenisoneTesto.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repDimenisoneTesto.Name = "repDimenisoneTesto";
            // 
            // repChkMostraQuote
            // 
            this.repChkMostraQuote.AutoHeight = false;
            this.repChkMostraQuote.Name = "repChkMostraQuote";
            // 
            // categoryRow2
            // 
            this.categoryRow2.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erColoreFormaChiusa,
            this.erSpessoreFormaChiusa,
            this.erStileFormaChiusa});
            this.categoryRow2.Height = 22;
            this.categoryRow2.Name = "categoryRow2";
            this.categoryRow2.Properties.Caption = "Penna";
            // 
            // erColoreFormaChiusa
            // 
            this.erColoreFormaChiusa.Height = 19;
            this.erColoreFormaChiusa.Name = "erColoreFormaChiusa";
            this.erColoreFormaChiusa.Properties.Caption = "Colore";
            this.erColoreFormaChiusa.Properties.FieldName = "Colore";
            this.erColoreFormaChiusa.Properties.RowEdit = this.repColoreFormaGenerica;
            // 
            // erSpessoreFormaChiusa
            // 
            this.erSpessoreFormaChiusa.Height = 19;
            this.erSpessoreFormaChiusa.Name = "erSpessoreFormaChiusa";
            this.erSpessoreFormaChiusa.Properties.Caption = "Spessore";
            this.erSpessoreFormaChiusa.Properties.FieldName = "SpessoreInt";
            this.erSpessoreFormaChiusa.Properties.RowEdit = this.repSpessoreFormaGenerica;
            // 
            // erStileFormaChiusa
            // 
            this.erStileFormaChiusa.Height = 19;
            this.erStileFormaChiusa.Name = "erStileFormaChiusa";
            this.erStileFormaChiusa.Properties.Caption = "Stile";
            this.erStileFormaChiusa.Properties.FieldName = "StileInt";
            this.erStileFormaChiusa.Properties.RowEdit = this.repStileFormaGenerica;
            // 
            // catSfondo
            // 
            this.catSfondo.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erColoreSfondoFormaChiusa,
            this.erMotivoFormaChiusa,
            this.erRiempimentoFormaChiusa,
            this.erPerimetroFormaChiusa});
            this.catSfondo.Height = 22;
            this.catSfondo.Name = "catSfondo";
            this.catSfondo.Properties.Caption = "Sfondo";
            // 
            // erColoreSfondoFormaChiusa
            // 
            this.erColoreSfondoFormaChiusa.Height = 19;
            this.erColoreSfondoFormaChiusa.Name = "erColoreSfondoFormaChiusa";
            this.erColoreSfondoFormaChiusa.Properties.Caption = "Colore";
            this.erColoreSfondoFormaChiusa.Properties.FieldName = "ColoreSfondo";
            this.erColoreSfondoFormaChiusa.Properties.RowEdit = this.repColoreSfondoFormaGenerica;
            // 
            // erMotivoFormaChiusa
            // 
            this.erMotivoFormaChiusa.Height = 19;
            this.erMotivoFormaChiusa.Name = "erMotivoFormaChiusa";
            this.erMotivoFormaChiusa.Properties.Caption = "Motivo";
            this.erMotivoFormaChiusa.Properties.FieldName = "MotivoInt";
            this.erMotivoFormaChiusa.Properties.RowEdit = this.repMotivoFormaGenerica;
            // 
            // erRiempimentoFormaChiusa
            // 
            this.erRiempimentoFormaChiusa.Height = 19;
            this.erRiempimentoFormaChiusa.Name = "erRiempimentoFormaChiusa";
            this.erRiempimentoFormaChiusa.Properties.Caption = "Riempimento";
            this.erRiempimentoFormaChiusa.Properties.FieldName = "Riempimento";
            this.erRiempimentoFormaChiusa.Properties.RowEdit = this.repRiempimentoFormaGenerica;
            // 
            // erPerimetroFormaChiusa
            // 
            this.erPerimetroFormaChiusa.Height = 19;
            this.erPerimetroFormaChiusa.Name = "erPerimetroFormaChiusa";
            this.erPerimetroFormaChiusa.OptionsRow.AllowFocus = false;
            this.erPerimetroFormaChiusa.Properties.Caption = "Perimetro";
            this.erPerimetroFormaChiusa.Properties.FieldName = "PerimetroTxt";
            this.erPerimetroFormaChiusa.Properties.RowEdit = this.repPerimetro;
            this.erPerimetroFormaChiusa.Visible = false;
            // 
            // category6
            // 
            this.category6.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erTestoFormaChiusa,
            this.erDimensioneTestoFormaChiusa});
            this.category6.Height = 22;
            this.category6.Name = "category6";
            this.category6.Properties.Caption = "Testo";
            this.category6.Visible = false;
            // 
            // erTestoFormaChiusa
            // 
            this.erTestoFormaChiusa.Height = 19;
            this.erTestoFormaChiusa.Name = "erTestoFormaChiusa";
            this.erTestoFormaChiusa.Properties.Caption = "Testo";
            this.erTestoFormaChiusa.Properties.FieldName = "Testo";
            this.erTestoFormaChiusa.Properties.RowEdit = this.repTestoFormaGenerica;
            // 
            // erDimensioneTestoFormaChiusa
            // 
            this.erDimensioneTestoFormaChiusa.Height = 19;
            this.erDimensioneTestoFormaChiusa.Name = "erDimensioneTestoFormaChiusa";
            this.erDimensioneTestoFormaChiusa.Properties.Caption = "Dimensione";
            this.erDimensioneTestoFormaChiusa.Properties.FieldName = "DimensioneTesto";
            this.erDimensioneTestoFormaChiusa.Properties.RowEdit = this.repDimenisoneTesto;
            // 
            // category1
            // 
            this.category1.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row});
            this.category1.Height = 22;
            this.category1.Name = "category1";
            this.category1.Properties.Caption = "Mostra quote";
            this.category1.Visible = false;
            // 
            // row
            // 
            this.row.Height = 19;
            this.row.Name = "row";
            this.row.Properties.Caption = "Mostra";
            this.row.Properties.FieldName = "MostraQuote";
            this.row.Properties.RowEdit = this.repChkMostraQuote;
            // 
            // propLeader
            // 
            this.propLeader.Cursor = System.Windows.Forms.Cursors.Default;
            this.propLeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propLeader.Location = new System.Drawing.Point(0, 0);
            this.propLeader.Name = "propLeader";
            this.propLeader.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propLeader.OptionsBehavior.ResizeHeaderPanel = false;
            this.propLeader.OptionsBehavior.ResizeRowHeaders = false;
            this.propLeader.OptionsBehavior.ResizeRowValues = false;
            this.propLeader.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            this.propLeader.OptionsView.LevelIndent = 2;
            this.propLeader.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repColoreLeader,
            this.repSpessoreLeader,
            this.repStileLeader,
            this.repSpin});
            this.propLeader.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.categoryRow4});
            this.propLeader.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
            this.propLeader.Size = new System.Drawing.Size(280, 486);
            this.propLeader.TabIndex = 19;
            // 
            // repColoreLeader
            // 
            this.repColoreLeader.Appearance.Options.UseTextOptions = true;
            this.repColoreLeader.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repColoreLeader.AutoHeight = false;
            this.repColoreLeader.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repColoreLeader.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repColoreLeader.Name = "repColoreLeader";
            this.repColoreLeader.NullColor = System.Drawing.Color.Empty;
            this.repColoreLeader.EditValueChanged += repSpin_EditValueChanged;
            // 
            // repSpessoreLeader
            // 
            this.repSpessoreLeader.AutoHeight = false;
            this.repSpessoreLeader.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repSpessoreLeader.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Minima", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Sottile", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Media", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Spessa", 3, -1)});
            this.repSpessoreLeader.Name = "repSpessoreLeader";
            this.repSpessoreLeader.EditValueChanged += repSpin_EditValueChanged;
            // 
            // repStileLeader
            // 
            this.repStileLeader.AutoHeight = false;
            this.repStileLeader.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repStileLeader.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Continua", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tratteggiata", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Punti", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("TratteggiataPunto", 3, -1)});
            this.repStileLeader.Name = "repStileLeader";
            this.repStileLeader.EditValueChanged += repSpin_EditValueChanged;
            // 
            // repSpin
            // 
            this.repSpin.AutoHeight = false;
            this.repSpin.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repSpin.Mask.EditMask = "N1";
            this.repSpin.Mask.UseMaskAsDisplayFormat = true;
            this.repSpin.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.repSpin.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repSpin.Name = "repSpin";
            // 
            // categoryRow4
            // 
            this.categoryRow4.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erTestoLeader,
            this.erDimesioneFreccia,
            this.erColoreLeader,
            this.erSpessoreLeader,
            this.erStileLeader});
            this.categoryRow4.Height = 22;
            this.categoryRow4.Name = "categoryRow4";
            this.categoryRow4.Properties.Caption = "Penna";
            // 
            // erTestoLeader
            // 
            this.erTestoLeader.Height = 19;
            this.erTestoLeader.Name = "erTestoLeader";
            this.erTestoLeader.Properties.Caption = "Testo ";
            this.erTestoLeader.Properties.FieldName = "Testo";
            // 
            // erDimesioneFreccia
            // 
            this.erDimesioneFreccia.Height = 19;
            this.erDimesioneFreccia.Name = "erDimesioneFreccia";
            this.erDimesioneFreccia.Properties.Caption = "Dimesione freccia";
            this.erDimesioneFreccia.Properties.FieldName = "DimensioneFreccia";
            this.erDimesioneFreccia.Properties.RowEdit = this.repSpin;
            // 
            // erColoreLeader
            // 
            this.erColoreLeader.AppearanceCell.Options.UseTextOptions = true;
            this.erColoreLeader.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.erColoreLeader.Height = 19;
            this.erColoreLeader.Name = "erColoreLeader";
            this.erColoreLeader.Properties.Caption = "Colore";
            this.erColoreLeader.Properties.FieldName = "Colore";
            this.erColoreLeader.Properties.RowEdit = this.repColoreLeader;
            // 
            // erSpessoreLeader
            // 
            this.erSpessoreLeader.Height = 19;
            this.erSpessoreLeader.Name = "erSpessoreLeader";
            this.erSpessoreLeader.Properties.Caption = "Spessore";
            this.erSpessoreLeader.Properties.FieldName = "SpessoreInt";
            this.erSpessoreLeader.Properties.RowEdit = this.repSpessoreLeader;
            // 
            // erStileLeader
            // 
            this.erStileLeader.Height = 19;
            this.erStileLeader.Name = "erStileLeader";
            this.erStileLeader.Properties.Caption = "Stile";
            this.erStileLeader.Properties.FieldName = "StileInt";
            this.erStileLeader.Properties.RowEdit = this.repStileLeader;
            // 
            // lblAlert
            // 
            this.lblAlert.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblAlert.Appearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.lblAlert.Appearance.FontSizeDelta = 2;
            this.lblAlert.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblAlert.Appearance.Options.UseBorderColor = true;
            this.lblAlert.Appearance.Options.UseFont = true;
            this.lblAlert.Appearance.Options.UseForeColor = true;
            this.lblAlert.Appearance.Options.UseTextOptions = true;
            this.lblAlert.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblAlert.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblAlert.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblAlert.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAlert.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblAlert.Location = new System.Drawing.Point(60, 216);
            this.lblAlert.Name = "lblAlert";
            this.lblAlert.Size = new System.Drawing.Size(160, 55);
            this.lblAlert.StyleController = null;
            this.lblAlert.TabIndex = 17;
            this.lblAlert.Text = "Nessun elemento  selezionato";
            // 
            // propCerchio
            // 
            this.propCerchio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propCerchio.Location = new System.Drawing.Point(0, 0);
            this.propCerchio.Name = "propCerchio";
            this.propCerchio.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propCerchio.OptionsBehavior.ResizeHeaderPanel = false;
            this.propCerchio.OptionsBehavior.ResizeRowHeaders = false;
            this.propCerchio.OptionsBehavior.ResizeRowValues = false;
            this.propCerchio.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            this.propCerchio.OptionsView.LevelIndent = 2;
            this.propCerchio.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repColoreCerchio,
            this.repSpessoreCerchio,
            this.repStileCerchio,
            this.repRiempimentoCerchio,
            this.repSfondoCerchio,
            this.repMotivoCerchio});
            this.propCerchio.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.categoryRow1,
            this.categoryRow3});
            this.propCerchio.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
            this.propCerchio.Size = new System.Drawing.Size(280, 486);
            this.propCerchio.TabIndex = 15;
            // 
            // repColoreCerchio
            // 
            this.repColoreCerchio.Appearance.Options.UseTextOptions = true;
            this.repColoreCerchio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repColoreCerchio.AutoHeight = false;
            this.repColoreCerchio.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repColoreCerchio.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repColoreCerchio.Name = "repColoreCerchio";
            this.repColoreCerchio.NullColor = System.Drawing.Color.Empty;
            this.repColoreCerchio.EditValueChanged += repSpin_EditValueChanged;
            // 
            // repSpessoreCerchio
            // 
            this.repSpessoreCerchio.AutoHeight = false;
            this.repSpessoreCerchio.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repSpessoreCerchio.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Minima", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Sottile", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Media", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Spessa", 3, -1)});
            this.repSpessoreCerchio.Name = "repSpessoreCerchio";
            this.repSpessoreCerchio.EditValueChanged += repSpin_EditValueChanged;
            // 
            // repStileCerchio
            // 
            this.repStileCerchio.AutoHeight = false;
            this.repStileCerchio.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repStileCerchio.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Continua", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tratteggiata", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Punto", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("TratteggiataPunto", 3, -1)});
            this.repStileCerchio.Name = "repStileCerchio";
            this.repStileCerchio.EditValueChanged += repSpin_EditValueChanged;
            // 
            // repRiempimentoCerchio
            // 
            this.repRiempimentoCerchio.Appearance.Options.UseTextOptions = true;
            this.repRiempimentoCerchio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repRiempimentoCerchio.AutoHeight = false;
            this.repRiempimentoCerchio.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repRiempimentoCerchio.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repRiempimentoCerchio.Name = "repRiempimentoCerchio";
            this.repRiempimentoCerchio.NullColor = System.Drawing.Color.Empty;
            this.repRiempimentoCerchio.EditValueChanged += repSpin_EditValueChanged;
            // 
            // repSfondoCerchio
            // 
            this.repSfondoCerchio.Appearance.Options.UseTextOptions = true;
            this.repSfondoCerchio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repSfondoCerchio.AutoHeight = false;
            this.repSfondoCerchio.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repSfondoCerchio.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repSfondoCerchio.Name = "repSfondoCerchio";
            this.repSfondoCerchio.NullColor = System.Drawing.Color.Empty;
            this.repSfondoCerchio.EditValueChanged += repSpin_EditValueChanged;
            // 
            // repMotivoCerchio
            // 
            this.repMotivoCerchio.AutoHeight = false;
            this.repMotivoCerchio.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repMotivoCerchio.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Assente", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Solid", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Horizontal", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Vertical", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Cross", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Diagonal", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Diagonal cross", 6, -1)});
            this.repMotivoCerchio.Name = "repMotivoCerchio";
            this.repMotivoCerchio.EditValueChanged += repSpin_EditValueChanged;
            // 
            // categoryRow1
            // 
            this.categoryRow1.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erColoreCerchio,
            this.erSpessoreCerchio,
            this.erStielCerchio});
            this.categoryRow1.Height = 22;
            this.categoryRow1.Name = "categoryRow1";
            this.categoryRow1.Properties.Caption = "Penna";
            // 
            // erColoreCerchio
            // 
            this.erColoreCerchio.AppearanceCell.Options.UseTextOptions = true;
            this.erColoreCerchio.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.erColoreCerchio.Height = 19;
            this.erColoreCerchio.Name = "erColoreCerchio";
            this.erColoreCerchio.Properties.Caption = "Colore";
            this.erColoreCerchio.Properties.FieldName = "Colore";
            this.erColoreCerchio.Properties.RowEdit = this.repColoreCerchio;
            // 
            // erSpessoreCerchio
            // 
            this.erSpessoreCerchio.Height = 19;
            this.erSpessoreCerchio.Name = "erSpessoreCerchio";
            this.erSpessoreCerchio.Properties.Caption = "Spessore";
            this.erSpessoreCerchio.Properties.FieldName = "SpessoreInt";
            this.erSpessoreCerchio.Properties.RowEdit = this.repSpessoreCerchio;
            // 
            // erStielCerchio
            // 
            this.erStielCerchio.Height = 19;
            this.erStielCerchio.Name = "erStielCerchio";
            this.erStielCerchio.Properties.Caption = "Stile";
            this.erStielCerchio.Properties.FieldName = "StileInt";
            this.erStielCerchio.Properties.RowEdit = this.repStileCerchio;
            // 
            // categoryRow3
            // 
            this.categoryRow3.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erColoreSfondo,
            this.erMotivoCerchio,
            this.erRiempimento});
            this.categoryRow3.Height = 22;
            this.categoryRow3.Name = "categoryRow3";
            this.categoryRow3.Properties.Caption = "Sfondo";
            // 
            // erColoreSfondo
            // 
            this.erColoreSfondo.AppearanceCell.Options.UseTextOptions = true;
            this.erColoreSfondo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.erColoreSfondo.Height = 19;
            this.erColoreSfondo.Name = "erColoreSfondo";
            this.erColoreSfondo.Properties.Caption = "Colore";
            this.erColoreSfondo.Properties.FieldName = "ColoreSfondo";
            this.erColoreSfondo.Properties.RowEdit = this.repSfondoCerchio;
            // 
            // erMotivoCerchio
            // 
            this.erMotivoCerchio.Height = 19;
            this.erMotivoCerchio.Name = "erMotivoCerchio";
            this.erMotivoCerchio.Properties.Caption = "Motivo";
            this.erMotivoCerchio.Properties.FieldName = "MotivoInt";
            this.erMotivoCerchio.Properties.RowEdit = this.repMotivoCerchio;
            // 
            // erRiempimento
            // 
            this.erRiempimento.AppearanceCell.Options.UseTextOptions = true;
            this.erRiempimento.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.erRiempimento.Height = 19;
            this.erRiempimento.Name = "erRiempimento";
            this.erRiempimento.Properties.Caption = "Riempimento";
            this.erRiempimento.Properties.FieldName = "Riempimento";
            this.erRiempimento.Properties.RowEdit = this.repRiempimentoCerchio;
            // 
            // propOrientamento
            // 
            this.propOrientamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propOrientamento.Location = new System.Drawing.Point(0, 0);
            this.propOrientamento.Name = "propOrientamento";
            this.propOrientamento.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propOrientamento.OptionsBehavior.ResizeHeaderPanel = false;
            this.propOrientamento.OptionsBehavior.ResizeRowHeaders = false;
            this.propOrientamento.OptionsBehavior.ResizeRowValues = false;
            this.propOrientamento.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            this.propOrientamento.OptionsView.LevelIndent = 2;
            this.propOrientamento.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repX,
            this.repY,
            this.repScalaOrientamento,
            this.repAngolo,
            this.repColoreSfondoCerchio});
            this.propOrientamento.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.catOrientamento});
            this.propOrientamento.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
            this.propOrientamento.Size = new System.Drawing.Size(280, 486);
            this.propOrientamento.TabIndex = 8;
            // 
            // repX
            // 
            this.repX.AutoHeight = false;
            this.repX.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repX.Mask.EditMask = "N1";
            this.repX.Mask.UseMaskAsDisplayFormat = true;
            this.repX.Name = "repX";
        }
    }
}
