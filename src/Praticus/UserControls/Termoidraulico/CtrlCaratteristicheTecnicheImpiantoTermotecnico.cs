/*
 * Edits the technical-report section of a thermo-hydraulic certificate through a tab control
 * holding enable-gated pages, a heater list and rich-text descriptions. SetData accepts either a
 * Documento, which supplies po and the first matching certificate, or the certificate itself,
 * which is the call that triggers LoadData. LoadData copies model values into the editors and
 * decides which pages are usable. From then on the change handlers write each edit straight into
 * the CaratteristicheTecniche object and raise modificheInCorso, and Commit turns that flag into
 * po.IsModified. The heater grid is bound to the model's own list, while the materials summary is
 * a new list rebuilt from GetRighe on load and on every page change.
 */
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.RelazioneTipologica;
using Praticus.Common.Termoidraulico;
using Praticus.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TitledPanel = App.Panels.TitledPanel;
using StandardLabelStyleController = A.StandardLabelStyleController;

namespace Praticus.UserControls.Termoidraulico
{
    /// <summary>
    /// Data-entry panel for the technical report of a heating and plumbing certificate. Each tab is
    /// enabled only when the certificate's general data lists the matching intervention. Edits are
    /// written straight into the CaratteristicheTecniche object, and Commit marks the document as
    /// modified.
    /// </summary>
    public class CtrlCaratteristicheTecnicheImpiantoTermotecnico : CtrlBasePraticus
    {
        /// <summary>
        /// Dirty flag shared by the handlers: those that change the model set it, and Commit clears
        /// it. The flue-type lookup handler writes TipoCannaFumaria without setting it.
        /// </summary>
        private bool modificheInCorso;
        /// <summary>
        /// These controllers are created with the field initialisers, so InitializeComponent can
        /// configure them between BeginInit and EndInit. styleInput is the one assigned to a
        /// control here: the flue-type lookup.
        /// </summary>
        private DevExpress.XtraEditors.StyleController styleInput = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleInputBold = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleInputLabelBold = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelAccento = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelGrigio = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// InitializeComponent has to run first, because it creates leTipoCannaFumaria, which the
        /// next lines bind.
        /// </summary>
        public CtrlCaratteristicheTecnicheImpiantoTermotecnico()
        {
            InitializeComponent();

            // The entry with ID -1 is the "no type" choice of the lookup. The edit handler turns
            // it into a null TipoCannaFumaria, so it must stay in the list and keep that ID.
            tipoCannaFumaria = new() { new Tipologia() { ID = -1 }, new Tipologia() { ID = 14 }, new Tipologia() { ID = 15 }, new Tipologia() { ID = 16 } };
            // The lookup displays each entry's Descrizione and reports its ID as EditValue,
            // because the designer sets ValueMember to "ID". The edit handler maps that int back
            // to an entry of this list.
            leTipoCannaFumaria.Properties.DataSource = tipoCannaFumaria;
        }


        protected List<Tipologia> tipoImpiantoGas;
        protected List<Tipologia> collegamentiApparecchi;
        protected List<Tipologia> apparecchiGas;
        /// <summary>
        /// Backing list for the flue-type lookup. The edit handler searches it by ID, so a stored
        /// TipoCannaFumaria is one of these instances.
        /// </summary>
        protected List<Tipologia> tipoCannaFumaria;
        /// <summary>
        /// The certificate being edited. The CaratteristicheTecniche property and LoadData read
        /// everything through it, so it must be set before either is used.
        /// </summary>
        protected CertificazioneImpiantoTermoidraulico certificazioneImpiantoTermoidraulico;

        /// <summary>
        /// Contenuto RTF della finestra di aiuto alla compilazione
        /// </summary>
        public string HelpRTF { get; set; }
        /// <summary>
        /// The "as" cast yields null if the certificate holds another kind of
        /// CaratteristicheTecniche. Every member that reads this property then fails, so the
        /// certificate must carry this type.
        /// </summary>
        private CaratteristicheTecnicheTermoidraulico CaratteristicheTecniche => certificazioneImpiantoTermoidraulico.CaratteristicheTecniche as CaratteristicheTecnicheTermoidraulico;

        /// <summary>
        /// The two type tests are separate ifs. Any other argument, including null, matches neither
        /// and leaves all state as it was.
        /// </summary>
        public override void SetData(object obj)
        {
            // A Documento only sets po and picks the first thermo-hydraulic certificate; it does
            // not load the view. Find returns null when there is none, so LoadData must not run
            // before a certificate is set.
            if (obj is Documento)
            {
                po = obj as Documento;
                // Find returns the first element of Certificazioni that passes the type test, and
                // the "as" then only changes its static type.
                certificazioneImpiantoTermoidraulico = po.Certificazioni.Find(x => x is CertificazioneImpiantoTermoidraulico) as CertificazioneImpiantoTermoidraulico;
            }

            // Passing the certificate itself is the only path that calls LoadData.
            if (obj is CertificazioneImpiantoTermoidraulico)
            {
                certificazioneImpiantoTermoidraulico = obj as CertificazioneImpiantoTermoidraulico;
                LoadData();
            }
        }

        public override void LoadData()
        {
            // The base load runs before any editor here is filled.
            base.LoadData();

            // The enum values are cast straight to combo indexes, so the enum order must match the
            // items order ("Installati", "Non installati"; "Centralizzato", "Indipendente"). When
            // the index changes, the assignment raises SelectedIndexChanged, which writes the same
            // value back and sets modificheInCorso.
            cmbCorpiScaldanti.SelectedIndex = (int)CaratteristicheTecniche.TipoCorpiScaldanti;
            cmbTipoImpiantoRiscaldamento.SelectedIndex = (int)CaratteristicheTecniche.TipoImpiantoRiscaldamento;

            // The grid is bound to the model list itself. Add and remove handlers change that list
            // and then only call RefreshDataSource.
            gridCorpiScaldanti.DataSource = CaratteristicheTecniche.CorpiScaldanti;
            // The list is a plain List, which does not notify the grid of changes. An explicit
            // refresh is needed even when the same instance is bound again.
            gridCorpiScaldanti.RefreshDataSource();

            // ID 10000 is the Tag of the "Altro" menu item. The free-text description is editable
            // only while an "Altro" row is in the list.
            CorpoScaldante jj = CaratteristicheTecniche.CorpiScaldanti.Find(i => i.ID == (int)CorpoScaldante.Enum.Altro);
            if (jj != null)
                txtDescrizioneAltriInterventi.Enabled = true;
            else
            {
                // Clearing the text raises EditValueChanged, which also empties
                // DescrizioneAltroTipoDiIntervento in the model. The assignment below then reloads an empty
                // string, so a missing "Altro" row always wipes the stored description.
                txtDescrizioneAltriInterventi.Text = "";
                txtDescrizioneAltriInterventi.Enabled = false;
            }

            DatiGeneraliImpiantoTermoidraulico datiGeneraliRiscaldamento = certificazioneImpiantoTermoidraulico.DatiGenerali as DatiGeneraliImpiantoTermoidraulico;
            // This tab and the three below it depend on intervention IDs in the general data. If
            // DatiGenerali is not DatiGeneraliImpiantoTermoidraulico, the "?." and "== true" test
            // disables every page.
            if (datiGeneraliRiscaldamento?.Interventi.Exists(x => x.ID == (int)Intervento.Enum.ImpiantoRiscaldamento) == true)
                 tabRiscaldamento.PageEnabled = true;
            else 
                tabRiscaldamento.PageEnabled = false;

            // Each block repeats the same cast of DatiGenerali, so all four tests see the same
            // object, or null.
            DatiGeneraliImpiantoTermoidraulico datiGeneraliClimatizzazione = certificazioneImpiantoTermoidraulico.DatiGenerali as DatiGeneraliImpiantoTermoidraulico;
            if (datiGeneraliClimatizzazione?.Interventi.Exists(x => x.ID == (int)Intervento.Enum.ImpiantoClimatizzazione) == true)
                tabClimatizazzione.PageEnabled = true;
            else
                tabClimatizazzione.PageEnabled = false;

            DatiGeneraliImpiantoTermoidraulico datiGeneraliCannafumaria = certificazioneImpiantoTermoidraulico.DatiGenerali as DatiGeneraliImpiantoTermoidraulico;
            // Any one of the three flue intervention IDs is enough. A certificate listing only
            // CannaCollettiva, for example, enables the page.
            if (datiGeneraliCannafumaria?.Interventi.Exists(x => x.ID == (int)Intervento.Enum.CaminoSingolo || x.ID == (int)Intervento.Enum.CannaCollettiva || x.ID == (int)Intervento.Enum.CannaCollettivaRamificata) == true)
            {
                tabCannafumaria.PageEnabled = true;
            }
            else
            {
                // When the flue page is disabled, its type and description are cleared in the
                // model, not just hidden. Reloading after the intervention is removed loses that
                // data.
                CaratteristicheTecniche.TipoCannaFumaria = null;
                CaratteristicheTecniche.DescrizioneCannaFumaria = string.Empty;
                tabCannafumaria.PageEnabled = false;
            }

            DatiGeneraliImpiantoTermoidraulico datiGeneraliAreazioneVentilazione = certificazioneImpiantoTermoidraulico.DatiGenerali as DatiGeneraliImpiantoTermoidraulico;
            // Either the aeration ID or the ventilation ID enables this page.
            if (datiGeneraliAreazioneVentilazione?.Interventi.Exists(x => x.ID == (int)Intervento.Enum.RealizzazioneApertureAerazione || x.ID == (int)Intervento.Enum.RealizzazioneApertureVentilazione) == true)
            {
                tabAerazioneVentilazione.PageEnabled = true;
            }
            else
            {
                // The ventilation description is cleared the same way when its page is disabled.
                CaratteristicheTecniche.DescrizioneAerazioneVentilazione = string.Empty;
                tabAerazioneVentilazione.PageEnabled = false;
            }

            txtDescrizioneAltriInterventi.Text = CaratteristicheTecniche.DescrizioneAltroTipoDiIntervento;

            // Heaters can be added only when the heater combo says "Installati". The same rule is
            // applied again in CmbCorpiScaldanti_SelectedIndexChanged.
            btnAdd.Enabled = CaratteristicheTecniche.TipoCorpiScaldanti == CaratteristicheTecnicheTermoidraulico.EnumsCorpiScaldanti.Installati;

            // The summary is rebuilt here and also on every tab change.
            LoadMaterialiEComponenti();

            // These run after the page checks, so a flue or ventilation description just cleared
            // above shows as empty here.
            rtbDescrizioneImpClimatizzazione.RtfText = CaratteristicheTecniche.DescrizioneImpiantoClimatizzazione;
            rtbDescrizioneImpRiscaldamento.RtfText = CaratteristicheTecniche.DescrizioneImpiantoRiscaldamento;
            rtbDescrizioneAerazioneVentilazione.RtfText = CaratteristicheTecniche.DescrizioneAerazioneVentilazione;
            rtbDescrizioneCannaFumariaCamino.RtfText = CaratteristicheTecniche.DescrizioneCannaFumaria;

            // With a null type the lookup keeps its current value, so no entry is selected on a
            // fresh control.
            if (CaratteristicheTecniche.TipoCannaFumaria != null)
                leTipoCannaFumaria.EditValue = CaratteristicheTecniche.TipoCannaFumaria.ID;
        }

