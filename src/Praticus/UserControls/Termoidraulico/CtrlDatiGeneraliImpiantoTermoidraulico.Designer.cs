using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using TitledPanel = App.Panels.TitledPanel;
using ModifiedDataEventArgs = Praticus.Event.ModifiedDataEventArgs;

namespace Praticus.UserControls.Termoidraulico
{
    public class CtrlDatiGeneraliImpiantoTermoidraulico : CtrlBasePraticus
    {
        private bool SomethingChanged;
        private DevExpress.XtraEditors.StyleController styleControllerCombo = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerMemo = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerNormal = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerReadOnly = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerRequiredDevice = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerRequiredField = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerSimple = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerTextandColor = new DevExpress.XtraEditors.StyleController();
        DevExpress.XtraEditors.MemoEdit memoDescrizione;
        DevExpress.XtraEditors.TextEdit txtProtocollo;
        DevExpress.XtraEditors.LabelControl labelControl1;
        DevExpress.XtraEditors.LabelControl labelControl2;
        DevExpress.XtraEditors.SimpleButton btnIndicazioniCompilazione;
        DevExpress.XtraEditors.LabelControl labelControl3;
        TitledPanel panelControl1;
        DevExpress.XtraEditors.TextEdit txtMatricolaContatore;
        DevExpress.XtraEditors.LabelControl labelControl5;
        DevExpress.XtraEditors.TextEdit txtCodicePuntoRiconsegna;
        DevExpress.XtraEditors.LabelControl labelControl4;
        DevExpress.XtraEditors.LabelControl lblTipoIntervento;
        DevExpress.XtraEditors.ComboBoxEdit cmbTipoIntervento;
        DevExpress.XtraEditors.TextEdit txtDescrizioneAltro;
        DevExpress.XtraEditors.LabelControl lbldescrizioneAltro;
        DevExpress.XtraEditors.LookUpEdit cmbRT;
        DevExpress.XtraEditors.LabelControl lblResponsabileTecnicoPratica;
        DevExpress.XtraEditors.DateEdit dtDataProtocollo;
        Praticus.Common.Termoidraulico.CertificazioneImpiantoTermoidraulico impianto = null;
        List<Common.Intervento> interventi = new List<Common.Intervento>();
        TitledPanel pnlInterventi;
        DevExpress.XtraGrid.GridControl gridCtrlInterventi;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewInterventi;
        DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repSezioneRelazioneTipologica;
        DevExpress.XtraEditors.SimpleButton btnAdd;
        DevExpress.XtraEditors.SimpleButton btnSvuotaIntervento;
        DevExpress.XtraEditors.SimpleButton btnRemove;
        DevExpress.XtraBars.PopupMenu popupMenu;
        DevExpress.XtraBars.BarManager barManager1;
        DevExpress.XtraBars.BarDockControl barDockControlTop;
        DevExpress.XtraBars.BarDockControl barDockControlBottom;
        DevExpress.XtraBars.BarDockControl barDockControlLeft;
        DevExpress.XtraBars.BarDockControl barDockControlRight;
        System.ComponentModel.IContainer components = null;
        DevExpress.XtraEditors.LabelControl lbl_descrizioneAltro;
        DevExpress.XtraEditors.TextEdit txtDescrizioneAltriInterventi;
        TitledPanel pnlDescrizioneIntervento;
        DevExpress.XtraEditors.PanelControl pnlGas;
        DevExpress.XtraEditors.PanelControl pnlAltro;

        public CtrlDatiGeneraliImpiantoTermoidraulico()
        {
            InitializeComponent();
            HelpFile = Praticus.Resources.HelpFiles.ImpiantoGas;
        }

