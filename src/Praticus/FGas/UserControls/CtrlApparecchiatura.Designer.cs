using TitledPanel = App.Panels.TitledPanel;
namespace Praticus.FGas.UserControls
{
	/// <summary>
	/// Summary description for CtrlApparecchiatura.
	/// </summary>
	public class CtrlApparecchiatura : Praticus.UserControls.CtrlBasePraticus
	{
        private Praticus.UserControls.StyleControllerManager sListaTesto_2 = new Praticus.UserControls.StyleControllerManager();
        private DevExpress.XtraEditors.StyleController errorTextEditStyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController labelStyleController2 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController labelStyleControllerRossafucsia = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController readOnlyStyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController sViolaBlu_2StyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController sceneCtrlStyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerDropDown = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerHeaderPanel = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController txtControllerObbligatorio = new DevExpress.XtraEditors.StyleController();
		#region Private Members

		private TitledPanel pnlDatiIdentificativi;
		private DevExpress.XtraEditors.LabelControl lblNomeCommittente;
		private DevExpress.XtraEditors.TextEdit txtCodiceUnivoco;
		private DevExpress.XtraEditors.LabelControl lblCognomeCommittente;
		private TitledPanel pnlLocalizzazione;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.ComboBoxEdit cmbTipoApparecchiatura;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.TextEdit txtMatricola;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.TextEdit txtIndirizzo;
		private DevExpress.XtraEditors.LabelControl lblInterno;
		private DevExpress.XtraEditors.TextEdit txtInterno;
		private DevExpress.XtraEditors.LabelControl lblPianoCommittente;
		private DevExpress.XtraEditors.TextEdit txtScala;
		private DevExpress.XtraEditors.TextEdit txtNumeroCivico;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.TextEdit txtProvincia;
		private DevExpress.XtraEditors.LookUpEdit leComune;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.ComboBoxEdit cmbDestinazioneUso;
		private TitledPanel pnlDatiUtente;
		private DevExpress.XtraEditors.TextEdit txtModello;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.TextEdit txtMarca;
		private DevExpress.XtraEditors.TextEdit txtRiferimentoCatasto;
		private DevExpress.XtraEditors.SpinEdit seNumeroCircuiti;
		private TitledPanel panelControlEx1;
		private DevExpress.XtraEditors.SimpleButton btnModificaFGas;
		private DevExpress.XtraEditors.SimpleButton btnAddFGas;
		private DevExpress.XtraEditors.SimpleButton btnEliminaFGas;
		private DevExpress.XtraGrid.GridControl gridCtrlFGas;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewFGas;
		private DevExpress.XtraGrid.Columns.GridColumn gcDescrizione;
		private DevExpress.XtraGrid.Columns.GridColumn gcQuantita;
		private DevExpress.XtraGrid.Columns.GridColumn gcGwp;
		private DevExpress.XtraGrid.Columns.GridColumn gcCo2;
		private TitledPanel pnlCircuito;
		private DevExpress.XtraEditors.SpinEdit seNumeroCircuti;
		private DevExpress.XtraEditors.LabelControl labelControl15;
		private DevExpress.XtraEditors.LabelControl labelControl14;
		private DevExpress.XtraEditors.CheckEdit chkErmeticamenteSigillato;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraEditors.CheckEdit chkRilPerdite;
		private DevExpress.XtraEditors.TextEdit txtRiferimento;
		private DevExpress.XtraEditors.LabelControl labelControl16;

		private Common.Apparecchiatura apparecchiaturaIntervento = null;
		private Common.Apparecchiatura apparecchiaturaInterventoClone = null;

		private Common.Circuito circuito = null;
		private Common.Circuito circuitoClone = null;
		private DevExpress.XtraEditors.SimpleButton btnApriArchivio;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.SimpleButton btnCopiaInArchivio;
		private DevExpress.XtraEditors.LabelControl labelControl11;

		private System.ComponentModel.IContainer components = null;
		 
		#endregion Private Members
	 
		#region Constructor 

		public CtrlApparecchiatura()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#endregion Constructor

		#region Public Methods 

		/// <summary>
		/// Viene chiamato dal padre dopo la costruzione del controllo per valorizzare il dato che deve corrispondere
		/// a quanto ritornato dalla GetData
		/// </summary>
		/// <param name="obj"></param>
		public override void SetData(object obj)
		{
			if (obj is Common.Apparecchiatura)
			{
				this.apparecchiaturaIntervento = obj as Common.Apparecchiatura;
				this.apparecchiaturaInterventoClone = this.apparecchiaturaIntervento.Clone();

				LoadData();
			}
			else if (obj is Common.Circuito)
			{
				this.circuito = obj as Common.Circuito;
				this.circuitoClone = this.circuito.Clone();
			}
		}