        public override void Commit()
        {
            // The document is flagged as modified only when a handler has set modificheInCorso
            // since the last commit.
            if (modificheInCorso)
            {
                // po is the document that SetData took from a Documento argument. Without that
                // call, no document is available to flag.
                po.IsModified = true;
                modificheInCorso = false;

                po.IsModified = true;
                modificheInCorso = false;
            }
        }

        /// <summary>
        /// Recupera le informazioni da visualizzare all'interno delle tabelle
        /// </summary>
        private void LoadMaterialiEComponenti()
        {
            // Rows are gathered from GetRighe for five fixed section IDs. The grid shows them in
            // the order of these calls, and a new list is bound each time.
            var materialiDaMostrare = new List<RiferimentoMaterialeUM>();
            // The local copy shadows the property, so the cast inside the getter runs once rather
            // than five times.
            var CaratteristicheTecniche = this.CaratteristicheTecniche;

            // The section ID is the only argument that changes between these calls, and the
            // certificate is passed unchanged each time.
            materialiDaMostrare.AddRange(CaratteristicheTecniche.GetRighe(this.certificazioneImpiantoTermoidraulico, 11));
            materialiDaMostrare.AddRange(CaratteristicheTecniche.GetRighe(this.certificazioneImpiantoTermoidraulico, 12));
            materialiDaMostrare.AddRange(CaratteristicheTecniche.GetRighe(this.certificazioneImpiantoTermoidraulico, 13));
            materialiDaMostrare.AddRange(CaratteristicheTecniche.GetRighe(this.certificazioneImpiantoTermoidraulico, 17));
            materialiDaMostrare.AddRange(CaratteristicheTecniche.GetRighe(this.certificazioneImpiantoTermoidraulico, 18));

            // The grid columns bind by FieldName (Riferimento, Ubicazione, Descrizione, Marca,
            // Modello, TipoPosa, SezioneTxt, Marchiatura, QuantitaUMTxt). RiferimentoMaterialeUM
            // rows supply those values.
            this.gridCtrlMaterialiEComponenti.DataSource = materialiDaMostrare;
        }

        /// <summary>
        /// The window returned by ShowHelpNormativo is kept in frmRifCorrente.
        /// </summary>
        private void BtnHelpTipoImpiantoGas_Click(object sender, EventArgs e)
        {
            frmRifCorrente = PraticusHelpManager.ShowHelpNormativo(Common.Enums.HelpNormativi.CaratteristicheTecnicheImpiantoGas);
        }

        private void BtnIndicazioniCompilazione_Click(object sender, EventArgs e)
        {
            // Instance is a shared form. Every call overwrites its caption, RTF and header before
            // showing it, so content left by another caller is replaced.
            FrmHelpNormativo frm = FrmHelpNormativo.Instance;
            frm.Text = "Indicazioni di compilazione";
            frm.RtfSource = HelpRTF;
            frm.Intestazione = "Relazione tecnico-descrittiva";
            frm.ShowHint();
        }

        private void TabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Rebuilding on every page change keeps the summary in step with edits made on the
            // other pages.
            LoadMaterialiEComponenti();
        }

        private void BtnExportXLS_Click(object sender, EventArgs e)
        {
            // The designer-created dialog is reused. Its filter is set on every click, before it
            // is shown.
            using (var sfd = saveFileDialog)
            {
                sfd.Filter = "Microsoft Excel (*.xls)|*.xls";

                // FileName is read whatever the result, but it is only used on OK.
                DialogResult result = sfd.ShowDialog();
                string nomeFile = sfd.FileName;

                // The export runs only on OK with a non-blank file name. Cancel leaves everything
                // unchanged.
                if (result == DialogResult.OK && !string.IsNullOrWhiteSpace(nomeFile))
                    gridViewMaterialiEComponenti.ExportToXls(nomeFile);
            }
        }

        private void LblHelp_Click(object sender, EventArgs e)
        {
            using (CtrlHelpModificaMateriale ctrl = new CtrlHelpModificaMateriale())
            {
                using (FrmBaseDialogCtrlADFPraticus frm = new FrmBaseDialogCtrlADFPraticus())
                {

                    // The help control is hosted in the dialog. The inner using disposes the form
                    // before the outer one disposes the control.
                    frm.SetCtrl(ctrl);
                    frm.Text = "Consulta l'Help normativo";

                    DialogResult result = frm.ShowDialog();

                    frm.ShowInTaskbar = true;
                }
            }
        }

        /// <summary>
        /// Pulsante che permette di aggiungere i corpi scaldanti
        /// </summary>
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            //recupero la posizione del bottone aggiungi
            int x = panelControlEx4.Location.X + btnAdd.Location.X;
            // The menu opens just under the add button. Its point is the panel offset plus the
            // button offset plus the button height, in this control's coordinates, and
            // PointToScreen then converts it.
            int y = panelControlEx4.Location.Y + btnAdd.Location.Y + btnAdd.Height;