        public override void SetData(object obj)
        {
            if (obj is Common.CertificazioneImpianto)
            {
                impianto = obj as Common.Termoidraulico.CertificazioneImpiantoTermoidraulico;
                LoadData();

                pnlGas.Visible = true;

                pnlAltro.Location = new System.Drawing.Point(24, 120);
                switch
                (impianto.TipoCertificazione)
                {
                    case Common.Enums.TipoCertificazione.IMPIANTO_GAS:
                        lblTipoIntervento.Visible = true;
                        cmbTipoIntervento.Visible = true;
                        txtDescrizioneAltro.Visible = true;
                        lbldescrizioneAltro.Visible = true;
                        InitPopupMenu(Common.Enums.TipoCertificazione.IMPIANTO_GAS);
                        break;

                    case Common.Enums.TipoCertificazione.IMPIANTO_TERMOIDRAULICO:
                        lblTipoIntervento.Visible = false;
                        cmbTipoIntervento.Visible = false;
                        txtDescrizioneAltro.Visible = false;
                        lbldescrizioneAltro.Visible = false;
                        InitPopupMenu(Common.Enums.TipoCertificazione.IMPIANTO_TERMOIDRAULICO);
                        break;

                    case Common.Enums.TipoCertificazione.IMPIANTO_IDROSANITARIO:
                        lblTipoIntervento.Visible = true;
                        cmbTipoIntervento.Visible = true;
                        txtDescrizioneAltro.Visible = true;
                        lbldescrizioneAltro.Visible = true;
                        pnlInterventi.Visible = true;
                        InitPopupMenu(Common.Enums.TipoCertificazione.IMPIANTO_IDROSANITARIO);
                        break;

                    case Common.Enums.TipoCertificazione.IMPIANTO_VENTILAZIONE:
                        lblTipoIntervento.Visible = true;
                        cmbTipoIntervento.Visible = true;
                        txtDescrizioneAltro.Visible = true;
                        lbldescrizioneAltro.Visible = true;
                        pnlInterventi.Visible = true;
                        InitPopupMenu(Common.Enums.TipoCertificazione.IMPIANTO_VENTILAZIONE);
                        break;

                    case Common.Enums.TipoCertificazione.IMPIANTO_CLIMATIZZAZIONE:
                        lblTipoIntervento.Visible = true;
                        cmbTipoIntervento.Visible = true;
                        txtDescrizioneAltro.Visible = true;
                        lbldescrizioneAltro.Visible = true;
                        pnlGas.Visible = false;
                        pnlAltro.Location = new Point(pnlGas.Location.X, pnlGas.Location.Y);
                        InitPopupMenu(Common.Enums.TipoCertificazione.IMPIANTO_CLIMATIZZAZIONE);
                        break;
                }
            }
            else if (obj is Biz.DocManager)
            {
                docManager = obj as Biz.DocManager;
                po = docManager.Documento;
                cmbRT.EditValueChanged -= CmbRT_EditValueChanged;
                cmbRT.Properties.DataSource = po.Impresa.Responsabili;
                cmbRT.EditValueChanged += CmbRT_EditValueChanged;
            }
        }
        public override void Commit()
        {
            base.Commit();

            impianto.DatiGenerali.Note = memoDescrizione.Text;

            Common.Termoidraulico.DatiGeneraliImpiantoTermoidraulico di = impianto.DatiGenerali as Common.Termoidraulico.DatiGeneraliImpiantoTermoidraulico;
            di.MatricolaContatore = txtMatricolaContatore.Text;
            di.CodicePuntoRiconsegna = txtCodicePuntoRiconsegna.Text;
            di.DescrizioneAltroIntervento = txtDescrizioneAltro.Text;
            di.TipoIntervento = (Common.Enums.EnumTipoInterventoImpiangoGAS)cmbTipoIntervento.SelectedIndex;

            impianto.NumeroProtocollo = txtProtocollo.Text;
            if (dtDataProtocollo.EditValue != null)
                impianto.DataProtocollo = dtDataProtocollo.DateTime;
            else
                impianto.DataProtocollo = null;

            //Interventi
            di.Interventi.Clear();
            di.Interventi.AddRange(interventi);
            di.DescrizioneAltroTipoDiIntervento = txtDescrizioneAltriInterventi.Text;

            SomethingChanged = false;
        }
        public override void Undo()
        {
            LoadData();
        }
        protected override void SetEvents(bool enablesAll)
        {
            if (enablesAll)
            {
                memoDescrizione.EditValueChanged += BaseEdit_EditValueChanged;
                txtProtocollo.EditValueChanged += BaseEdit_EditValueChanged;

                txtCodicePuntoRiconsegna.EditValueChanged += BaseEdit_EditValueChanged;
                txtMatricolaContatore.EditValueChanged += BaseEdit_EditValueChanged;
                cmbTipoIntervento.SelectedIndexChanged += CmbTipoIntervento_SelectedIndexChanged;
                txtDescrizioneAltro.EditValueChanged += BaseEdit_EditValueChanged;
                cmbRT.EditValueChanged += CmbRT_EditValueChanged;
                txtProtocollo.Properties.Leave += TxtProtocollo_Properties_Leave;
                txtDescrizioneAltriInterventi.EditValueChanged += BaseEdit_EditValueChanged;
            }
            else
            {
                memoDescrizione.EditValueChanged -= BaseEdit_EditValueChanged;
                txtProtocollo.EditValueChanged -= BaseEdit_EditValueChanged;

                txtCodicePuntoRiconsegna.EditValueChanged -= BaseEdit_EditValueChanged;
                txtMatricolaContatore.EditValueChanged -= BaseEdit_EditValueChanged;
                cmbTipoIntervento.SelectedIndexChanged -= CmbTipoIntervento_SelectedIndexChanged;
                txtDescrizioneAltro.EditValueChanged -= BaseEdit_EditValueChanged;
                cmbRT.EditValueChanged -= CmbRT_EditValueChanged;
                txtProtocollo.Properties.Leave -= TxtProtocollo_Properties_Leave;
                txtDescrizioneAltriInterventi.EditValueChanged -= BaseEdit_EditValueChanged;
            }
        }
        public override void LoadData()
        {
            SetEvents(false);
            Titolo = impianto.DescrizioneBreve;

            //Dati Generali
            if (impianto.DatiGenerali != null)
            {
                memoDescrizione.Text = impianto.DatiGenerali.Note;
                txtProtocollo.Text = impianto.NumeroProtocollo.ToString();
                if (impianto.DataProtocollo.HasValue)
                    dtDataProtocollo.DateTime = impianto.DataProtocollo.Value;
                else
                    dtDataProtocollo.EditValue = null;

                Common.Termoidraulico.DatiGeneraliImpiantoTermoidraulico di = impianto.DatiGenerali as
        Common.Termoidraulico.DatiGeneraliImpiantoTermoidraulico;
                txtCodicePuntoRiconsegna.Text = di.CodicePuntoRiconsegna;
                txtMatricolaContatore.Text = di.MatricolaContatore;
                cmbTipoIntervento.SelectedIndex = (int)di.TipoIntervento;
                switch
                (di.TipoIntervento)
                {
                    case Common.Enums.EnumTipoInterventoImpiangoGAS.ALTRO:
                        txtDescrizioneAltro.Text = di.DescrizioneAltroIntervento;
                        txtDescrizioneAltro.Enabled = true;
                        break;
                    default:
                        txtDescrizioneAltro.Text = string.Empty;
                        txtDescrizioneAltro.Enabled = false;
                        break;
                }
                cmbTipoIntervento.Refresh();
                txtDescrizioneAltro.Refresh();

                if (impianto.DatiGenerali.ResponsabileTecnico == null)
                    impianto.DatiGenerali.ResponsabileTecnico = docManager.Documento.Impresa.GetResponsabileTecnico();

                cmbRT.EditValue = docManager.Documento.Impresa.Responsabili.Find(x => x.Id == impianto.DatiGenerali.ResponsabileTecnico.Id);

                //Interventi
                interventi.Clear();
                foreach (var item in di.Interventi)
                {
                    interventi.Add(new Common.Intervento
                    {
                        ID = item.ID
                    });
                }
                gridCtrlInterventi.DataSource = interventi;
                gridCtrlInterventi.RefreshDataSource();
                gridCtrlInterventi.ViewCollection[0].RefreshData();

                Common.Intervento intervento = interventi.Find(i => i.ID == 10000);
                //altri interventi
                if (intervento != null)
                {
                    txtDescrizioneAltriInterventi.Text = di.DescrizioneAltroTipoDiIntervento;
                    txtDescrizioneAltriInterventi.Enabled = true;
                }
                else
                {
                    txtDescrizioneAltriInterventi.Text = "";
                    txtDescrizioneAltriInterventi.Enabled = false;
                }
            }
            else
                memoDescrizione.EditValue = null;

            SetToolbar();

            SetEvents(true);
        }

