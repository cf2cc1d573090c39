/*
 * Lists the installation types that can be created and lets the user tick them. The list can also
 * be locked on a single forced type. RefreshData rebuilds the items and tipiInElenco together, so
 * a position in the list maps to a type. ForzaTipoCertificazione and ImpostaSelezioniSePraticus
 * tick items that already exist, so they must run after RefreshData. Conferma only raises
 * OnConfermaSelezioneClicked; the caller then reads TipiCertificazione.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Praticus.Biz;
using Praticus.Common.Enums;

namespace Praticus.UserControls
{
    /// <summary>
    /// Chooser of the installations a new document starts with. Only the types held in the
    /// certification archive and covered by the licence are listed; confirming with none ticked
    /// gives an empty document.
    /// </summary>
    public class CtrlCreaCertificazione : XtraUserControl
    {
        public delegate void ConfermaSelezioneClickedEventHandler(object sender, EventArgs e);

        public event ConfermaSelezioneClickedEventHandler OnConfermaSelezioneClicked;

        /// <summary>
        /// This array runs parallel to testi: tipi[i] is labelled by testi[i], and both hold 14
        /// entries in the same order.
        /// </summary>
        private static readonly TipoCertificazione[] tipi =
        {
            TipoCertificazione.IMPIANTO_ELETTRICO, TipoCertificazione.IMPIANTO_FOTOVOLTAICO, TipoCertificazione.IMPIANTO_ANTENNE_TV,
            TipoCertificazione.IMPIANTO_CANCELLO_BARRIERE, TipoCertificazione.IMPIANTO_SOLLEVAMENTO, TipoCertificazione.IMPIANTO_VIDEOSORVEGLIAZA,
            TipoCertificazione.IMPIANTO_TERMOIDRAULICO, TipoCertificazione.IMPIANTO_IDROSANITARIO, TipoCertificazione.IMPIANTO_GAS,
            TipoCertificazione.IMPIANTO_VENTILAZIONE, TipoCertificazione.IMPIANTO_CLIMATIZZAZIONE, TipoCertificazione.RACCOLTA_R,
            TipoCertificazione.IMPIANTO_ANTINCENDIO, TipoCertificazione.IMPIANTO_RIVELATORI
        };

        private static readonly string[] testi =
        {
            "Impianto ELETTRICO", "Impianto FOTOVOLTAICO", "Impianto ANTENNE TV",
            "Impianto CANCELLI E BARRIERE", "Impianto SOLLEVAMENTO", "Impianto VIDEOSORVEGLIANZA",
            "Impianto TERMOIDRAULICO", "Impianto IDROSANITARIO", "Impianto GAS",
            "Impianto VENTILAZIONE", "Impianto CLIMATIZZAZIONE", "Raccolta R",
            "Impianto ANTINCENDIO", "Impianto RIVELAZIONE"
        };

        // Types shown in the list, in the same order as its items.
        private readonly List<TipoCertificazione> tipiInElenco = new List<TipoCertificazione>();
        /// <summary>
        /// NON_INDICATO means no type is forced. ImpostaSelezioniSePraticus reads this field, and
        /// RefreshData does not reset it.
        /// </summary>
        private TipoCertificazione tipoForzato = TipoCertificazione.NON_INDICATO;

        public CtrlCreaCertificazione()
        {
            InitializeComponent();
            // DataInserimento starts as today's date with no time part, until the caller sets it.
            DataInserimento = DateTime.Today;
        }

        public DateTime DataInserimento { get; set; }

        /// <summary>
        /// Kept as received from the date dialog.
        /// </summary>
        public bool ScegliCampoEstrattoConto { get; set; }

        /// <summary>
        /// The ticked types, read by the caller after a confirmation.
        /// </summary>
        public List<TipoCertificazione> TipiCertificazione
        {
            get
            {
                List<TipoCertificazione> scelti = new List<TipoCertificazione>();
                // A checked position is mapped through tipiInElenco because types are filtered
                // out. For example, if only ELETTRICO and GAS are listed, checked index 1 gives
                // GAS.
                foreach (int indice in lstImpianti.CheckedIndices)
                    scelti.Add(tipiInElenco[indice]);
                return scelti;
            }
        }

        /// <summary>
        /// Rebuilds the list of the types that can be created, all unticked, and shows the date.
        /// </summary>
        public void RefreshData()
        {
            lblDataInserimento.Text = "Data di inserimento: " + DataInserimento.ToString("dd/MM/yyyy");

            // The two lists are cleared together so that their positions stay aligned.
            lstImpianti.Items.Clear();
            tipiInElenco.Clear();
            for (int i = 0; i < tipi.Length; i++)
            {
                TipoCertificazione tipo = tipi[i];
                // A type is listed only if the archive holds at least one certification of that
                // type and its licence module is active.
                if (DataStoreManager.ArchivioCertificazioni.Certificazioni.Exists(c => c.TipoCertificazione == tipo)
                    && Praticus.Global.Core.License.GetModuloAttivo(tipo))
                {
                    tipiInElenco.Add(tipo);
                    lstImpianti.Items.Add(testi[i], false);
                }
            }
            // This re-enables a list that ForzaTipoCertificazione may have locked.
            lstImpianti.Enabled = true;
        }

        /// <summary>
        /// A type other than NON_INDICATO becomes the only ticked one and the list is locked. A
        /// type not in the list leaves nothing ticked.
        /// </summary>
        public void ForzaTipoCertificazione(TipoCertificazione tipo)
        {
            tipoForzato = tipo;
            if (tipo == TipoCertificazione.NON_INDICATO)
                return;

            for (int i = 0; i < lstImpianti.Items.Count; i++)
                lstImpianti.SetItemChecked(i, tipiInElenco[i] == tipo);
            lstImpianti.Enabled = false;
        }

        /// <summary>
        /// In the declaration-or-check version every listed type is ticked, unless a type was
        /// forced.
        /// </summary>
        public void ImpostaSelezioniSePraticus(bool versioneDichiarazioneVerifica)
        {
            if (!versioneDichiarazioneVerifica || tipoForzato != TipoCertificazione.NON_INDICATO)
                return;

            for (int i = 0; i < lstImpianti.Items.Count; i++)
                lstImpianti.SetItemChecked(i, true);
        }

        private void btnConferma_Click(object sender, EventArgs e)
        {
            // With no subscriber, a click does nothing.
            if (OnConfermaSelezioneClicked != null)
                OnConfermaSelezioneClicked(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private IContainer components = null;
        private LabelControl lblDataInserimento;
        private CheckedListBox lstImpianti;
        private PanelControl pnlBottom;
        private SimpleButton btnConferma;

        /// <summary>
        /// Controls are added in reverse docking order. The bottom panel and the top label take
        /// their space first, and the Fill list takes what is left.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDataInserimento = new DevExpress.XtraEditors.LabelControl();
            this.lstImpianti = new System.Windows.Forms.CheckedListBox();
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnConferma = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDataInserimento
            // 
            this.lblDataInserimento.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDataInserimento.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDataInserimento.Location = new System.Drawing.Point(0, 0);
            this.lblDataInserimento.Name = "lblDataInserimento";
            this.lblDataInserimento.Padding = new System.Windows.Forms.Padding(8, 8, 8, 4);
            this.lblDataInserimento.Size = new System.Drawing.Size(360, 28);
            this.lblDataInserimento.TabIndex = 0;
            // 
            // lstImpianti
            // 
            this.lstImpianti.CheckOnClick = true;
            this.lstImpianti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstImpianti.Location = new System.Drawing.Point(0, 28);
            this.lstImpianti.Name = "lstImpianti";
            this.lstImpianti.Size = new System.Drawing.Size(360, 332);
            this.lstImpianti.TabIndex = 1;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBottom.Controls.Add(this.btnConferma);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 360);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(360, 40);
            this.pnlBottom.TabIndex = 2;
            // 
            // btnConferma
            // 
            this.btnConferma.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnConferma.Location = new System.Drawing.Point(276, 8);
            this.btnConferma.Name = "btnConferma";
            this.btnConferma.Size = new System.Drawing.Size(72, 24);
            this.btnConferma.TabIndex = 0;
            this.btnConferma.Text = "&Conferma";
            this.btnConferma.Click += new System.EventHandler(this.btnConferma_Click);
            // 
            // CtrlCreaCertificazione
            // 
            this.Controls.Add(this.lstImpianti);
            this.Controls.Add(this.lblDataInserimento);
            this.Controls.Add(this.pnlBottom);
            this.Name = "CtrlCreaCertificazione";
            this.Size = new System.Drawing.Size(360, 400);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
