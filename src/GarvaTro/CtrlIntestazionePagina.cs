/*
 * Page header control that shows a section's title, an optional compilation-guide button, and copy
 * and paste buttons that move a generator tab's input values through the clipboard as text.
 * SetData stores the DocManager and, when given a SezioneInput, calls LoadData, which sets the
 * title, help text and button visibility. SelectedTabChangedEvent records the current tab label
 * and rechecks the copy and paste buttons. Copy writes the tab label on the first line, then one
 * "Type;value" line per input field through DatoConfiguratoreToString. Paste splits that text back
 * into lines, rebuilds each value with FromStringToDatoConfiguratore and assigns the values to
 * fields by position.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Praticus.Forms;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.DataElements;
using Praticus.Language;
using HeaderControl = App.Forms.HeaderControl;

namespace GarvaTro
{
    /// <summary>
    /// Usato per i dati generali del documento e per ogni fabbricato
    /// </summary>
    public partial class CtrlIntestazionePagina : XtraUserControl, IViewData
    {
        //Serve a distinguere le pagine relative ai generatori tra le pagine della tab del fabbriacato in corso
        private string selectedTab;
        private DocManager docManager;
        private DevExpress.XtraEditors.SimpleButton btnIndicazioniCompilazione;
        protected A.StandardEditStyleController styleEditStandard;
        private HeaderControl ctrlHeader;
        private DevExpress.XtraEditors.SimpleButton btnCopiaDatiGeneratore;
        private DevExpress.XtraEditors.SimpleButton btnIncollaDatiGeneratore;
        /// <summary>
        /// Section whose groups and help text drive the header; LoadData and both button handlers
        /// read it, so SetData must have received a SezioneInput first.
        /// </summary>
        private SezioneInput sezioneInput = null;
        private System.ComponentModel.IContainer components = null;

        #region Construttori/Distruttori
        /// <summary>
        /// The copy and paste buttons start hidden and appear only once LoadData or a tab change
        /// finds a qualifying generator tab.
        /// </summary>
        public CtrlIntestazionePagina()
        {
            InitializeComponent();

            btnCopiaDatiGeneratore.Visible = false;
            btnIncollaDatiGeneratore.Visible = false;
        }

        #endregion

        #region Properties
        /// <summary>
        /// RTF help text handed to the guide window on click; LoadData fills it from the section.
        /// </summary>
        public string RtfSource { get; set; }

        /// <summary>
        /// Titolo della pagina messo in alto
        /// </summary>
        [Category("Pagina-Contoso")]
        public string Titolo
        {
            get { return ctrlHeader.Titolo; }
            set { ctrlHeader.Titolo = value; }
        }

        #endregion

        #region Metodi interni

        /// <summary>
        /// Abilitazione bottone di help
        /// </summary>
        /// <param name="visibile"></param>
        public void ShowBtnGuidaCompilazione(bool visibile)
        {
            btnIndicazioniCompilazione.Visible = visibile;
        }
        #endregion

        #region Gestori eventi
        private void btnIndicazioniCompilazione_Click(object sender, EventArgs e)
        {
            // Reuses the instance returned by FrmHelpNormativo.Instance, refreshing its caption,
            // RTF and heading each time before showing it.
            FrmHelpNormativo form = FrmHelpNormativo.Instance;
            form.Text = "Indicazioni di compilazione";
            form.RtfSource = RtfSource;
            form.Intestazione = Titolo;
            form.ShowHint();
        }

        #endregion

        #region Methods
        /// <summary>
        /// A DocManager is only stored, while a SezioneInput is stored and loaded at once; objects
        /// of any other type are ignored.
        /// </summary>
        public void SetData(object data)
        {
            if (data is DocManager)
                docManager = data as DocManager;

            if (data is SezioneInput) {
                sezioneInput = data as SezioneInput;
                LoadData();
            }
        }
        public void LoadData()
        {
            Titolo = sezioneInput.NomeSezione;
            RtfSource = sezioneInput.HelpRTF;

            // The guide button shows only when the section's help text is not empty.
            ShowBtnGuidaCompilazione(sezioneInput.HelpRTF.Length > 0);
            this.Dock = DockStyle.Top;
            btnCopiaDatiGeneratore.Visible = isBtnCopiaVisibile();
            btnIncollaDatiGeneratore.Visible = isBtnIncollaVisibile();
            this.Visible = true;
        }

        /// <summary>
        /// Paste is offered only on a generator tab of a section with at least five groups, when
        /// that tab's group exists and the clipboard's first format is string text starting with
        /// "Generatore" but not with the current tab label. Data copied from the same tab therefore
        /// can't be pasted back onto it. For example, on tab "Generatore 2" a clipboard starting
        /// "Generatore 1" gives true, while one starting "Generatore 2" gives false.
        /// </summary>
        private bool isBtnIncollaVisibile()
        {
            if (selectedTab == null)
                return false;
            if (selectedTab.Equals(""))
                return false;
            if (sezioneInput == null)
                return false;
            if (sezioneInput.Gruppi == null)
                return false;
            if (sezioneInput.Gruppi.Count < 5)
                return false;
            if (!selectedTab.StartsWith("Generatore "))
                return false;

            GruppoInput gruppoRichiesto = sezioneInput.Gruppi.Find(x => x.LabelTab == selectedTab);
            if (gruppoRichiesto == null)
                return false;

            // Only the first format the clipboard lists is checked.
            IDataObject data = Clipboard.GetDataObject();
            if (data.GetFormats().Length > 0 && data.GetFormats()[0].Equals("System.String"))
            {
                String dataColpired = data.GetData("System.String") as string;
                if (dataColpired.StartsWith("Generatore") && !dataColpired.StartsWith(selectedTab))
                    return true;
                else
                    return false;
            }
            else
                return false;

        }

        /// <summary>
        /// Runs the same section and tab checks as paste, but looks up neither the group nor the
        /// clipboard.
        /// </summary>
        private bool isBtnCopiaVisibile()
        {
            if (selectedTab == null)
                return false;
            if (selectedTab.Equals(""))
                return false;
            if (sezioneInput == null)
                return false;
            if (sezioneInput.Gruppi == null)
                return false;
            if (sezioneInput.Gruppi.Count < 5)
                return false;
            if (!selectedTab.StartsWith("Generatore"))
                return false;
            return true;
        }

        /// <summary>
        /// The first line holds the tab label, followed by one line per field in CampiDiInput
        /// order; paste relies on that order to match lines to fields by index.
        /// </summary>
        private void btnCopiaDatiGeneratore_Click(object sender, EventArgs e)
        {
            GruppoInput gruppoRichiesto = sezioneInput.Gruppi.Find(x => x.LabelTab == selectedTab);
            if (gruppoRichiesto == null)
            {
                Praticus.Global.Core.ManageMessage.Warning(ResCtrlIntestazionePagina.ErroreCopiaDatiGeneratore, false);
                return;
            }
            Clipboard.Clear();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine(selectedTab);
            foreach (Input input in gruppoRichiesto.CampiDiInput)
            {
                // The field named Iteratore_Gen is written as null, which produces "Unknown;", so
                // paste skips it and the target keeps its own value.
                sb.AppendLine(DatoConfiguratoreToString(input.Name != "Iteratore_Gen" ? input.GetDataElement() : null));
            }
            Clipboard.SetText(sb.ToString());
            
        }

        /// <summary>
        /// Encodes a value as its type tag and value separated by ";". Dates are written as Ticks
        /// so they parse back exactly. A list becomes its tag followed by each element's own
        /// tag/value pair: two strings "a" and "b" become
        /// "DatoListaStringhe;DatoStringa;a;DatoStringa;b". Null and unmatched types give
        /// "Unknown;".
        /// </summary>
        private String DatoConfiguratoreToString(DatoConfiguratore input)
        {
            switch (input)
            {
                case DatoBoolean db: return string.Format("DatoBoolean;{0}", db.Valore);
                case DatoDateTime ddt: return string.Format("DatoDateTime;{0}", ddt.Valore.Ticks);
                case DatoDecimal dd: return string.Format("DatoDecimal;{0}", dd.Valore);
                case DatoIntero di: return string.Format("DatoIntero;{0}", di.Valore);
                case DatoListaStringhe dls: return "DatoListaStringhe;" + string.Join(";", dls.ListaValori.Select(x => DatoConfiguratoreToString(x))); ;
                case DatoStringa dsa: return "DatoStringa;" + dsa.Valore;
                case null: return "Unknown;";
                default: return "Unknown;";
            }
        }
        /// <summary>
        /// Reverses DatoConfiguratoreToString on a line already split on ";". Element 0 is the type
        /// tag and element 1 is the value. Unrecognised tags return null.
        /// </summary>
        private DatoConfiguratore FromStringToDatoConfiguratore(string[] input)
        {
            switch (input[0])
            {
                case "DatoBoolean": return new DatoBoolean(bool.Parse(input[1]));
                case "DatoDateTime": return new DatoDateTime(new DateTime(long.Parse(input[1])));
                case "DatoDecimal": return new DatoDecimal(decimal.Parse(input[1]));
                case "DatoIntero": return new DatoIntero(int.Parse(input[1]));
                case "DatoListaStringhe":
                    DatoListaStringhe test = new DatoListaStringhe();
                    // A list line splits into its tag plus tag/value pairs, so its length is odd.
                    // For example, "DatoListaStringhe;DatoStringa;a;DatoStringa;b" gives 5 items,
                    // with pairs at 1-2 and 3-4. An empty list, "DatoListaStringhe;", splits into
                    // 2 items and yields an empty list.
                    if (input.Length % 2 == 1)
                    {
                        for(int i=1; i< input.Length; i+=2)
                            test.ListaValori.Add((DatoStringa)FromStringToDatoConfiguratore(new string[] { input[i],input[i+1] }));
                    }
                    return test;
                case "DatoStringa": return new DatoStringa( input[1],true);
                default: return null;
            }
        }

        /// <summary>
        /// Asks for confirmation before overwriting. It then checks the group and the clipboard
        /// again, because either may have changed since the button was made visible.
        /// </summary>
        private void btnIncollaDatiGeneratore_Click(object sender, EventArgs e)
        {
            if( Praticus.Global.Core.ManageMessage.Question(ResCtrlIntestazionePagina.WarningSovrascritturaGeneratore, false) == DialogResult.No)
                return;
            GruppoInput gruppoRichiesto = sezioneInput.Gruppi.Find(x => x.LabelTab == selectedTab);
            if (gruppoRichiesto == null)
            {
                Praticus.Global.Core.ManageMessage.Warning(ResCtrlIntestazionePagina.ErroreIncollaDatiGeneratore, false);
                return;
            }

            IDataObject data = Clipboard.GetDataObject();
            if (data.GetFormats().Length == 0 || (data.GetFormats().Length > 0 && !data.GetFormats()[0].Equals("System.String")))
            {
                Praticus.Global.Core.ManageMessage.Warning(ResCtrlIntestazionePagina.ErroreIncollaDatiGeneratore, false);
                return;
            }

            String dataColpired = data.GetData("System.String") as string;
            if (!dataColpired.StartsWith("Generatore"))
            {
                Praticus.Global.Core.ManageMessage.Warning(ResCtrlIntestazionePagina.ErroreIncollaDatiGeneratore, false);
                return;
            }

            // Splitting on both CR and LF with empty entries removed leaves one item per
            // AppendLine line. Item 0 is the source tab label, so the loop starts at 1.
            string[] allDataGenerator = dataColpired.Split("\n\r".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

            string[] singleData = null;

            for(int i = 1; i < allDataGenerator.Length; i++)
            {
                singleData = allDataGenerator[i].Split(';');
                if (singleData.Length == 0 || singleData[0] == null || singleData[0] == "Unknown")
                    continue;
                
                // Line i maps to field i-1, so the source and target groups must list their fields
                // in the same order. Lines tagged "Unknown" have already been skipped.
                gruppoRichiesto.CampiDiInput[i - 1].SetDataElement( FromStringToDatoConfiguratore(singleData),false);
            }
        }
        #endregion

        /// <summary>
        /// args.Data holds the new tab label, and both buttons are re-evaluated, including the
        /// clipboard check for paste.
        /// </summary>
        public void SelectedTabChangedEvent(object sender, Praticus.Event.GruppoPerReplicaSelectedTabEventArgs args)
        {
            selectedTab = args.Data;
            btnCopiaDatiGeneratore.Visible = isBtnCopiaVisibile();
            btnIncollaDatiGeneratore.Visible = isBtnIncollaVisibile();
        }

        #region Codice generato dal Progettista di Windows Form
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The header fills the control, and the guide, copy and paste buttons sit along the top at
        /// x 0, 184 and 258; the guide button starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.btnIndicazioniCompilazione = new DevExpress.XtraEditors.SimpleButton();
            this.styleEditStandard = new A.StandardEditStyleController();
            this.ctrlHeader = new HeaderControl();
            this.btnCopiaDatiGeneratore = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncollaDatiGeneratore = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).BeginInit();
            this.SuspendLayout();
            // 
            // btnIndicazioniCompilazione
            // 
            this.btnIndicazioniCompilazione.AllowFocus = false;
            this.btnIndicazioniCompilazione.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(230)))));
            this.btnIndicazioniCompilazione.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btnIndicazioniCompilazione.Appearance.Options.UseBackColor = true;
            this.btnIndicazioniCompilazione.Appearance.Options.UseFont = true;
            this.btnIndicazioniCompilazione.ImageOptions.Image = Praticus.Properties.Resources.GuidaCompilazione;
            this.btnIndicazioniCompilazione.Location = new System.Drawing.Point(0, 1);
            this.btnIndicazioniCompilazione.Name = "btnIndicazioniCompilazione";
            this.btnIndicazioniCompilazione.Size = new System.Drawing.Size(180, 24);
            this.btnIndicazioniCompilazione.StyleController = this.styleEditStandard;
            toolTipItem1.Text = "Guida alla compilazione";
            superToolTip1.Items.Add(toolTipItem1);
            this.btnIndicazioniCompilazione.SuperTip = superToolTip1;
            this.btnIndicazioniCompilazione.TabIndex = 10;
            this.btnIndicazioniCompilazione.TabStop = false;
            this.btnIndicazioniCompilazione.Text = "Guida alla compilazione...";
            this.btnIndicazioniCompilazione.Visible = false;
            this.btnIndicazioniCompilazione.Click += new System.EventHandler(this.btnIndicazioniCompilazione_Click);
            // 
            // styleEditStandard
            // 
            this.styleEditStandard.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditStandard.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditStandard.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditStandard.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditStandard.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditStandard.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // ctrlHeader
            // 
            this.ctrlHeader.AutoScroll = true;
            this.ctrlHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
            this.ctrlHeader.Name = "ctrlHeader";
            this.ctrlHeader.Size = new System.Drawing.Size(587, 27);
            this.ctrlHeader.TabIndex = 12;
            this.ctrlHeader.Titolo = "Empty";
            // 
            // btnCopiaDatiGeneratore
            // 
            this.btnCopiaDatiGeneratore.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnCopiaDatiGeneratore.Appearance.Options.UseFont = true;
            this.btnCopiaDatiGeneratore.ImageOptions.Image = Praticus.Properties.Resources.Copia;
            this.btnCopiaDatiGeneratore.Location = new System.Drawing.Point(184, 1);
            this.btnCopiaDatiGeneratore.Name = "btnCopiaDatiGeneratore";
            this.btnCopiaDatiGeneratore.Size = new System.Drawing.Size(70, 24);
            this.btnCopiaDatiGeneratore.TabIndex = 13;
            this.btnCopiaDatiGeneratore.Text = "Copia";
            this.btnCopiaDatiGeneratore.ToolTip = "Copia i dati dal generatore corrente";
            this.btnCopiaDatiGeneratore.Click += new System.EventHandler(this.btnCopiaDatiGeneratore_Click);
            // 
            // btnIncollaDatiGeneratore
            // 
            this.btnIncollaDatiGeneratore.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnIncollaDatiGeneratore.Appearance.Options.UseFont = true;
            this.btnIncollaDatiGeneratore.ImageOptions.Image = Praticus.Properties.Resources.Incolla;
            this.btnIncollaDatiGeneratore.Location = new System.Drawing.Point(258, 1);
            this.btnIncollaDatiGeneratore.Name = "btnIncollaDatiGeneratore";
            this.btnIncollaDatiGeneratore.Size = new System.Drawing.Size(70, 24);
            this.btnIncollaDatiGeneratore.TabIndex = 14;
            this.btnIncollaDatiGeneratore.Text = "Incolla";
            this.btnIncollaDatiGeneratore.ToolTip = "Incolla i dati del generatore";
            this.btnIncollaDatiGeneratore.Click += new System.EventHandler(this.btnIncollaDatiGeneratore_Click);
            // 
            // CtrlIntestazionePagina
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.btnIncollaDatiGeneratore);
            this.Controls.Add(this.btnCopiaDatiGeneratore);
            this.Controls.Add(this.btnIndicazioniCompilazione);
            this.Controls.Add(this.ctrlHeader);
            this.Name = "CtrlIntestazionePagina";
            this.Size = new System.Drawing.Size(587, 27);
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