            // With the designer layout, x = 40 + 728 = 768 and y = 4 + 52 + 24 = 80 before
            // conversion. panelControlEx4 is anchored None, so its Location, and therefore the
            // menu point, can move when the page resizes.
            Point targetPoint = this.PointToScreen(new Point(x, y));
            // Picking an entry in the menu raises BarBtnAdd_ItemClick for that item.
            this.popupMenu.ShowPopup(targetPoint);
        }

        /// <summary>
        /// si occupa di rimuovere le righe sellezionate dall'elenco dei corpi 
        /// scaldanti
        /// </summary>
        private void BtnRemove_Click(object sender, EventArgs e)
        {
            // Nothing is removed unless the user answers Yes.
            if (Praticus.Global.Core.ManageMessage.Question(ResStringhe.QEliminareElementi, false) == DialogResult.Yes)

            {
                // The selected rows are first turned into objects, and only then removed. Removing
                // while walking the handles would shift the handles still to be read.
                int[] rows = gridViewCorpiScaldanti.GetSelectedRows();
                // GetRow returns the object bound to the handle, which is an element of
                // CorpiScaldanti. Remove compares with Equals, so each selected element is found
                // in the list. With no selection the list is empty and only the refresh and the
                // "Altro" check run.
                List<CorpoScaldante> daRimuovere = rows.Select(r => gridViewCorpiScaldanti.GetRow(r) as CorpoScaldante).ToList();

                foreach (CorpoScaldante corpo in daRimuovere)
                    CaratteristicheTecniche.CorpiScaldanti.Remove(corpo);

                // After the removals the "Altro" check is run again, so the description field
                // follows the list.
                gridCorpiScaldanti.RefreshDataSource();

                // An "Altro" row left unselected keeps the field enabled, and its text stays as it
                // was.
                CorpoScaldante jj = CaratteristicheTecniche.CorpiScaldanti.Find(i => i.ID == (int)CorpoScaldante.Enum.Altro);
                if (jj == null)
                {
                    txtDescrizioneAltriInterventi.Text = "";
                    txtDescrizioneAltriInterventi.Enabled = false;
                }
                else
                {
                    txtDescrizioneAltriInterventi.Enabled = true;
                }
            }
        }

        private void BtnSvuotaIntervento_Click(object sender, EventArgs e)
        {
            // Clearing the list needs its own confirmation, separate from removing selected rows.
            if (Praticus.Global.Core.ManageMessage.Question(ResStringhe.QSvuotareElementi, false) == DialogResult.Yes)
            {
                // RemoveRange over the whole count empties the list, and with zero items it does
                // nothing. The description is cleared too, because no "Altro" row can remain.
                CaratteristicheTecniche.CorpiScaldanti.RemoveRange(0, CaratteristicheTecniche.CorpiScaldanti.Count);
                // The same instance stays bound to the grid, so a refresh is enough to show the
                // empty list.
                gridCorpiScaldanti.RefreshDataSource();

                txtDescrizioneAltriInterventi.Text = "";
                txtDescrizioneAltriInterventi.Enabled = false;
            }
        }

        private void CmbCorpiScaldanti_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo does not allow free text, so SelectedIndex is expected to be a valid enum
            // value.
            CaratteristicheTecniche.TipoCorpiScaldanti = (CaratteristicheTecnicheTermoidraulico.EnumsCorpiScaldanti)cmbCorpiScaldanti.SelectedIndex;

            btnAdd.Enabled = CaratteristicheTecniche.TipoCorpiScaldanti == CaratteristicheTecnicheTermoidraulico.EnumsCorpiScaldanti.Installati;

            modificheInCorso = true;
        }

        private void CmbTipoImpiantoRiscaldamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The first item text is "Centralizzato" followed by a tab character. Only its index,
            // 0, reaches the model, so the tab is never stored.
            CaratteristicheTecniche.TipoImpiantoRiscaldamento = (CaratteristicheTecnicheTermoidraulico.EnumsTipoImpiantoRiscaldamento)cmbTipoImpiantoRiscaldamento.SelectedIndex;

            modificheInCorso = true;
        }

        private void BarBtnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each heater type may appear once; the menu item's Tag, a boxed int, is its ID. A
            // duplicate only raises an alert, yet modificheInCorso is still set.
            if (!CaratteristicheTecniche.CorpiScaldanti.Any(x => x.ID == (int)e.Item.Tag))
            {
                // The ID comes from the item's Tag, not from its position in the menu. The menu
                // lists Alluminio, Ghisa, Termoconvettori, Pompa and Altro, whose Tags are 1, 0,
                // 2, 3 and 10000. Clicking Termoconvettori twice adds one row with ID 2, and the
                // second click only shows the warning.
                CorpoScaldante nuovaEntry = new CorpoScaldante() { ID = (int)e.Item.Tag };
                CaratteristicheTecniche.CorpiScaldanti.Add(nuovaEntry);

                gridCorpiScaldanti.RefreshDataSource();

                // The same "Altro" rule as in LoadData: adding ID 10000 unlocks the description
                // field.
                CorpoScaldante jj = CaratteristicheTecniche.CorpiScaldanti.Find(i => i.ID == (int)CorpoScaldante.Enum.Altro);
                if (jj != null)
                    txtDescrizioneAltriInterventi.Enabled = true;
                else
                {
                    txtDescrizioneAltriInterventi.Text = "";
                    txtDescrizioneAltriInterventi.Enabled = false;
                }

            }
            else
            {
                // The warning text comes from ResStringhe.AlertElementoEsistente, and the list is
                // left unchanged.
                Praticus.Global.Core.ManageMessage.Warning(ResStringhe.AlertElementoEsistente, false);
            }

            modificheInCorso = true;
        }

        /// <summary>
        /// si occupa di intercettare la variazione sulla descrizione relativa all'altro tipo di intervento 
        /// </summary>
        private void TxtDescrizioneAltriInterventi_EditValueChanged(object sender, EventArgs e)
        {
            // Each keystroke is written to the model and marks the control as changed.
            CaratteristicheTecniche.DescrizioneAltroTipoDiIntervento = txtDescrizioneAltriInterventi.Text;
            modificheInCorso = true;
        }

        /// <summary>
        /// Evento relativo al click del bottone che si occupa di aprire il
        /// contenitore con la descrizione dell'impianto di riscaldamento 
        /// </summary>
        private void RTFRiscaldamento_Click(object sender, EventArgs e)
        {
            // The preview box is read-only, and text is edited in a modal editor. Only OK copies
            // the result into both the preview and the model; Cancel keeps the old content.
            using (FrmRTFEditor frm = new())
            {
                // The editor starts from the preview's RTF. The preview matches the model, because
                // LoadData and the OK branch both write both.
                frm.ctrlTextEditor.SetRtf(this.rtbDescrizioneImpRiscaldamento.RtfText);
                DialogResult result = frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    rtbDescrizioneImpRiscaldamento.RtfText = frm.GetContent();
                    // The model gets the same editor content as the preview, which keeps the two
                    // in step for the next load.
                    CaratteristicheTecniche.DescrizioneImpiantoRiscaldamento = frm.GetContent();
                    modificheInCorso = true;
                }
            }
        }
        /// <summary>
        /// Same pattern for the climate description: only OK updates the preview, the model and the
        /// dirty flag.
        /// </summary>
        private void RTFClimatizzazione_Click(object sender, EventArgs e)
        {
            using (FrmRTFEditor frm = new())
            {
                frm.ctrlTextEditor.SetRtf(this.rtbDescrizioneImpClimatizzazione.RtfText);
                DialogResult result = frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    rtbDescrizioneImpClimatizzazione.RtfText = frm.GetContent();
                    CaratteristicheTecniche.DescrizioneImpiantoClimatizzazione = frm.GetContent();
                    modificheInCorso = true;
                }
            }
        }

        /// <summary>
        /// Evento relativo al cambiamento del valore sulla 
        /// combo dei tipi di canna fumaria
        /// </summary>
        private void leTipoCannaFumaria_EditValueChanged(object sender, EventArgs e)
        {
            // Otherwise EditValue is an int ID from the lookup. A cleared value or -1 stores null,
            // and any other ID stores the matching Tipologia from tipoCannaFumaria.
            if (leTipoCannaFumaria.EditValue == null || (int)leTipoCannaFumaria.EditValue == -1)
                CaratteristicheTecniche.TipoCannaFumaria = null;
            else
                CaratteristicheTecniche.TipoCannaFumaria = tipoCannaFumaria.Find(x => x.ID == (int)leTipoCannaFumaria.EditValue);
        }

        /// <summary>
        /// Evento relativo al bottone fumaria
        /// </summary>
        private void btnDescrizioneCannaFum_Click(object sender, EventArgs e)
        {
            // Same modal editor pattern as for heating: only OK updates the flue description.
            using (FrmRTFEditor frm = new())
            {
                // The editor starts from the flue preview, which LoadData may have emptied when
                // the flue page was disabled.
                frm.ctrlTextEditor.SetRtf(this.rtbDescrizioneCannaFumariaCamino.RtfText);
                DialogResult result = frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    rtbDescrizioneCannaFumariaCamino.RtfText = frm.GetContent();
                    CaratteristicheTecniche.DescrizioneCannaFumaria = frm.GetContent();
                    modificheInCorso = true;
                }
            }
        }

        private void btnDescrizioneAerazioneVentilazione_Click(object sender, EventArgs e)
        {
            // Same modal editor pattern: only OK updates the ventilation description.
            using (FrmRTFEditor frm = new())
            {
                frm.ctrlTextEditor.SetRtf(this.rtbDescrizioneAerazioneVentilazione.RtfText);
                // The return value is not kept. The form's DialogResult property, read next, holds
                // the same outcome once the dialog closes.
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    rtbDescrizioneAerazioneVentilazione.RtfText = frm.GetContent();
                    CaratteristicheTecniche.DescrizioneAerazioneVentilazione = frm.GetContent();
                    modificheInCorso = true;
                }
            }
        }

        /// <summary>
        /// components holds the designer-created components registered with it, such as barManager1
        /// and popupMenu. The base Dispose runs in both branches.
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
        /// Builds the layout in designer style: each control gets BeginInit or SuspendLayout, its
        /// properties and event subscriptions are set, and the matching EndInit and ResumeLayout
        /// calls come at the end. Among the settings that affect behaviour: the menu item Tags 0,
        /// 1, 2, 3 and 10000 used as heater IDs, ValueMember "ID" on the flue lookup, read-only
        /// rich-text previews, and the SelectedPageChanged subscription that rebuilds the summary.
        /// The flue page is the page selected at startup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabCannafumaria = new DevExpress.XtraTab.XtraTabPage();
            this.panelControlEx1 = new TitledPanel(this.components);
            this.leTipoCannaFumaria = new DevExpress.XtraEditors.LookUpEdit();
            this.pnlDescrizioneCannaFumariaCamino = new DevExpress.XtraEditors.PanelControl();
            this.rtbDescrizioneCannaFumariaCamino = new DevExpress.XtraRichEdit.RichEditControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.tbRadiatoriAlluminio = new DevExpress.XtraBars.BarButtonItem();
            this.tbTermoconvettori = new DevExpress.XtraBars.BarButtonItem();
            this.tbPompaCalore = new DevExpress.XtraBars.BarButtonItem();
            this.tbRadiatoriInGhisa = new DevExpress.XtraBars.BarButtonItem();
            this.tbAltro = new DevExpress.XtraBars.BarButtonItem();
            this.btnDescrizioneCannaFum = new DevExpress.XtraEditors.SimpleButton();
            this.lblDescrizioneCannaFum = new DevExpress.XtraEditors.LabelControl();
            this.styleLabelStandard1 = new StandardLabelStyleController();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.tabRiscaldamento = new DevExpress.XtraTab.XtraTabPage();
            this.panelControlEx4 = new TitledPanel(this.components);
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_descrizioneAltro = new DevExpress.XtraEditors.LabelControl();
            this.txtDescrizioneAltriInterventi = new DevExpress.XtraEditors.TextEdit();
            this.btnSvuotaIntervento = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.rtbDescrizioneImpRiscaldamento = new DevExpress.XtraRichEdit.RichEditControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnRtfRiscaldamento = new DevExpress.XtraEditors.SimpleButton();
            this.gridCorpiScaldanti = new DevExpress.XtraGrid.GridControl();
            this.gridViewCorpiScaldanti = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repSezioneRelazioneTipologica = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbTipoImpiantoRiscaldamento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbCorpiScaldanti = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tabClimatizazzione = new DevExpress.XtraTab.XtraTabPage();
            this.panelControlEx6 = new TitledPanel(this.components);
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.rtbDescrizioneImpClimatizzazione = new DevExpress.XtraRichEdit.RichEditControl();
            this.btnRTFClimatizzazione = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.tabAerazioneVentilazione = new DevExpress.XtraTab.XtraTabPage();
            this.panelControlEx2 = new TitledPanel(this.components);
            this.pnlDescrizioneAerazioneVentilazione = new DevExpress.XtraEditors.PanelControl();
            this.rtbDescrizioneAerazioneVentilazione = new DevExpress.XtraRichEdit.RichEditControl();
            this.btnDescrizioneAerazioneVentilazione = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.tabRiepologoComponentiEMateriali = new DevExpress.XtraTab.XtraTabPage();
            this.panelControlEx5 = new TitledPanel(this.components);
            this.lblHelp = new ActionLabel();
            this.btnDettagli = new DevExpress.XtraEditors.SimpleButton();
            this.gridCtrlMaterialiEComponenti = new DevExpress.XtraGrid.GridControl();
            this.gridViewMaterialiEComponenti = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRiferimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUbicazione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModello = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSezione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarchiatura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.btnIndicazioniCompilazione = new DevExpress.XtraEditors.SimpleButton();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleIntestazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelFont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleInputBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleInputEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelAccento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleInputLabelBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelGrigio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabCannafumaria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).BeginInit();
            this.panelControlEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leTipoCannaFumaria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDescrizioneCannaFumariaCamino)).BeginInit();
            this.pnlDescrizioneCannaFumariaCamino.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard1)).BeginInit();
            this.tabRiscaldamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx4)).BeginInit();
            this.panelControlEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizioneAltriInterventi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCorpiScaldanti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCorpiScaldanti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSezioneRelazioneTipologica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoImpiantoRiscaldamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCorpiScaldanti.Properties)).BeginInit();
            this.tabClimatizazzione.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx6)).BeginInit();
            this.panelControlEx6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.tabAerazioneVentilazione.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx2)).BeginInit();
            this.panelControlEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDescrizioneAerazioneVentilazione)).BeginInit();
            this.pnlDescrizioneAerazioneVentilazione.SuspendLayout();
            this.tabRiepologoComponentiEMateriali.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx5)).BeginInit();
            this.panelControlEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlMaterialiEComponenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMaterialiEComponenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.tabControl);
            this.pnlMain.Size = new System.Drawing.Size(812, 497);
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            this.ctrlHeader1.Size = new System.Drawing.Size(812, 27);
            this.ctrlHeader1.Titolo = "Relazione tecnico - descrittiva";
            // 
            // styleIntestazione
            // 
            this.styleIntestazione.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleIntestazione.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleIntestazione.Appearance.Options.UseBackColor = true;
            this.styleIntestazione.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelFont
            // 
            this.styleLabelFont.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleLabelFont.Appearance.Options.UseFont = true;
            this.styleLabelFont.Appearance.Options.UseForeColor = true;
            // 
            // styleLabel
            // 
            this.styleLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleInputBold
            // 
            this.styleInputBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleInputBold.Appearance.Options.UseFont = true;
            this.styleInputBold.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleInputBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleInputBold.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleInputBold.AppearanceDisabled.Options.UseBackColor = true;
            this.styleInputBold.AppearanceDisabled.Options.UseFont = true;
            this.styleInputBold.AppearanceDisabled.Options.UseForeColor = true;
            this.styleInputBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleInputBold.AppearanceDropDown.Options.UseFont = true;
            this.styleInputBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleInputBold.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleInputBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleInputBold.AppearanceFocused.Options.UseFont = true;
            this.styleInputBold.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleInputBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleInputBold.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleInputBold.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleInputEvidenziato
            // 
            this.styleInputEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
            this.styleInputEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleInputEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleInputEvidenziato.Appearance.Options.UseBackColor = true;
            this.styleInputEvidenziato.Appearance.Options.UseFont = true;
            this.styleInputEvidenziato.Appearance.Options.UseForeColor = true;
            this.styleInputEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleInputEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleInputEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleInputEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
            this.styleInputEvidenziato.AppearanceDisabled.Options.UseFont = true;
            this.styleInputEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
            this.styleInputEvidenziato.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleInputEvidenziato.AppearanceDropDown.Options.UseFont = true;
            this.styleInputEvidenziato.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleInputEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleInputEvidenziato.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleInputEvidenziato.AppearanceFocused.Options.UseFont = true;
            this.styleInputEvidenziato.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleInputEvidenziato.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleInput
            // 
            this.styleInput.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleInput.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleInput.AppearanceDisabled.Options.UseBackColor = true;
            this.styleInput.AppearanceDisabled.Options.UseForeColor = true;
            this.styleInput.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleInput.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabelAccento
            // 
            this.styleLabelAccento.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            this.styleLabelAccento.Appearance.Options.UseFont = true;
            this.styleLabelAccento.Appearance.Options.UseForeColor = true;
            // 
            // styleInputLabelBold
            // 
            this.styleInputLabelBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleInputLabelBold.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleInputLabelBold.Appearance.Options.UseFont = true;
            this.styleInputLabelBold.Appearance.Options.UseForeColor = true;
            this.styleInputLabelBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleInputLabelBold.AppearanceDisabled.Options.UseFont = true;
            this.styleInputLabelBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleInputLabelBold.AppearanceDropDown.Options.UseFont = true;
            this.styleInputLabelBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleInputLabelBold.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleInputLabelBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleInputLabelBold.AppearanceFocused.Options.UseFont = true;
            this.styleInputLabelBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleInputLabelBold.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleLabelGrigio
            // 
            this.styleLabelGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleLabelGrigio.Appearance.Options.UseForeColor = true;
            // 
            // styleLink
            // 
            this.styleLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleLink.Appearance.Options.UseFont = true;
            this.styleLink.Appearance.Options.UseForeColor = true;
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabCannafumaria;
            this.tabControl.Size = new System.Drawing.Size(812, 497);
            this.tabControl.TabIndex = 11;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabCannafumaria,
            this.tabRiscaldamento,
            this.tabClimatizazzione,
            this.tabAerazioneVentilazione,
            this.tabRiepologoComponentiEMateriali});
            this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.TabControl_SelectedPageChanged);
            // 
            // tabCannafumaria
            // 
            this.tabCannafumaria.Controls.Add(this.panelControlEx1);
            this.tabCannafumaria.Name = "tabCannafumaria";
            this.tabCannafumaria.Size = new System.Drawing.Size(806, 469);
            this.tabCannafumaria.Text = "Canna fum./camino";
            // 
            // panelControlEx1
            // 
            this.panelControlEx1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelControlEx1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx1.Controls.Add(this.leTipoCannaFumaria);
            this.panelControlEx1.Controls.Add(this.pnlDescrizioneCannaFumariaCamino);
            this.panelControlEx1.Controls.Add(this.btnDescrizioneCannaFum);
            this.panelControlEx1.Controls.Add(this.lblDescrizioneCannaFum);
            this.panelControlEx1.Controls.Add(this.labelControl5);
            this.panelControlEx1.Location = new System.Drawing.Point(23, 92);
            this.panelControlEx1.Name = "panelControlEx1";
            this.panelControlEx1.PanelLineStyleController = null;
            this.panelControlEx1.Size = new System.Drawing.Size(760, 284);
            this.panelControlEx1.TabIndex = 4;
            this.panelControlEx1.Title = "Canna fumaria e camino";
            this.panelControlEx1.TitleStyleController = null;
            this.panelControlEx1.UseDefaultStyle = true;
            // 
            // leTipoCannaFumaria
            // 
            this.leTipoCannaFumaria.Location = new System.Drawing.Point(192, 28);
            this.leTipoCannaFumaria.Name = "leTipoCannaFumaria";
            this.leTipoCannaFumaria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leTipoCannaFumaria.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descrizione", "Descrizione", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.leTipoCannaFumaria.Properties.DisplayMember = "Descrizione";
            this.leTipoCannaFumaria.Properties.DropDownRows = 4;
            this.leTipoCannaFumaria.Properties.NullText = "";
            this.leTipoCannaFumaria.Properties.PopupWidth = 300;
            this.leTipoCannaFumaria.Properties.ShowFooter = false;
            this.leTipoCannaFumaria.Properties.ShowHeader = false;
            this.leTipoCannaFumaria.Properties.ValueMember = "ID";
            this.leTipoCannaFumaria.Size = new System.Drawing.Size(192, 20);
            this.leTipoCannaFumaria.StyleController = this.styleInput;
            this.leTipoCannaFumaria.TabIndex = 78;
            this.leTipoCannaFumaria.ToolTip = "Tipo canna fumaria";
            this.leTipoCannaFumaria.EditValueChanged += new System.EventHandler(this.leTipoCannaFumaria_EditValueChanged);
            // 
            // pnlDescrizioneCannaFumariaCamino
            // 
            this.pnlDescrizioneCannaFumariaCamino.AllowDrop = true;
            this.pnlDescrizioneCannaFumariaCamino.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlDescrizioneCannaFumariaCamino.Controls.Add(this.rtbDescrizioneCannaFumariaCamino);
            this.pnlDescrizioneCannaFumariaCamino.Location = new System.Drawing.Point(192, 52);
            this.pnlDescrizioneCannaFumariaCamino.Name = "pnlDescrizioneCannaFumariaCamino";
            this.pnlDescrizioneCannaFumariaCamino.Size = new System.Drawing.Size(528, 188);
            this.pnlDescrizioneCannaFumariaCamino.TabIndex = 75;
            // 
            // rtbDescrizioneCannaFumariaCamino
            // 
            this.rtbDescrizioneCannaFumariaCamino.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.rtbDescrizioneCannaFumariaCamino.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rtbDescrizioneCannaFumariaCamino.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbDescrizioneCannaFumariaCamino.Location = new System.Drawing.Point(2, 2);
            this.rtbDescrizioneCannaFumariaCamino.MenuManager = this.barManager1;
            this.rtbDescrizioneCannaFumariaCamino.Name = "rtbDescrizioneCannaFumariaCamino";
            this.rtbDescrizioneCannaFumariaCamino.ReadOnly = true;
            this.rtbDescrizioneCannaFumariaCamino.ShowCaretInReadOnly = false;
            this.rtbDescrizioneCannaFumariaCamino.Size = new System.Drawing.Size(524, 184);
            this.rtbDescrizioneCannaFumariaCamino.TabIndex = 28;
            this.rtbDescrizioneCannaFumariaCamino.Views.SimpleView.Padding = new DevExpress.Portable.PortablePadding(20, 10, 10, 0);
            this.rtbDescrizioneCannaFumariaCamino.Views.SimpleView.ZoomFactor = 0.75F;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.tbRadiatoriAlluminio,
            this.tbTermoconvettori,
            this.tbPompaCalore,
            this.tbRadiatoriInGhisa,
            this.tbAltro});
            this.barManager1.MaxItemId = 5;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(812, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 524);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(812, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 524);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(812, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 524);
            // 
            // tbRadiatoriAlluminio
            // 
            this.tbRadiatoriAlluminio.Caption = "Radiatori in alluminio";
            this.tbRadiatoriAlluminio.Id = 0;
            this.tbRadiatoriAlluminio.Name = "tbRadiatoriAlluminio";
            this.tbRadiatoriAlluminio.Tag = 1;
            this.tbRadiatoriAlluminio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarBtnAdd_ItemClick);
            // 
            // tbTermoconvettori
            // 
            this.tbTermoconvettori.Caption = "Termoconvettori";
            this.tbTermoconvettori.Id = 1;
            this.tbTermoconvettori.Name = "tbTermoconvettori";
            this.tbTermoconvettori.Tag = 2;
            this.tbTermoconvettori.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarBtnAdd_ItemClick);
            // 
            // tbPompaCalore
            // 
            this.tbPompaCalore.Caption = "Pompa di calore";
            this.tbPompaCalore.Id = 2;
            this.tbPompaCalore.Name = "tbPompaCalore";
            this.tbPompaCalore.Tag = 3;
            this.tbPompaCalore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarBtnAdd_ItemClick);
            // 
            // tbRadiatoriInGhisa
            // 
            this.tbRadiatoriInGhisa.Caption = "Radiatori in ghisa";
            this.tbRadiatoriInGhisa.Id = 3;
            this.tbRadiatoriInGhisa.Name = "tbRadiatoriInGhisa";
            this.tbRadiatoriInGhisa.Tag = 0;
            this.tbRadiatoriInGhisa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarBtnAdd_ItemClick);
            // 
            // tbAltro
            // 
            this.tbAltro.Caption = "Altro";
            this.tbAltro.Id = 4;
            this.tbAltro.Name = "tbAltro";
            this.tbAltro.Tag = 10000;
            this.tbAltro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarBtnAdd_ItemClick);
            // 
            // btnDescrizioneCannaFum
            // 
            this.btnDescrizioneCannaFum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDescrizioneCannaFum.ImageOptions.Image = ResSezioneDatiInput.ModificaRTF;
            this.btnDescrizioneCannaFum.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDescrizioneCannaFum.Location = new System.Drawing.Point(728, 52);
            this.btnDescrizioneCannaFum.Name = "btnDescrizioneCannaFum";
            this.btnDescrizioneCannaFum.Size = new System.Drawing.Size(24, 24);
            this.btnDescrizioneCannaFum.TabIndex = 27;
            this.btnDescrizioneCannaFum.ToolTip = "Modifica descrizione";
            this.btnDescrizioneCannaFum.Click += new System.EventHandler(this.btnDescrizioneCannaFum_Click);
            // 
            // lblDescrizioneCannaFum
            // 
            this.lblDescrizioneCannaFum.Appearance.Options.UseTextOptions = true;
            this.lblDescrizioneCannaFum.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDescrizioneCannaFum.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDescrizioneCannaFum.Location = new System.Drawing.Point(8, 52);
            this.lblDescrizioneCannaFum.Name = "lblDescrizioneCannaFum";
            this.lblDescrizioneCannaFum.Size = new System.Drawing.Size(176, 20);
            this.lblDescrizioneCannaFum.StyleController = this.styleLabelStandard1;
            this.lblDescrizioneCannaFum.TabIndex = 24;
            this.lblDescrizioneCannaFum.Text = "Descrizione";
            // 
            // styleLabelStandard1
            // 
            this.styleLabelStandard1.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleLabelStandard1.Appearance.Options.UseForeColor = true;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(40, 28);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(144, 20);
            this.labelControl5.StyleController = this.styleLabelStandard1;
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Tipo canna fumaria";
            // 
            // tabRiscaldamento
            // 
            this.tabRiscaldamento.Controls.Add(this.panelControlEx4);
            this.tabRiscaldamento.Name = "tabRiscaldamento";
            this.tabRiscaldamento.Size = new System.Drawing.Size(806, 469);
            this.tabRiscaldamento.Text = "Riscaldamento";
            // 
            // panelControlEx4
            // 
            this.panelControlEx4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelControlEx4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx4.Controls.Add(this.labelControl7);
            this.panelControlEx4.Controls.Add(this.labelControl8);
            this.panelControlEx4.Controls.Add(this.lbl_descrizioneAltro);
            this.panelControlEx4.Controls.Add(this.txtDescrizioneAltriInterventi);
            this.panelControlEx4.Controls.Add(this.btnSvuotaIntervento);
            this.panelControlEx4.Controls.Add(this.btnRemove);
            this.panelControlEx4.Controls.Add(this.panelControl2);
            this.panelControlEx4.Controls.Add(this.btnAdd);
            this.panelControlEx4.Controls.Add(this.btnRtfRiscaldamento);
            this.panelControlEx4.Controls.Add(this.gridCorpiScaldanti);
            this.panelControlEx4.Controls.Add(this.labelControl4);
            this.panelControlEx4.Controls.Add(this.cmbTipoImpiantoRiscaldamento);
            this.panelControlEx4.Controls.Add(this.cmbCorpiScaldanti);
            this.panelControlEx4.Location = new System.Drawing.Point(40, 4);
            this.panelControlEx4.Name = "panelControlEx4";
            this.panelControlEx4.PanelLineStyleController = null;
            this.panelControlEx4.Size = new System.Drawing.Size(760, 460);
            this.panelControlEx4.TabIndex = 5;
            this.panelControlEx4.Title = "Descrizione impianto riscaldamento";
            this.panelControlEx4.TitleStyleController = null;
            this.panelControlEx4.UseDefaultStyle = true;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(368, 28);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(176, 20);
            this.labelControl7.StyleController = this.styleLabelStandard1;
            this.labelControl7.TabIndex = 81;
            this.labelControl7.Text = "Tipo impianto di riscaldamento";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(40, 28);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(144, 20);
            this.labelControl8.StyleController = this.styleLabelStandard1;
            this.labelControl8.TabIndex = 80;
            this.labelControl8.Text = "Corpi scaldanti";
            // 
            // lbl_descrizioneAltro
            // 
            this.lbl_descrizioneAltro.Appearance.Options.UseTextOptions = true;
            this.lbl_descrizioneAltro.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_descrizioneAltro.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_descrizioneAltro.Location = new System.Drawing.Point(168, 244);
            this.lbl_descrizioneAltro.Name = "lbl_descrizioneAltro";
            this.lbl_descrizioneAltro.Size = new System.Drawing.Size(184, 20);
            this.lbl_descrizioneAltro.StyleController = this.styleLabelStandard1;
            this.lbl_descrizioneAltro.TabIndex = 77;
            this.lbl_descrizioneAltro.Text = "Descrizione altro";
            // 
            // txtDescrizioneAltriInterventi
            // 
            this.txtDescrizioneAltriInterventi.Location = new System.Drawing.Point(360, 244);
            this.txtDescrizioneAltriInterventi.MenuManager = this.barManager1;
            this.txtDescrizioneAltriInterventi.Name = "txtDescrizioneAltriInterventi";
            this.txtDescrizioneAltriInterventi.Size = new System.Drawing.Size(360, 20);
            this.txtDescrizioneAltriInterventi.TabIndex = 76;
            this.txtDescrizioneAltriInterventi.EditValueChanged += new System.EventHandler(this.TxtDescrizioneAltriInterventi_EditValueChanged);
            // 
            // btnSvuotaIntervento
            // 
            this.btnSvuotaIntervento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSvuotaIntervento.ImageOptions.Image = ResSezioneDatiInput.Svuota;
            this.btnSvuotaIntervento.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSvuotaIntervento.Location = new System.Drawing.Point(728, 108);
            this.btnSvuotaIntervento.Name = "btnSvuotaIntervento";
            this.btnSvuotaIntervento.Size = new System.Drawing.Size(24, 24);
            this.btnSvuotaIntervento.TabIndex = 30;
            this.btnSvuotaIntervento.ToolTip = "Svuota l'elenco degli elementi";
            this.btnSvuotaIntervento.Click += new System.EventHandler(this.BtnSvuotaIntervento_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove.ImageOptions.Image = ResSezioneDatiInput.meno;
            this.btnRemove.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRemove.Location = new System.Drawing.Point(728, 80);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(24, 24);
            this.btnRemove.TabIndex = 29;
            this.btnRemove.ToolTip = "Rimuovi elemento";
            this.btnRemove.Click += new System.EventHandler(this.BtnRemove_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.AllowDrop = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl2.Controls.Add(this.rtbDescrizioneImpRiscaldamento);
            this.panelControl2.Location = new System.Drawing.Point(192, 268);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(528, 188);
            this.panelControl2.TabIndex = 75;
            // 
            // rtbDescrizioneImpRiscaldamento
            // 
            this.rtbDescrizioneImpRiscaldamento.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.rtbDescrizioneImpRiscaldamento.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rtbDescrizioneImpRiscaldamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbDescrizioneImpRiscaldamento.Location = new System.Drawing.Point(2, 2);
            this.rtbDescrizioneImpRiscaldamento.MenuManager = this.barManager1;
            this.rtbDescrizioneImpRiscaldamento.Name = "rtbDescrizioneImpRiscaldamento";
            this.rtbDescrizioneImpRiscaldamento.ReadOnly = true;
            this.rtbDescrizioneImpRiscaldamento.ShowCaretInReadOnly = false;
            this.rtbDescrizioneImpRiscaldamento.Size = new System.Drawing.Size(524, 184);
            this.rtbDescrizioneImpRiscaldamento.TabIndex = 28;
            this.rtbDescrizioneImpRiscaldamento.Views.SimpleView.Padding = new DevExpress.Portable.PortablePadding(20, 10, 10, 0);
            this.rtbDescrizioneImpRiscaldamento.Views.SimpleView.ZoomFactor = 0.75F;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.ImageOptions.Image = ResSezioneDatiInput.piu;
            this.btnAdd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAdd.Location = new System.Drawing.Point(728, 52);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(24, 24);
            this.btnAdd.TabIndex = 28;
            this.btnAdd.ToolTip = "Aggiungi elemento";
            this.btnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // btnRtfRiscaldamento
            // 
            this.btnRtfRiscaldamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRtfRiscaldamento.ImageOptions.Image = ResSezioneDatiInput.ModificaRTF;
            this.btnRtfRiscaldamento.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRtfRiscaldamento.Location = new System.Drawing.Point(728, 268);
            this.btnRtfRiscaldamento.Name = "btnRtfRiscaldamento";
            this.btnRtfRiscaldamento.Size = new System.Drawing.Size(24, 24);
            this.btnRtfRiscaldamento.TabIndex = 27;
            this.btnRtfRiscaldamento.ToolTip = "Modifica descrizione";
            this.btnRtfRiscaldamento.Click += new System.EventHandler(this.RTFRiscaldamento_Click);
            // 
            // gridCorpiScaldanti
            // 
            this.gridCorpiScaldanti.Location = new System.Drawing.Point(192, 52);
            this.gridCorpiScaldanti.MainView = this.gridViewCorpiScaldanti;
            this.gridCorpiScaldanti.Name = "gridCorpiScaldanti";
            this.gridCorpiScaldanti.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repSezioneRelazioneTipologica});
            this.gridCorpiScaldanti.Size = new System.Drawing.Size(528, 188);
            this.gridCorpiScaldanti.TabIndex = 3;
            this.gridCorpiScaldanti.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCorpiScaldanti});
            // 
            // gridViewCorpiScaldanti
            // 
            this.gridViewCorpiScaldanti.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewCorpiScaldanti.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewCorpiScaldanti.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridViewCorpiScaldanti.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewCorpiScaldanti.GridControl = this.gridCorpiScaldanti;
            this.gridViewCorpiScaldanti.Name = "gridViewCorpiScaldanti";
            this.gridViewCorpiScaldanti.OptionsBehavior.Editable = false;
            this.gridViewCorpiScaldanti.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewCorpiScaldanti.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCorpiScaldanti.OptionsView.ShowDetailButtons = false;
            this.gridViewCorpiScaldanti.OptionsView.ShowGroupPanel = false;
            this.gridViewCorpiScaldanti.OptionsView.ShowIndicator = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Descrizione";
            this.gridColumn1.FieldName = "Descrizione";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 135;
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
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(8, 268);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(176, 20);
            this.labelControl4.StyleController = this.styleLabelStandard1;
            this.labelControl4.TabIndex = 24;
            this.labelControl4.Text = "Descrizione";
            // 
            // cmbTipoImpiantoRiscaldamento
            // 
            this.cmbTipoImpiantoRiscaldamento.Location = new System.Drawing.Point(552, 28);
            this.cmbTipoImpiantoRiscaldamento.Name = "cmbTipoImpiantoRiscaldamento";
            this.cmbTipoImpiantoRiscaldamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoImpiantoRiscaldamento.Properties.DropDownRows = 2;
            this.cmbTipoImpiantoRiscaldamento.Properties.Items.AddRange(new object[] {
            "Centralizzato\t",
            "Indipendente"});
            this.cmbTipoImpiantoRiscaldamento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTipoImpiantoRiscaldamento.Size = new System.Drawing.Size(168, 20);
            this.cmbTipoImpiantoRiscaldamento.TabIndex = 82;
            this.cmbTipoImpiantoRiscaldamento.ToolTip = "Tipo impianto di riscaldamento";
            this.cmbTipoImpiantoRiscaldamento.SelectedIndexChanged += new System.EventHandler(this.CmbTipoImpiantoRiscaldamento_SelectedIndexChanged);
            // 
            // cmbCorpiScaldanti
            // 
            this.cmbCorpiScaldanti.Location = new System.Drawing.Point(192, 28);
            this.cmbCorpiScaldanti.Name = "cmbCorpiScaldanti";
            this.cmbCorpiScaldanti.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCorpiScaldanti.Properties.Items.AddRange(new object[] {
            "Installati",
            "Non installati"});
            this.cmbCorpiScaldanti.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCorpiScaldanti.Size = new System.Drawing.Size(168, 20);
            this.cmbCorpiScaldanti.TabIndex = 83;
            this.cmbCorpiScaldanti.ToolTip = "Corpi scaldanti";
            this.cmbCorpiScaldanti.SelectedIndexChanged += new System.EventHandler(this.CmbCorpiScaldanti_SelectedIndexChanged);
            // 
            // tabClimatizazzione
            // 
            this.tabClimatizazzione.Controls.Add(this.panelControlEx6);
            this.tabClimatizazzione.Name = "tabClimatizazzione";
            this.tabClimatizazzione.Size = new System.Drawing.Size(806, 469);
            this.tabClimatizazzione.Text = "Climatizzazione";
            // 
            // panelControlEx6
            // 
            this.panelControlEx6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelControlEx6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx6.Controls.Add(this.panelControl3);
            this.panelControlEx6.Controls.Add(this.btnRTFClimatizzazione);
            this.panelControlEx6.Controls.Add(this.labelControl6);
            this.panelControlEx6.Location = new System.Drawing.Point(40, 92);
            this.panelControlEx6.Name = "panelControlEx6";
            this.panelControlEx6.PanelLineStyleController = null;
            this.panelControlEx6.Size = new System.Drawing.Size(760, 284);
            this.panelControlEx6.TabIndex = 6;
            this.panelControlEx6.Title = "Descrizione impianto climatizzazione";
            this.panelControlEx6.TitleStyleController = null;
            this.panelControlEx6.UseDefaultStyle = true;
            // 
            // panelControl3
            // 
            this.panelControl3.AllowDrop = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl3.Controls.Add(this.rtbDescrizioneImpClimatizzazione);
            this.panelControl3.Location = new System.Drawing.Point(192, 28);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(528, 188);
            this.panelControl3.TabIndex = 75;
            // 
            // rtbDescrizioneImpClimatizzazione
            // 
            this.rtbDescrizioneImpClimatizzazione.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.rtbDescrizioneImpClimatizzazione.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rtbDescrizioneImpClimatizzazione.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbDescrizioneImpClimatizzazione.Location = new System.Drawing.Point(2, 2);
            this.rtbDescrizioneImpClimatizzazione.MenuManager = this.barManager1;
            this.rtbDescrizioneImpClimatizzazione.Name = "rtbDescrizioneImpClimatizzazione";
            this.rtbDescrizioneImpClimatizzazione.ReadOnly = true;
            this.rtbDescrizioneImpClimatizzazione.ShowCaretInReadOnly = false;
            this.rtbDescrizioneImpClimatizzazione.Size = new System.Drawing.Size(524, 184);
            this.rtbDescrizioneImpClimatizzazione.TabIndex = 28;
            this.rtbDescrizioneImpClimatizzazione.Views.SimpleView.Padding = new DevExpress.Portable.PortablePadding(20, 10, 10, 0);
            this.rtbDescrizioneImpClimatizzazione.Views.SimpleView.ZoomFactor = 0.75F;
            // 
            // btnRTFClimatizzazione
            // 
            this.btnRTFClimatizzazione.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRTFClimatizzazione.ImageOptions.Image = ResSezioneDatiInput.ModificaRTF;
            this.btnRTFClimatizzazione.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRTFClimatizzazione.Location = new System.Drawing.Point(728, 28);
            this.btnRTFClimatizzazione.Name = "btnRTFClimatizzazione";
            this.btnRTFClimatizzazione.Size = new System.Drawing.Size(24, 24);
            this.btnRTFClimatizzazione.TabIndex = 27;
            this.btnRTFClimatizzazione.ToolTip = "Modifica descrizione";
            this.btnRTFClimatizzazione.Click += new System.EventHandler(this.RTFClimatizzazione_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(8, 28);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(176, 20);
            this.labelControl6.StyleController = this.styleLabelStandard1;
            this.labelControl6.TabIndex = 24;
            this.labelControl6.Text = "Descrizione";
            // 
            // tabAerazioneVentilazione
            // 
            this.tabAerazioneVentilazione.Controls.Add(this.panelControlEx2);
            this.tabAerazioneVentilazione.Name = "tabAerazioneVentilazione";
            this.tabAerazioneVentilazione.Size = new System.Drawing.Size(806, 469);
            this.tabAerazioneVentilazione.Text = "Aerazione e ventilazione";
            // 
            // panelControlEx2
            // 
            this.panelControlEx2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelControlEx2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx2.Controls.Add(this.pnlDescrizioneAerazioneVentilazione);
            this.panelControlEx2.Controls.Add(this.btnDescrizioneAerazioneVentilazione);
            this.panelControlEx2.Controls.Add(this.labelControl3);
            this.panelControlEx2.Location = new System.Drawing.Point(23, 92);
            this.panelControlEx2.Name = "panelControlEx2";
            this.panelControlEx2.PanelLineStyleController = null;
            this.panelControlEx2.Size = new System.Drawing.Size(760, 284);
            this.panelControlEx2.TabIndex = 5;
            this.panelControlEx2.Title = "Aerazione e ventilazione";
            this.panelControlEx2.TitleStyleController = null;
            this.panelControlEx2.UseDefaultStyle = true;
            // 
            // pnlDescrizioneAerazioneVentilazione
            // 
            this.pnlDescrizioneAerazioneVentilazione.AllowDrop = true;
            this.pnlDescrizioneAerazioneVentilazione.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlDescrizioneAerazioneVentilazione.Controls.Add(this.rtbDescrizioneAerazioneVentilazione);
            this.pnlDescrizioneAerazioneVentilazione.Location = new System.Drawing.Point(192, 28);
            this.pnlDescrizioneAerazioneVentilazione.Name = "pnlDescrizioneAerazioneVentilazione";
            this.pnlDescrizioneAerazioneVentilazione.Size = new System.Drawing.Size(528, 188);
            this.pnlDescrizioneAerazioneVentilazione.TabIndex = 76;
            // 
            // rtbDescrizioneAerazioneVentilazione
            // 
            this.rtbDescrizioneAerazioneVentilazione.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.rtbDescrizioneAerazioneVentilazione.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rtbDescrizioneAerazioneVentilazione.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbDescrizioneAerazioneVentilazione.Location = new System.Drawing.Point(2, 2);
            this.rtbDescrizioneAerazioneVentilazione.MenuManager = this.barManager1;
            this.rtbDescrizioneAerazioneVentilazione.Name = "rtbDescrizioneAerazioneVentilazione";
            this.rtbDescrizioneAerazioneVentilazione.ReadOnly = true;
            this.rtbDescrizioneAerazioneVentilazione.ShowCaretInReadOnly = false;
            this.rtbDescrizioneAerazioneVentilazione.Size = new System.Drawing.Size(524, 184);
            this.rtbDescrizioneAerazioneVentilazione.TabIndex = 28;
            this.rtbDescrizioneAerazioneVentilazione.Views.SimpleView.Padding = new DevExpress.Portable.PortablePadding(20, 10, 10, 0);
            this.rtbDescrizioneAerazioneVentilazione.Views.SimpleView.ZoomFactor = 0.75F;
            // 
            // btnDescrizioneAerazioneVentilazione
            // 
            this.btnDescrizioneAerazioneVentilazione.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDescrizioneAerazioneVentilazione.ImageOptions.Image = ResSezioneDatiInput.ModificaRTF;
            this.btnDescrizioneAerazioneVentilazione.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDescrizioneAerazioneVentilazione.Location = new System.Drawing.Point(727, 28);
            this.btnDescrizioneAerazioneVentilazione.Name = "btnDescrizioneAerazioneVentilazione";
            this.btnDescrizioneAerazioneVentilazione.Size = new System.Drawing.Size(24, 24);
            this.btnDescrizioneAerazioneVentilazione.TabIndex = 27;
            this.btnDescrizioneAerazioneVentilazione.ToolTip = "Modifica descrizione";
            this.btnDescrizioneAerazioneVentilazione.Click += new System.EventHandler(this.btnDescrizioneAerazioneVentilazione_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(8, 28);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(176, 20);
            this.labelControl3.StyleController = this.styleLabelStandard1;
            this.labelControl3.TabIndex = 24;
            this.labelControl3.Text = "Descrizione";
            // 
            // tabRiepologoComponentiEMateriali
            // 
            this.tabRiepologoComponentiEMateriali.Controls.Add(this.panelControlEx5);
            this.tabRiepologoComponentiEMateriali.Name = "tabRiepologoComponentiEMateriali";
            this.tabRiepologoComponentiEMateriali.Size = new System.Drawing.Size(806, 469);
            this.tabRiepologoComponentiEMateriali.Text = "Riepilogo materiali e componenti";
            // 
            // panelControlEx5
            // 
            this.panelControlEx5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelControlEx5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx5.Controls.Add(this.lblHelp);
            this.panelControlEx5.Controls.Add(this.btnDettagli);
            this.panelControlEx5.Controls.Add(this.gridCtrlMaterialiEComponenti);
            this.panelControlEx5.Location = new System.Drawing.Point(0, 0);
            this.panelControlEx5.Name = "panelControlEx5";
            this.panelControlEx5.PanelLineStyleController = null;
            this.panelControlEx5.Size = new System.Drawing.Size(806, 469);
            this.panelControlEx5.TabIndex = 5;
            this.panelControlEx5.Title = "Riepilogo degli apparecchi e componenti";
            this.panelControlEx5.TitleStyleController = null;
            this.panelControlEx5.UseDefaultStyle = true;
            // 
            // lblHelp
            // 
            this.lblHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHelp.Appearance.FontSizeDelta = 2;
            this.lblHelp.Appearance.ForeColor = System.Drawing.Color.FromArgb(31, 95, 200);
            this.lblHelp.Appearance.Options.UseFont = true;
            this.lblHelp.Appearance.Options.UseForeColor = true;
            this.lblHelp.Appearance.Options.UseTextOptions = true;
            this.lblHelp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblHelp.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHelp.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblHelp.GruppoAssociato = null;
            this.lblHelp.InputAssociato = null;
            this.lblHelp.Location = new System.Drawing.Point(778, 32);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(20, 20);
            this.lblHelp.TabIndex = 24;
            this.lblHelp.Text = "[?]";
            this.lblHelp.ToolTip = "Consulta l'help...";
            this.lblHelp.Click += new System.EventHandler(this.LblHelp_Click);
            // 
            // btnDettagli
            // 
            this.btnDettagli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDettagli.ImageOptions.Image = global::Praticus.Properties.Resources.SalvaXls;
            this.btnDettagli.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDettagli.Location = new System.Drawing.Point(776, 56);
            this.btnDettagli.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.btnDettagli.Name = "btnDettagli";
            this.btnDettagli.Size = new System.Drawing.Size(24, 24);
            this.btnDettagli.TabIndex = 21;
            this.btnDettagli.Click += new System.EventHandler(this.BtnExportXLS_Click);
            // 
            // gridCtrlMaterialiEComponenti
            // 
            this.gridCtrlMaterialiEComponenti.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gridCtrlMaterialiEComponenti.Location = new System.Drawing.Point(16, 32);
            this.gridCtrlMaterialiEComponenti.MainView = this.gridViewMaterialiEComponenti;
            this.gridCtrlMaterialiEComponenti.Margin = new System.Windows.Forms.Padding(0);
            this.gridCtrlMaterialiEComponenti.Name = "gridCtrlMaterialiEComponenti";
            this.gridCtrlMaterialiEComponenti.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox3});
            this.gridCtrlMaterialiEComponenti.Size = new System.Drawing.Size(752, 428);
            this.gridCtrlMaterialiEComponenti.TabIndex = 2;
            this.gridCtrlMaterialiEComponenti.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMaterialiEComponenti});
            // 
            // gridViewMaterialiEComponenti
            // 
            this.gridViewMaterialiEComponenti.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewMaterialiEComponenti.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewMaterialiEComponenti.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRiferimento,
            this.gcUbicazione,
            this.colDescrizione,
            this.colMarca,
            this.colModello,
            this.colPosa,
            this.colSezione,
            this.colMarchiatura,
            this.colQuantita});
            this.gridViewMaterialiEComponenti.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewMaterialiEComponenti.GridControl = this.gridCtrlMaterialiEComponenti;
            this.gridViewMaterialiEComponenti.Name = "gridViewMaterialiEComponenti";
            this.gridViewMaterialiEComponenti.OptionsBehavior.Editable = false;
            this.gridViewMaterialiEComponenti.OptionsCustomization.AllowGroup = false;
            this.gridViewMaterialiEComponenti.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewMaterialiEComponenti.OptionsView.ShowDetailButtons = false;
            this.gridViewMaterialiEComponenti.OptionsView.ShowGroupPanel = false;
            this.gridViewMaterialiEComponenti.OptionsView.ShowIndicator = false;
            // 
            // colRiferimento
            // 
            this.colRiferimento.Caption = "Riferimento";
            this.colRiferimento.FieldName = "Riferimento";
            this.colRiferimento.Name = "colRiferimento";
            this.colRiferimento.ToolTip = "Riferimento";
            this.colRiferimento.Visible = true;
            this.colRiferimento.VisibleIndex = 0;
            this.colRiferimento.Width = 68;
            // 
            // gcUbicazione
            // 
            this.gcUbicazione.Caption = "Ubicazione";
            this.gcUbicazione.FieldName = "Ubicazione";
            this.gcUbicazione.Name = "gcUbicazione";
            this.gcUbicazione.Visible = true;
            this.gcUbicazione.VisibleIndex = 1;
            this.gcUbicazione.Width = 73;
            // 
            // colDescrizione
            // 
            this.colDescrizione.Caption = "Descrizione";
            this.colDescrizione.FieldName = "Descrizione";
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.ToolTip = "Descrizione";
            this.colDescrizione.Visible = true;
            this.colDescrizione.VisibleIndex = 2;
            this.colDescrizione.Width = 113;
            // 
            // colMarca
            // 
            this.colMarca.Caption = "Marca";
            this.colMarca.FieldName = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.ToolTip = "Marca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 3;
            this.colMarca.Width = 58;
            // 
            // colModello
            // 
            this.colModello.Caption = "Modello";
            this.colModello.FieldName = "Modello";
            this.colModello.Name = "colModello";
            this.colModello.ToolTip = "Modello";
            this.colModello.Visible = true;
            this.colModello.VisibleIndex = 4;
            this.colModello.Width = 60;
            // 
            // colPosa
            // 
            this.colPosa.Caption = "Posa";
            this.colPosa.FieldName = "TipoPosa";
            this.colPosa.Name = "colPosa";
            this.colPosa.ToolTip = "Posa";
            this.colPosa.Visible = true;
            this.colPosa.VisibleIndex = 5;
            this.colPosa.Width = 84;
            // 
            // colSezione
            // 
            this.colSezione.Caption = "Sezione";
            this.colSezione.FieldName = "SezioneTxt";
            this.colSezione.Name = "colSezione";
            this.colSezione.ToolTip = "Sezione";
            this.colSezione.Visible = true;
            this.colSezione.VisibleIndex = 6;
            this.colSezione.Width = 124;
            // 
            // colMarchiatura
            // 
            this.colMarchiatura.Caption = "Marchiatura";
            this.colMarchiatura.FieldName = "Marchiatura";
            this.colMarchiatura.Name = "colMarchiatura";
            this.colMarchiatura.ToolTip = "Marchiatura";
            this.colMarchiatura.Visible = true;
            this.colMarchiatura.VisibleIndex = 7;
            this.colMarchiatura.Width = 110;
            // 
            // colQuantita
            // 
            this.colQuantita.AppearanceCell.Options.UseTextOptions = true;
            this.colQuantita.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colQuantita.Caption = "Q.tà";
            this.colQuantita.FieldName = "QuantitaUMTxt";
            this.colQuantita.Name = "colQuantita";
            this.colQuantita.ToolTip = "Quantità";
            this.colQuantita.Visible = true;
            this.colQuantita.VisibleIndex = 8;
            this.colQuantita.Width = 60;
            // 
            // repositoryItemImageComboBox3
            // 
            this.repositoryItemImageComboBox3.AutoHeight = false;
            this.repositoryItemImageComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox3.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Certificati", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non certificati", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Installabili", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non indicata", 3, -1)});
            this.repositoryItemImageComboBox3.Name = "repositoryItemImageComboBox3";
            // 
            // btnIndicazioniCompilazione
            // 
            this.btnIndicazioniCompilazione.AllowFocus = false;
            this.btnIndicazioniCompilazione.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 248, 230);
            this.btnIndicazioniCompilazione.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnIndicazioniCompilazione.Appearance.Options.UseBackColor = true;
            this.btnIndicazioniCompilazione.Appearance.Options.UseFont = true;
            this.btnIndicazioniCompilazione.ImageOptions.Image = global::Praticus.Properties.Resources.GuidaCompilazione;
            this.btnIndicazioniCompilazione.Location = new System.Drawing.Point(0, 0);
            this.btnIndicazioniCompilazione.Name = "btnIndicazioniCompilazione";
            this.btnIndicazioniCompilazione.Size = new System.Drawing.Size(180, 24);
            this.btnIndicazioniCompilazione.TabIndex = 12;
            this.btnIndicazioniCompilazione.TabStop = false;
            this.btnIndicazioniCompilazione.Text = "Guida alla compilazione...";
            this.btnIndicazioniCompilazione.ToolTip = "Guida alla compilazione";
            this.btnIndicazioniCompilazione.Click += new System.EventHandler(this.BtnIndicazioniCompilazione_Click);
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbRadiatoriAlluminio),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbRadiatoriInGhisa),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbTermoconvettori),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbPompaCalore),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbAltro)});
            this.popupMenu.Manager = this.barManager1;
            this.popupMenu.Name = "popupMenu";
            // 
            // CtrlCaratteristicheTecnicheImpiantoTermotecnico
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScrollMinSize = new System.Drawing.Size(800, 520);
            this.Controls.Add(this.btnIndicazioniCompilazione);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CtrlCaratteristicheTecnicheImpiantoTermotecnico";
            this.Size = new System.Drawing.Size(812, 524);
            this.Titolo = "Relazione tecnico - descrittiva";
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.ctrlHeader1, 0);
            this.Controls.SetChildIndex(this.btnIndicazioniCompilazione, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleIntestazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleInputBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleInputEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelAccento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleInputLabelBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelGrigio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabCannafumaria.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).EndInit();
            this.panelControlEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.leTipoCannaFumaria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDescrizioneCannaFumariaCamino)).EndInit();
            this.pnlDescrizioneCannaFumariaCamino.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard1)).EndInit();
            this.tabRiscaldamento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx4)).EndInit();
            this.panelControlEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizioneAltriInterventi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCorpiScaldanti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCorpiScaldanti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSezioneRelazioneTipologica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoImpiantoRiscaldamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCorpiScaldanti.Properties)).EndInit();
            this.tabClimatizazzione.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx6)).EndInit();
            this.panelControlEx6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.tabAerazioneVentilazione.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx2)).EndInit();
            this.panelControlEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDescrizioneAerazioneVentilazione)).EndInit();
            this.pnlDescrizioneAerazioneVentilazione.ResumeLayout(false);
            this.tabRiepologoComponentiEMateriali.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx5)).EndInit();
            this.panelControlEx5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlMaterialiEComponenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMaterialiEComponenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Its SelectedPageChanged event drives the summary rebuild.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraEditors.SimpleButton btnIndicazioniCompilazione;
        private StandardLabelStyleController styleLabelStandard1;
        private DevExpress.XtraTab.XtraTabPage tabRiepologoComponentiEMateriali;
        private TitledPanel panelControlEx5;
        /// <summary>
        /// The grid on the summary page, which receives a new list on every rebuild.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridCtrlMaterialiEComponenti;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMaterialiEComponenti;
        private DevExpress.XtraGrid.Columns.GridColumn colRiferimento;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colModello;
        private DevExpress.XtraGrid.Columns.GridColumn colPosa;
        private DevExpress.XtraGrid.Columns.GridColumn colMarchiatura;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantita;
        private DevExpress.XtraEditors.SimpleButton btnDettagli;
        /// <summary>
        /// The dialog used by the XLS export. Its filter is set on each export click.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraGrid.Columns.GridColumn colSezione;
        private ActionLabel lblHelp;
        private DevExpress.XtraGrid.Columns.GridColumn gcUbicazione;
        private DevExpress.XtraTab.XtraTabPage tabRiscaldamento;
        private DevExpress.XtraTab.XtraTabPage tabClimatizazzione;
        private TitledPanel panelControlEx4;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraRichEdit.RichEditControl rtbDescrizioneImpRiscaldamento;
        private DevExpress.XtraEditors.SimpleButton btnRtfRiscaldamento;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private TitledPanel panelControlEx6;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraRichEdit.RichEditControl rtbDescrizioneImpClimatizzazione;
        private DevExpress.XtraEditors.SimpleButton btnRTFClimatizzazione;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btnSvuotaIntervento;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        /// <summary>
        /// Bound directly to CaratteristicheTecniche.CorpiScaldanti, so adds and removals on the
        /// model list show after RefreshDataSource.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridCorpiScaldanti;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCorpiScaldanti;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repSezioneRelazioneTipologica;
        /// <summary>
        /// Holds the five heater-type items and is opened under btnAdd by BtnAdd_Click.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem tbRadiatoriAlluminio;
        private DevExpress.XtraBars.BarButtonItem tbTermoconvettori;
        private DevExpress.XtraBars.BarButtonItem tbPompaCalore;
        private DevExpress.XtraBars.BarButtonItem tbRadiatoriInGhisa;
        private DevExpress.XtraBars.BarButtonItem tbAltro;
        private DevExpress.XtraEditors.LabelControl lbl_descrizioneAltro;
        /// <summary>
        /// Enabled only while an "Altro" row exists. Its EditValueChanged handler writes every
        /// change into DescrizioneAltroTipoDiIntervento.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtDescrizioneAltriInterventi;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        /// <summary>
        /// Item index 0 or 1 is cast directly to EnumsTipoImpiantoRiscaldamento.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbTipoImpiantoRiscaldamento;
        /// <summary>
        /// Item index 0 or 1 is cast directly to EnumsCorpiScaldanti, and index 0 (Installati) also
        /// enables btnAdd.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbCorpiScaldanti;
        private DevExpress.XtraTab.XtraTabPage tabCannafumaria;
        private DevExpress.XtraTab.XtraTabPage tabAerazioneVentilazione;
        private TitledPanel panelControlEx1;
        /// <summary>
        /// Bound to tipoCannaFumaria in the constructor, and its EditValue is an entry's ID.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit leTipoCannaFumaria;
        private DevExpress.XtraEditors.PanelControl pnlDescrizioneCannaFumariaCamino;
        private DevExpress.XtraRichEdit.RichEditControl rtbDescrizioneCannaFumariaCamino;
        private DevExpress.XtraEditors.SimpleButton btnDescrizioneCannaFum;
        private DevExpress.XtraEditors.LabelControl lblDescrizioneCannaFum;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private TitledPanel panelControlEx2;
        private DevExpress.XtraEditors.PanelControl pnlDescrizioneAerazioneVentilazione;
        private DevExpress.XtraRichEdit.RichEditControl rtbDescrizioneAerazioneVentilazione;
        private DevExpress.XtraEditors.SimpleButton btnDescrizioneAerazioneVentilazione;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Created at the start of InitializeComponent so that components built with it can
        /// register, and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