		public override void LoadData()
		{
 			this.gridCtrlFGas.DataSource = this.apparecchiaturaInterventoClone.CaricoMassimo;
			this.gridCtrlFGas.RefreshDataSource();

			this.leComune.Properties.DataSource = Biz.DataStoreManager.Comuni;


			this.cmbTipoApparecchiatura.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.apparecchiaturaInterventoClone, "TipoAppInt"));
			this.cmbDestinazioneUso.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.apparecchiaturaInterventoClone.Localizzazione, "DestinazioneUsoInt"));

			this.txtCodiceUnivoco.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.apparecchiaturaInterventoClone, "Codice_univoco"));
			this.txtMatricola.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.apparecchiaturaInterventoClone, "Matricola"));
			this.txtMarca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.apparecchiaturaInterventoClone, "Marca"));
			this.txtModello.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.apparecchiaturaInterventoClone, "Modello"));
			this.txtRiferimentoCatasto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.apparecchiaturaInterventoClone, "Rif_catasto"));
			this.seNumeroCircuiti.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.apparecchiaturaInterventoClone, "Circuiti"));
			
			this.leComune.DataBindings.Add(new System.Windows.Forms.Binding ("EditValue", this.apparecchiaturaInterventoClone, "NomeComune", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));				
			this.txtProvincia.DataBindings.Add(new System.Windows.Forms.Binding("Text",this.apparecchiaturaInterventoClone, "Provincia"));
			this.txtNumeroCivico.DataBindings.Add(new System.Windows.Forms.Binding("Text",this.apparecchiaturaInterventoClone, "NumeroCivico"));
			this.txtIndirizzo.DataBindings.Add(new System.Windows.Forms.Binding("Text",this.apparecchiaturaInterventoClone, "Indirizzo"));
			this.txtInterno.DataBindings.Add(new System.Windows.Forms.Binding("Text",this.apparecchiaturaInterventoClone, "Interno"));
			this.txtScala.DataBindings.Add(new System.Windows.Forms.Binding("Text",this.apparecchiaturaInterventoClone, "Scala"));		

			if (this.circuitoClone != null)
			{
				pnlCircuito.Visible = true;

				this.seNumeroCircuti.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.circuitoClone, "NumeroCircuiti"));
				this.chkErmeticamenteSigillato.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.circuitoClone, "ErmeticamenteSigillato"));
				this.chkRilPerdite.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.circuitoClone, "SistemaRilevamentoPerdire"));
				this.txtRiferimento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.circuitoClone, "Riferimento"));
			}
			else
			{
				pnlCircuito.Visible = false;
			}

			this.btnModificaFGas.Enabled = this.apparecchiaturaInterventoClone.CaricoMassimo.Count > 0;
		}

		public void SetVisibilyArchivio(bool visible)
		{
			this.btnApriArchivio.Visible = visible;
			this.btnCopiaInArchivio.Visible = visible;
		}


		public override void Commit()
		{
			this.apparecchiaturaIntervento.Copy(this.apparecchiaturaInterventoClone);

			if (this.circuito != null)
				this.circuito.Copy(this.circuitoClone);
		}

		/// <summary>
		/// Effettua la validazione dei dati inseriti. Per esempio può controllare che non siano stati lasciati vuoti i campi obbligatori.
		/// Se la validazione non è riuscita, mostra un messaggio appropriato all'utente e ritorna false.
		/// </summary>
		/// <returns></returns>
		public override bool ValidateData()
		{
			if (string.IsNullOrEmpty(this.apparecchiaturaInterventoClone.Localizzazione.Comune))
			{
				Praticus.Global.Core.ManageMessage.Warning("Indicare il comune dove è ubicata l'apparecchiatura.", false);
				return false;
			}

			return base.ValidateData ();
		}

		#endregion Public Methods 
  
		#region Event Handlers 

		private void btnAddFGas_Click(object sender, System.EventArgs e)
		{
			using (Praticus.Forms.FrmBase frm = new Praticus.Forms.FrmBase())
			{
				Common.FgasAggiunto fGas = new Common.FgasAggiunto();
				EditFGas(frm, fGas);

				if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					this.apparecchiaturaInterventoClone.CaricoMassimo.Add(fGas);
					this.gridCtrlFGas.RefreshDataSource();
				}

				this.btnModificaFGas.Enabled = this.apparecchiaturaInterventoClone.CaricoMassimo.Count > 0;
			}
		}

		private static void EditFGas(Praticus.Forms.FrmBase frm, Common.FgasAggiunto fGas)
		{
			CtrlFGas ctrl = new CtrlFGas();

			frm.Text = " F-Gas";

			ctrl.SetData(fGas);
			frm.AddControl(ctrl, null, System.Windows.Forms.FormBorderStyle.FixedSingle, false);
		}

		private void btnEliminaFGas_Click(object sender, System.EventArgs e)
		{
			Common.FgasAggiunto fGas = this.gridViewFGas.GetFocusedRow () as Common.FgasAggiunto;

			bool res = this.apparecchiaturaInterventoClone.CaricoMassimo.Remove (fGas);

			this.gridCtrlFGas.RefreshDataSource();

			this.btnModificaFGas.Enabled = this.apparecchiaturaInterventoClone.CaricoMassimo.Count > 0;

		}

		private void btnModificaFGas_Click(object sender, System.EventArgs e)
		{
			using (Praticus.Forms.FrmBase frm = new Praticus.Forms.FrmBase())
			{
				Common.FgasAggiunto fGas = this.gridViewFGas.GetFocusedRow () as Common.FgasAggiunto;
				EditFGas(frm, fGas);

				System.Windows.Forms.DialogResult res = frm.ShowDialog();

				this.gridCtrlFGas.RefreshDataSource();
			}
		}

		private void btnApriArchivio_Click(object sender, System.EventArgs e)
		{
			using (var ctrl = new Praticus.UserControls.CtrlArchivioApparecchiature())
			{
				ctrl.SetData(Biz.DataStoreManager.ArchivioApparecchiatureFGasManager.ListaApparecchiature);

				using (Praticus.Forms.FrmBaseDialogCtrlADFPraticus dlg = new Praticus.Forms.FrmBaseDialogCtrlADFPraticus())
				{
					dlg.SetCtrl(ctrl);
					dlg.SetMode(Praticus.Forms.FrmBaseDialogCtrlADFPraticus.Mode.Edit);
					ctrl.SetButtonEdit(false);

					dlg.Text = "Archivio apparecchiature F-Gas";

					if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						this.apparecchiaturaInterventoClone.CaricoMassimo.Clear();

						Common.Apparecchiatura app = ctrl.GetSelectedData ();

						this.apparecchiaturaInterventoClone.Copy (app);

						this.gridCtrlFGas.DataSource = this.apparecchiaturaInterventoClone.CaricoMassimo;
						this.gridCtrlFGas.RefreshDataSource();
					}
				}
			}
		}

		/// <summary>
		/// Copia un'apparecchiatura in archivio. Prima di aggiungerla viene effettuato un controllo per verificare se è già stata aggiunta.
		/// In questo caso si avvisa l'utente che l'apparecchiatura è già in archivio.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnCopiaInArchivio_Click(object sender, System.EventArgs e)
		{
			using (var ctrl = new Praticus.UserControls.CtrlArchivioApparecchiature())
			{
				if (ctrl.AddApperacchiaturaArchivio(this.apparecchiaturaInterventoClone))
					Praticus.Global.Core.ManageMessage.Show("L'apparecchiatura " + this.apparecchiaturaInterventoClone.Matricola + " è stata aggiunta all'archivio.", false);
				else
					Praticus.Global.Core.ManageMessage.Show("L'apparecchiatura " + this.apparecchiaturaInterventoClone.Matricola + " è già presente nell'archivio.", false);
			}
		}
		#endregion Event Handlers

		#region Component Designer generated code

		#region Dispose

		protected override void Dispose (bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose (disposing);
		}

		#endregion Dispose

		#region InitializeComponent

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
			this.pnlDatiIdentificativi = new TitledPanel(this.components);
			this.btnCopiaInArchivio = new DevExpress.XtraEditors.SimpleButton();
			this.btnApriArchivio = new DevExpress.XtraEditors.SimpleButton();
			this.txtMatricola = new DevExpress.XtraEditors.TextEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.cmbTipoApparecchiatura = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblNomeCommittente = new DevExpress.XtraEditors.LabelControl();
			this.txtCodiceUnivoco = new DevExpress.XtraEditors.TextEdit();
			this.lblCognomeCommittente = new DevExpress.XtraEditors.LabelControl();
			this.seNumeroCircuiti = new DevExpress.XtraEditors.SpinEdit();
			this.pnlLocalizzazione = new TitledPanel(this.components);
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.cmbDestinazioneUso = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.txtIndirizzo = new DevExpress.XtraEditors.TextEdit();
			this.lblInterno = new DevExpress.XtraEditors.LabelControl();
			this.txtInterno = new DevExpress.XtraEditors.TextEdit();
			this.lblPianoCommittente = new DevExpress.XtraEditors.LabelControl();
			this.txtScala = new DevExpress.XtraEditors.TextEdit();
			this.txtNumeroCivico = new DevExpress.XtraEditors.TextEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.txtProvincia = new DevExpress.XtraEditors.TextEdit();
			this.leComune = new DevExpress.XtraEditors.LookUpEdit();
			this.pnlDatiUtente = new TitledPanel(this.components);
			this.txtModello = new DevExpress.XtraEditors.TextEdit();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.txtMarca = new DevExpress.XtraEditors.TextEdit();
			this.txtRiferimentoCatasto = new DevExpress.XtraEditors.TextEdit();
			this.panelControlEx1 = new TitledPanel(this.components);
			this.btnModificaFGas = new DevExpress.XtraEditors.SimpleButton();
			this.btnAddFGas = new DevExpress.XtraEditors.SimpleButton();
			this.btnEliminaFGas = new DevExpress.XtraEditors.SimpleButton();
			this.gridCtrlFGas = new DevExpress.XtraGrid.GridControl();
			this.gridViewFGas = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcQuantita = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcGwp = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcCo2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.seNumeroCircuti = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.chkRilPerdite = new DevExpress.XtraEditors.CheckEdit();
			this.chkErmeticamenteSigillato = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
			this.pnlCircuito = new TitledPanel(this.components);
			this.txtRiferimento = new DevExpress.XtraEditors.TextEdit();
			this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerHeaderPanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelStyleControllerRossafucsia)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtControllerObbligatorio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.readOnlyStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerDropDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorTextEditStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sViolaBlu_2StyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelStyleController2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sceneCtrlStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sListaTesto_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlDatiIdentificativi)).BeginInit();
			this.pnlDatiIdentificativi.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtMatricola.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbTipoApparecchiatura.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodiceUnivoco.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.seNumeroCircuiti.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlLocalizzazione)).BeginInit();
			this.pnlLocalizzazione.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbDestinazioneUso.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIndirizzo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInterno.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtScala.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumeroCivico.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProvincia.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.leComune.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlDatiUtente)).BeginInit();
			this.pnlDatiUtente.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtModello.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMarca.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRiferimentoCatasto.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).BeginInit();
			this.panelControlEx1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridCtrlFGas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewFGas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.seNumeroCircuti.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkRilPerdite.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkErmeticamenteSigillato.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlCircuito)).BeginInit();
			this.pnlCircuito.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtRiferimento.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
			this.pnlMain.Appearance.Options.UseBackColor = true;
			this.pnlMain.Controls.Add(this.labelControl11);
			this.pnlMain.Controls.Add(this.pnlCircuito);
			this.pnlMain.Controls.Add(this.panelControlEx1);
			this.pnlMain.Controls.Add(this.pnlDatiUtente);
			this.pnlMain.Controls.Add(this.pnlLocalizzazione);
			this.pnlMain.Controls.Add(this.pnlDatiIdentificativi);
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Size = new System.Drawing.Size(784, 469);
			// 
			// ctrlHeader1
			// 
			this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
			this.ctrlHeader1.Appearance.Options.UseBackColor = true;
			// 
			// styleController1
			// 
			this.styleController1.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
			this.styleController1.Appearance.ForeColor = System.Drawing.Color.Navy;
			this.styleController1.Appearance.Options.UseBackColor = true;
			this.styleController1.Appearance.Options.UseForeColor = true;
			// 
			// styleControllerHeaderPanel
			// 
			this.styleControllerHeaderPanel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.styleControllerHeaderPanel.Appearance.Options.UseFont = true;
			this.styleControllerHeaderPanel.Appearance.Options.UseForeColor = true;
			// 
			// labelStyleControllerRossafucsia
			// 
			this.labelStyleControllerRossafucsia.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.labelStyleControllerRossafucsia.Appearance.Options.UseForeColor = true;
			// 
			// txtControllerObbligatorio
			// 
			this.txtControllerObbligatorio.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.txtControllerObbligatorio.Appearance.Options.UseFont = true;
			this.txtControllerObbligatorio.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.txtControllerObbligatorio.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.txtControllerObbligatorio.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.txtControllerObbligatorio.AppearanceDisabled.Options.UseBackColor = true;
			this.txtControllerObbligatorio.AppearanceDisabled.Options.UseFont = true;
			this.txtControllerObbligatorio.AppearanceDisabled.Options.UseForeColor = true;
			this.txtControllerObbligatorio.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.txtControllerObbligatorio.AppearanceDropDown.Options.UseFont = true;
			this.txtControllerObbligatorio.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.txtControllerObbligatorio.AppearanceDropDownHeader.Options.UseFont = true;
			this.txtControllerObbligatorio.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.txtControllerObbligatorio.AppearanceFocused.Options.UseFont = true;
			this.txtControllerObbligatorio.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.txtControllerObbligatorio.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.txtControllerObbligatorio.AppearanceReadOnly.Options.UseBackColor = true;
			this.txtControllerObbligatorio.AppearanceReadOnly.Options.UseFont = true;
			// 
			// readOnlyStyleController
			// 
			this.readOnlyStyleController.Appearance.BackColor = System.Drawing.Color.White;
			this.readOnlyStyleController.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.readOnlyStyleController.Appearance.ForeColor = System.Drawing.Color.Maroon;
			this.readOnlyStyleController.Appearance.Options.UseBackColor = true;
			this.readOnlyStyleController.Appearance.Options.UseFont = true;
			this.readOnlyStyleController.Appearance.Options.UseForeColor = true;
			this.readOnlyStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.readOnlyStyleController.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.readOnlyStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.readOnlyStyleController.AppearanceDisabled.Options.UseBackColor = true;
			this.readOnlyStyleController.AppearanceDisabled.Options.UseFont = true;
			this.readOnlyStyleController.AppearanceDisabled.Options.UseForeColor = true;
			this.readOnlyStyleController.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.readOnlyStyleController.AppearanceDropDown.Options.UseFont = true;
			this.readOnlyStyleController.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.readOnlyStyleController.AppearanceDropDownHeader.Options.UseFont = true;
			this.readOnlyStyleController.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.readOnlyStyleController.AppearanceFocused.Options.UseFont = true;
			this.readOnlyStyleController.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.readOnlyStyleController.AppearanceReadOnly.Options.UseFont = true;
			// 
			// styleControllerDropDown
			// 
			this.styleControllerDropDown.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleControllerDropDown.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleControllerDropDown.AppearanceDisabled.Options.UseBackColor = true;
			this.styleControllerDropDown.AppearanceDisabled.Options.UseForeColor = true;
			this.styleControllerDropDown.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleControllerDropDown.AppearanceReadOnly.Options.UseBackColor = true;
			// 
			// errorTextEditStyleController
			// 
			this.errorTextEditStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
			this.errorTextEditStyleController.Appearance.Options.UseFont = true;
			this.errorTextEditStyleController.Appearance.Options.UseForeColor = true;
			// 
			// sViolaBlu_2StyleController
			// 
			this.sViolaBlu_2StyleController.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.sViolaBlu_2StyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.sViolaBlu_2StyleController.Appearance.Options.UseFont = true;
			this.sViolaBlu_2StyleController.Appearance.Options.UseForeColor = true;
			this.sViolaBlu_2StyleController.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.sViolaBlu_2StyleController.AppearanceDisabled.Options.UseFont = true;
			this.sViolaBlu_2StyleController.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.sViolaBlu_2StyleController.AppearanceDropDown.Options.UseFont = true;
			this.sViolaBlu_2StyleController.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.sViolaBlu_2StyleController.AppearanceDropDownHeader.Options.UseFont = true;
			this.sViolaBlu_2StyleController.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.sViolaBlu_2StyleController.AppearanceFocused.Options.UseFont = true;
			this.sViolaBlu_2StyleController.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.sViolaBlu_2StyleController.AppearanceReadOnly.Options.UseFont = true;
			// 
			// labelStyleController2
			// 
			this.labelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.labelStyleController2.Appearance.Options.UseForeColor = true;
			// 
			// sceneCtrlStyleController
			// 
			this.sceneCtrlStyleController.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.sceneCtrlStyleController.Appearance.Options.UseFont = true;
			this.sceneCtrlStyleController.Appearance.Options.UseForeColor = true;
			// 
			// pnlDatiIdentificativi
			// 
			this.pnlDatiIdentificativi.AllowDrop = true;
			this.pnlDatiIdentificativi.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlDatiIdentificativi.Controls.Add(this.btnCopiaInArchivio);
			this.pnlDatiIdentificativi.Controls.Add(this.btnApriArchivio);
			this.pnlDatiIdentificativi.Controls.Add(this.txtMatricola);
			this.pnlDatiIdentificativi.Controls.Add(this.labelControl6);
			this.pnlDatiIdentificativi.Controls.Add(this.labelControl2);
			this.pnlDatiIdentificativi.Controls.Add(this.cmbTipoApparecchiatura);
			this.pnlDatiIdentificativi.Controls.Add(this.lblNomeCommittente);
			this.pnlDatiIdentificativi.Controls.Add(this.txtCodiceUnivoco);
			this.pnlDatiIdentificativi.Controls.Add(this.lblCognomeCommittente);
			this.pnlDatiIdentificativi.Controls.Add(this.seNumeroCircuiti);
			this.pnlDatiIdentificativi.Location = new System.Drawing.Point(8, 8);
			this.pnlDatiIdentificativi.Name = "pnlDatiIdentificativi";
			this.pnlDatiIdentificativi.PanelLineStyleController = null;
			this.pnlDatiIdentificativi.Size = new System.Drawing.Size(768, 80);
			this.pnlDatiIdentificativi.TabIndex = 0;
			this.pnlDatiIdentificativi.Title = "Dati identificativi";
			this.pnlDatiIdentificativi.TitleStyleController = null;
			this.pnlDatiIdentificativi.UseDefaultStyle = true;
			// 
			// btnCopiaInArchivio
			// 
			this.btnCopiaInArchivio.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnCopiaInArchivio.ImageOptions.Image = ResArchivi.CopiaInArchivio;
			this.btnCopiaInArchivio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnCopiaInArchivio.Location = new System.Drawing.Point(736, 48);
			this.btnCopiaInArchivio.Name = "btnCopiaInArchivio";
			this.btnCopiaInArchivio.Size = new System.Drawing.Size(24, 23);
			this.sListaTesto_2.SetStyleController(this.btnCopiaInArchivio, null);
			this.btnCopiaInArchivio.TabIndex = 81;
			this.btnCopiaInArchivio.Text = "0";
			this.btnCopiaInArchivio.ToolTip = "Copia in archivio apparecchiature";
			this.btnCopiaInArchivio.Click += new System.EventHandler(this.btnCopiaInArchivio_Click);
			// 
			// btnApriArchivio
			// 
			this.btnApriArchivio.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnApriArchivio.ImageOptions.Image = ResVarie.ArchivioApparecchiature16;
			this.btnApriArchivio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnApriArchivio.Location = new System.Drawing.Point(736, 24);
			this.btnApriArchivio.Name = "btnApriArchivio";
			this.btnApriArchivio.Size = new System.Drawing.Size(24, 23);
			this.sListaTesto_2.SetStyleController(this.btnApriArchivio, null);
			this.btnApriArchivio.TabIndex = 78;
			this.btnApriArchivio.ToolTip = "Importa apparecchiatura da archivio";
			this.btnApriArchivio.Click += new System.EventHandler(this.btnApriArchivio_Click);
			// 
			// txtMatricola
			// 
			this.txtMatricola.Location = new System.Drawing.Point(488, 32);
			this.txtMatricola.Name = "txtMatricola";
			this.txtMatricola.Size = new System.Drawing.Size(240, 20);
			this.sListaTesto_2.SetStyleController(this.txtMatricola, null);
			this.txtMatricola.TabIndex = 1;
			this.txtMatricola.ToolTip = "Matricola o numero di serie della macchina così come previsti dalla normativa CE " +
    "";
			// 
			// labelControl6
			// 
			this.labelControl6.Appearance.Options.UseTextOptions = true;
			this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl6.Location = new System.Drawing.Point(408, 32);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(72, 20);
			this.labelControl6.StyleController = this.labelStyleController2;
			this.sListaTesto_2.SetStyleController(this.labelControl6, this.labelStyleController2);
			this.labelControl6.TabIndex = 76;
			this.labelControl6.Text = "Matricola *";
			this.labelControl6.ToolTip = "Matricola o numero di serie della macchina così come previsti dalla normativa CE";
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
			this.labelControl2.Appearance.Options.UseForeColor = true;
			this.labelControl2.Appearance.Options.UseTextOptions = true;
			this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl2.Location = new System.Drawing.Point(24, 32);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(88, 20);
			this.labelControl2.StyleController = this.labelStyleController2;
			this.sListaTesto_2.SetStyleController(this.labelControl2, this.labelStyleController2);
			this.labelControl2.TabIndex = 74;
			this.labelControl2.Text = "Codice univoco";
			// 
			// cmbTipoApparecchiatura
			// 
			this.cmbTipoApparecchiatura.Location = new System.Drawing.Point(120, 56);
			this.cmbTipoApparecchiatura.Name = "cmbTipoApparecchiatura";
			this.cmbTipoApparecchiatura.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbTipoApparecchiatura.Properties.Items.AddRange(new object[] {
            "Apparecchiature fisse di condizionamento d\'aria",
            "Apparecchiature fisse di refrigerazione",
            "Pompe di calore fisse",
            "Apparecchiature fisse di protezione antincendio",
            "Celle frigorifero di autocarri e rimorchi frigorifero",
            "Commutatori elettrici"});
			this.cmbTipoApparecchiatura.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbTipoApparecchiatura.Size = new System.Drawing.Size(240, 20);
			this.sListaTesto_2.SetStyleController(this.cmbTipoApparecchiatura, null);
			this.cmbTipoApparecchiatura.TabIndex = 2;
			this.cmbTipoApparecchiatura.ToolTip = "Tipo di apparecchiatura tra quelle indicate dall’articolo 4 c.2 del Regolamento 5" +
    "17";
			// 
			// lblNomeCommittente
			// 
			this.lblNomeCommittente.Appearance.Options.UseTextOptions = true;
			this.lblNomeCommittente.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblNomeCommittente.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lblNomeCommittente.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblNomeCommittente.Location = new System.Drawing.Point(0, 56);
			this.lblNomeCommittente.Name = "lblNomeCommittente";
			this.lblNomeCommittente.Size = new System.Drawing.Size(112, 20);
			this.lblNomeCommittente.StyleController = this.labelStyleController2;
			this.sListaTesto_2.SetStyleController(this.lblNomeCommittente, this.labelStyleController2);
			this.lblNomeCommittente.TabIndex = 43;
			this.lblNomeCommittente.Text = "Tipo apparecchiatura *";
			this.lblNomeCommittente.ToolTip = "Ragione sociale/Nome cognome";
			// 
			// txtCodiceUnivoco
			// 
			this.txtCodiceUnivoco.Location = new System.Drawing.Point(120, 32);
			this.txtCodiceUnivoco.Name = "txtCodiceUnivoco";
			this.txtCodiceUnivoco.Properties.Mask.EditMask = "[0-9]{2}[*][0-9]{6}[*][0-9]{8}";
			this.txtCodiceUnivoco.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtCodiceUnivoco.Size = new System.Drawing.Size(240, 20);
			this.sListaTesto_2.SetStyleController(this.txtCodiceUnivoco, null);
			this.txtCodiceUnivoco.TabIndex = 0;
			this.txtCodiceUnivoco.ToolTip = "Codice univoco";
			// 
			// lblCognomeCommittente
			// 
			this.lblCognomeCommittente.Appearance.Options.UseTextOptions = true;
			this.lblCognomeCommittente.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblCognomeCommittente.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lblCognomeCommittente.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblCognomeCommittente.Location = new System.Drawing.Point(392, 56);
			this.lblCognomeCommittente.Name = "lblCognomeCommittente";
			this.lblCognomeCommittente.Size = new System.Drawing.Size(88, 20);
			this.lblCognomeCommittente.StyleController = this.labelStyleController2;
			this.sListaTesto_2.SetStyleController(this.lblCognomeCommittente, this.labelStyleController2);
			this.lblCognomeCommittente.TabIndex = 45;
			this.lblCognomeCommittente.Text = "Numero circuiti *";
			this.lblCognomeCommittente.ToolTip = "Codice fiscale o VAT number (per soggetti esteri)";
			// 
			// seNumeroCircuiti
			// 
			this.seNumeroCircuiti.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.seNumeroCircuiti.Location = new System.Drawing.Point(488, 56);
			this.seNumeroCircuiti.Name = "seNumeroCircuiti";
			this.seNumeroCircuiti.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.seNumeroCircuiti.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			this.seNumeroCircuiti.Properties.Mask.EditMask = "n0";
			this.seNumeroCircuiti.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			this.seNumeroCircuiti.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.seNumeroCircuiti.Size = new System.Drawing.Size(240, 20);
			this.sListaTesto_2.SetStyleController(this.seNumeroCircuiti, null);
			this.seNumeroCircuiti.TabIndex = 3;
			this.seNumeroCircuiti.ToolTip = "Indicare il numero di circuiti presenti nell’apparecchiatura";
			// 
			// pnlLocalizzazione
			// 
			this.pnlLocalizzazione.AllowDrop = true;
			this.pnlLocalizzazione.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlLocalizzazione.Controls.Add(this.labelControl1);
			this.pnlLocalizzazione.Controls.Add(this.labelControl10);
			this.pnlLocalizzazione.Controls.Add(this.labelControl5);
			this.pnlLocalizzazione.Controls.Add(this.cmbDestinazioneUso);
			this.pnlLocalizzazione.Controls.Add(this.labelControl4);
			this.pnlLocalizzazione.Controls.Add(this.txtIndirizzo);
			this.pnlLocalizzazione.Controls.Add(this.lblInterno);
			this.pnlLocalizzazione.Controls.Add(this.txtInterno);
			this.pnlLocalizzazione.Controls.Add(this.lblPianoCommittente);
			this.pnlLocalizzazione.Controls.Add(this.txtScala);
			this.pnlLocalizzazione.Controls.Add(this.txtNumeroCivico);
			this.pnlLocalizzazione.Controls.Add(this.labelControl3);
			this.pnlLocalizzazione.Controls.Add(this.txtProvincia);
			this.pnlLocalizzazione.Controls.Add(this.leComune);
			this.pnlLocalizzazione.Location = new System.Drawing.Point(8, 96);
			this.pnlLocalizzazione.Name = "pnlLocalizzazione";
			this.pnlLocalizzazione.PanelLineStyleController = null;
			this.pnlLocalizzazione.Size = new System.Drawing.Size(768, 80);
			this.pnlLocalizzazione.TabIndex = 1;
			this.pnlLocalizzazione.Title = "Localizzazione";
			this.pnlLocalizzazione.TitleStyleController = null;
			this.pnlLocalizzazione.UseDefaultStyle = true;
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Options.UseTextOptions = true;
			this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl1.Location = new System.Drawing.Point(280, 32);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(56, 20);
			this.labelControl1.StyleController = this.labelStyleController2;
			this.sListaTesto_2.SetStyleController(this.labelControl1, this.labelStyleController2);
			this.labelControl1.TabIndex = 2;
			this.labelControl1.Text = "Provincia *";
			// 
			// labelControl10
			// 
			this.labelControl10.Appearance.Options.UseTextOptions = true;
			this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl10.Location = new System.Drawing.Point(64, 56);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(48, 20);
			this.labelControl10.StyleController = this.labelStyleController2;
			this.sListaTesto_2.SetStyleController(this.labelControl10, this.labelStyleController2);
			this.labelControl10.TabIndex = 6;
			this.labelControl10.Text = "Civico *";
			this.labelControl10.ToolTip = "Civico";
			// 
			// labelControl5
			// 
			this.labelControl5.Appearance.Options.UseTextOptions = true;
			this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl5.Location = new System.Drawing.Point(376, 56);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(104, 20);
			this.labelControl5.StyleController = this.labelStyleController2;
			this.sListaTesto_2.SetStyleController(this.labelControl5, this.labelStyleController2);
			this.labelControl5.TabIndex = 12;
			this.labelControl5.Text = "Destinazione d\'uso *";
			// 
			// cmbDestinazioneUso
			// 
			this.cmbDestinazioneUso.Location = new System.Drawing.Point(488, 56);
			this.cmbDestinazioneUso.Name = "cmbDestinazioneUso";
			this.cmbDestinazioneUso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbDestinazioneUso.Properties.Items.AddRange(new object[] {
            "Residenza",
            "Uffici",
            "Ospedali",
            "Attività ricreative",
            "Attività commerciali",
            "Attività industriali"});
			this.cmbDestinazioneUso.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbDestinazioneUso.Size = new System.Drawing.Size(240, 20);
			this.sListaTesto_2.SetStyleController(this.cmbDestinazioneUso, null);
			this.cmbDestinazioneUso.TabIndex = 13;
			this.cmbDestinazioneUso.ToolTip = "Destinazione d\'uso";
			// 
			// labelControl4
			// 
			this.labelControl4.Appearance.Options.UseTextOptions = true;
			this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl4.Location = new System.Drawing.Point(56, 32);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(56, 20);
			this.labelControl4.StyleController = this.labelStyleController2;
			this.sListaTesto_2.SetStyleController(this.labelControl4, this.labelStyleController2);
			this.labelControl4.TabIndex = 0;
			this.labelControl4.Text = "Comune *";
			// 
			// txtIndirizzo
			// 
			this.txtIndirizzo.Location = new System.Drawing.Point(488, 32);
			this.txtIndirizzo.Name = "txtIndirizzo";
			this.txtIndirizzo.Size = new System.Drawing.Size(240, 20);
			this.txtIndirizzo.StyleController = this.styleControllerDropDown;
			this.sListaTesto_2.SetStyleController(this.txtIndirizzo, this.styleControllerDropDown);
			toolTipItem1.Text = "Indirizzo";
			superToolTip1.Items.Add(toolTipItem1);
			this.txtIndirizzo.SuperTip = superToolTip1;
			this.txtIndirizzo.TabIndex = 5;
			this.txtIndirizzo.ToolTip = "Indirizzo";
			// 
			// lblInterno
			// 
			this.lblInterno.Appearance.Options.UseTextOptions = true;
			this.lblInterno.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblInterno.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblInterno.Location = new System.Drawing.Point(152, 56);
			this.lblInterno.Name = "lblInterno";
			this.lblInterno.Size = new System.Drawing.Size(48, 20);
			this.lblInterno.StyleController = this.labelStyleController2;
			this.sListaTesto_2.SetStyleController(this.lblInterno, this.labelStyleController2);
			this.lblInterno.TabIndex = 8;
			this.lblInterno.Text = "Interno";
			// 
			// txtInterno
			// 
			this.txtInterno.Location = new System.Drawing.Point(208, 56);
			this.txtInterno.Name = "txtInterno";
			this.txtInterno.Properties.Mask.ShowPlaceHolders = false;
			this.txtInterno.Properties.MaxLength = 20;
			this.txtInterno.Size = new System.Drawing.Size(72, 20);
			this.txtInterno.StyleController = this.styleControllerDropDown;
			this.sListaTesto_2.SetStyleController(this.txtInterno, this.styleControllerDropDown);
			this.txtInterno.TabIndex = 9;
			this.txtInterno.ToolTip = "Interno";
			// 
			// lblPianoCommittente
			// 
			this.lblPianoCommittente.Appearance.Options.UseTextOptions = true;
			this.lblPianoCommittente.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblPianoCommittente.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblPianoCommittente.Location = new System.Drawing.Point(296, 56);
			this.lblPianoCommittente.Name = "lblPianoCommittente";
			this.lblPianoCommittente.Size = new System.Drawing.Size(40, 20);
			this.lblPianoCommittente.StyleController = this.labelStyleController2;
			this.sListaTesto_2.SetStyleController(this.lblPianoCommittente, this.labelStyleController2);
			this.lblPianoCommittente.TabIndex = 10;
			this.lblPianoCommittente.Text = "Scala";
			// 
			// txtScala
			// 
			this.txtScala.Location = new System.Drawing.Point(344, 56);
			this.txtScala.Name = "txtScala";
			this.txtScala.Properties.Mask.ShowPlaceHolders = false;
			this.txtScala.Properties.MaxLength = 20;
			this.txtScala.Size = new System.Drawing.Size(32, 20);
			this.txtScala.StyleController = this.styleControllerDropDown;
			this.sListaTesto_2.SetStyleController(this.txtScala, this.styleControllerDropDown);
			this.txtScala.TabIndex = 11;
			this.txtScala.ToolTip = "Scala";
			// 
			// txtNumeroCivico
			// 
			this.txtNumeroCivico.Location = new System.Drawing.Point(120, 56);
			this.txtNumeroCivico.Name = "txtNumeroCivico";
			this.txtNumeroCivico.Properties.Mask.ShowPlaceHolders = false;
			this.txtNumeroCivico.Properties.MaxLength = 20;
			this.txtNumeroCivico.Size = new System.Drawing.Size(32, 20);
			this.txtNumeroCivico.StyleController = this.styleControllerDropDown;
			this.sListaTesto_2.SetStyleController(this.txtNumeroCivico, this.styleControllerDropDown);
			toolTipItem2.Text = "Numero civico";
			superToolTip2.Items.Add(toolTipItem2);
			this.txtNumeroCivico.SuperTip = superToolTip2;
			this.txtNumeroCivico.TabIndex = 7;
			this.txtNumeroCivico.ToolTip = "Civico";
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.Options.UseTextOptions = true;
			this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl3.Location = new System.Drawing.Point(424, 32);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(56, 20);
			this.labelControl3.StyleController = this.labelStyleController2;
			this.sListaTesto_2.SetStyleController(this.labelControl3, this.labelStyleController2);
			this.labelControl3.TabIndex = 4;
			this.labelControl3.Text = "Indirizzo *";
			// 
			// txtProvincia
			// 
			this.txtProvincia.Location = new System.Drawing.Point(344, 32);
			this.txtProvincia.Name = "txtProvincia";
			this.txtProvincia.Properties.Mask.EditMask = "[A-Z]{2}";
			this.txtProvincia.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtProvincia.Properties.ReadOnly = true;
			this.txtProvincia.Size = new System.Drawing.Size(32, 20);
			this.txtProvincia.StyleController = this.styleControllerDropDown;
			this.sListaTesto_2.SetStyleController(this.txtProvincia, this.styleControllerDropDown);
			toolTipItem3.Text = "Provincia";
			superToolTip3.Items.Add(toolTipItem3);
			this.txtProvincia.SuperTip = superToolTip3;
			this.txtProvincia.TabIndex = 3;
			this.txtProvincia.ToolTip = "Provincia";
			// 
			// leComune
			// 
			this.leComune.Location = new System.Drawing.Point(120, 32);
			this.leComune.Name = "leComune";
			this.leComune.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.leComune.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Provincia", "Provincia", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Regione", "Regione", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.leComune.Properties.DisplayMember = "Nome";
			this.leComune.Properties.NullText = "";
			this.leComune.Properties.PopupWidth = 300;
			this.leComune.Properties.ValueMember = "Nome";
			this.leComune.Size = new System.Drawing.Size(160, 20);
			this.leComune.StyleController = this.styleControllerDropDown;
			this.sListaTesto_2.SetStyleController(this.leComune, this.styleControllerDropDown);
			toolTipItem4.Text = "Città";
			superToolTip4.Items.Add(toolTipItem4);
			this.leComune.SuperTip = superToolTip4;
			this.leComune.TabIndex = 1;
			this.leComune.ToolTip = "Comune";
			// 
			// pnlDatiUtente
			// 
			this.pnlDatiUtente.AllowDrop = true;
			this.pnlDatiUtente.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlDatiUtente.Controls.Add(this.txtModello);
			this.pnlDatiUtente.Controls.Add(this.labelControl7);
			this.pnlDatiUtente.Controls.Add(this.labelControl8);
			this.pnlDatiUtente.Controls.Add(this.labelControl9);
			this.pnlDatiUtente.Controls.Add(this.txtMarca);
			this.pnlDatiUtente.Controls.Add(this.txtRiferimentoCatasto);
			this.pnlDatiUtente.Location = new System.Drawing.Point(8, 184);
			this.pnlDatiUtente.Name = "pnlDatiUtente";
			this.pnlDatiUtente.PanelLineStyleController = null;
			this.pnlDatiUtente.Size = new System.Drawing.Size(768, 80);
			this.pnlDatiUtente.TabIndex = 2;
			this.pnlDatiUtente.Title = "Dati utente";
			this.pnlDatiUtente.TitleStyleController = null;
			this.pnlDatiUtente.UseDefaultStyle = true;
			// 
			// txtModello
			// 
			this.txtModello.Location = new System.Drawing.Point(488, 32);
			this.txtModello.Name = "txtModello";
			this.txtModello.Size = new System.Drawing.Size(240, 20);
			this.sListaTesto_2.SetStyleController(this.txtModello, null);
			this.txtModello.TabIndex = 1;
			this.txtModello.ToolTip = "Modello dell’apparecchiatura";
			// 
			// labelControl7
			// 
			this.labelControl7.Appearance.Options.UseTextOptions = true;
			this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl7.Location = new System.Drawing.Point(440, 32);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(40, 20);
			this.labelControl7.StyleController = this.labelStyleController2;
			this.sListaTesto_2.SetStyleController(this.labelControl7, this.labelStyleController2);
			this.labelControl7.TabIndex = 76;
			this.labelControl7.Text = "Modello";
			this.labelControl7.ToolTip = "Matricola o numero di serie della macchina così come previsti dalla normativa CE";
			// 
			// labelControl8
			// 
			this.labelControl8.Appearance.Options.UseTextOptions = true;
			this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl8.Location = new System.Drawing.Point(24, 32);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(88, 20);
			this.labelControl8.StyleController = this.labelStyleController2;
			this.sListaTesto_2.SetStyleController(this.labelControl8, this.labelStyleController2);
			this.labelControl8.TabIndex = 74;
			this.labelControl8.Text = "Marca *";
			// 
			// labelControl9
			// 
			this.labelControl9.Appearance.Options.UseTextOptions = true;
			this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl9.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl9.Location = new System.Drawing.Point(344, 56);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(136, 20);
			this.labelControl9.StyleController = this.labelStyleController2;
			this.sListaTesto_2.SetStyleController(this.labelControl9, this.labelStyleController2);
			this.labelControl9.TabIndex = 43;
			this.labelControl9.Text = "Rif. catasto impianti termici";
			this.labelControl9.ToolTip = "Inserire, se ritenuto utile per identificare l’apparecchiatura, l’eventuale numer" +
    "o attribuito dal catasto regionale degli impianti termici (non obbligatorio)";
			// 
			// txtMarca
			// 
			this.txtMarca.Location = new System.Drawing.Point(120, 32);
			this.txtMarca.Name = "txtMarca";
			this.txtMarca.Size = new System.Drawing.Size(256, 20);
			this.sListaTesto_2.SetStyleController(this.txtMarca, null);
			this.txtMarca.TabIndex = 0;
			this.txtMarca.ToolTip = "Marca dell’apparecchiatura. Laddove assente si proceda come indicato per la matric" +
    "ola";
			// 
			// txtRiferimentoCatasto
			// 
			this.txtRiferimentoCatasto.Location = new System.Drawing.Point(488, 56);
			this.txtRiferimentoCatasto.Name = "txtRiferimentoCatasto";
			this.txtRiferimentoCatasto.Size = new System.Drawing.Size(240, 20);
			this.sListaTesto_2.SetStyleController(this.txtRiferimentoCatasto, null);
			this.txtRiferimentoCatasto.TabIndex = 2;
			this.txtRiferimentoCatasto.ToolTip = "Riferimento catasto impianti termici";
			// 
			// panelControlEx1
			// 
			this.panelControlEx1.AllowDrop = true;
			this.panelControlEx1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControlEx1.Controls.Add(this.btnModificaFGas);
			this.panelControlEx1.Controls.Add(this.btnAddFGas);
			this.panelControlEx1.Controls.Add(this.btnEliminaFGas);
			this.panelControlEx1.Controls.Add(this.gridCtrlFGas);
			this.panelControlEx1.Location = new System.Drawing.Point(8, 272);
			this.panelControlEx1.Name = "panelControlEx1";
			this.panelControlEx1.PanelLineStyleController = null;
			this.panelControlEx1.Size = new System.Drawing.Size(768, 112);
			this.panelControlEx1.TabIndex = 3;
			this.panelControlEx1.Title = "Carico massimo dell\'apparecchiatura";
			this.panelControlEx1.TitleStyleController = null;
			this.panelControlEx1.UseDefaultStyle = true;
			// 
			// btnModificaFGas
			// 
			this.btnModificaFGas.ImageOptions.Image = ResSezioneDatiInput.Dettagli;
			this.btnModificaFGas.Location = new System.Drawing.Point(736, 84);
			this.btnModificaFGas.Name = "btnModificaFGas";
			this.btnModificaFGas.Size = new System.Drawing.Size(24, 23);
			this.sListaTesto_2.SetStyleController(this.btnModificaFGas, null);
			this.btnModificaFGas.TabIndex = 2;
			this.btnModificaFGas.Text = "Modifica carico massimo apparecchiatura";
			this.btnModificaFGas.ToolTip = "Modifica carico massimo apparecchiatura";
			this.btnModificaFGas.Click += new System.EventHandler(this.btnModificaFGas_Click);
			// 
			// btnAddFGas
			// 
			this.btnAddFGas.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
			this.btnAddFGas.Location = new System.Drawing.Point(736, 32);
			this.btnAddFGas.Name = "btnAddFGas";
			this.btnAddFGas.Size = new System.Drawing.Size(24, 23);
			this.sListaTesto_2.SetStyleController(this.btnAddFGas, null);
			this.btnAddFGas.TabIndex = 0;
			this.btnAddFGas.Text = "Aggiungi carico massimo apparecchiatura";
			this.btnAddFGas.ToolTip = "Aggiungi carico massimo apparecchiatura";
			this.btnAddFGas.Click += new System.EventHandler(this.btnAddFGas_Click);
			// 
			// btnEliminaFGas
			// 
			this.btnEliminaFGas.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
			this.btnEliminaFGas.Location = new System.Drawing.Point(736, 58);
			this.btnEliminaFGas.Name = "btnEliminaFGas";
			this.btnEliminaFGas.Size = new System.Drawing.Size(24, 23);
			this.sListaTesto_2.SetStyleController(this.btnEliminaFGas, null);
			this.btnEliminaFGas.TabIndex = 1;
			this.btnEliminaFGas.Text = "Elmina carico massimo apparecchiatura";
			this.btnEliminaFGas.ToolTip = "Elmina carico massimo apparecchiatura";
			this.btnEliminaFGas.Click += new System.EventHandler(this.btnEliminaFGas_Click);
			// 
			// gridCtrlFGas
			// 
			this.gridCtrlFGas.AllowDrop = true;
			this.gridCtrlFGas.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.gridCtrlFGas.Location = new System.Drawing.Point(152, 32);
			this.gridCtrlFGas.MainView = this.gridViewFGas;
			this.gridCtrlFGas.Name = "gridCtrlFGas";
			this.gridCtrlFGas.Size = new System.Drawing.Size(576, 72);
			this.gridCtrlFGas.TabIndex = 4;
			this.gridCtrlFGas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFGas});
			// 
			// gridViewFGas
			// 
			this.gridViewFGas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcDescrizione,
            this.gcQuantita,
            this.gcGwp,
            this.gcCo2});
			this.gridViewFGas.GridControl = this.gridCtrlFGas;
			this.gridViewFGas.Name = "gridViewFGas";
			this.gridViewFGas.OptionsBehavior.FocusLeaveOnTab = true;
			this.gridViewFGas.OptionsCustomization.AllowColumnMoving = false;
			this.gridViewFGas.OptionsCustomization.AllowColumnResizing = false;
			this.gridViewFGas.OptionsCustomization.AllowFilter = false;
			this.gridViewFGas.OptionsCustomization.AllowGroup = false;
			this.gridViewFGas.OptionsMenu.EnableColumnMenu = false;
			this.gridViewFGas.OptionsMenu.EnableFooterMenu = false;
			this.gridViewFGas.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridViewFGas.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewFGas.OptionsView.ShowGroupPanel = false;
			this.gridViewFGas.OptionsView.ShowIndicator = false;
			// 
			// gcDescrizione
			// 
			this.gcDescrizione.AppearanceHeader.Options.UseTextOptions = true;
			this.gcDescrizione.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcDescrizione.Caption = "Sigla";
			this.gcDescrizione.FieldName = "Sigla";
			this.gcDescrizione.Name = "gcDescrizione";
			this.gcDescrizione.Visible = true;
			this.gcDescrizione.VisibleIndex = 0;
			this.gcDescrizione.Width = 91;
			// 
			// gcQuantita
			// 
			this.gcQuantita.Caption = "Quantità";
			this.gcQuantita.FieldName = "Qtakg";
			this.gcQuantita.Name = "gcQuantita";
			this.gcQuantita.Visible = true;
			this.gcQuantita.VisibleIndex = 1;
			// 
			// gcGwp
			// 
			this.gcGwp.Caption = "Gwp";
			this.gcGwp.FieldName = "Gwp";
			this.gcGwp.Name = "gcGwp";
			this.gcGwp.Visible = true;
			this.gcGwp.VisibleIndex = 2;
			// 
			// gcCo2
			// 
			this.gcCo2.Caption = "CO2 equiv. in t";
			this.gcCo2.FieldName = "Qtaco2";
			this.gcCo2.Name = "gcCo2";
			this.gcCo2.Visible = true;
			this.gcCo2.VisibleIndex = 3;
			// 
			// seNumeroCircuti
			// 
			this.seNumeroCircuti.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.seNumeroCircuti.Location = new System.Drawing.Point(120, 32);
			this.seNumeroCircuti.Name = "seNumeroCircuti";
			this.seNumeroCircuti.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.seNumeroCircuti.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			this.seNumeroCircuti.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			this.seNumeroCircuti.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.seNumeroCircuti.Size = new System.Drawing.Size(40, 20);
			this.sListaTesto_2.SetStyleController(this.seNumeroCircuti, null);
			this.seNumeroCircuti.TabIndex = 2;
			this.seNumeroCircuti.ToolTip = "Assegnare un progressivo ai diversi circuiti. Il numero attribuito andrà utilizzat" +
    "o anche nelle successive comunicazioni";
			// 
			// labelControl12
			// 
			this.labelControl12.Appearance.Options.UseTextOptions = true;
			this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl12.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl12.Location = new System.Drawing.Point(24, 32);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new System.Drawing.Size(88, 20);
			this.labelControl12.StyleController = this.labelStyleController2;
			this.sListaTesto_2.SetStyleController(this.labelControl12, this.labelStyleController2);
			this.labelControl12.TabIndex = 1;
			this.labelControl12.Text = "Numero circuito";
			// 
			// chkRilPerdite
			// 
			this.chkRilPerdite.Location = new System.Drawing.Point(536, 32);
			this.chkRilPerdite.Name = "chkRilPerdite";
			this.chkRilPerdite.Properties.Caption = "";
			this.chkRilPerdite.Size = new System.Drawing.Size(16, 20);
			this.sListaTesto_2.SetStyleController(this.chkRilPerdite, null);
			this.chkRilPerdite.TabIndex = 1;
			this.chkRilPerdite.ToolTip = "Sistema di rilevamento delle perdite";
			// 
			// chkErmeticamenteSigillato
			// 
			this.chkErmeticamenteSigillato.Location = new System.Drawing.Point(712, 32);
			this.chkErmeticamenteSigillato.Name = "chkErmeticamenteSigillato";
			this.chkErmeticamenteSigillato.Properties.Caption = "";
			this.chkErmeticamenteSigillato.Size = new System.Drawing.Size(16, 20);
			this.sListaTesto_2.SetStyleController(this.chkErmeticamenteSigillato, null);
			this.chkErmeticamenteSigillato.TabIndex = 3;
			this.chkErmeticamenteSigillato.ToolTip = "Apparecchiature ermeticamente sigillate";
			// 
			// labelControl14
			// 
			this.labelControl14.Appearance.Options.UseTextOptions = true;
			this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl14.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl14.Location = new System.Drawing.Point(416, 32);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Size = new System.Drawing.Size(112, 20);
			this.labelControl14.StyleController = this.labelStyleController2;
			this.sListaTesto_2.SetStyleController(this.labelControl14, this.labelStyleController2);
			this.labelControl14.TabIndex = 0;
			this.labelControl14.Text = "Rilevamento perdite";
			// 
			// labelControl15
			// 
			this.labelControl15.Appearance.Options.UseTextOptions = true;
			this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl15.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl15.Location = new System.Drawing.Point(584, 32);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new System.Drawing.Size(120, 20);
			this.labelControl15.StyleController = this.labelStyleController2;
			this.sListaTesto_2.SetStyleController(this.labelControl15, this.labelStyleController2);
			this.labelControl15.TabIndex = 2;
			this.labelControl15.Text = "Ermeticamente sigillato";
			// 
			// pnlCircuito
			// 
			this.pnlCircuito.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlCircuito.Controls.Add(this.txtRiferimento);
			this.pnlCircuito.Controls.Add(this.labelControl16);
			this.pnlCircuito.Controls.Add(this.seNumeroCircuti);
			this.pnlCircuito.Controls.Add(this.labelControl15);
			this.pnlCircuito.Controls.Add(this.labelControl14);
			this.pnlCircuito.Controls.Add(this.chkErmeticamenteSigillato);
			this.pnlCircuito.Controls.Add(this.labelControl12);
			this.pnlCircuito.Controls.Add(this.chkRilPerdite);
			this.pnlCircuito.Location = new System.Drawing.Point(8, 384);
			this.pnlCircuito.Name = "pnlCircuito";
			this.pnlCircuito.PanelLineStyleController = null;
			this.pnlCircuito.Size = new System.Drawing.Size(768, 56);
			this.pnlCircuito.TabIndex = 4;
			this.pnlCircuito.Title = "Circuito";
			this.pnlCircuito.TitleStyleController = null;
			this.pnlCircuito.UseDefaultStyle = true;
			// 
			// txtRiferimento
			// 
			this.txtRiferimento.Location = new System.Drawing.Point(264, 32);
			this.txtRiferimento.Name = "txtRiferimento";
			this.txtRiferimento.Size = new System.Drawing.Size(144, 20);
			this.sListaTesto_2.SetStyleController(this.txtRiferimento, null);
			this.txtRiferimento.TabIndex = 6;
			this.txtRiferimento.ToolTip = "Matricola o numero di serie della macchina così come previsti dalla normativa CE " +
    "";
			// 
			// labelControl16
			// 
			this.labelControl16.Appearance.Options.UseTextOptions = true;
			this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl16.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl16.Location = new System.Drawing.Point(176, 32);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.Size = new System.Drawing.Size(80, 20);
			this.labelControl16.StyleController = this.labelStyleController2;
			this.sListaTesto_2.SetStyleController(this.labelControl16, this.labelStyleController2);
			this.labelControl16.TabIndex = 4;
			this.labelControl16.Text = "Matricola / Rif.";
			this.labelControl16.ToolTip = "Si tratta di un dato non obbligatorio: l’utente potrà differenziare i due circuit" +
    "i indicando, se presenti, due matricole diverse, oppure inserendo un riferimento" +
    " interno che consenta di distinguerli.";
			// 
			// labelControl11
			// 
			this.labelControl11.Appearance.Options.UseTextOptions = true;
			this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl11.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl11.Location = new System.Drawing.Point(568, 448);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(208, 20);
			this.labelControl11.StyleController = this.labelStyleController2;
			this.sListaTesto_2.SetStyleController(this.labelControl11, this.labelStyleController2);
			this.labelControl11.TabIndex = 5;
			this.labelControl11.Text = "* Campi da compilare obbligatoriamente";
			// 
			// CtrlApparecchiatura
			// 
			this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.HeaderVisible = false;
			this.Name = "CtrlApparecchiatura";
			this.Size = new System.Drawing.Size(784, 469);
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
			this.pnlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerHeaderPanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelStyleControllerRossafucsia)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtControllerObbligatorio)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.readOnlyStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerDropDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorTextEditStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sViolaBlu_2StyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelStyleController2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sceneCtrlStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sListaTesto_2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlDatiIdentificativi)).EndInit();
			this.pnlDatiIdentificativi.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtMatricola.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbTipoApparecchiatura.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodiceUnivoco.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.seNumeroCircuiti.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlLocalizzazione)).EndInit();
			this.pnlLocalizzazione.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbDestinazioneUso.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIndirizzo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInterno.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtScala.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumeroCivico.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProvincia.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.leComune.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlDatiUtente)).EndInit();
			this.pnlDatiUtente.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtModello.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMarca.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRiferimentoCatasto.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).EndInit();
			this.panelControlEx1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridCtrlFGas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewFGas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.seNumeroCircuti.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkRilPerdite.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkErmeticamenteSigillato.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlCircuito)).EndInit();
			this.pnlCircuito.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtRiferimento.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion InitializeComponent
 
		#endregion Component Designer generated code
	}
}
