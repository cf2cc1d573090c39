namespace Praticus.UserControls.Proprieta
{
    public partial class CtrlProprietaDrawableElement : CtrlBaseADFPraticus
{
    private void InitializeComponentPart3()
    {
            this.erFontFamily.Properties.FieldName = "FontFamily";
            this.erFontFamily.Properties.RowEdit = this.repFontFamily;
            this.propEntitaIdroGas.Cursor = System.Windows.Forms.Cursors.Default;
            this.propEntitaIdroGas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propEntitaIdroGas.Location = new System.Drawing.Point(0, 0);
            this.propEntitaIdroGas.Name = "propEntitaIdroGas";
            this.propEntitaIdroGas.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propEntitaIdroGas.OptionsBehavior.ResizeHeaderPanel = false;
            this.propEntitaIdroGas.OptionsBehavior.ResizeRowHeaders = false;
            this.propEntitaIdroGas.OptionsBehavior.ResizeRowValues = false;
            this.propEntitaIdroGas.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            this.propEntitaIdroGas.OptionsView.LevelIndent = 2;
            this.propEntitaIdroGas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repColoreTubazione,
            this.repDimensioneTestoPercorsi,
            this.repMateriali,
            this.repSpessoreTubazione,
            this.repStileTubazioneGas,
            this.repDN,
            this.repN2,
            this.repTxtMat,
            this.repLunghezza,
            this.repCheckEdit,
            this.repChkGas,
            this.repOpzioniVisualizzazioniIG});
            this.propEntitaIdroGas.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erEtichette,
            this.erTubazione,
            this.CatMateriale,
            this.erGiunti,
            this.erPorpGuaina});
            this.propEntitaIdroGas.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowForFocusedRow;
            this.propEntitaIdroGas.Size = new System.Drawing.Size(280, 486);
            this.propEntitaIdroGas.TabIndex = 13;
            // 
            // repColoreTubazione
            // 
            this.repColoreTubazione.Appearance.Options.UseTextOptions = true;
            this.repColoreTubazione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repColoreTubazione.AutoHeight = false;
            this.repColoreTubazione.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repColoreTubazione.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repColoreTubazione.CustomColors = new System.Drawing.Color[] {
            System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(195)))), ((int)(((byte)(16))))),
            System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(240)))), ((int)(((byte)(232))))),
            System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(67)))), ((int)(((byte)(120))))),
            System.Drawing.Color.Empty,
            System.Drawing.Color.Empty,
            System.Drawing.Color.Empty,
            System.Drawing.Color.Empty,
            System.Drawing.Color.Empty,
            System.Drawing.Color.Empty,
            System.Drawing.Color.Empty,
            System.Drawing.Color.Empty,
            System.Drawing.Color.Empty,
            System.Drawing.Color.Empty,
            System.Drawing.Color.Empty,
            System.Drawing.Color.Empty,
            System.Drawing.Color.Empty};
            this.repColoreTubazione.Name = "repColoreTubazione";
            this.repColoreTubazione.NullColor = System.Drawing.Color.Empty;
            this.repColoreTubazione.EditValueChanged += new System.EventHandler(this.repSpin_EditValueChanged);
            // 
            // repDimensioneTestoPercorsi
            // 
            this.repDimensioneTestoPercorsi.AutoHeight = false;
            this.repDimensioneTestoPercorsi.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repDimensioneTestoPercorsi.Mask.EditMask = "N2";
            this.repDimensioneTestoPercorsi.Mask.UseMaskAsDisplayFormat = true;
            this.repDimensioneTestoPercorsi.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.repDimensioneTestoPercorsi.Name = "repDimensioneTestoPercorsi";
            this.repDimensioneTestoPercorsi.EditValueChanged += new System.EventHandler(this.repSpin_EditValueChanged);
            // 
            // repMateriali
            // 
            this.repMateriali.AutoHeight = false;
            this.repMateriali.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repMateriali.DropDownRows = 8;
            this.repMateriali.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Acciaio", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ghisa", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Polietilene", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Pvc", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Rame", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Multistrato", 6, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ottone", 7, -1)});
            this.repMateriali.Name = "repMateriali";
            this.repMateriali.EditValueChanged += new System.EventHandler(this.repSpin_EditValueChanged);
            // 
            // repSpessoreTubazione
            // 
            this.repSpessoreTubazione.AutoHeight = false;
            this.repSpessoreTubazione.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repSpessoreTubazione.DropDownRows = 5;
            this.repSpessoreTubazione.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Minima_0", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Minima", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Sottile", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Media", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Spessa", 3, -1)});
            this.repSpessoreTubazione.Name = "repSpessoreTubazione";
            this.repSpessoreTubazione.EditValueChanged += new System.EventHandler(this.repCheckEdit_EditValueChanged);
            // 
            // repStileTubazioneGas
            // 
            this.repStileTubazioneGas.AutoHeight = false;
            this.repStileTubazioneGas.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repStileTubazioneGas.DropDownRows = 4;
            this.repStileTubazioneGas.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Continua", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tratteggiata", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Punti", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("TratteggiataPunto", 3, -1)});
            this.repStileTubazioneGas.Name = "repStileTubazioneGas";
            this.repStileTubazioneGas.EditValueChanged += new System.EventHandler(this.repCheckEdit_EditValueChanged);
            // 
            // repDN
            // 
            this.repDN.AutoHeight = false;
            this.repDN.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            this.repDN.Mask.EditMask = "[0-9]{1,4}";
            this.repDN.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repDN.Name = "repDN";
            // 
            // repN2
            // 
            this.repN2.AutoHeight = false;
            this.repN2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repN2.Mask.EditMask = "N2";
            this.repN2.Mask.UseMaskAsDisplayFormat = true;
            this.repN2.Name = "repN2";
            this.repN2.EditValueChanged += new System.EventHandler(this.repSpin_EditValueChanged);
            // 
            // repTxtMat
            // 
            this.repTxtMat.AutoHeight = false;
            this.repTxtMat.Name = "repTxtMat";
            // 
            // repLunghezza
            // 
            this.repLunghezza.AutoHeight = false;
            this.repLunghezza.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repLunghezza.Mask.EditMask = "N2";
            this.repLunghezza.Mask.UseMaskAsDisplayFormat = true;
            this.repLunghezza.Name = "repLunghezza";
            this.repLunghezza.EditValueChanged += new System.EventHandler(this.repSpin_EditValueChanged);
            // 
            // repCheckEdit
            // 
            this.repCheckEdit.AutoHeight = false;
            this.repCheckEdit.Name = "repCheckEdit";
            this.repCheckEdit.EditValueChanged += new System.EventHandler(this.repCheckEdit_EditValueChanged);
            // 
            // repChkGas
            // 
            this.repChkGas.AutoHeight = false;
            this.repChkGas.Name = "repChkGas";
            // 
            // repOpzioniVisualizzazioniIG
            // 
            this.repOpzioniVisualizzazioniIG.AutoHeight = false;
            this.repOpzioniVisualizzazioniIG.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.repOpzioniVisualizzazioniIG.Appearance.Options.UseFont = true;
            this.repOpzioniVisualizzazioniIG.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repOpzioniVisualizzazioniIG.Mask.UseMaskAsDisplayFormat = true;
            this.repOpzioniVisualizzazioniIG.Name = "repOpzioniVisualizzazioniIG";
            this.repOpzioniVisualizzazioniIG.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repOpzioniVisualizzazioniIG.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repOpzioniVisualizzazione_ButtonClick);
            // 
            // erEtichette
            // 
            this.erEtichette.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erMateriale,
            this.erDimTestoTubazione,
            this.erAngoloEtichetta,
            this.erPhi,
            this.erDN,
            this.erLunghezza,
            this.erEtichettaLegenda,
            this.erEtichettaVisibileGas});
            this.erEtichette.Height = 22;
            this.erEtichette.Name = "erEtichette";
            this.erEtichette.Properties.Caption = "Etichette";
            // 
            // erMateriale
            // 
            this.erMateriale.Height = 19;
            this.erMateriale.Name = "erMateriale";
            this.erMateriale.Properties.Caption = "Materiale";
            this.erMateriale.Properties.FieldName = "TipoMaterialeInt";
            this.erMateriale.Properties.RowEdit = this.repMateriali;
            // 
            // erDimTestoTubazione
            // 
            this.erDimTestoTubazione.Height = 19;
            this.erDimTestoTubazione.Name = "erDimTestoTubazione";
            this.erDimTestoTubazione.Properties.Caption = "Dim. Etichette";
            this.erDimTestoTubazione.Properties.FieldName = "DimensioneTestoPercorsi";
            this.erDimTestoTubazione.Properties.RowEdit = this.repDimensioneTestoPercorsi;
            // 
            // erAngoloEtichetta
            // 
            this.erAngoloEtichetta.Height = 19;
            this.erAngoloEtichetta.Name = "erAngoloEtichetta";
            this.erAngoloEtichetta.Properties.Caption = "Ang. testo (°)";
            this.erAngoloEtichetta.Properties.FieldName = "AngoloEtichette";
            this.erAngoloEtichetta.Properties.RowEdit = this.repN2;
            // 
            // erPhi
            // 
            this.erPhi.Height = 19;
            this.erPhi.Name = "erPhi";
            this.erPhi.Properties.Caption = "ø";
            this.erPhi.Properties.FieldName = "Phi";
            this.erPhi.Properties.RowEdit = this.repTxtMat;
            // 
            // erDN
            // 
            this.erDN.Height = 19;
            this.erDN.Name = "erDN";
            this.erDN.Properties.Caption = "DN";
            this.erDN.Properties.FieldName = "DN";
            this.erDN.Properties.RowEdit = this.repDN;
            // 
            // erLunghezza
            // 
            this.erLunghezza.Height = 19;
            this.erLunghezza.Name = "erLunghezza";
            this.erLunghezza.Properties.Caption = "Lungh. (m)";
            this.erLunghezza.Properties.FieldName = "Lunghezza";
            this.erLunghezza.Properties.RowEdit = this.repLunghezza;
            // 
            // erEtichettaLegenda
            // 
            this.erEtichettaLegenda.Name = "erEtichettaLegenda";
            this.erEtichettaLegenda.Properties.Caption = "Etichetta legenda";
            this.erEtichettaLegenda.Properties.FieldName = "EtichettaLegenda";
            // 
            // erEtichettaVisibileGas
            // 
            this.erEtichettaVisibileGas.Name = "erEtichettaVisibileGas";
            this.erEtichettaVisibileGas.Properties.Caption = "Opzioni visualizzazione";
            this.erEtichettaVisibileGas.Properties.FieldName = "OpzioniVisualizzazioneLabel";
            this.erEtichettaVisibileGas.Properties.RowEdit = this.repOpzioniVisualizzazioniIG;
            // 
            // erTubazione
            // 
            this.erTubazione.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erColoreTubazione,
            this.erSpessoreTubazioneGas,
            this.erStileTubazioneGas});
            this.erTubazione.Height = 22;
            this.erTubazione.Name = "erTubazione";
            this.erTubazione.Properties.Caption = "Linea";
            // 
            // erColoreTubazione
            // 
            this.erColoreTubazione.Height = 19;
            this.erColoreTubazione.Name = "erColoreTubazione";
            this.erColoreTubazione.Properties.Caption = "Colore";
            this.erColoreTubazione.Properties.FieldName = "Colore";
            this.erColoreTubazione.Properties.RowEdit = this.repColoreTubazione;
            // 
            // erSpessoreTubazioneGas
            // 
            this.erSpessoreTubazioneGas.Height = 19;
            this.erSpessoreTubazioneGas.Name = "erSpessoreTubazioneGas";
            this.erSpessoreTubazioneGas.Properties.Caption = "Spessore";
            this.erSpessoreTubazioneGas.Properties.FieldName = "SpessoreInt";
            this.erSpessoreTubazioneGas.Properties.RowEdit = this.repSpessoreTubazione;
            // 
            // erStileTubazioneGas
            // 
            this.erStileTubazioneGas.Height = 19;
            this.erStileTubazioneGas.Name = "erStileTubazioneGas";
            this.erStileTubazioneGas.Properties.Caption = "Stile";
            this.erStileTubazioneGas.Properties.FieldName = "StileInt";
            this.erStileTubazioneGas.Properties.RowEdit = this.repStileTubazioneGas;
            // 
            // CatMateriale
            // 
            this.CatMateriale.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erComponenteIdroGas,
            this.erDescrizioneIdroGas,
            this.erAltriDatiIdroGas,
            this.erRiferimentoIdroGas});
            this.CatMateriale.Height = 22;
            this.CatMateriale.Name = "CatMateriale";
            this.CatMateriale.Properties.Caption = "Dati articolo";
            // 
            // erComponenteIdroGas
            // 
            this.erComponenteIdroGas.Height = 19;
            this.erComponenteIdroGas.Name = "erComponenteIdroGas";
            this.erComponenteIdroGas.Properties.Caption = "Materiale/Componente";
            // 
            // erDescrizioneIdroGas
            // 
            this.erDescrizioneIdroGas.Height = 19;
            this.erDescrizioneIdroGas.Name = "erDescrizioneIdroGas";
            this.erDescrizioneIdroGas.Properties.Caption = "Descrizione";
            this.erDescrizioneIdroGas.Properties.FieldName = "Descrizione";
            // 
            // erAltriDatiIdroGas
            // 
            this.erAltriDatiIdroGas.Height = 19;
            this.erAltriDatiIdroGas.Name = "erAltriDatiIdroGas";
            this.erAltriDatiIdroGas.Properties.Caption = "Dati installazione";
            // 
            // erRiferimentoIdroGas
            // 
            this.erRiferimentoIdroGas.Height = 19;
            this.erRiferimentoIdroGas.Name = "erRiferimentoIdroGas";
            this.erRiferimentoIdroGas.Properties.Caption = "Sigla/Riferimento";
            this.erRiferimentoIdroGas.Properties.FieldName = "Riferimento";
            this.erRiferimentoIdroGas.Properties.RowEdit = this.repTxtMat;
            // 
            // erGiunti
            // 
            this.erGiunti.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erMostraGiunti,
            this.erColoreGiunti,
            this.erRaggioGiunti});
            this.erGiunti.Height = 22;
            this.erGiunti.Name = "erGiunti";
            this.erGiunti.Properties.Caption = "Giunti";
            // 
            // erMostraGiunti
            // 
            this.erMostraGiunti.Height = 19;
            this.erMostraGiunti.Name = "erMostraGiunti";
            this.erMostraGiunti.Properties.Caption = "Mostra";
            this.erMostraGiunti.Properties.FieldName = "MostraGiunti";
            this.erMostraGiunti.Properties.RowEdit = this.repCheckEdit;
            // 
            // erColoreGiunti
            // 
            this.erColoreGiunti.Height = 19;
            this.erColoreGiunti.Name = "erColoreGiunti";
            this.erColoreGiunti.Properties.Caption = "Colore";
            this.erColoreGiunti.Properties.FieldName = "ColoreGiunti";
            this.erColoreGiunti.Properties.RowEdit = this.repColoreTubazione;
            // 
            // erRaggioGiunti
            // 
            this.erRaggioGiunti.Height = 19;
            this.erRaggioGiunti.Name = "erRaggioGiunti";
            this.erRaggioGiunti.Properties.Caption = "Raggio";
            this.erRaggioGiunti.Properties.FieldName = "RaggioGiunti";
            this.erRaggioGiunti.Properties.RowEdit = this.repN2;
            // 
            // erPorpGuaina
            // 
            this.erPorpGuaina.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erMostraGuaina,
            this.erColoreGuaina,
            this.erSpessoreGuaina,
            this.erStileGuaina});
            this.erPorpGuaina.Height = 22;
            this.erPorpGuaina.Name = "erPorpGuaina";
            this.erPorpGuaina.Properties.Caption = "Guaina";
            // 
            // erMostraGuaina
            // 
            this.erMostraGuaina.Height = 19;
            this.erMostraGuaina.Name = "erMostraGuaina";
            this.erMostraGuaina.Properties.Caption = "Mostra";
            this.erMostraGuaina.Properties.FieldName = "HaGuaina";
            this.erMostraGuaina.Properties.RowEdit = this.repCheckEdit;
            // 
            // erColoreGuaina
            // 
            this.erColoreGuaina.Height = 19;
            this.erColoreGuaina.Name = "erColoreGuaina";
            this.erColoreGuaina.Properties.Caption = "Colore";
            this.erColoreGuaina.Properties.FieldName = "ColoreGuaina";
            this.erColoreGuaina.Properties.RowEdit = this.repColoreTubazione;
            // 
            // erSpessoreGuaina
            // 
            this.erSpessoreGuaina.Height = 19;
            this.erSpessoreGuaina.Name = "erSpessoreGuaina";
            this.erSpessoreGuaina.Properties.Caption = "Spessore";
            this.erSpessoreGuaina.Properties.FieldName = "SpessoreGuainaInt";
            this.erSpessoreGuaina.Properties.RowEdit = this.repSpessoreTubazione;
            // 
            // erStileGuaina
            // 
            this.erStileGuaina.Height = 19;
            this.erStileGuaina.Name = "erStileGuaina";
            this.erStileGuaina.Properties.Caption = "Stile";
            this.erStileGuaina.Properties.FieldName = "StileGuainaInt";
            this.erStileGuaina.Properties.RowEdit = this.repStileTubazioneGas;
            // 
            // pnlEntitaTavola
            // 
            this.pnlEntitaTavola.Controls.Add(this.pnlElencoFasciCavo);
            this.pnlEntitaTavola.Location = new System.Drawing.Point(0, 0);
            this.pnlEntitaTavola.Name = "pnlEntitaTavola";
            this.pnlEntitaTavola.Size = new System.Drawing.Size(222, 484);
            this.pnlEntitaTavola.TabIndex = 12;
            this.pnlEntitaTavola.Visible = false;
            // 
            // pnlElencoFasciCavo
            // 
            this.pnlElencoFasciCavo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlElencoFasciCavo.Controls.Add(this.btnRem);
            this.pnlElencoFasciCavo.Controls.Add(this.btnAdd);
            this.pnlElencoFasciCavo.Controls.Add(this.gridFasciCavo);
            this.pnlElencoFasciCavo.Controls.Add(this.labelControl1);
            this.pnlElencoFasciCavo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlElencoFasciCavo.Location = new System.Drawing.Point(2, 122);
            this.pnlElencoFasciCavo.Margin = new System.Windows.Forms.Padding(0);
            this.pnlElencoFasciCavo.Name = "pnlElencoFasciCavo";
            this.pnlElencoFasciCavo.Size = new System.Drawing.Size(218, 360);
            this.pnlElencoFasciCavo.TabIndex = 12;
            // 
            // btnRem
            // 
            this.btnRem.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnRem.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnRem.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRem.Location = new System.Drawing.Point(196, 3);
            this.btnRem.Name = "btnRem";
            this.btnRem.Size = new System.Drawing.Size(19, 18);
            this.btnRem.StyleController = null;
            this.btnRem.TabIndex = 4;
            this.btnRem.Text = "Rimuovi fascio cavi";
            this.btnRem.ToolTip = "Rimuovi fascio cavi";
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnAdd.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnAdd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAdd.Location = new System.Drawing.Point(174, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(19, 18);
            this.btnAdd.StyleController = null;
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "Aggiungi fascio cavi";
            this.btnAdd.ToolTip = "Aggiungi fascio cavi";
            // 
            // gridFasciCavo
            // 
            this.gridFasciCavo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridFasciCavo.Location = new System.Drawing.Point(0, 24);
            this.gridFasciCavo.MainView = this.gridViewFasciCavo;
            this.gridFasciCavo.Name = "gridFasciCavo";
            this.gridFasciCavo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repFasci});
            this.gridFasciCavo.Size = new System.Drawing.Size(218, 432);
            this.gridFasciCavo.TabIndex = 2;
            this.gridFasciCavo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFasciCavo});
            // 
            // gridViewFasciCavo
            // 
            this.gridViewFasciCavo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcFascioCavi});
            this.gridViewFasciCavo.GridControl = this.gridFasciCavo;
            this.gridViewFasciCavo.Name = "gridViewFasciCavo";
            this.gridViewFasciCavo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewFasciCavo.OptionsView.ShowGroupPanel = false;
            this.gridViewFasciCavo.OptionsView.ShowIndicator = false;
            // 
            // gcFascioCavi
            // 
            this.gcFascioCavi.Caption = "Fasci presenti";
            this.gcFascioCavi.ColumnEdit = this.repFasci;
            this.gcFascioCavi.FieldName = "Id";
            this.gcFascioCavi.Name = "gcFascioCavi";
            this.gcFascioCavi.Visible = true;
            this.gcFascioCavi.VisibleIndex = 0;
            // 
            // repFasci
            // 
            this.repFasci.AutoHeight = false;
            this.repFasci.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repFasci.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codice", "Codice", 250, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repFasci.DisplayMember = "Codice";
            this.repFasci.Name = "repFasci";
            this.repFasci.NullText = "selezionare...";
            this.repFasci.ValueMember = "Id";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
            this.labelControl1.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(127)))), ((int)(((byte)(196)))));
            this.labelControl1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseBorderColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(218, 24);
            this.labelControl1.StyleController = null;
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "  Fasci cavo";
            // 
            // propQuote
            // 
            this.propQuote.Cursor = System.Windows.Forms.Cursors.Default;
            this.propQuote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propQuote.Location = new System.Drawing.Point(0, 0);
            this.propQuote.Name = "propQuote";
            this.propQuote.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propQuote.OptionsBehavior.ResizeHeaderPanel = false;
            this.propQuote.OptionsBehavior.ResizeRowHeaders = false;
            this.propQuote.OptionsBehavior.ResizeRowValues = false;
            this.propQuote.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            this.propQuote.OptionsView.LevelIndent = 2;
            this.propQuote.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repAltezzaTesto,
            this.repTesto});
            this.propQuote.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.catQuota});
            this.propQuote.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowForFocusedRow;
            this.propQuote.Size = new System.Drawing.Size(280, 486);
            this.propQuote.TabIndex = 9;
            // 
            // repAltezzaTesto
            // 
            this.repAltezzaTesto.AutoHeight = false;
            this.repAltezzaTesto.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repAltezzaTesto.Mask.EditMask = "N2";
            this.repAltezzaTesto.Mask.UseMaskAsDisplayFormat = true;
            this.repAltezzaTesto.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.repAltezzaTesto.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.repAltezzaTesto.Name = "repAltezzaTesto";
            // 
            // repTesto
            // 
            this.repTesto.AutoHeight = false;
            this.repTesto.Mask.EditMask = "N2";
            this.repTesto.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.repTesto.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repTesto.Name = "repTesto";
            this.repTesto.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // catQuota
            // 
            this.catQuota.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erAltezzaTestoQuote,
            this.erMisura});
            this.catQuota.Height = 22;
            this.catQuota.Name = "catQuota";
            this.catQuota.Properties.Caption = "Quota";
            // 
            // erAltezzaTestoQuote
            // 
            this.erAltezzaTestoQuote.Height = 19;
            this.erAltezzaTestoQuote.Name = "erAltezzaTestoQuote";
            this.erAltezzaTestoQuote.Properties.Caption = "Altezza testo";
            this.erAltezzaTestoQuote.Properties.FieldName = "AltezzaTesto";
            this.erAltezzaTestoQuote.Properties.RowEdit = this.repAltezzaTesto;
            // 
            // erMisura
            // 
            this.erMisura.Height = 19;
            this.erMisura.Name = "erMisura";
            this.erMisura.OptionsRow.AllowFocus = false;
            this.erMisura.Properties.Caption = "Misura";
            this.erMisura.Properties.FieldName = "Testo";
            this.erMisura.Properties.RowEdit = this.repTesto;
            // 
            // propEntitaMessaATerra
            // 
            this.propEntitaMessaATerra.Cursor = System.Windows.Forms.Cursors.Default;
            this.propEntitaMessaATerra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propEntitaMessaATerra.Location = new System.Drawing.Point(0, 0);
            this.propEntitaMessaATerra.Name = "propEntitaMessaATerra";
            this.propEntitaMessaATerra.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propEntitaMessaATerra.OptionsBehavior.ResizeHeaderPanel = false;
            this.propEntitaMessaATerra.OptionsBehavior.ResizeRowHeaders = false;
            this.propEntitaMessaATerra.OptionsBehavior.ResizeRowValues = false;
            this.propEntitaMessaATerra.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            this.propEntitaMessaATerra.OptionsView.LevelIndent = 2;
            this.propEntitaMessaATerra.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repTestoMessaATerra,
            this.repSpinMessaATerra,
            this.repItemCheckEditCond,
            this.repItemColorEdit,
            this.repSpessoreCond,
            this.repStileCond,
            this.repChkMessaATerra,
            this.repOpzioniVisualizzazioneMA});
            this.propEntitaMessaATerra.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.catRowMessaTerra,
            this.catCavoMessaTerra,
            this.erMaterialeMT,
            this.ctGiuntiCond,
            this.ctGuaineCond});
            this.propEntitaMessaATerra.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowForFocusedRow;
            this.propEntitaMessaATerra.Size = new System.Drawing.Size(280, 486);
            this.propEntitaMessaATerra.TabIndex = 16;
            // 
            // repTestoMessaATerra
            // 
            this.repTestoMessaATerra.AutoHeight = false;
            this.repTestoMessaATerra.Name = "repTestoMessaATerra";
            // 
            // repSpinMessaATerra
            // 
            this.repSpinMessaATerra.AutoHeight = false;
            this.repSpinMessaATerra.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repSpinMessaATerra.Mask.EditMask = "N2";
            this.repSpinMessaATerra.Mask.UseMaskAsDisplayFormat = true;
            this.repSpinMessaATerra.Name = "repSpinMessaATerra";
            this.repSpinMessaATerra.EditValueChanged += new System.EventHandler(this.repSpin_EditValueChanged);
            // 
            // repItemCheckEditCond
            // 
            this.repItemCheckEditCond.AutoHeight = false;
            this.repItemCheckEditCond.Name = "repItemCheckEditCond";
            this.repItemCheckEditCond.EditValueChanged += new System.EventHandler(this.repItemCheckEditCond_EditValueChanged);
            // 
            // repItemColorEdit
            // 
            this.repItemColorEdit.Appearance.Options.UseTextOptions = true;
            this.repItemColorEdit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repItemColorEdit.AutoHeight = false;
            this.repItemColorEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repItemColorEdit.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repItemColorEdit.Name = "repItemColorEdit";
            this.repItemColorEdit.NullColor = System.Drawing.Color.Empty;
            // 
            // repSpessoreCond
            // 
            this.repSpessoreCond.AutoHeight = false;
            this.repSpessoreCond.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repSpessoreCond.DropDownRows = 5;
            this.repSpessoreCond.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Minima_0", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Minima", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Sottile", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Media", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Spessa", 3, -1)});
            this.repSpessoreCond.Name = "repSpessoreCond";
            this.repSpessoreCond.EditValueChanged += new System.EventHandler(this.repItemCheckEditCond_EditValueChanged);
            // 
            // repStileCond
            // 
            this.repStileCond.AutoHeight = false;
            this.repStileCond.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repStileCond.DropDownRows = 4;
            this.repStileCond.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Continua", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tratteggiata", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Punti", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("TratteggiataPunto", 3, -1)});
            this.repStileCond.Name = "repStileCond";
            this.repStileCond.EditValueChanged += new System.EventHandler(this.repItemCheckEditCond_EditValueChanged);
            // 
            // repChkMessaATerra
            // 
            this.repChkMessaATerra.AutoHeight = false;
            this.repChkMessaATerra.Name = "repChkMessaATerra";
            // 
            // repOpzioniVisualizzazioneMA
            // 
            this.repOpzioniVisualizzazioneMA.AutoHeight = false;
            this.repOpzioniVisualizzazioneMA.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.repOpzioniVisualizzazioneMA.Appearance.Options.UseFont = true;
            this.repOpzioniVisualizzazioneMA.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repOpzioniVisualizzazioneMA.Name = "repOpzioniVisualizzazioneMA";
            this.repOpzioniVisualizzazioneMA.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repOpzioniVisualizzazioneMA.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repOpzioniVisualizzazione_ButtonClick);
            // 
            // catRowMessaTerra
            // 
            this.catRowMessaTerra.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erFormazioneMessaATerra,
            this.erDimEtichetteMessaATerra,
            this.erAngoloTestoMessaATerra,
            this.erLunghezzaMessaATerra,
            this.erEtichettaLegendaMessaATerra,
            this.erEtichettaVisibileMessaATerra});
            this.catRowMessaTerra.Height = 22;
            this.catRowMessaTerra.Name = "catRowMessaTerra";
            this.catRowMessaTerra.Properties.Caption = "Etichette";
            // 
            // erFormazioneMessaATerra
            // 
            this.erFormazioneMessaATerra.Height = 19;
            this.erFormazioneMessaATerra.Name = "erFormazioneMessaATerra";
            this.erFormazioneMessaATerra.Properties.Caption = "Formazione";
            this.erFormazioneMessaATerra.Properties.FieldName = "Formazione";
            this.erFormazioneMessaATerra.Properties.RowEdit = this.repTestoMessaATerra;
            // 
            // erDimEtichetteMessaATerra
            // 
            this.erDimEtichetteMessaATerra.Name = "erDimEtichetteMessaATerra";
            this.erDimEtichetteMessaATerra.Properties.Caption = "Dim. Etichette";
            this.erDimEtichetteMessaATerra.Properties.FieldName = "DimensioneTestoPercorsi";
            this.erDimEtichetteMessaATerra.Properties.RowEdit = this.repSpinMessaATerra;
            // 
            // erAngoloTestoMessaATerra
            // 
            this.erAngoloTestoMessaATerra.Name = "erAngoloTestoMessaATerra";
            this.erAngoloTestoMessaATerra.Properties.Caption = "Ang. testo (°)";
            this.erAngoloTestoMessaATerra.Properties.FieldName = "AngoloEtichette";
            this.erAngoloTestoMessaATerra.Properties.RowEdit = this.repSpinMessaATerra;
            // 
            // erLunghezzaMessaATerra
            // 
            this.erLunghezzaMessaATerra.Height = 19;
            this.erLunghezzaMessaATerra.Name = "erLunghezzaMessaATerra";
            this.erLunghezzaMessaATerra.Properties.Caption = "Lungh. (m)";
            this.erLunghezzaMessaATerra.Properties.FieldName = "Lunghezza";
            this.erLunghezzaMessaATerra.Properties.RowEdit = this.repSpinMessaATerra;
            // 
            // erEtichettaLegendaMessaATerra
            // 
            this.erEtichettaLegendaMessaATerra.Name = "erEtichettaLegendaMessaATerra";
            this.erEtichettaLegendaMessaATerra.Properties.Caption = "Etichetta legenda";
            this.erEtichettaLegendaMessaATerra.Properties.FieldName = "EtichettaLegenda";
            // 
            // erEtichettaVisibileMessaATerra
            // 
            this.erEtichettaVisibileMessaATerra.Name = "erEtichettaVisibileMessaATerra";
            this.erEtichettaVisibileMessaATerra.Properties.Caption = "Opzioni visualizzazione";
            this.erEtichettaVisibileMessaATerra.Properties.FieldName = "OpzioniVisualizzazioneLabel";
            this.erEtichettaVisibileMessaATerra.Properties.RowEdit = this.repOpzioniVisualizzazioneMA;
            // 
            // catCavoMessaTerra
            // 
            this.catCavoMessaTerra.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erColoreMessaATerra,
            this.erSpessoreMessaATerra,
            this.erStileMessaATerra});
            this.catCavoMessaTerra.Height = 22;
            this.catCavoMessaTerra.Name = "catCavoMessaTerra";
            this.catCavoMessaTerra.Properties.Caption = "Linea";
            // 
            // erColoreMessaATerra
            // 
            this.erColoreMessaATerra.Name = "erColoreMessaATerra";
            this.erColoreMessaATerra.Properties.Caption = "Colore";
            this.erColoreMessaATerra.Properties.FieldName = "Colore";
            this.erColoreMessaATerra.Properties.RowEdit = this.repItemColorEdit;
            // 
            // erSpessoreMessaATerra
            // 
            this.erSpessoreMessaATerra.Name = "erSpessoreMessaATerra";
            this.erSpessoreMessaATerra.Properties.Caption = "Spessore";
            this.erSpessoreMessaATerra.Properties.FieldName = "SpessoreInt";
            this.erSpessoreMessaATerra.Properties.RowEdit = this.repSpessoreCond;
            // 
            // erStileMessaATerra
            // 
            this.erStileMessaATerra.Name = "erStileMessaATerra";
            this.erStileMessaATerra.Properties.Caption = "Stile";
            this.erStileMessaATerra.Properties.FieldName = "StileInt";
            this.erStileMessaATerra.Properties.RowEdit = this.repStileCond;
            // 
            // erMaterialeMT
            // 
            this.erMaterialeMT.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erComponentiMT,
            this.erDescrizioneMT,
            this.erAltriDatiMT,
            this.erRiferimentoMT});
            this.erMaterialeMT.Height = 22;
            this.erMaterialeMT.Name = "erMaterialeMT";
            this.erMaterialeMT.Properties.Caption = "Materiali";
            // 
            // erComponentiMT
            // 
            this.erComponentiMT.Height = 19;
            this.erComponentiMT.Name = "erComponentiMT";
            this.erComponentiMT.Properties.Caption = "Componente";
            // 
            // erDescrizioneMT
            // 
            this.erDescrizioneMT.Height = 19;
            this.erDescrizioneMT.Name = "erDescrizioneMT";
            this.erDescrizioneMT.Properties.Caption = "Descrizione";
            this.erDescrizioneMT.Properties.FieldName = "Descrizione";
            // 
            // erAltriDatiMT
            // 
            this.erAltriDatiMT.Height = 19;
            this.erAltriDatiMT.Name = "erAltriDatiMT";
            this.erAltriDatiMT.Properties.Caption = "Dati installazione";
            // 
            // erRiferimentoMT
            // 
            this.erRiferimentoMT.Height = 19;
            this.erRiferimentoMT.Name = "erRiferimentoMT";
            this.erRiferimentoMT.Properties.Caption = "Sigla/Riferimento";
            this.erRiferimentoMT.Properties.FieldName = "Riferimento";
            this.erRiferimentoMT.Properties.RowEdit = this.repTestoMessaATerra;
            // 
            // ctGiuntiCond
            // 
            this.ctGiuntiCond.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.eMostraGiuntiCond,
            this.erColoreGiuntiCond,
            this.erRaggioGiuntiCond});
            this.ctGiuntiCond.Height = 22;
            this.ctGiuntiCond.Name = "ctGiuntiCond";
            this.ctGiuntiCond.Properties.Caption = "Giunti";
            // 
            // eMostraGiuntiCond
            // 
            this.eMostraGiuntiCond.Height = 19;
            this.eMostraGiuntiCond.Name = "eMostraGiuntiCond";
            this.eMostraGiuntiCond.Properties.Caption = "Mostra";
            this.eMostraGiuntiCond.Properties.FieldName = "MostraGiunti";
        }
    }
}
