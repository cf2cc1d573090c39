namespace Praticus.UserControls.Proprieta {
    partial class CtrlProprietaDrawableElement {
        private void InitializeComponentPart2() {
            this.repItemCheckEdit.EditValueChanged += new System.EventHandler(this.repItemCheckEdit_EditValueChanged);
            // 
            // repChkCavo
            // 
            this.repChkCavo.AutoHeight = false;
            this.repChkCavo.Name = "repChkCavo";
            // 
            // repOpzioniVisualizzazioneE
            // 
            this.repOpzioniVisualizzazioneE.AutoHeight = false;
            this.repOpzioniVisualizzazioneE.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.repOpzioniVisualizzazioneE.Appearance.Options.UseFont = true;
            this.repOpzioniVisualizzazioneE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repOpzioniVisualizzazioneE.Name = "repOpzioniVisualizzazioneE";
            this.repOpzioniVisualizzazioneE.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;

            this.repOpzioniVisualizzazioneE.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repOpzioniVisualizzazione_ButtonClick);

            // 
            // erEtichetteElettriche
            // 
            this.erEtichetteElettriche.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erFormazione,
            this.erDimensioneTestoElettrico,
            this.erAngolazioneTestoElettrico,
            this.erLunghezzaEntitaElettica,
            this.erEtichettaLegendaCavo,
            this.erEtichettaVisibileCavo});
            this.erEtichetteElettriche.Height = 22;
            this.erEtichetteElettriche.Name = "erEtichetteElettriche";
            this.erEtichetteElettriche.Properties.Caption = "Etichette";
            // 
            // erFormazione
            // 
            this.erFormazione.Height = 19;
            this.erFormazione.Name = "erFormazione";
            this.erFormazione.Properties.Caption = "Formazione";
            this.erFormazione.Properties.FieldName = "Formazione";
            this.erFormazione.Properties.RowEdit = this.repTxtMatEle;
            // 
            // erDimensioneTestoElettrico
            // 
            this.erDimensioneTestoElettrico.Height = 19;
            this.erDimensioneTestoElettrico.Name = "erDimensioneTestoElettrico";
            this.erDimensioneTestoElettrico.Properties.Caption = "Dim. Etichette";
            this.erDimensioneTestoElettrico.Properties.FieldName = "DimensioneTestoPercorsi";
            this.erDimensioneTestoElettrico.Properties.RowEdit = this.repDimTestoElettrico;
            // 
            // erAngolazioneTestoElettrico
            // 
            this.erAngolazioneTestoElettrico.Height = 19;
            this.erAngolazioneTestoElettrico.Name = "erAngolazioneTestoElettrico";
            this.erAngolazioneTestoElettrico.Properties.Caption = "Ang. testo (°)";
            this.erAngolazioneTestoElettrico.Properties.FieldName = "AngoloEtichette";
            this.erAngolazioneTestoElettrico.Properties.RowEdit = this.repAngolazioneElettrico;
            // 
            // erLunghezzaEntitaElettica
            // 
            this.erLunghezzaEntitaElettica.Height = 19;
            this.erLunghezzaEntitaElettica.Name = "erLunghezzaEntitaElettica";
            this.erLunghezzaEntitaElettica.Properties.Caption = "Lungh. (m)";
            this.erLunghezzaEntitaElettica.Properties.FieldName = "Lunghezza";
            this.erLunghezzaEntitaElettica.Properties.RowEdit = this.repLunghezzaEntitaElettrica;
            // 
            // erEtichettaLegendaCavo
            // 
            this.erEtichettaLegendaCavo.Name = "erEtichettaLegendaCavo";
            this.erEtichettaLegendaCavo.Properties.Caption = "Etichetta legenda";
            this.erEtichettaLegendaCavo.Properties.FieldName = "EtichettaLegenda";
            // 
            // erEtichettaVisibileCavo
            // 
            this.erEtichettaVisibileCavo.Name = "erEtichettaVisibileCavo";
            this.erEtichettaVisibileCavo.Properties.Caption = "Opzioni visualizzazione";
            this.erEtichettaVisibileCavo.Properties.FieldName = "OpzioniVisualizzazioneLabel";
            this.erEtichettaVisibileCavo.Properties.RowEdit = this.repOpzioniVisualizzazioneE;
            // 
            // erCategoryCavo
            // 
            this.erCategoryCavo.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erColoreEntitaElettrica,
            this.erSpessoreEntitaElettrica,
            this.erStileEntitaElettrica});
            this.erCategoryCavo.Height = 22;
            this.erCategoryCavo.Name = "erCategoryCavo";
            this.erCategoryCavo.Properties.Caption = "Linea";
            // 
            // erColoreEntitaElettrica
            // 
            this.erColoreEntitaElettrica.Height = 19;
            this.erColoreEntitaElettrica.Name = "erColoreEntitaElettrica";
            this.erColoreEntitaElettrica.Properties.Caption = "Colore";
            this.erColoreEntitaElettrica.Properties.FieldName = "Colore";
            this.erColoreEntitaElettrica.Properties.RowEdit = this.repColoreEntitaElettrica;
            // 
            // erSpessoreEntitaElettrica
            // 
            this.erSpessoreEntitaElettrica.Height = 19;
            this.erSpessoreEntitaElettrica.Name = "erSpessoreEntitaElettrica";
            this.erSpessoreEntitaElettrica.Properties.Caption = "Spessore";
            this.erSpessoreEntitaElettrica.Properties.FieldName = "SpessoreInt";
            this.erSpessoreEntitaElettrica.Properties.RowEdit = this.repSpessoreEntitaElettrica;
            // 
            // erStileEntitaElettrica
            // 
            this.erStileEntitaElettrica.Height = 19;
            this.erStileEntitaElettrica.Name = "erStileEntitaElettrica";
            this.erStileEntitaElettrica.Properties.Caption = "Stile";
            this.erStileEntitaElettrica.Properties.FieldName = "StileInt";
            this.erStileEntitaElettrica.Properties.RowEdit = this.repEntitaElettrica;
            // 
            // erCatMateriale
            // 
            this.erCatMateriale.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erComponenteEle,
            this.erDescrizioneEle,
            this.erAltriDatiEle,
            this.erRiferimentoEle});
            this.erCatMateriale.Height = 22;
            this.erCatMateriale.Name = "erCatMateriale";
            this.erCatMateriale.Properties.Caption = "Dati articolo";
            // 
            // erComponenteEle
            // 
            this.erComponenteEle.Height = 19;
            this.erComponenteEle.Name = "erComponenteEle";
            this.erComponenteEle.Properties.Caption = "Materiale/Componente";
            // 
            // erDescrizioneEle
            // 
            this.erDescrizioneEle.Height = 19;
            this.erDescrizioneEle.Name = "erDescrizioneEle";
            this.erDescrizioneEle.Properties.Caption = "Descrizione";
            this.erDescrizioneEle.Properties.FieldName = "Descrizione";
            // 
            // erAltriDatiEle
            // 
            this.erAltriDatiEle.Height = 19;
            this.erAltriDatiEle.Name = "erAltriDatiEle";
            this.erAltriDatiEle.Properties.Caption = "Dati installazione";
            // 
            // erRiferimentoEle
            // 
            this.erRiferimentoEle.Height = 19;
            this.erRiferimentoEle.Name = "erRiferimentoEle";
            this.erRiferimentoEle.Properties.Caption = "Sigla/Riferimento";
            this.erRiferimentoEle.Properties.FieldName = "Riferimento";
            this.erRiferimentoEle.Properties.RowEdit = this.repTxtMatEle;
            // 
            // ctGiuntiEle
            // 
            this.ctGiuntiEle.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erMostraGiuntiEle,
            this.erColoreGiuntiEle,
            this.erRaggioGiuntiEle});
            this.ctGiuntiEle.Height = 22;
            this.ctGiuntiEle.Name = "ctGiuntiEle";
            this.ctGiuntiEle.Properties.Caption = "Giunti";
            // 
            // erMostraGiuntiEle
            // 
            this.erMostraGiuntiEle.Height = 19;
            this.erMostraGiuntiEle.Name = "erMostraGiuntiEle";
            this.erMostraGiuntiEle.Properties.Caption = "Mostra";
            this.erMostraGiuntiEle.Properties.FieldName = "MostraGiunti";
            this.erMostraGiuntiEle.Properties.RowEdit = this.repItemCheckEdit;
            // 
            // erColoreGiuntiEle
            // 
            this.erColoreGiuntiEle.Height = 19;
            this.erColoreGiuntiEle.Name = "erColoreGiuntiEle";
            this.erColoreGiuntiEle.Properties.Caption = "Colore";
            this.erColoreGiuntiEle.Properties.FieldName = "ColoreGiunti";
            this.erColoreGiuntiEle.Properties.RowEdit = this.repColoreEntitaElettrica;
            // 
            // erRaggioGiuntiEle
            // 
            this.erRaggioGiuntiEle.Height = 19;
            this.erRaggioGiuntiEle.Name = "erRaggioGiuntiEle";
            this.erRaggioGiuntiEle.Properties.Caption = "Raggio";
            this.erRaggioGiuntiEle.Properties.FieldName = "RaggioGiunti";
            this.erRaggioGiuntiEle.Properties.RowEdit = this.repLunghezzaEntitaElettrica;
            // 
            // ctGuaine
            // 
            this.ctGuaine.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erMostraGuainaEle,
            this.erColoreGuainaEle,
            this.erSpessoreGuainaEle,
            this.erStileGuainaEle});
            this.ctGuaine.Height = 22;
            this.ctGuaine.Name = "ctGuaine";
            this.ctGuaine.Properties.Caption = "Guaina";
            // 
            // erMostraGuainaEle
            // 
            this.erMostraGuainaEle.Height = 19;
            this.erMostraGuainaEle.Name = "erMostraGuainaEle";
            this.erMostraGuainaEle.Properties.Caption = "Mostra";
            this.erMostraGuainaEle.Properties.FieldName = "HaGuaina";
            this.erMostraGuainaEle.Properties.RowEdit = this.repItemCheckEdit;
            // 
            // erColoreGuainaEle
            // 
            this.erColoreGuainaEle.Height = 19;
            this.erColoreGuainaEle.Name = "erColoreGuainaEle";
            this.erColoreGuainaEle.Properties.Caption = "Colore";
            this.erColoreGuainaEle.Properties.FieldName = "ColoreGuaina";
            this.erColoreGuainaEle.Properties.RowEdit = this.repColoreEntitaElettrica;
            // 
            // erSpessoreGuainaEle
            // 
            this.erSpessoreGuainaEle.Height = 19;
            this.erSpessoreGuainaEle.Name = "erSpessoreGuainaEle";
            this.erSpessoreGuainaEle.Properties.Caption = "Spessore";
            this.erSpessoreGuainaEle.Properties.FieldName = "SpessoreGuainaInt";
            this.erSpessoreGuainaEle.Properties.RowEdit = this.repSpessoreEntitaElettrica;
            // 
            // erStileGuainaEle
            // 
            this.erStileGuainaEle.Height = 19;
            this.erStileGuainaEle.Name = "erStileGuainaEle";
            this.erStileGuainaEle.Properties.Caption = "Stile";
            this.erStileGuainaEle.Properties.FieldName = "StileGuainaInt";
            this.erStileGuainaEle.Properties.RowEdit = this.repEntitaElettrica;
            // 
            // propImmagine
            // 
            this.propImmagine.Cursor = System.Windows.Forms.Cursors.Default;

            this.propImmagine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propImmagine.Location = new System.Drawing.Point(0, 0);
            this.propImmagine.Name = "propImmagine";
            this.propImmagine.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propImmagine.OptionsBehavior.ResizeHeaderPanel = false;
            this.propImmagine.OptionsBehavior.ResizeRowHeaders = false;
            this.propImmagine.OptionsBehavior.ResizeRowValues = false;
            this.propImmagine.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            this.propImmagine.OptionsView.LevelIndent = 2;
            this.propImmagine.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repdimensioneImmagine,
            this.repSelezionaImmagine});
            this.propImmagine.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.category3});
            this.propImmagine.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
            this.propImmagine.Size = new System.Drawing.Size(280, 486);
            this.propImmagine.TabIndex = 6;
            // 
            // repdimensioneImmagine
            // 
            this.repdimensioneImmagine.AutoHeight = false;
            this.repdimensioneImmagine.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repdimensioneImmagine.Mask.EditMask = "N1";
            this.repdimensioneImmagine.Mask.UseMaskAsDisplayFormat = true;
            this.repdimensioneImmagine.Name = "repdimensioneImmagine";
            // 
            // repSelezionaImmagine
            // 
            this.repSelezionaImmagine.AutoHeight = false;
            this.repSelezionaImmagine.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repSelezionaImmagine.Mask.UseMaskAsDisplayFormat = true;
            this.repSelezionaImmagine.Name = "repSelezionaImmagine";
            this.repSelezionaImmagine.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;

            this.repSelezionaImmagine.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repSelezionaImmagine_ButtonClick);

            // 
            // category3
            // 
            this.category3.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erDimensione,
            this.erImmagine,
            this.erEtichettaLegendaImg});
            this.category3.Height = 22;
            this.category3.Name = "category3";
            this.category3.Properties.Caption = "Immagine";
            // 
            // erDimensione
            // 
            this.erDimensione.Height = 19;
            this.erDimensione.Name = "erDimensione";
            this.erDimensione.Properties.Caption = "Dimensione";
            this.erDimensione.Properties.FieldName = "Dimensione";
            this.erDimensione.Properties.RowEdit = this.repdimensioneImmagine;
            this.erDimensione.Visible = false;
            // 
            // erImmagine
            // 
            this.erImmagine.Height = 19;
            this.erImmagine.Name = "erImmagine";
            this.erImmagine.Properties.Caption = "Immagine";
            this.erImmagine.Properties.FieldName = "Image";
            this.erImmagine.Properties.RowEdit = this.repSelezionaImmagine;
            // 
            // erEtichettaLegendaImg
            // 
            this.erEtichettaLegendaImg.Name = "erEtichettaLegendaImg";
            this.erEtichettaLegendaImg.Properties.Caption = "Etichetta legenda";
            this.erEtichettaLegendaImg.Properties.FieldName = "EtichettaLegenda";
            // 
            // propRettangolo
            // 
            this.propRettangolo.Cursor = System.Windows.Forms.Cursors.Default;

            this.propRettangolo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propRettangolo.Location = new System.Drawing.Point(0, 0);
            this.propRettangolo.Name = "propRettangolo";
            this.propRettangolo.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propRettangolo.OptionsBehavior.ResizeHeaderPanel = false;
            this.propRettangolo.OptionsBehavior.ResizeRowHeaders = false;
            this.propRettangolo.OptionsBehavior.ResizeRowValues = false;
            this.propRettangolo.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            this.propRettangolo.OptionsView.LevelIndent = 2;
            this.propRettangolo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repColoreRettangolo,
            this.repSpessoreRettangolo,
            this.repStileRettangolo,
            this.repRiempimento,
            this.repColoreSfondo,
            this.repMotivo});
            this.propRettangolo.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.category,
            this.Sfondo});
            this.propRettangolo.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
            this.propRettangolo.Size = new System.Drawing.Size(280, 486);
            this.propRettangolo.TabIndex = 3;
            // 
            // repColoreRettangolo
            // 
            this.repColoreRettangolo.Appearance.Options.UseTextOptions = true;
            this.repColoreRettangolo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repColoreRettangolo.AutoHeight = false;
            this.repColoreRettangolo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repColoreRettangolo.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repColoreRettangolo.Name = "repColoreRettangolo";
            this.repColoreRettangolo.NullColor = System.Drawing.Color.Empty;
            this.repColoreRettangolo.EditValueChanged += new System.EventHandler(this.repSpin_EditValueChanged);
            // 
            // repSpessoreRettangolo
            // 
            this.repSpessoreRettangolo.AutoHeight = false;
            this.repSpessoreRettangolo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repSpessoreRettangolo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Minima", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Sottile", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Media", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Spessa", 3, -1)});
            this.repSpessoreRettangolo.Name = "repSpessoreRettangolo";
            this.repSpessoreRettangolo.EditValueChanged += new System.EventHandler(this.repSpin_EditValueChanged);
            // 
            // repStileRettangolo
            // 
            this.repStileRettangolo.AutoHeight = false;
            this.repStileRettangolo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repStileRettangolo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Continua", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tratteggiata", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Punto", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("TratteggiataPunto", 3, -1)});
            this.repStileRettangolo.Name = "repStileRettangolo";
            this.repStileRettangolo.EditValueChanged += new System.EventHandler(this.repSpin_EditValueChanged);
            // 
            // repRiempimento
            // 
            this.repRiempimento.Appearance.Options.UseTextOptions = true;
            this.repRiempimento.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repRiempimento.AutoHeight = false;
            this.repRiempimento.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repRiempimento.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repRiempimento.Name = "repRiempimento";
            this.repRiempimento.NullColor = System.Drawing.Color.Empty;
            this.repRiempimento.EditValueChanged += new System.EventHandler(this.repSpin_EditValueChanged);
            // 
            // repColoreSfondo
            // 
            this.repColoreSfondo.Appearance.Options.UseTextOptions = true;
            this.repColoreSfondo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repColoreSfondo.AutoHeight = false;
            this.repColoreSfondo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repColoreSfondo.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repColoreSfondo.Name = "repColoreSfondo";
            this.repColoreSfondo.NullColor = System.Drawing.Color.Empty;
            this.repColoreSfondo.EditValueChanged += new System.EventHandler(this.repSpin_EditValueChanged);
            // 
            // repMotivo
            // 
            this.repMotivo.AutoHeight = false;
            this.repMotivo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repMotivo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Assente", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Solid", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Horizontal", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Vertical", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Cross", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Diagonal", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Diagonal cross", 6, -1)});
            this.repMotivo.Name = "repMotivo";
            this.repMotivo.EditValueChanged += new System.EventHandler(this.repSpin_EditValueChanged);
            // 
            // category
            // 
            this.category.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erColoreRettangolo,
            this.erSpessoreRettangolo,
            this.erStileRettangolo});
            this.category.Height = 22;
            this.category.Name = "category";
            this.category.Properties.Caption = "Penna";
            // 
            // erColoreRettangolo
            // 
            this.erColoreRettangolo.AppearanceCell.Options.UseTextOptions = true;
            this.erColoreRettangolo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.erColoreRettangolo.Height = 19;
            this.erColoreRettangolo.Name = "erColoreRettangolo";
            this.erColoreRettangolo.Properties.Caption = "Colore";
            this.erColoreRettangolo.Properties.FieldName = "Colore";
            this.erColoreRettangolo.Properties.RowEdit = this.repColoreRettangolo;
            // 
            // erSpessoreRettangolo
            // 
            this.erSpessoreRettangolo.Height = 19;
            this.erSpessoreRettangolo.Name = "erSpessoreRettangolo";
            this.erSpessoreRettangolo.Properties.Caption = "Spessore";
            this.erSpessoreRettangolo.Properties.FieldName = "SpessoreInt";
            this.erSpessoreRettangolo.Properties.RowEdit = this.repSpessoreRettangolo;
            // 
            // erStileRettangolo
            // 
            this.erStileRettangolo.Height = 19;
            this.erStileRettangolo.Name = "erStileRettangolo";
            this.erStileRettangolo.Properties.Caption = "Stile";
            this.erStileRettangolo.Properties.FieldName = "StileInt";
            this.erStileRettangolo.Properties.RowEdit = this.repStileRettangolo;
            // 
            // Sfondo
            // 
            this.Sfondo.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erColoreSfondoRettangolo,
            this.erMotivoRettangolo,
            this.erRiempimentoRettangolo});
            this.Sfondo.Height = 22;
            this.Sfondo.Name = "Sfondo";
            this.Sfondo.Properties.Caption = "Sfondo";
            // 
            // erColoreSfondoRettangolo
            // 
            this.erColoreSfondoRettangolo.Height = 19;
            this.erColoreSfondoRettangolo.Name = "erColoreSfondoRettangolo";
            this.erColoreSfondoRettangolo.Properties.Caption = "Colore";
            this.erColoreSfondoRettangolo.Properties.FieldName = "ColoreSfondo";
            this.erColoreSfondoRettangolo.Properties.RowEdit = this.repColoreSfondo;
            // 
            // erMotivoRettangolo
            // 
            this.erMotivoRettangolo.Height = 19;
            this.erMotivoRettangolo.Name = "erMotivoRettangolo";
            this.erMotivoRettangolo.Properties.Caption = "Motivo";
            this.erMotivoRettangolo.Properties.FieldName = "MotivoInt";
            this.erMotivoRettangolo.Properties.RowEdit = this.repMotivo;
            // 
            // erRiempimentoRettangolo
            // 
            this.erRiempimentoRettangolo.AppearanceCell.Options.UseTextOptions = true;
            this.erRiempimentoRettangolo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.erRiempimentoRettangolo.Height = 19;
            this.erRiempimentoRettangolo.Name = "erRiempimentoRettangolo";
            this.erRiempimentoRettangolo.Properties.Caption = "Riempimento";
            this.erRiempimentoRettangolo.Properties.FieldName = "Riempimento";
            this.erRiempimentoRettangolo.Properties.RowEdit = this.repRiempimento;
            // 
            // scrollableControl
            // 
            this.scrollableControl.Controls.Add(this.pnlPropSimboli);
            this.scrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollableControl.Location = new System.Drawing.Point(0, 0);
            this.scrollableControl.Name = "scrollableControl";
            this.scrollableControl.Size = new System.Drawing.Size(280, 486);
            this.scrollableControl.TabIndex = 8;
            // 
            // pnlPropSimboli
            // 
            this.pnlPropSimboli.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPropSimboli.Controls.Add(this.ctrlElencoSimboli);
            this.pnlPropSimboli.Controls.Add(this.propSimboli);
            this.pnlPropSimboli.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPropSimboli.Location = new System.Drawing.Point(0, 0);
            this.pnlPropSimboli.Name = "pnlPropSimboli";
            this.pnlPropSimboli.Size = new System.Drawing.Size(280, 486);
            this.pnlPropSimboli.TabIndex = 18;
            // 
            // ctrlElencoSimboli
            // 
            this.ctrlElencoSimboli.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlElencoSimboli.Appearance.Options.UseBackColor = true;
            this.ctrlElencoSimboli.AutoScroll = true;
            this.ctrlElencoSimboli.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlElencoSimboli.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlElencoSimboli.HeaderVisible = false;
            this.ctrlElencoSimboli.Location = new System.Drawing.Point(0, 272);
            this.ctrlElencoSimboli.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlElencoSimboli.Name = "ctrlElencoSimboli";
            this.ctrlElencoSimboli.ReadOnly = false;
            this.ctrlElencoSimboli.Size = new System.Drawing.Size(280, 214);
            this.ctrlElencoSimboli.TabIndex = 0;
            this.ctrlElencoSimboli.TipoArchivio = Common.Enums.TipoArchivio.ELETTRICO;
            this.ctrlElencoSimboli.Titolo = "Empty";
            // 
            // propSimboli
            // 
            this.propSimboli.Cursor = System.Windows.Forms.Cursors.Default;
            this.propSimboli.Dock = System.Windows.Forms.DockStyle.Top;
            this.propSimboli.Location = new System.Drawing.Point(0, 0);
            this.propSimboli.Name = "propSimboli";
            this.propSimboli.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propSimboli.OptionsBehavior.ResizeHeaderPanel = false;
            this.propSimboli.OptionsBehavior.ResizeRowHeaders = false;
            this.propSimboli.OptionsBehavior.ResizeRowValues = false;
            this.propSimboli.OptionsBehavior.SmartExpand = false;
            this.propSimboli.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            this.propSimboli.OptionsView.LevelIndent = 2;
            this.propSimboli.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repScala,
            this.repAngoloSimbolo,
            this.repNomeBlocco,
            this.repTxt,
            this.repPosizioneInsert,
            this.repChk});
            this.propSimboli.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.crDatiGenerali,
            this.crDatiArticolo,
            this.crEtichette});
            this.propSimboli.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
            this.propSimboli.Size = new System.Drawing.Size(280, 272);
            this.propSimboli.TabIndex = 7;
            this.propSimboli.GridLayout += new System.EventHandler(this.propSimboli_GridLayout);
            this.propSimboli.SizeChanged += new System.EventHandler(this.propSimboli_SizeChanged);
            // 
            // repScala
            // 
            this.repScala.AutoHeight = false;
            this.repScala.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repScala.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.repScala.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.repScala.Mask.EditMask = "N2";
            this.repScala.Mask.UseMaskAsDisplayFormat = true;
            this.repScala.MaxValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.repScala.Name = "repScala";
            this.repScala.EditValueChanged += new System.EventHandler(this.repSpin_EditValueChanged);
            // 
            // repAngoloSimbolo
            // 
            this.repAngoloSimbolo.AutoHeight = false;
            this.repAngoloSimbolo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repAngoloSimbolo.Mask.EditMask = "N2";
            this.repAngoloSimbolo.Mask.UseMaskAsDisplayFormat = true;
            this.repAngoloSimbolo.Name = "repAngoloSimbolo";
            this.repAngoloSimbolo.EditValueChanged += new System.EventHandler(this.repSpin_EditValueChanged);
            // 
            // repNomeBlocco
            // 
            this.repNomeBlocco.AllowFocused = false;
            this.repNomeBlocco.AutoHeight = false;
            this.repNomeBlocco.Name = "repNomeBlocco";
            this.repNomeBlocco.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repTxt
            // 
            this.repTxt.AutoHeight = false;
            this.repTxt.Name = "repTxt";
            // 
            // repPosizioneInsert
            // 
            this.repPosizioneInsert.AutoHeight = false;
            this.repPosizioneInsert.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repPosizioneInsert.DropDownRows = 9;
            this.repPosizioneInsert.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Alto-Sinistra", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Alto-Centro", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Alto-Destra", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Centro-Sinistra", 3, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Centro-Centro", 4, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Centro-Destra", 5, 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Basso-Sinistra", 6, 6),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Basso-Centro", 7, 7),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Basso-Destra", 8, 8)});
            this.repPosizioneInsert.LargeImages = this.imageList;
            this.repPosizioneInsert.Name = "repPosizioneInsert";
            this.repPosizioneInsert.SmallImages = this.imageList;
            this.repPosizioneInsert.EditValueChanged += new System.EventHandler(this.repCombo_EditValueChanged);
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // repChk
            // 
            this.repChk.AutoHeight = false;
            this.repChk.Name = "repChk";
            this.repChk.EditValueChanged += new System.EventHandler(this.repChk_EditValueChanged);
            // 
            // crDatiGenerali
            // 
            this.crDatiGenerali.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erDisegno,
            this.erScala,
            this.erRotazione,
            this.erPosizioneInsertPoint});
            this.crDatiGenerali.Height = 22;
            this.crDatiGenerali.Name = "crDatiGenerali";
            this.crDatiGenerali.Properties.Caption = "Dati generali";
            // 
            // erDisegno
            // 
            this.erDisegno.Height = 19;
            this.erDisegno.Name = "erDisegno";
            this.erDisegno.OptionsRow.AllowFocus = false;
            this.erDisegno.Properties.Caption = "Nome simbolo";
            this.erDisegno.Properties.FieldName = "NomeBlocco";
            this.erDisegno.Properties.RowEdit = this.repNomeBlocco;
            // 
            // erScala
            // 
            this.erScala.Height = 19;
            this.erScala.Name = "erScala";
            this.erScala.Properties.Caption = "Scala";
            this.erScala.Properties.FieldName = "Scale";
            this.erScala.Properties.RowEdit = this.repScala;
            // 
            // erRotazione
            // 
            this.erRotazione.Height = 19;
            this.erRotazione.Name = "erRotazione";
            this.erRotazione.Properties.Caption = "Angolo (°)";
            this.erRotazione.Properties.FieldName = "Angolo";
            this.erRotazione.Properties.RowEdit = this.repAngoloSimbolo;
            // 
            // erPosizioneInsertPoint
            // 
            this.erPosizioneInsertPoint.Height = 19;
            this.erPosizioneInsertPoint.Name = "erPosizioneInsertPoint";
            this.erPosizioneInsertPoint.Properties.Caption = "Punto di riferimento";
            this.erPosizioneInsertPoint.Properties.FieldName = "PosizioneInsertIndex";
            this.erPosizioneInsertPoint.Properties.RowEdit = this.repPosizioneInsert;
            // 
            // crDatiArticolo
            // 
            this.crDatiArticolo.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erMaterialeSimbolo,
            this.erDescrizioneSimbolo,
            this.erDatiAllegatiCIGSimbolo,
            this.erRiferimento,
            this.erVisualizzaEtichetta});
            this.crDatiArticolo.Height = 22;
            this.crDatiArticolo.Name = "crDatiArticolo";
            this.crDatiArticolo.Properties.Caption = "Dati articolo";
            // 
            // erMaterialeSimbolo
            // 
            this.erMaterialeSimbolo.Height = 19;
            this.erMaterialeSimbolo.Name = "erMaterialeSimbolo";
            this.erMaterialeSimbolo.Properties.Caption = "Materiale o componente";
            this.erMaterialeSimbolo.Properties.FieldName = "MaterialePratica";
            // 
            // erDescrizioneSimbolo
            // 
            this.erDescrizioneSimbolo.Height = 19;
            this.erDescrizioneSimbolo.Name = "erDescrizioneSimbolo";
            this.erDescrizioneSimbolo.Properties.Caption = "Descrizione";
            this.erDescrizioneSimbolo.Properties.FieldName = "Descrizione";
            // 
            // erDatiAllegatiCIGSimbolo
            // 
            this.erDatiAllegatiCIGSimbolo.Height = 19;
            this.erDatiAllegatiCIGSimbolo.Name = "erDatiAllegatiCIGSimbolo";
            this.erDatiAllegatiCIGSimbolo.Properties.Caption = "Dati installazione";
            // 
            // erRiferimento
            // 
            this.erRiferimento.Height = 19;
            this.erRiferimento.Name = "erRiferimento";
            this.erRiferimento.Properties.Caption = "Sigla/Riferimento";
            this.erRiferimento.Properties.FieldName = "Riferimento";
            this.erRiferimento.Properties.RowEdit = this.repTxt;
            // 
            // erVisualizzaEtichetta
            // 
            this.erVisualizzaEtichetta.Height = 19;
            this.erVisualizzaEtichetta.Name = "erVisualizzaEtichetta";
            this.erVisualizzaEtichetta.Properties.Caption = "Etichetta visibile";
            this.erVisualizzaEtichetta.Properties.FieldName = "EtichettaVisibile";
            this.erVisualizzaEtichetta.Properties.RowEdit = this.repChk;
            // 
            // crEtichette
            // 
            this.crEtichette.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erEtichetta});
            this.crEtichette.Height = 22;
            this.crEtichette.Name = "crEtichette";
            this.crEtichette.Properties.Caption = "Etichette";
            // 
            // erEtichetta
            // 
            this.erEtichetta.Height = 19;
            this.erEtichetta.Name = "erEtichetta";
            this.erEtichetta.Properties.Caption = "Etichetta legenda";
            this.erEtichetta.Properties.FieldName = "EtichettaLegenda";
            this.erEtichetta.Properties.RowEdit = this.repTxt;
            // 
            // propTesto
            // 
            this.propTesto.Cursor = System.Windows.Forms.Cursors.Default;

            this.propTesto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propTesto.Location = new System.Drawing.Point(0, 0);
            this.propTesto.Name = "propTesto";
            this.propTesto.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propTesto.OptionsBehavior.ResizeHeaderPanel = false;
            this.propTesto.OptionsBehavior.ResizeRowHeaders = false;
            this.propTesto.OptionsBehavior.ResizeRowValues = false;
            this.propTesto.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            this.propTesto.OptionsView.LevelIndent = 2;
            this.propTesto.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repColoreTesto,
            this.repDimensione,
            this.repContenutoTesto,
            this.repFontFamily});
            this.propTesto.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.catTesto});
            this.propTesto.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
            this.propTesto.Size = new System.Drawing.Size(280, 486);
            this.propTesto.TabIndex = 4;
            // 
            // repColoreTesto
            // 
            this.repColoreTesto.AutoHeight = false;
            this.repColoreTesto.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repColoreTesto.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repColoreTesto.Name = "repColoreTesto";
            this.repColoreTesto.NullColor = System.Drawing.Color.Empty;
            this.repColoreTesto.EditValueChanged += new System.EventHandler(this.repSpin_EditValueChanged);
            // 
            // repDimensione
            // 
            this.repDimensione.AutoHeight = false;
            this.repDimensione.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repDimensione.Mask.EditMask = "N2";
            this.repDimensione.Mask.UseMaskAsDisplayFormat = true;
            this.repDimensione.MaxValue = new decimal(new int[] {
            1215752192,
            23,
            0,
            0});
            this.repDimensione.Name = "repDimensione";
            // 
            // repContenutoTesto
            // 
            this.repContenutoTesto.AutoHeight = false;
            this.repContenutoTesto.Name = "repContenutoTesto";
            // 
            // repFontFamily
            // 
            this.repFontFamily.AutoHeight = false;
            this.repFontFamily.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repFontFamily.Name = "repFontFamily";
            this.repFontFamily.EditValueChanged += new System.EventHandler(this.repSpin_EditValueChanged);
            // 
            // catTesto
            // 
            this.catTesto.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erColoreTesto,
            this.erDimensioneTesto,
            this.erTesto,
            this.erFontFamily});
            this.catTesto.Height = 22;
            this.catTesto.Name = "catTesto";
            this.catTesto.Properties.Caption = "Penna";
            // 
            // erColoreTesto
            // 
            this.erColoreTesto.Height = 19;
            this.erColoreTesto.Name = "erColoreTesto";
            this.erColoreTesto.Properties.Caption = "Colore";
            this.erColoreTesto.Properties.FieldName = "Colore";
            this.erColoreTesto.Properties.RowEdit = this.repColoreTesto;
            // 
            // erDimensioneTesto
            // 
            this.erDimensioneTesto.Height = 19;
            this.erDimensioneTesto.Name = "erDimensioneTesto";
            this.erDimensioneTesto.Properties.Caption = "Dimensione";
            this.erDimensioneTesto.Properties.FieldName = "Dimensione";
            this.erDimensioneTesto.Properties.RowEdit = this.repDimensione;
            // 
            // erTesto
            // 
            this.erTesto.Height = 19;
            this.erTesto.Name = "erTesto";
            this.erTesto.Properties.Caption = "Testo";
            this.erTesto.Properties.FieldName = "ContenutoTesto";
            this.erTesto.Properties.RowEdit = this.repContenutoTesto;
            // 
            // erFontFamily
            // 
            this.erFontFamily.Height = 19;
            this.erFontFamily.Name = "erFontFamily";
            this.erFontFamily.Properties.Caption = "Carattere";
        }
    }
}