        void SetToolbar()
        {

            btnRemove.Enabled = interventi.Any();
            btnSvuotaIntervento.Enabled = interventi.Any();
        }
        private void InitPopupMenu(Common.Enums.TipoCertificazione tipoCertificazione)
        {
            this.barManager1.BeginUpdate();
            this.barManager1.Items.Clear();
            this.popupMenu.ItemLinks.Clear();

            if (tipoCertificazione == Common.Enums.TipoCertificazione.IMPIANTO_GAS)
            {
                for (int i = 0; i <= 15; i++)
                {
                    BarButtonItem button = CreateButton(i);
                }
            }
            else if (tipoCertificazione == Common.Enums.TipoCertificazione.IMPIANTO_TERMOIDRAULICO)
            {
                for (int i = 2; i <= 6; i++)
                {
                    BarButtonItem button = CreateButton(i);
                }
                for (int i = 8; i <= 17; i++)
                {
                    BarButtonItem button = CreateButton(i);
                }
            }
            else if (tipoCertificazione == Common.Enums.TipoCertificazione.IMPIANTO_IDROSANITARIO)
            {
                for (int i = 2; i <= 2; i++)
                {
                    BarButtonItem button = CreateButton(i);

                }
                for (int i = 3; i <= 3; i++)
                {
                    BarButtonItem button = CreateButton(i);
                }
                for (int i = 106; i <= 106; i++)
                {
                    BarButtonItem button = CreateButton(i);
                }
                for (int i = 8; i <= 8; i++)
                {
                    BarButtonItem button = CreateButton(i);
                }
                for (int i = 9; i <= 9; i++)
                {
                    BarButtonItem button = CreateButton(i);
                }
                for (int i = 105; i <= 105; i++)
                {
                    BarButtonItem button = CreateButton(i);
                }
            }
            else if (tipoCertificazione == Common.Enums.TipoCertificazione.IMPIANTO_CLIMATIZZAZIONE)
            {
                for (int i = 17; i <= 17; i++)
                {
                    BarButtonItem button = CreateButton(i);
                }
                for (int i = 18; i <= 18; i++)
                {
                    BarButtonItem button = CreateButton(i);
                }
                for (int i = 2; i <= 2; i++)
                {
                    BarButtonItem button = CreateButton(i);
                }
                for (int i = 100; i <= 100; i++)
                {
                    BarButtonItem button = CreateButton(i);
                }
                for (int i = 4; i <= 4; i++)
                {
                    BarButtonItem button = CreateButton(i);
                }
                for (int i = 5; i <= 5; i++)
                {
                    BarButtonItem button = CreateButton(i);
                }
                for (int i = 8; i <= 8; i++)
                {
                    BarButtonItem button = CreateButton(i);
                }
                for (int i = 9; i <= 9; i++)
                {
                    BarButtonItem button = CreateButton(i);
                }
                for (int i = 11; i <= 11; i++)
                {
                    BarButtonItem button = CreateButton(i);
                }
                for (int i = 12; i <= 12; i++)
                {
                    BarButtonItem button = CreateButton(i);
                }
            }
            else if (tipoCertificazione == Common.Enums.TipoCertificazione.IMPIANTO_VENTILAZIONE)
            {
                for (int i = 2; i <= 6; i++)
                {
                    BarButtonItem button = CreateButton(i);
                }
                for (int i = 9; i <= 9; i++)
                {
                    BarButtonItem button = CreateButton(i);
                }
                for (int i = 8; i <= 8; i++)
                {
                    BarButtonItem button = CreateButton(i);
                }
                for (int i = 11; i <= 11; i++)
                {
                    BarButtonItem button = CreateButton(i);
                }
                for (int i = 12; i <= 12; i++)
                {
                    BarButtonItem button = CreateButton(i);
                }
            }
            for (int i = 10000; i <= 10000; i++)
            {
                BarButtonItem button = CreateButton(i);
            }
            this.barManager1.EndUpdate();
        }
        private DevExpress.XtraBars.BarButtonItem CreateButton(int n)
        {
            DevExpress.XtraBars.BarButtonItem button = new DevExpress.XtraBars.BarButtonItem();
            button.Caption = ResInterventi.ResourceManager.GetString(string.Format("Int_{0}", n));
            button.Id = n;
            button.Name = string.Format("barButtonItem{0}", n);
            button.Tag = n;

            button.ItemClick += BarButtonAdd_ItemClick;

            if (!string.IsNullOrEmpty(button.Caption))
            {
                //add to popup
                var link = popupMenu.AddItem(button);
                popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(button));
            }
            return button;
        }
        #region utils
        private void CmbTipoIntervento_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cmbTipoIntervento.SelectedIndex)
            {
                case 5:
                    txtDescrizioneAltro.Enabled = true;
                    break;
                default:
                    txtDescrizioneAltro.Enabled = false;
                    txtDescrizioneAltro.Text = string.Empty;
                    break;
            }
            SomethingChanged = true;
            OnSomethingChanged(new ModifiedDataEventArgs(true));
        }
        private void CmbRT_EditValueChanged(object sender, EventArgs e)
        {
            impianto.DatiGenerali.ResponsabileTecnico = cmbRT.EditValue as Common.ResponsabileTecnico;
            SomethingChanged = true;
            OnSomethingChanged(new ModifiedDataEventArgs(true));
        }
        private void BaseEdit_EditValueChanged(object sender, EventArgs e)
        {
            SomethingChanged = true;
            OnSomethingChanged(new ModifiedDataEventArgs(true));
        }
        #endregion

        private void BtnIndicazioniCompilazione_Click(object sender, EventArgs e)
        {
            Forms.FrmHelpNormativo frm = Forms.FrmHelpNormativo.Instance;
            frm.Text = "Indicazioni di compilazione";
            frm.RtfSource = impianto.RTFHelpInPopup;
            frm.Intestazione = impianto.DescrizioneBreve;
            frm.ShowHint();
        }

        private void TxtProtocollo_Properties_Leave(object sender, EventArgs e)
        {
            int protocollo;
            var nSuccess = int.TryParse(txtProtocollo.Text, out protocollo);

            if (nSuccess)
                Biz.DataStoreManager.ProtocolloHelper.UpdateProtocollo(protocollo);
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            int xx = pnlInterventi.Location.X + btnAdd.Location.X;
            int xy = pnlInterventi.Location.Y + btnAdd.Location.Y + btnAdd.Height;
            Point loc = this.PointToScreen(new System.Drawing.Point(xx, xy));
            popupMenu.ShowPopup(loc);
        }

        private void BarButtonAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!interventi.Any(x => x.ID == (int)e.Item.Tag))
            {
                interventi.Add(new Common.Intervento
                {
                    ID = (int)e.Item.Tag
                });
                //aggiorno griglia corrente
                gridCtrlInterventi.RefreshDataSource();
                var intervento = interventi.Find(i => i.ID == 10000);
                if (intervento != null)
                {
                    txtDescrizioneAltriInterventi.Enabled = true;
                }
                else
                {
                    txtDescrizioneAltriInterventi.Text = "";
                    txtDescrizioneAltriInterventi.Enabled = false;
                }
                SetToolbar();

                //inserisco descrizione impianto
                string s = string.Empty;
                foreach (var item in interventi)
                {
                    if (!string.IsNullOrEmpty(s))
                        s += ", " + item.Descrizione;
                    else
                        s = " " + item.Descrizione;
                }
                memoDescrizione.Text = s;
                impianto.DatiGenerali.Note = s;
            }
            else
            {
                Praticus.Global.Core.ManageMessage.Warning(ResStringhe.AlertElementoEsistente, false);
            }
        }

        private void BtnRemove_Click(object sender, EventArgs e)
        {
            if (Praticus.Global.Core.ManageMessage.Question(ResStringhe.QEliminareElementi, false) == DialogResult.Yes)
            {
                var rows = gridViewInterventi.GetSelectedRows();
                foreach (var row in rows)
                    interventi.Remove(gridViewInterventi.GetRow(row) as Common.Intervento);
                //aggiorno griglia corrente
                gridCtrlInterventi.RefreshDataSource();

                var intervento = interventi.Find(i => i.ID == 10000);
                //altri interventi
                if (intervento == null)
                {
                    txtDescrizioneAltriInterventi.Text = "";
                    txtDescrizioneAltriInterventi.Enabled = false;
                }
                else
                {
                    txtDescrizioneAltriInterventi.Enabled = true;
                }

                SetToolbar();
                SomethingChanged = true;
                OnSomethingChanged(new ModifiedDataEventArgs(true));
            }
        }

        private void BtnSvuotaIntervento_Click(object sender, EventArgs e)
        {
            if (Praticus.Global.Core.ManageMessage.Question(ResStringhe.QSvuotareElementi, false) == DialogResult.Yes)
            {
                interventi.RemoveRange(0, interventi.Count);
                //aggiorno griglia corrente
                gridCtrlInterventi.RefreshDataSource();
                txtDescrizioneAltriInterventi.Text = "";
                txtDescrizioneAltriInterventi.Enabled = false;

                SetToolbar();
                SomethingChanged = true;
                OnSomethingChanged(new ModifiedDataEventArgs(true));
            }
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.memoDescrizione = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnIndicazioniCompilazione = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtProtocollo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new TitledPanel(this.components);
            this.cmbRT = new DevExpress.XtraEditors.LookUpEdit();
            this.pnlGas = new DevExpress.XtraEditors.PanelControl();
            this.txtMatricolaContatore = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtCodicePuntoRiconsegna = new DevExpress.XtraEditors.TextEdit();
            this.pnlAltro = new DevExpress.XtraEditors.PanelControl();
            this.lblTipoIntervento = new DevExpress.XtraEditors.LabelControl();
            this.cmbTipoIntervento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtDescrizioneAltro = new DevExpress.XtraEditors.TextEdit();
            this.lbldescrizioneAltro = new DevExpress.XtraEditors.LabelControl();
            this.lblResponsabileTecnicoPratica = new DevExpress.XtraEditors.LabelControl();
            this.dtDataProtocollo = new DevExpress.XtraEditors.DateEdit();
            this.pnlInterventi = new TitledPanel(this.components);
            this.lbl_descrizioneAltro = new DevExpress.XtraEditors.LabelControl();
            this.txtDescrizioneAltriInterventi = new DevExpress.XtraEditors.TextEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnSvuotaIntervento = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.gridCtrlInterventi = new DevExpress.XtraGrid.GridControl();
            this.gridViewInterventi = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repSezioneRelazioneTipologica = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.pnlDescrizioneIntervento = new TitledPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerRequiredField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTextandColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerRequiredDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSimple)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoDescrizione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtocollo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGas)).BeginInit();
            this.pnlGas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMatricolaContatore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodicePuntoRiconsegna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAltro)).BeginInit();
            this.pnlAltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoIntervento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizioneAltro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataProtocollo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataProtocollo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInterventi)).BeginInit();
            this.pnlInterventi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizioneAltriInterventi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlInterventi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInterventi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSezioneRelazioneTipologica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDescrizioneIntervento)).BeginInit();
            this.pnlDescrizioneIntervento.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlDescrizioneIntervento);
            this.pnlMain.Controls.Add(this.pnlInterventi);
            this.pnlMain.Controls.Add(this.panelControl1);
            this.pnlMain.Size = new System.Drawing.Size(720, 533);
            this.pnlMain.TabIndex = 0;
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            this.ctrlHeader1.Size = new System.Drawing.Size(720, 27);
            this.ctrlHeader1.Titolo = "Dati Generali Impianto";
            // 
            // styleController
            // 
            this.styleController.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleController.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleController.Appearance.Options.UseBackColor = true;
            this.styleController.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerRequiredField
            // 
            this.styleControllerRequiredField.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerRequiredField.Appearance.Options.UseFont = true;
            this.styleControllerRequiredField.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerTextandColor
            // 
            this.styleControllerTextandColor.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerTextandColor.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerCombo
            // 
            this.styleControllerCombo.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCombo.Appearance.Options.UseFont = true;
            this.styleControllerCombo.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerCombo.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCombo.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerCombo.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerCombo.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerCombo.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerCombo.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCombo.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerCombo.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCombo.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerCombo.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCombo.AppearanceFocused.Options.UseFont = true;
            this.styleControllerCombo.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerCombo.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCombo.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleControllerCombo.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerReadOnly
            // 
            this.styleControllerReadOnly.Appearance.BackColor = System.Drawing.Color.White;
            this.styleControllerReadOnly.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerReadOnly.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleControllerReadOnly.Appearance.Options.UseBackColor = true;
            this.styleControllerReadOnly.Appearance.Options.UseFont = true;
            this.styleControllerReadOnly.Appearance.Options.UseForeColor = true;
            this.styleControllerReadOnly.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerReadOnly.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerReadOnly.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerReadOnly.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerReadOnly.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerReadOnly.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerReadOnly.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerReadOnly.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerReadOnly.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerReadOnly.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerReadOnly.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerReadOnly.AppearanceFocused.Options.UseFont = true;
            this.styleControllerReadOnly.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerReadOnly.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerMemo
            // 
            this.styleControllerMemo.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerMemo.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerMemo.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerMemo.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerMemo.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerMemo.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerLink
            // 
            this.styleControllerLink.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleControllerLink.Appearance.Options.UseFont = true;
            this.styleControllerLink.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerNormal
            // 
            this.styleControllerNormal.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerNormal.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerNormal.Appearance.Options.UseFont = true;
            this.styleControllerNormal.Appearance.Options.UseForeColor = true;
            this.styleControllerNormal.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerNormal.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerNormal.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerNormal.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerNormal.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerNormal.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerNormal.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerNormal.AppearanceFocused.Options.UseFont = true;
            this.styleControllerNormal.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerNormal.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerRequiredDevice
            // 
            this.styleControllerRequiredDevice.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerRequiredDevice.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerSimple
            // 
            this.styleControllerSimple.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleControllerSimple.Appearance.Options.UseFont = true;
            this.styleControllerSimple.Appearance.Options.UseForeColor = true;
            // 
            // memoDescrizione
            // 
            this.memoDescrizione.Location = new System.Drawing.Point(216, 28);
            this.memoDescrizione.Name = "memoDescrizione";
            this.memoDescrizione.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoDescrizione.Size = new System.Drawing.Size(360, 44);
            this.memoDescrizione.StyleController = this.styleControllerMemo;
            this.styleControllerManager.SetStyleController(this.memoDescrizione, this.styleControllerMemo);
            this.memoDescrizione.TabIndex = 1;
            this.memoDescrizione.ToolTip = "Note descrittive dell'impianto";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(392, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(32, 20);
            this.labelControl3.StyleController = this.styleControllerRequiredDevice;
            this.styleControllerManager.SetStyleController(this.labelControl3, this.styleControllerRequiredDevice);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "del";
            // 
            // btnIndicazioniCompilazione
            // 
            this.btnIndicazioniCompilazione.AllowFocus = false;
            this.btnIndicazioniCompilazione.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btnIndicazioniCompilazione.Appearance.Options.UseFont = true;
            this.btnIndicazioniCompilazione.ImageOptions.Image = ((System.Drawing.Image)(Properties.Resources.GuidaCompilazione));
            this.btnIndicazioniCompilazione.Location = new System.Drawing.Point(0, 0);
            this.btnIndicazioniCompilazione.Name = "btnIndicazioniCompilazione";
            this.btnIndicazioniCompilazione.Size = new System.Drawing.Size(180, 24);
            this.btnIndicazioniCompilazione.StyleController = this.styleControllerMemo;
            this.styleControllerManager.SetStyleController(this.btnIndicazioniCompilazione, this.styleControllerMemo);
            toolTipItem1.Text = "Guida alla compilazione";
            superToolTip1.Items.Add(toolTipItem1);
            this.btnIndicazioniCompilazione.SuperTip = superToolTip1;
            this.btnIndicazioniCompilazione.TabIndex = 9;
            this.btnIndicazioniCompilazione.TabStop = false;
            this.btnIndicazioniCompilazione.Text = "Guida alla compilazione...";
            this.btnIndicazioniCompilazione.Click += new System.EventHandler(this.BtnIndicazioniCompilazione_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(112, 28);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(96, 20);
            this.labelControl2.StyleController = this.styleControllerRequiredDevice;
            this.styleControllerManager.SetStyleController(this.labelControl2, this.styleControllerRequiredDevice);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Descrizione";
            // 
            // txtProtocollo
            // 
            this.txtProtocollo.Location = new System.Drawing.Point(216, 32);
            this.txtProtocollo.Name = "txtProtocollo";
            this.txtProtocollo.Size = new System.Drawing.Size(144, 20);
            this.txtProtocollo.StyleController = this.styleControllerMemo;
            this.styleControllerManager.SetStyleController(this.txtProtocollo, this.styleControllerMemo);
            this.txtProtocollo.TabIndex = 3;
            this.txtProtocollo.ToolTip = "Numero di protocollo";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(112, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(96, 20);
            this.labelControl1.StyleController = this.styleControllerRequiredDevice;
            this.styleControllerManager.SetStyleController(this.labelControl1, this.styleControllerRequiredDevice);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "N° Protocollo";
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.cmbRT);
            this.panelControl1.Controls.Add(this.pnlGas);
            this.panelControl1.Controls.Add(this.pnlAltro);
            this.panelControl1.Controls.Add(this.lblResponsabileTecnicoPratica);
            this.panelControl1.Controls.Add(this.dtDataProtocollo);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txtProtocollo);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Location = new System.Drawing.Point(56, 8);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.PanelLineStyleController = null;
            this.panelControl1.Size = new System.Drawing.Size(616, 176);
            this.panelControl1.TabIndex = 0;
            this.panelControl1.Title = "Dati generali impianto";
            this.panelControl1.TitleStyleController = null;
            this.panelControl1.UseDefaultStyle = true;
            // 
            // cmbRT
            // 
            this.cmbRT.Location = new System.Drawing.Point(216, 56);
            this.cmbRT.Name = "cmbRT";
            this.cmbRT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRT.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DescrizioneEstesa", "Responsabile")});
            this.cmbRT.Properties.DisplayMember = "DescrizioneEstesa";
            this.cmbRT.Properties.NullText = "";
            this.cmbRT.Properties.PopupWidth = 300;
            this.cmbRT.Size = new System.Drawing.Size(360, 20);
            this.cmbRT.StyleController = this.styleControllerMemo;
            this.styleControllerManager.SetStyleController(this.cmbRT, this.styleControllerMemo);
            this.cmbRT.TabIndex = 7;
            this.cmbRT.ToolTip = "Responsabile per la pratica";
            // 
            // pnlGas
            // 
            this.pnlGas.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlGas.Controls.Add(this.txtMatricolaContatore);
            this.pnlGas.Controls.Add(this.labelControl5);
            this.pnlGas.Controls.Add(this.labelControl4);
            this.pnlGas.Controls.Add(this.txtCodicePuntoRiconsegna);
            this.pnlGas.Location = new System.Drawing.Point(24, 72);
            this.pnlGas.Name = "pnlGas";
            this.pnlGas.Size = new System.Drawing.Size(568, 56);
            this.pnlGas.TabIndex = 17;
            // 
            // txtMatricolaContatore
            // 
            this.txtMatricolaContatore.Location = new System.Drawing.Point(192, 32);
            this.txtMatricolaContatore.Name = "txtMatricolaContatore";
            this.txtMatricolaContatore.Size = new System.Drawing.Size(360, 20);
            this.txtMatricolaContatore.StyleController = this.styleControllerMemo;
            this.styleControllerManager.SetStyleController(this.txtMatricolaContatore, this.styleControllerMemo);
            this.txtMatricolaContatore.TabIndex = 11;
            this.txtMatricolaContatore.ToolTip = "Matricola del contatore";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(40, 32);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(144, 20);
            this.labelControl5.StyleController = this.styleControllerRequiredDevice;
            this.styleControllerManager.SetStyleController(this.labelControl5, this.styleControllerRequiredDevice);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "Matricola contatore";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(32, 8);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(152, 20);
            this.labelControl4.StyleController = this.styleControllerRequiredDevice;
            this.styleControllerManager.SetStyleController(this.labelControl4, this.styleControllerRequiredDevice);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "Codice Punto Riconsegna";
            // 
            // txtCodicePuntoRiconsegna
            // 
            this.txtCodicePuntoRiconsegna.EditValue = "";
            this.txtCodicePuntoRiconsegna.Location = new System.Drawing.Point(192, 8);
            this.txtCodicePuntoRiconsegna.Name = "txtCodicePuntoRiconsegna";
            this.txtCodicePuntoRiconsegna.Size = new System.Drawing.Size(360, 20);
            this.txtCodicePuntoRiconsegna.StyleController = this.styleControllerMemo;
            this.styleControllerManager.SetStyleController(this.txtCodicePuntoRiconsegna, this.styleControllerMemo);
            this.txtCodicePuntoRiconsegna.TabIndex = 9;
            this.txtCodicePuntoRiconsegna.ToolTip = "Codice punto di riconsegna";
            // 
            // pnlAltro
            // 
            this.pnlAltro.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlAltro.Controls.Add(this.lblTipoIntervento);
            this.pnlAltro.Controls.Add(this.cmbTipoIntervento);
            this.pnlAltro.Controls.Add(this.txtDescrizioneAltro);
            this.pnlAltro.Controls.Add(this.lbldescrizioneAltro);
            this.pnlAltro.Location = new System.Drawing.Point(24, 120);
            this.pnlAltro.Name = "pnlAltro";
            this.pnlAltro.Size = new System.Drawing.Size(568, 56);
            this.pnlAltro.TabIndex = 16;
            // 
            // lblTipoIntervento
            // 
            this.lblTipoIntervento.Appearance.Options.UseTextOptions = true;
            this.lblTipoIntervento.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTipoIntervento.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTipoIntervento.Location = new System.Drawing.Point(40, 8);
            this.lblTipoIntervento.Name = "lblTipoIntervento";
            this.lblTipoIntervento.Size = new System.Drawing.Size(144, 20);
            this.lblTipoIntervento.StyleController = this.styleControllerRequiredDevice;
            this.styleControllerManager.SetStyleController(this.lblTipoIntervento, this.styleControllerRequiredDevice);
            this.lblTipoIntervento.TabIndex = 12;
            this.lblTipoIntervento.Text = "Tipo di intervento";
            // 
            // cmbTipoIntervento
            // 
            this.cmbTipoIntervento.Location = new System.Drawing.Point(192, 8);
            this.cmbTipoIntervento.Name = "cmbTipoIntervento";
            this.cmbTipoIntervento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoIntervento.Properties.DropDownRows = 6;
            this.cmbTipoIntervento.Properties.Items.AddRange(new object[] {
            "",
            "nuovo impianto",
            "trasformazione",
            "ampliamento",
            "manutenzione straordinaria",
            "altro"});
            this.cmbTipoIntervento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTipoIntervento.Size = new System.Drawing.Size(360, 20);
            this.cmbTipoIntervento.StyleController = this.styleControllerMemo;
            this.styleControllerManager.SetStyleController(this.cmbTipoIntervento, this.styleControllerMemo);
            this.cmbTipoIntervento.TabIndex = 13;
            this.cmbTipoIntervento.ToolTip = "Tipo di intervento sull\'impianto";
            // 
            // txtDescrizioneAltro
            // 
            this.txtDescrizioneAltro.EditValue = "";
            this.txtDescrizioneAltro.Location = new System.Drawing.Point(192, 32);
            this.txtDescrizioneAltro.Name = "txtDescrizioneAltro";
            this.txtDescrizioneAltro.Size = new System.Drawing.Size(360, 20);
            this.txtDescrizioneAltro.StyleController = this.styleControllerMemo;
            this.styleControllerManager.SetStyleController(this.txtDescrizioneAltro, this.styleControllerMemo);
            this.txtDescrizioneAltro.TabIndex = 15;
            this.txtDescrizioneAltro.ToolTip = "Descrizione altro tipo di intervento";
            // 
            // lbldescrizioneAltro
            // 
            this.lbldescrizioneAltro.Appearance.Options.UseTextOptions = true;
            this.lbldescrizioneAltro.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbldescrizioneAltro.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbldescrizioneAltro.Location = new System.Drawing.Point(0, 32);
            this.lbldescrizioneAltro.Name = "lbldescrizioneAltro";
            this.lbldescrizioneAltro.Size = new System.Drawing.Size(184, 20);
            this.lbldescrizioneAltro.StyleController = this.styleControllerRequiredDevice;
            this.styleControllerManager.SetStyleController(this.lbldescrizioneAltro, this.styleControllerRequiredDevice);
            this.lbldescrizioneAltro.TabIndex = 14;
            this.lbldescrizioneAltro.Text = "Descrizione altro tipo di intervento";
            // 
            // lblResponsabileTecnicoPratica
            // 
            this.lblResponsabileTecnicoPratica.Appearance.Options.UseTextOptions = true;
            this.lblResponsabileTecnicoPratica.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblResponsabileTecnicoPratica.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblResponsabileTecnicoPratica.Location = new System.Drawing.Point(48, 56);
            this.lblResponsabileTecnicoPratica.Name = "lblResponsabileTecnicoPratica";
            this.lblResponsabileTecnicoPratica.Size = new System.Drawing.Size(160, 20);
            this.lblResponsabileTecnicoPratica.StyleController = this.styleControllerRequiredDevice;
            this.styleControllerManager.SetStyleController(this.lblResponsabileTecnicoPratica, this.styleControllerRequiredDevice);
            this.lblResponsabileTecnicoPratica.TabIndex = 6;
            this.lblResponsabileTecnicoPratica.Text = "Responsabile tecnico pratica";
            // 
            // dtDataProtocollo
            // 
            this.dtDataProtocollo.EditValue = null;
            this.dtDataProtocollo.Location = new System.Drawing.Point(432, 32);
            this.dtDataProtocollo.Name = "dtDataProtocollo";
            this.dtDataProtocollo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDataProtocollo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDataProtocollo.Size = new System.Drawing.Size(144, 20);
            this.styleControllerManager.SetStyleController(this.dtDataProtocollo, null);
            this.dtDataProtocollo.TabIndex = 5;
            this.dtDataProtocollo.ToolTip = "Data protocollo";
            // 
            // pnlInterventi
            // 
            this.pnlInterventi.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlInterventi.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlInterventi.Controls.Add(this.lbl_descrizioneAltro);
            this.pnlInterventi.Controls.Add(this.txtDescrizioneAltriInterventi);
            this.pnlInterventi.Controls.Add(this.btnSvuotaIntervento);
            this.pnlInterventi.Controls.Add(this.btnRemove);
            this.pnlInterventi.Controls.Add(this.btnAdd);
            this.pnlInterventi.Controls.Add(this.gridCtrlInterventi);
            this.pnlInterventi.Location = new System.Drawing.Point(56, 192);
            this.pnlInterventi.Name = "pnlInterventi";
            this.pnlInterventi.PanelLineStyleController = null;
            this.pnlInterventi.Size = new System.Drawing.Size(616, 248);
            this.pnlInterventi.TabIndex = 16;
            this.pnlInterventi.Title = "Interventi";
            this.pnlInterventi.TitleStyleController = null;
            this.pnlInterventi.UseDefaultStyle = true;
            // 
            // lbl_descrizioneAltro
            // 
            this.lbl_descrizioneAltro.Appearance.Options.UseTextOptions = true;
            this.lbl_descrizioneAltro.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_descrizioneAltro.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_descrizioneAltro.Location = new System.Drawing.Point(24, 224);
            this.lbl_descrizioneAltro.Name = "lbl_descrizioneAltro";
            this.lbl_descrizioneAltro.Size = new System.Drawing.Size(184, 20);
            this.lbl_descrizioneAltro.StyleController = this.styleControllerRequiredDevice;
            this.styleControllerManager.SetStyleController(this.lbl_descrizioneAltro, this.styleControllerRequiredDevice);
            this.lbl_descrizioneAltro.TabIndex = 32;
            this.lbl_descrizioneAltro.Text = "Descrizione altro";
            // 
            // txtDescrizioneAltriInterventi
            // 
            this.txtDescrizioneAltriInterventi.Location = new System.Drawing.Point(216, 224);
            this.txtDescrizioneAltriInterventi.MenuManager = this.barManager1;
            this.txtDescrizioneAltriInterventi.Name = "txtDescrizioneAltriInterventi";
            this.txtDescrizioneAltriInterventi.Size = new System.Drawing.Size(360, 20);
            this.styleControllerManager.SetStyleController(this.txtDescrizioneAltriInterventi, null);
            this.txtDescrizioneAltriInterventi.TabIndex = 31;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.MaxItemId = 14;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(720, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 560);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(720, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 560);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(720, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 560);
            // 
            // btnSvuotaIntervento
            // 
            this.btnSvuotaIntervento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSvuotaIntervento.ImageOptions.Image = ((System.Drawing.Image)(ResSezioneDatiInput.Svuota));
            this.btnSvuotaIntervento.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSvuotaIntervento.Location = new System.Drawing.Point(584, 84);
            this.btnSvuotaIntervento.Name = "btnSvuotaIntervento";
            this.btnSvuotaIntervento.Size = new System.Drawing.Size(24, 24);
            this.styleControllerManager.SetStyleController(this.btnSvuotaIntervento, null);
            this.btnSvuotaIntervento.TabIndex = 30;
            this.btnSvuotaIntervento.ToolTip = "Svuota l\'elenco degli interventi";
            this.btnSvuotaIntervento.Click += new System.EventHandler(this.BtnSvuotaIntervento_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove.ImageOptions.Image = ((System.Drawing.Image)(ResSezioneDatiInput.meno));
            this.btnRemove.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRemove.Location = new System.Drawing.Point(584, 56);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(24, 24);
            this.styleControllerManager.SetStyleController(this.btnRemove, null);
            this.btnRemove.TabIndex = 29;
            this.btnRemove.ToolTip = "Rimuovi intervento";
            this.btnRemove.Click += new System.EventHandler(this.BtnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.ImageOptions.Image = ((System.Drawing.Image)(ResSezioneDatiInput.piu));
            this.btnAdd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAdd.Location = new System.Drawing.Point(584, 28);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(24, 24);
            this.styleControllerManager.SetStyleController(this.btnAdd, null);
            this.btnAdd.TabIndex = 28;
            this.btnAdd.ToolTip = "Aggiungi intervento";
            this.btnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // gridCtrlInterventi
            // 
            this.gridCtrlInterventi.Location = new System.Drawing.Point(8, 28);
            this.gridCtrlInterventi.MainView = this.gridViewInterventi;
            this.gridCtrlInterventi.Name = "gridCtrlInterventi";
            this.gridCtrlInterventi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repSezioneRelazioneTipologica});
            this.gridCtrlInterventi.Size = new System.Drawing.Size(568, 188);
            this.gridCtrlInterventi.TabIndex = 3;
            this.gridCtrlInterventi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInterventi});
            // 
            // gridViewInterventi
            // 
            this.gridViewInterventi.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewInterventi.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewInterventi.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescrizione});
            this.gridViewInterventi.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewInterventi.GridControl = this.gridCtrlInterventi;
            this.gridViewInterventi.Name = "gridViewInterventi";
            this.gridViewInterventi.OptionsBehavior.Editable = false;
            this.gridViewInterventi.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewInterventi.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewInterventi.OptionsView.ShowDetailButtons = false;
            this.gridViewInterventi.OptionsView.ShowGroupPanel = false;
            this.gridViewInterventi.OptionsView.ShowIndicator = false;
            // 
            // colDescrizione
            // 
            this.colDescrizione.Caption = "Descrizione";
            this.colDescrizione.FieldName = "Descrizione";
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.Visible = true;
            this.colDescrizione.VisibleIndex = 0;
            this.colDescrizione.Width = 135;
            // 
            // repSezioneRelazioneTipologica
            // 
            this.repSezioneRelazioneTipologica.AutoHeight = false;
            this.repSezioneRelazioneTipologica.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repSezioneRelazioneTipologica.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Certificati", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non certificati", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Installabili", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non indicata", 3, -1)});
            this.repSezioneRelazioneTipologica.Name = "repSezioneRelazioneTipologica";
            // 
            // popupMenu
            // 
            this.popupMenu.Manager = this.barManager1;
            this.popupMenu.Name = "popupMenu";
            // 
            // pnlDescrizioneIntervento
            // 
            this.pnlDescrizioneIntervento.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlDescrizioneIntervento.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDescrizioneIntervento.Controls.Add(this.memoDescrizione);
            this.pnlDescrizioneIntervento.Controls.Add(this.labelControl2);
            this.pnlDescrizioneIntervento.Location = new System.Drawing.Point(56, 448);
            this.pnlDescrizioneIntervento.Name = "pnlDescrizioneIntervento";
            this.pnlDescrizioneIntervento.PanelLineStyleController = null;
            this.pnlDescrizioneIntervento.Size = new System.Drawing.Size(616, 76);
            this.pnlDescrizioneIntervento.TabIndex = 17;
            this.pnlDescrizioneIntervento.Title = "Descrizione impianto";
            this.pnlDescrizioneIntervento.TitleStyleController = null;
            this.pnlDescrizioneIntervento.UseDefaultStyle = true;
            // 
            // CtrlDatiGeneraliImpiantoTermoidraulico
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(455, 232);
            this.Controls.Add(this.btnIndicazioniCompilazione);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CtrlDatiGeneraliImpiantoTermoidraulico";
            this.Size = new System.Drawing.Size(720, 560);
            this.Titolo = "Dati Generali Impianto";
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.ctrlHeader1, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.Controls.SetChildIndex(this.btnIndicazioniCompilazione, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerRequiredField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTextandColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerRequiredDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSimple)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoDescrizione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtocollo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbRT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGas)).EndInit();
            this.pnlGas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMatricolaContatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodicePuntoRiconsegna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAltro)).EndInit();
            this.pnlAltro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoIntervento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizioneAltro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataProtocollo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataProtocollo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInterventi)).EndInit();
            this.pnlInterventi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizioneAltriInterventi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlInterventi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInterventi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSezioneRelazioneTipologica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDescrizioneIntervento)).EndInit();
            this.pnlDescrizioneIntervento.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
