/*
 * Edits a joint INAIL transmission report through a working copy. SetData gets the report, the
 * DocManager and a CertificazioneImpiantoElettrico in separate calls. The report triggers
 * LoadData, which fills the editors from the clone only when the DocManager is already known. Each
 * editor's EditValueChanged handler writes one field of the clone and raises the shared modified
 * flag, and SetEvents attaches or detaches all of them together. SetLayout enables or clears field
 * groups based on the activity and transmission type. ValidateData checks four required entries,
 * and Commit copies the clone back onto the original.
 */
using System;
using DevExpress.XtraEditors;
using System.IO;
using System.Drawing;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.Common.Elettrico;
using Praticus.Properties;
using Praticus.Resources;

namespace Praticus.UserControls.Elettrico
{
    /// <summary>
    /// Edits the joint earthing and lightning-protection report. Changes go to a clone, and only
    /// Commit copies them back onto the original.
    /// </summary>
    public class CtrlDatiTrasmissioneINAIL : CtrlBasePraticus
    {
        /// <summary>
        /// Every editor in InitializeComponent uses this controller, so they share one appearance.
        /// </summary>
        private DevExpress.XtraEditors.StyleController editStyleController = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// Every label in InitializeComponent uses this controller, separate from the one for
        /// editors.
        /// </summary>
        private DevExpress.XtraEditors.StyleController labelStyleController = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// Private alias over the inherited IsModified, so the handlers' writes and Commit's test
        /// use the same flag the base control exposes.
        /// </summary>
        private bool isModified { get { return IsModified; } set { IsModified = value; } }
        public CtrlDatiTrasmissioneINAIL()
        {
            InitializeComponent();
            
            // Set after the designer code has built the controls; it picks the help topic for this
            // screen.
            HelpFile = HelpFiles.TrasmissioniInail;
        }

        /// <summary>
        /// The original report from SetData. It gets the clone's values only in Commit, but
        /// LoadData sets its print descriptor directly.
        /// </summary>
        TrasmissioneINAILCongiunta tr = null;
        /// <summary>
        /// Working copy that every handler writes and that SetLayout and ValidateData read; it
        /// stays null until a report reaches SetData.
        /// </summary>
        TrasmissioneINAILCongiunta trCloned = null;
        /// <summary>
        /// Stored when SetData receives a CertificazioneImpiantoElettrico.
        /// </summary>
        CertificazioneImpiantoElettrico impianto = null;


        /// <summary>
        /// Call order matters: LoadData runs only when the report arrives, and fills nothing unless
        /// the DocManager was passed in an earlier call.
        /// </summary>
        public override void SetData(object obj)
        {
            // The argument's runtime type picks the branch. Any other type is ignored, and a null
            // matches none of the is tests.
            if (obj is TrasmissioneINAILCongiunta)
            {
                tr = obj as TrasmissioneINAILCongiunta;
                // The handlers write only into this clone, so cancelling leaves the original
                // report untouched.
                trCloned = tr.Clone() as TrasmissioneINAILCongiunta;
                // Runs for every report passed in. A new report replaces the clone, so uncommitted
                // edits held in the previous clone are dropped.
                LoadData();
            }
            else if (obj is DocManager)
            {
                // Passing the DocManager alone loads nothing. A report passed afterwards then
                // finds it set.
                docManager = obj as DocManager;
                // po is kept for btnCopiaDati_Click, which copies the company data from it.
                po = docManager.Documento;
            }
            else if (obj is CertificazioneImpiantoElettrico)
            {
                impianto = obj as CertificazioneImpiantoElettrico;
            }
        }

        #region Loaders/Unloaders

        /// <summary>
        /// Fills the controls from the clone, sets up the print descriptor and applies the
        /// enable/disable rules.
        /// </summary>
        public override void LoadData()
        {
            // Handlers are detached while the controls are filled, so loading neither writes back
            // into the clone nor sets isModified.
            SetEvents(false);

            // Without a DocManager none of the editors are filled and the comune list stays
            // unbound, but SetLayout below still runs on the clone.
            if (docManager != null)
            {
                Comune comuneDitta;
                // The lookup list is built around the company's comune from the document, and the
                // selection below comes from the report's own comune code.
                System.Collections.Generic.List<Comune> listaComuni = DataStoreManager.GetListaComuni(docManager.Documento.Impresa.CodiceComuneDitta, out comuneDitta);
                // The list is bound here, before the comune is selected at the end of this block.
                cmbComune.Properties.DataSource = listaComuni;

                //Datore di lavoro
                txtAnagraficaDatore.Text = trCloned.AnagraficaDatoreLavoro;
                txtRagioneSocialeDitta.Text = trCloned.RagioneSocialeDitta;
                txtIndirizzoDitta.Text = trCloned.IndirizzoDitta;
                txtTelefonoDitta.Text = trCloned.TelefonoDitta;
                txtPartitaIVA.Text = trCloned.PartitaIVA;
                txtPEC.Text = trCloned.PEC;
                txtCAP.Text = trCloned.CapDitta;
                txtProvinciaDitta.Text = trCloned.ProvinciaDitta;

                //Attività della ditta
                deDataCantiere.EditValue = trCloned.DataCantiere;
                // Enums go into the combos as int, matching the int item values in the designer (1
                // to 13 for activities), and the handlers turn the int back into the enum.
                cmbAttivita.EditValue = (int)trCloned.TipoAttivita;
                txtDettagliDescrittive.Text = trCloned.DettaglioDescrittivoAttivita;

                //Dati di targa dell'impianto
                cmbTipoAlimentazione.EditValue = (int)trCloned.TipoImpiantoElettrico;
                // Counts and measures go into the spin editors as they are. Their handlers read
                // them back with Convert, so the editor's value type need not match the property
                // type.
                seNumeroAddetti.EditValue = trCloned.NumeroAddetti;
                sePotenzaInstallata.EditValue = trCloned.PotenzaInstallata;
                seNumeroDispersori.EditValue = trCloned.NumeroDispersori;
                seNumeroCabine.EditValue = trCloned.CabineTrasformazione;

                //Conservazione dei documenti
                cmbPosizioneDocumenti.EditValue = (int)trCloned.ModalitaConservazione;

                //Tipo trasmissione 
                imgComboTipoTrasmissione.EditValue = (int)trCloned.TipoTrasmissione;

                //livello di esposizione al temporale
                seNumeroCapannoni.EditValue = trCloned.CapannoniMetallici;
                seNumeroRecipienti.EditValue = trCloned.StruttureSerbatoiRecipienti;
                seNumeroStruttureMetalliche.EditValue = trCloned.StruttureMetalliche;
                seSuperficieProtetta.EditValue = trCloned.SuperficieProtetta;
                seNumeroParafulminiAsta.EditValue = trCloned.ParafulminiAdAsta;
                seNumeroParafulminiAGabbia.EditValue = trCloned.ParafulminiAGabbia;

                // The out value is what selects the row, so the returned list is not needed here.
                Comune comune;
                System.Collections.Generic.List<Comune> comuni = DataStoreManager.GetListaComuni(trCloned.CodiceComuneDitta, out comune);
                // This runs with events detached, so the province and CAP are not refilled from
                // the comune on load. They keep their stored values.
                cmbComune.EditValue = comune;
            }
            

            // A separate check, because the print descriptor also needs the DocManager for its
            // print folder.
            if (docManager != null)
            {
                // Variabili Stampa
                StampaDocumento sd = new StampaDocumento 
                {
                    TipoStampa = Common.Enums.TipoStampaCertificazione.TRASMISSIONE_CONFORMITA_INAIL,
                    FileName = string.Format("{0}.rtf", tr.Id),
                    FullFileName = Path.Combine(docManager.FolderPathStampe, string.Format("{0}.rtf", tr.Id)),
                    Descrizione = "Trasmissione di dichiarazione conformità"
                };

                // An existing print descriptor is kept. A new one, named after the report id, is
                // attached only the first time.
                if(tr.StampaDocumento == null)
                    tr.StampaDocumento = sd;
            }

            // SetLayout runs while handlers are still detached. Fields it clears are reset on
            // screen only, and the clone keeps its stored values until the user edits.
            SetLayout();

            // Handlers are reattached only after layout, so every later change marks the control
            // modified.
            SetEvents(true);
        }
        
        /// <summary>
        /// Copies the clone onto the original only if some handler fired since loading. Otherwise
        /// the original stays as it was.
        /// </summary>
        public override void Commit()
        {
            // Every handler sets the flag. This includes handlers fired when SetLayout clears
            // fields after a user change, so a layout-only reset also counts as an edit.
            if (isModified)
            {
                // The original takes the clone's values, and the clone stays the working copy. The
                // flag is not reset here, so a later Commit copies again.
                tr.Copy(trCloned);
            }
        }
        

        /// <summary>
        /// Checks run in a fixed order. The first missing entry shows one warning and stops, and
        /// the base checks run only when all four pass.
        /// </summary>
        public override bool ValidateData()
        {
            // Reads the clone, not the editors. A name made only of spaces passes, because only
            // null or empty fails.
            if (string.IsNullOrEmpty(trCloned.AnagraficaDatoreLavoro))
            {
                Praticus.Global.Core.ManageMessage.Warning("Indicare l'anagrafica del datore di lavoro.", false);
                return false;
            }
            if (string.IsNullOrEmpty(trCloned.RagioneSocialeDitta))
            {
                Praticus.Global.Core.ManageMessage.Warning("Indicare la ragione sociale della ditta.", false);
                return false;
            }
            // NonIndicata counts as missing, so the user must choose a transmission type before
            // the report is accepted.
            if (trCloned.TipoTrasmissione == TrasmissioneINAILCongiunta.EnumTipoTrasmissione.NonIndicata)
            {
                Praticus.Global.Core.ManageMessage.Warning("Indicare il tipo di trasmissione.", false);
                return false;
            }
            // The activity test uses the enum from TrasmissioneINAIL462, while the transmission
            // type above uses TrasmissioneINAILCongiunta's enum.
            if (trCloned.TipoAttivita == TrasmissioneINAIL462.EnumTipoAttivitaDitta.NonIndicata)
            {
                Praticus.Global.Core.ManageMessage.Warning("Indicare il tipo di attività della ditta.", false);
                return false;
            }

            // Reached only when all four checks pass, and its result becomes the overall result.
            return base.ValidateData();
        }

        #endregion

        #region Eventi

        /// <summary>
        /// The add list and the remove list must name the same handlers. -= with a new delegate
        /// still detaches, because delegates compare by target and method.
        /// </summary>
        protected override void SetEvents(bool enablesAll)
        {
            // LoadData calls false at its start and true at its end, so the calls alternate. Two
            // true calls in a row would attach each handler twice, and each change would then run
            // its handler twice.
            if (enablesAll)
            {
                txtAnagraficaDatore.EditValueChanged += new EventHandler(txtAnagraficaDatore_EditValueChanged);
                txtRagioneSocialeDitta.EditValueChanged += new EventHandler(txtRagioneSocialeDitta_EditValueChanged);
                // The PEC box is wired to the handler named txtCodiceINAIL, which writes PEC.
                txtPEC.EditValueChanged += new EventHandler(txtCodiceINAIL_EditValueChanged);
                txtPartitaIVA.EditValueChanged += new EventHandler(txtPartitaIVA_EditValueChanged);
                txtIndirizzoDitta.EditValueChanged += new EventHandler(txtIndirizzoDitta_EditValueChanged);
                txtCAP.EditValueChanged += new EventHandler(txtCAP_EditValueChanged);
                txtProvinciaDitta.EditValueChanged += new EventHandler(txtProvinciaDitta_EditValueChanged);
                txtTelefonoDitta.EditValueChanged += new EventHandler(txtTelefonoDitta_EditValueChanged);
                cmbAttivita.EditValueChanged += new EventHandler(cmbAttivita_EditValueChanged);
                txtDettagliDescrittive.EditValueChanged += new EventHandler(txtDettagliDescrittive_EditValueChanged);
                deDataCantiere.EditValueChanged += new EventHandler(deDataCantiere_EditValueChanged);
                seNumeroAddetti.EditValueChanged += new EventHandler(seNumeroAddetti_EditValueChanged);
                sePotenzaInstallata.EditValueChanged += new EventHandler(sePotenzaInstallata_EditValueChanged);
                seNumeroDispersori.EditValueChanged += new EventHandler(seNumeroDispersori_EditValueChanged);
                seNumeroCabine.EditValueChanged += new EventHandler(seNumeroCabine_EditValueChanged);
                cmbTipoAlimentazione.EditValueChanged += new EventHandler(cmbTipoAlimentazione_EditValueChanged);
                cmbPosizioneDocumenti.EditValueChanged += new EventHandler(cmbPosizioneDocumenti_EditValueChanged);
                imgComboTipoTrasmissione.EditValueChanged += new EventHandler(imgComboTipoTrasmissione_EditValueChanged);
                seNumeroCapannoni.EditValueChanged += new EventHandler(seNumeroCapannoni_EditValueChanged);
                seNumeroParafulminiAGabbia.EditValueChanged += new EventHandler(seNumeroParafulminiAGabbia_EditValueChanged);
                seNumeroParafulminiAsta.EditValueChanged += new EventHandler(seNumeroParafulminiAsta_EditValueChanged);
                seNumeroRecipienti.EditValueChanged += new EventHandler(seNumeroRecipienti_EditValueChanged);
                seNumeroStruttureMetalliche.EditValueChanged += new EventHandler(seNumeroStruttureMetalliche_EditValueChanged);
                seSuperficieProtetta.EditValueChanged += new EventHandler(seSuperficieProtetta_EditValueChanged);
                // The comune handler writes province and CAP through their editors, so it relies
                // on those editors' handlers, attached in this same call, to carry the values into
                // the clone.
                cmbComune.EditValueChanged += new EventHandler(leComune_EditValueChanged);
            }
            else
            {
                // Each removal matches one addition above. An entry missing here would leave that
                // handler live during LoadData, so filling the box would write into the clone and
                // raise the flag.
                txtAnagraficaDatore.EditValueChanged -= new EventHandler(txtAnagraficaDatore_EditValueChanged);
                txtRagioneSocialeDitta.EditValueChanged -= new EventHandler(txtRagioneSocialeDitta_EditValueChanged);
                txtPEC.EditValueChanged -= new EventHandler(txtCodiceINAIL_EditValueChanged);
                txtPartitaIVA.EditValueChanged -= new EventHandler(txtPartitaIVA_EditValueChanged);
                txtIndirizzoDitta.EditValueChanged -= new EventHandler(txtIndirizzoDitta_EditValueChanged);
                txtCAP.EditValueChanged -= new EventHandler(txtCAP_EditValueChanged);
                txtProvinciaDitta.EditValueChanged -= new EventHandler(txtProvinciaDitta_EditValueChanged);
                txtTelefonoDitta.EditValueChanged -= new EventHandler(txtTelefonoDitta_EditValueChanged);
                cmbAttivita.EditValueChanged -= new EventHandler(cmbAttivita_EditValueChanged);
                txtDettagliDescrittive.EditValueChanged -= new EventHandler(txtDettagliDescrittive_EditValueChanged);
                deDataCantiere.EditValueChanged -= new EventHandler(deDataCantiere_EditValueChanged);
                seNumeroAddetti.EditValueChanged -= new EventHandler(seNumeroAddetti_EditValueChanged);
                sePotenzaInstallata.EditValueChanged -= new EventHandler(sePotenzaInstallata_EditValueChanged);
                seNumeroDispersori.EditValueChanged -= new EventHandler(seNumeroDispersori_EditValueChanged);
                seNumeroCabine.EditValueChanged -= new EventHandler(seNumeroCabine_EditValueChanged);
                cmbTipoAlimentazione.EditValueChanged -= new EventHandler(cmbTipoAlimentazione_EditValueChanged);
                cmbPosizioneDocumenti.EditValueChanged -= new EventHandler(cmbPosizioneDocumenti_EditValueChanged);
                imgComboTipoTrasmissione.EditValueChanged -= new EventHandler(imgComboTipoTrasmissione_EditValueChanged);
                seNumeroCapannoni.EditValueChanged -= new EventHandler(seNumeroCapannoni_EditValueChanged);
                seNumeroParafulminiAGabbia.EditValueChanged -= new EventHandler(seNumeroParafulminiAGabbia_EditValueChanged);
                seNumeroParafulminiAsta.EditValueChanged -= new EventHandler(seNumeroParafulminiAsta_EditValueChanged);
                seNumeroRecipienti.EditValueChanged -= new EventHandler(seNumeroRecipienti_EditValueChanged);
                seNumeroStruttureMetalliche.EditValueChanged -= new EventHandler(seNumeroStruttureMetalliche_EditValueChanged);
                seSuperficieProtetta.EditValueChanged -= new EventHandler(seSuperficieProtetta_EditValueChanged);
                cmbComune.EditValueChanged -= new EventHandler(leComune_EditValueChanged);
            }
        }

        private void seSuperficieProtetta_EditValueChanged(object sender, EventArgs e)
        {
            trCloned.SuperficieProtetta = Convert.ToDouble(seSuperficieProtetta.EditValue);
            isModified = true;
        }
        /// <summary>
        /// Convert.ToInt32 rounds the decimal value to the nearest integer, with ties going to the
        /// even number (2.5 gives 2). A null gives 0. The spinner's IsFloatValue is false, so input
        /// is normally whole.
        /// </summary>
        private void seNumeroStruttureMetalliche_EditValueChanged(object sender, EventArgs e)
        {
            trCloned.StruttureMetalliche = Convert.ToInt32(seNumeroStruttureMetalliche.EditValue);
            isModified = true;
        }
        private void seNumeroRecipienti_EditValueChanged(object sender, EventArgs e)
        {
            trCloned.StruttureSerbatoiRecipienti = Convert.ToInt32(seNumeroRecipienti.EditValue);
            isModified = true;
        }
        private void seNumeroParafulminiAsta_EditValueChanged(object sender, EventArgs e)
        {
            trCloned.ParafulminiAdAsta = Convert.ToInt32(seNumeroParafulminiAsta.EditValue);
            isModified = true;
        }
        private void seNumeroParafulminiAGabbia_EditValueChanged(object sender, EventArgs e)
        {
            trCloned.ParafulminiAGabbia = Convert.ToInt32(seNumeroParafulminiAGabbia.EditValue);
            isModified = true;
        }
        private void seNumeroCapannoni_EditValueChanged(object sender, EventArgs e)
        {
            trCloned.CapannoniMetallici = Convert.ToInt32(seNumeroCapannoni.EditValue);
            isModified = true;
        }
        /// <summary>
        /// Changing the transmission type reapplies the layout. Fields of a group that no longer
        /// applies are zeroed, and through their handlers the zeros reach the clone.
        /// </summary>
        private void imgComboTipoTrasmissione_EditValueChanged(object sender, EventArgs e)
        {
            // The combo's value is the boxed int of the chosen item, cast straight to the enum.
            trCloned.TipoTrasmissione = (TrasmissioneINAILCongiunta.EnumTipoTrasmissione)imgComboTipoTrasmissione.EditValue;
            isModified = true;

            // Runs after the type is stored, because SetLayout reads the type from the clone
            // rather than from the combo.
            SetLayout();
        }

        /// <summary>
        /// Enables only the fields that apply to the chosen activity and transmission type, and
        /// empties the rest. Handlers are live when a user change calls this, so each cleared
        /// control also clears its value in the clone.
        /// </summary>
        private void SetLayout()
        {
            // Activity codes below 8 disable the free-text detail. With the combo values shown,
            // Cantiere (1) or Illuminazione pubblica (7) disable it, while Stabilimento
            // industriale (8) through Luogo a maggior rischio incendio (13) enable it.
            if ((int)trCloned.TipoAttivita < 8)
            {
                txtDettagliDescrittive.Enabled = false;
                // Null empties the box. When handlers are attached, its handler then stores the
                // box's Text in the clone.
                txtDettagliDescrittive.EditValue = null;
            }
            else
            {
                // On re-enable the text is not restored. Whatever was cleared earlier stays empty.
                txtDettagliDescrittive.Enabled = true;
                
            }

            // The site date applies only to Cantiere. Any other activity empties it, and its
            // handler then stores null.
            if (trCloned.TipoAttivita == TrasmissioneINAIL462.EnumTipoAttivitaDitta.Cantiere)
            {
                deDataCantiere.Enabled = true;
            }
            else 
            {
                deDataCantiere.Enabled = false;
                deDataCantiere.EditValue = null;
            }

            // Congiunta counts as both groups. It enables the earthing fields and the lightning
            // fields together, and each single type enables one group only.
            bool isMessaATerra = (trCloned.TipoTrasmissione == TrasmissioneINAILCongiunta.EnumTipoTrasmissione.MessaATerra || trCloned.TipoTrasmissione == TrasmissioneINAILCongiunta.EnumTipoTrasmissione.Congiunta);
            bool isScaricheAtmosferiche = (trCloned.TipoTrasmissione == TrasmissioneINAILCongiunta.EnumTipoTrasmissione.ScaricheAtmosferiche || trCloned.TipoTrasmissione == TrasmissioneINAILCongiunta.EnumTipoTrasmissione.Congiunta);

            // Example: ScaricheAtmosferiche makes only the second flag true. This branch then
            // zeroes the five earthing fields, and the next one enables the six lightning fields.
            // NonIndicata makes both flags false and clears all eleven.
            if (isMessaATerra)
            {
                seNumeroAddetti.Enabled = true;
                seNumeroCabine.Enabled = true;
                seNumeroDispersori.Enabled = true;
                sePotenzaInstallata.Enabled = true;
                cmbTipoAlimentazione.Enabled = true;
            }
            else
            {
                seNumeroAddetti.Enabled = false;
                // Enabling a group restores nothing. A field zeroed here keeps 0 when its group is
                // enabled again.
                seNumeroAddetti.EditValue = 0;
                seNumeroCabine.Enabled = false;
                seNumeroCabine.EditValue = 0;
                seNumeroDispersori.Enabled = false;
                seNumeroDispersori.EditValue = 0;
                sePotenzaInstallata.Enabled = false;
                // The power spinner gets a double zero, unlike the int zeros used for the
                // counters.
                sePotenzaInstallata.EditValue = 0d;
                cmbTipoAlimentazione.Enabled = false;
                // A null supply type goes back through its handler as NonIndicato.
                cmbTipoAlimentazione.EditValue = null;

            }

            if (isScaricheAtmosferiche)
            {
                seNumeroParafulminiAsta.Enabled = true;
                seNumeroParafulminiAGabbia.Enabled = true;
                seNumeroStruttureMetalliche.Enabled = true;
                seNumeroRecipienti.Enabled = true;
                seSuperficieProtetta.Enabled = true;
                seNumeroCapannoni.Enabled = true;
            }
            else
            {
                seNumeroParafulminiAsta.Enabled = false;
                seNumeroParafulminiAGabbia.Enabled = false;
                seNumeroStruttureMetalliche.Enabled = false;
                seNumeroRecipienti.Enabled = false;
                seSuperficieProtetta.Enabled = false;
                seNumeroCapannoni.Enabled = false;
                seNumeroParafulminiAsta.EditValue = 0;
                seNumeroParafulminiAGabbia.EditValue = 0;
                seNumeroStruttureMetalliche.EditValue = 0;
                seNumeroRecipienti.EditValue = 0;
                seSuperficieProtetta.EditValue = 0;
                seNumeroCapannoni.EditValue = 0;
            }
        }

        private void txtPartitaIVA_EditValueChanged(object sender, EventArgs e)
        {
            trCloned.PartitaIVA = txtPartitaIVA.Text;
            isModified = true;
        }
        private void cmbPosizioneDocumenti_EditValueChanged(object sender, EventArgs e)
        {
            // Cast from the boxed int item value, which is 1 or 2 in the designer list.
            trCloned.ModalitaConservazione = (TrasmissioneINAIL462.EnumModalitaConservazioneDocumenti)cmbPosizioneDocumenti.EditValue;
            isModified = true;
        }
        /// <summary>
        /// A cleared combo, for example from SetLayout, stores NonIndicato instead of failing on
        /// the cast.
        /// </summary>
        private void cmbTipoAlimentazione_EditValueChanged(object sender, EventArgs e)
        {
            if(cmbTipoAlimentazione.EditValue != null)
                trCloned.TipoImpiantoElettrico = (TrasmissioneINAILCongiunta.EnumTipoImpiantoElettrico)cmbTipoAlimentazione.EditValue;
            else
                trCloned.TipoImpiantoElettrico = TrasmissioneINAILCongiunta.EnumTipoImpiantoElettrico.NonIndicato;

            isModified = true;
        }
        private void seNumeroCabine_EditValueChanged(object sender, EventArgs e)
        {
            trCloned.CabineTrasformazione = Convert.ToInt32(seNumeroCabine.EditValue);
            isModified = true;
        }
        private void seNumeroDispersori_EditValueChanged(object sender, EventArgs e)
        {
            trCloned.NumeroDispersori = Convert.ToInt32(seNumeroDispersori.EditValue);
            isModified = true;
        }
        private void sePotenzaInstallata_EditValueChanged(object sender, EventArgs e)
        {
            trCloned.PotenzaInstallata = Convert.ToDouble(sePotenzaInstallata.EditValue);
            isModified = true;
        }
        private void seNumeroAddetti_EditValueChanged(object sender, EventArgs e)
        {
            trCloned.NumeroAddetti = Convert.ToInt32(seNumeroAddetti.EditValue);
            isModified = true;
        }
        /// <summary>
        /// An empty date picker stores null rather than the editor's default DateTime.
        /// </summary>
        private void deDataCantiere_EditValueChanged(object sender, EventArgs e)
        {
            trCloned.DataCantiere = deDataCantiere.EditValue != null ? deDataCantiere.DateTime : (DateTime?)null;
            isModified = true;
        }
        private void txtDettagliDescrittive_EditValueChanged(object sender, EventArgs e)
        {
            trCloned.DettaglioDescrittivoAttivita = txtDettagliDescrittive.Text;
            isModified = true;
        }
        /// <summary>
        /// Convert.ToInt32 turns a null EditValue into 0 before the enum cast. The layout is then
        /// reapplied for the new activity.
        /// </summary>
        private void cmbAttivita_EditValueChanged(object sender, EventArgs e)
        {
            trCloned.TipoAttivita = (TrasmissioneINAIL462.EnumTipoAttivitaDitta)Convert.ToInt32(cmbAttivita.EditValue);
            // Layout runs right after the activity is stored, so it enables or clears the detail
            // text and the site date for the new value.
            SetLayout();
            isModified = true;
        }
        private void txtTelefonoDitta_EditValueChanged(object sender, EventArgs e)
        {
            trCloned.TelefonoDitta = txtTelefonoDitta.Text;
            isModified = true;
        }
        private void txtCAP_EditValueChanged(object sender, EventArgs e)
        {
            trCloned.CapDitta = txtCAP.Text;
            isModified = true;
        }
        private void txtIndirizzoDitta_EditValueChanged(object sender, EventArgs e)
        {
            trCloned.IndirizzoDitta = txtIndirizzoDitta.Text;
            isModified = true;
        }
        private void txtCodiceINAIL_EditValueChanged(object sender, EventArgs e)
        {
            trCloned.PEC = txtPEC.Text;
            isModified = true;
        }
        private void txtRagioneSocialeDitta_EditValueChanged(object sender, EventArgs e)
        {
            trCloned.RagioneSocialeDitta = txtRagioneSocialeDitta.Text;
            isModified = true;
        }
        private void txtAnagraficaDatore_EditValueChanged(object sender, EventArgs e)
        {
            trCloned.AnagraficaDatoreLavoro = txtAnagraficaDatore.Text;
            isModified = true;
        }
        /// <summary>
        /// Choosing a comune fills province and CAP through their EditValue. That fires their
        /// handlers, so the clone gets those values too.
        /// </summary>
        private void leComune_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue holds the Comune object itself. Null or any other object falls to the else
            // branch, which empties province, CAP and code.
            if (cmbComune.EditValue is Praticus.Common.Comune)
            {
                txtProvinciaDitta.EditValue = (cmbComune.EditValue as Praticus.Common.Comune).Provincia;
                txtCAP.EditValue = (cmbComune.EditValue as Praticus.Common.Comune).CAP;
                // The comune code goes straight into the clone, while province and CAP reach it
                // through their own editors' handlers.
                trCloned.CodiceComuneDitta = (cmbComune.EditValue as Praticus.Common.Comune).CodiceComune;
            }
            else
            {
                txtProvinciaDitta.EditValue = string.Empty;
                txtCAP.EditValue = string.Empty;
                trCloned.CodiceComuneDitta = string.Empty;
            }
            // Set on both branches, so clearing the comune also counts as an edit.
            isModified = true;
        }

        #endregion
        private void txtProvinciaDitta_EditValueChanged(object sender, EventArgs e)
        {
            trCloned.ProvinciaDitta = txtProvinciaDitta.Text;
            isModified = true;
        }
        /// <summary>
        /// Copies the company data from the document into the boxes. With handlers attached, every
        /// assignment reaches the clone and marks it modified.
        /// </summary>
        private void btnCopiaDati_Click(object sender, EventArgs e)
        {
            // The employer is written as surname then first name, separated by one space.
            txtAnagraficaDatore.Text = string.Format("{0} {1}", po.Impresa.CognomeTitolare, po.Impresa.NomeTitolare);
            txtRagioneSocialeDitta.Text = po.Impresa.RagioneSocialeDitta;
            txtIndirizzoDitta.Text = po.Impresa.IndirizzoDitta;
            txtCAP.Text = po.Impresa.CAPDitta;
            txtTelefonoDitta.Text = po.Impresa.Telefono;
            txtPEC.Text = po.Impresa.PECDitta;
            txtProvinciaDitta.Text = po.Impresa.ProvinciaDitta;
            // po is the DocManager's Documento from SetData, the same document whose Impresa
            // LoadData uses to build the comune list.
            txtPartitaIVA.Text = po.Impresa.PartitaIvaDitta;
            // The comune is selected last. Its handler then overwrites the province and CAP copied
            // just above with the values from the lookup.
            Comune comuneDitta;
            // Fetched only for the out value. The combo keeps the DataSource bound in LoadData.
            System.Collections.Generic.List<Comune> listaComuni = DataStoreManager.GetListaComuni(po.Impresa.CodiceComuneDitta, out comuneDitta);
            cmbComune.EditValue = comuneDitta;
        }

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal. Components are freed only on explicit dispose, and the
            // base class always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.pnlMainCentrale = new DevExpress.XtraEditors.PanelControl();
            this.pnlContent = new App.Panels.TitledPanel(this.components);
            this.btnCopiaDati = new DevExpress.XtraEditors.SimpleButton();
            this.cmbComune = new DevExpress.XtraEditors.LookUpEdit();
            this.seSuperficieProtetta = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.imgComboTipoTrasmissione = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.seNumeroStruttureMetalliche = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.seNumeroCapannoni = new DevExpress.XtraEditors.SpinEdit();
            this.seNumeroRecipienti = new DevExpress.XtraEditors.SpinEdit();
            this.seNumeroParafulminiAGabbia = new DevExpress.XtraEditors.SpinEdit();
            this.seNumeroParafulminiAsta = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtPartitaIVA = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.deDataCantiere = new DevExpress.XtraEditors.DateEdit();
            this.cmbPosizioneDocumenti = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.seNumeroCabine = new DevExpress.XtraEditors.SpinEdit();
            this.seNumeroDispersori = new DevExpress.XtraEditors.SpinEdit();
            this.sePotenzaInstallata = new DevExpress.XtraEditors.SpinEdit();
            this.seNumeroAddetti = new DevExpress.XtraEditors.SpinEdit();
            this.cmbTipoAlimentazione = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cmbAttivita = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtDettagliDescrittive = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtCAP = new DevExpress.XtraEditors.TextEdit();
            this.txtProvinciaDitta = new DevExpress.XtraEditors.TextEdit();
            this.txtIndirizzoDitta = new DevExpress.XtraEditors.TextEdit();
            this.txtTelefonoDitta = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblGradoDiProtezione = new DevExpress.XtraEditors.LabelControl();
            this.lblTensioneNominale = new DevExpress.XtraEditors.LabelControl();
            this.lblCorrenteNominale = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblVerificheCEIEN = new DevExpress.XtraEditors.LabelControl();
            this.lblDispositiviConformiEMC = new DevExpress.XtraEditors.LabelControl();
            this.lblAssenzaDispositiviSensibili = new DevExpress.XtraEditors.LabelControl();
            this.txtAnagraficaDatore = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtRagioneSocialeDitta = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtPEC = new DevExpress.XtraEditors.TextEdit();
            this.lblPiano = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMainCentrale)).BeginInit();
            this.pnlMainCentrale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContent)).BeginInit();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComune.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSuperficieProtetta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgComboTipoTrasmissione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroStruttureMetalliche.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroCapannoni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroRecipienti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroParafulminiAGabbia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroParafulminiAsta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartitaIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataCantiere.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataCantiere.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPosizioneDocumenti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroCabine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroDispersori.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePotenzaInstallata.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroAddetti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoAlimentazione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAttivita.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDettagliDescrittive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCAP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProvinciaDitta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndirizzoDitta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefonoDitta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnagraficaDatore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRagioneSocialeDitta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPEC.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlMainCentrale);
            this.pnlMain.Size = new System.Drawing.Size(696, 445);
            // 
            // pnlMainCentrale
            // 
            this.pnlMainCentrale.AllowDrop = true;
            this.pnlMainCentrale.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMainCentrale.Controls.Add(this.pnlContent);
            this.pnlMainCentrale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMainCentrale.Location = new System.Drawing.Point(0, 0);
            this.pnlMainCentrale.Name = "pnlMainCentrale";
            this.pnlMainCentrale.Size = new System.Drawing.Size(696, 445);
            this.pnlMainCentrale.TabIndex = 0;
            // 
            // pnlContent
            // 
            this.pnlContent.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlContent.Controls.Add(this.btnCopiaDati);
            this.pnlContent.Controls.Add(this.cmbComune);
            this.pnlContent.Controls.Add(this.seSuperficieProtetta);
            this.pnlContent.Controls.Add(this.labelControl18);
            this.pnlContent.Controls.Add(this.imgComboTipoTrasmissione);
            this.pnlContent.Controls.Add(this.labelControl17);
            this.pnlContent.Controls.Add(this.seNumeroStruttureMetalliche);
            this.pnlContent.Controls.Add(this.labelControl12);
            this.pnlContent.Controls.Add(this.seNumeroCapannoni);
            this.pnlContent.Controls.Add(this.seNumeroRecipienti);
            this.pnlContent.Controls.Add(this.seNumeroParafulminiAGabbia);
            this.pnlContent.Controls.Add(this.seNumeroParafulminiAsta);
            this.pnlContent.Controls.Add(this.labelControl13);
            this.pnlContent.Controls.Add(this.labelControl14);
            this.pnlContent.Controls.Add(this.labelControl15);
            this.pnlContent.Controls.Add(this.labelControl16);
            this.pnlContent.Controls.Add(this.txtPartitaIVA);
            this.pnlContent.Controls.Add(this.labelControl11);
            this.pnlContent.Controls.Add(this.deDataCantiere);
            this.pnlContent.Controls.Add(this.cmbPosizioneDocumenti);
            this.pnlContent.Controls.Add(this.seNumeroCabine);
            this.pnlContent.Controls.Add(this.seNumeroDispersori);
            this.pnlContent.Controls.Add(this.sePotenzaInstallata);
            this.pnlContent.Controls.Add(this.seNumeroAddetti);
            this.pnlContent.Controls.Add(this.cmbTipoAlimentazione);
            this.pnlContent.Controls.Add(this.labelControl10);
            this.pnlContent.Controls.Add(this.labelControl9);
            this.pnlContent.Controls.Add(this.labelControl7);
            this.pnlContent.Controls.Add(this.labelControl6);
            this.pnlContent.Controls.Add(this.cmbAttivita);
            this.pnlContent.Controls.Add(this.txtDettagliDescrittive);
            this.pnlContent.Controls.Add(this.labelControl5);
            this.pnlContent.Controls.Add(this.txtCAP);
            this.pnlContent.Controls.Add(this.txtProvinciaDitta);
            this.pnlContent.Controls.Add(this.txtIndirizzoDitta);
            this.pnlContent.Controls.Add(this.txtTelefonoDitta);
            this.pnlContent.Controls.Add(this.labelControl4);
            this.pnlContent.Controls.Add(this.lblGradoDiProtezione);
            this.pnlContent.Controls.Add(this.lblTensioneNominale);
            this.pnlContent.Controls.Add(this.lblCorrenteNominale);
            this.pnlContent.Controls.Add(this.labelControl3);
            this.pnlContent.Controls.Add(this.lblVerificheCEIEN);
            this.pnlContent.Controls.Add(this.lblDispositiviConformiEMC);
            this.pnlContent.Controls.Add(this.lblAssenzaDispositiviSensibili);
            this.pnlContent.Controls.Add(this.txtAnagraficaDatore);
            this.pnlContent.Controls.Add(this.labelControl2);
            this.pnlContent.Controls.Add(this.txtRagioneSocialeDitta);
            this.pnlContent.Controls.Add(this.labelControl1);
            this.pnlContent.Controls.Add(this.txtPEC);
            this.pnlContent.Controls.Add(this.lblPiano);
            this.pnlContent.Controls.Add(this.labelControl8);
            this.pnlContent.Location = new System.Drawing.Point(8, 8);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.PanelLineStyleController = null;
            this.pnlContent.Size = new System.Drawing.Size(680, 432);
            this.pnlContent.TabIndex = 0;
            this.pnlContent.Title = "Trasmissione INAIL";
            this.pnlContent.TitleStyleController = null;
            this.pnlContent.UseDefaultStyle = true;
            // 
            // btnCopiaDati
            // 
            this.btnCopiaDati.ImageOptions.Image = global::Praticus.Properties.Resources.CopiaDati;
            this.btnCopiaDati.Location = new System.Drawing.Point(648, 24);
            this.btnCopiaDati.Name = "btnCopiaDati";
            this.btnCopiaDati.Size = new System.Drawing.Size(24, 23);
            this.btnCopiaDati.StyleController = this.editStyleController;
            this.btnCopiaDati.TabIndex = 2;
            this.btnCopiaDati.Text = "Copia da";
            this.btnCopiaDati.ToolTip = "Copia i dati dall\'impresa";
            this.btnCopiaDati.Click += new System.EventHandler(this.btnCopiaDati_Click);
            // 
            // cmbComune
            // 
            this.cmbComune.Location = new System.Drawing.Point(248, 96);
            this.cmbComune.Name = "cmbComune";
            this.cmbComune.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbComune.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Provincia", "Provincia", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Regione", "Regione", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cmbComune.Properties.DisplayMember = "Nome";
            this.cmbComune.Properties.NullText = "";
            this.cmbComune.Properties.PopupWidth = 300;
            this.cmbComune.Size = new System.Drawing.Size(192, 20);
            this.cmbComune.StyleController = this.editStyleController;
            toolTipItem1.Text = "Comune";
            superToolTip1.Items.Add(toolTipItem1);
            this.cmbComune.SuperTip = superToolTip1;
            this.cmbComune.TabIndex = 10;
            // 
            // seSuperficieProtetta
            // 
            this.seSuperficieProtetta.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seSuperficieProtetta.Location = new System.Drawing.Point(528, 336);
            this.seSuperficieProtetta.Name = "seSuperficieProtetta";
            this.seSuperficieProtetta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seSuperficieProtetta.Properties.Mask.EditMask = "N1";
            this.seSuperficieProtetta.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seSuperficieProtetta.Properties.MaxValue = new decimal(new int[] {
            1215752192,
            23,
            0,
            0});
            this.seSuperficieProtetta.Size = new System.Drawing.Size(111, 20);
            this.seSuperficieProtetta.StyleController = this.editStyleController;
            this.seSuperficieProtetta.TabIndex = 42;
            this.seSuperficieProtetta.ToolTip = "Superficie protetta  (m²)";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl18.Location = new System.Drawing.Point(376, 336);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(144, 20);
            this.labelControl18.StyleController = this.labelStyleController;
            this.labelControl18.TabIndex = 41;
            this.labelControl18.Text = "Superficie protetta (m²)";
            // 
            // imgComboTipoTrasmissione
            // 
            this.imgComboTipoTrasmissione.Location = new System.Drawing.Point(248, 216);
            this.imgComboTipoTrasmissione.Name = "imgComboTipoTrasmissione";
            this.imgComboTipoTrasmissione.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgComboTipoTrasmissione.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("messa a terra", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("scariche atmosferiche", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("congiunta", 3, -1)});
            this.imgComboTipoTrasmissione.Size = new System.Drawing.Size(192, 20);
            this.imgComboTipoTrasmissione.StyleController = this.editStyleController;
            this.imgComboTipoTrasmissione.TabIndex = 26;
            this.imgComboTipoTrasmissione.ToolTip = "Tipo di trasmissione";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl17.Location = new System.Drawing.Point(72, 216);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(168, 20);
            this.labelControl17.StyleController = this.labelStyleController;
            this.labelControl17.TabIndex = 25;
            this.labelControl17.Text = "Tipo di trasmissione";
            // 
            // seNumeroStruttureMetalliche
            // 
            this.seNumeroStruttureMetalliche.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seNumeroStruttureMetalliche.Location = new System.Drawing.Point(248, 384);
            this.seNumeroStruttureMetalliche.Name = "seNumeroStruttureMetalliche";
            this.seNumeroStruttureMetalliche.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumeroStruttureMetalliche.Properties.IsFloatValue = false;
            this.seNumeroStruttureMetalliche.Properties.Mask.EditMask = "N0";
            this.seNumeroStruttureMetalliche.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNumeroStruttureMetalliche.Properties.MaxValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.seNumeroStruttureMetalliche.Size = new System.Drawing.Size(104, 20);
            this.seNumeroStruttureMetalliche.StyleController = this.editStyleController;
            this.seNumeroStruttureMetalliche.TabIndex = 48;
            this.seNumeroStruttureMetalliche.ToolTip = "N° strutture metalliche dei cantieri edili";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl12.Location = new System.Drawing.Point(16, 384);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(224, 20);
            this.labelControl12.StyleController = this.labelStyleController;
            this.labelControl12.TabIndex = 47;
            this.labelControl12.Text = "N° Strutture metalliche cantieri edili";
            // 
            // seNumeroCapannoni
            // 
            this.seNumeroCapannoni.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seNumeroCapannoni.Location = new System.Drawing.Point(528, 360);
            this.seNumeroCapannoni.Name = "seNumeroCapannoni";
            this.seNumeroCapannoni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumeroCapannoni.Properties.IsFloatValue = false;
            this.seNumeroCapannoni.Properties.Mask.EditMask = "N0";
            this.seNumeroCapannoni.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNumeroCapannoni.Properties.MaxValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.seNumeroCapannoni.Size = new System.Drawing.Size(111, 20);
            this.seNumeroCapannoni.StyleController = this.editStyleController;
            this.seNumeroCapannoni.TabIndex = 46;
            this.seNumeroCapannoni.ToolTip = "Numero capannoni metallici";
            // 
            // seNumeroRecipienti
            // 
            this.seNumeroRecipienti.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seNumeroRecipienti.Location = new System.Drawing.Point(248, 360);
            this.seNumeroRecipienti.Name = "seNumeroRecipienti";
            this.seNumeroRecipienti.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumeroRecipienti.Properties.IsFloatValue = false;
            this.seNumeroRecipienti.Properties.Mask.EditMask = "N0";
            this.seNumeroRecipienti.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNumeroRecipienti.Properties.MaxValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.seNumeroRecipienti.Size = new System.Drawing.Size(104, 20);
            this.seNumeroRecipienti.StyleController = this.editStyleController;
            this.seNumeroRecipienti.TabIndex = 44;
            this.seNumeroRecipienti.ToolTip = "Numero strutture, recipienti e serbatoi metallici";
            // 
            // seNumeroParafulminiAGabbia
            // 
            this.seNumeroParafulminiAGabbia.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seNumeroParafulminiAGabbia.Location = new System.Drawing.Point(248, 336);
            this.seNumeroParafulminiAGabbia.Name = "seNumeroParafulminiAGabbia";
            this.seNumeroParafulminiAGabbia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumeroParafulminiAGabbia.Properties.IsFloatValue = false;
            this.seNumeroParafulminiAGabbia.Properties.Mask.EditMask = "N0";
            this.seNumeroParafulminiAGabbia.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNumeroParafulminiAGabbia.Properties.MaxValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.seNumeroParafulminiAGabbia.Size = new System.Drawing.Size(104, 20);
            this.seNumeroParafulminiAGabbia.StyleController = this.editStyleController;
            this.seNumeroParafulminiAGabbia.TabIndex = 40;
            this.seNumeroParafulminiAGabbia.ToolTip = "N° parafulmini a gabbia";
            // 
            // seNumeroParafulminiAsta
            // 
            this.seNumeroParafulminiAsta.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seNumeroParafulminiAsta.Location = new System.Drawing.Point(248, 312);
            this.seNumeroParafulminiAsta.Name = "seNumeroParafulminiAsta";
            this.seNumeroParafulminiAsta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumeroParafulminiAsta.Properties.IsFloatValue = false;
            this.seNumeroParafulminiAsta.Properties.Mask.EditMask = "N0";
            this.seNumeroParafulminiAsta.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNumeroParafulminiAsta.Properties.MaxValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.seNumeroParafulminiAsta.Size = new System.Drawing.Size(104, 20);
            this.seNumeroParafulminiAsta.StyleController = this.editStyleController;
            this.seNumeroParafulminiAsta.TabIndex = 38;
            this.seNumeroParafulminiAsta.ToolTip = "N° parafulmini ad asta";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl13.Location = new System.Drawing.Point(320, 360);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(200, 20);
            this.labelControl13.StyleController = this.labelStyleController;
            this.labelControl13.TabIndex = 45;
            this.labelControl13.Text = "N° Capannoni metallici";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl14.Location = new System.Drawing.Point(8, 360);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(232, 20);
            this.labelControl14.StyleController = this.labelStyleController;
            this.labelControl14.TabIndex = 43;
            this.labelControl14.Text = "N° Strutture, recipienti e serbatoi metallici";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl15.Location = new System.Drawing.Point(40, 336);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(200, 20);
            this.labelControl15.StyleController = this.labelStyleController;
            this.labelControl15.TabIndex = 39;
            this.labelControl15.Text = "N° Parafulmini a gabbia";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl16.Location = new System.Drawing.Point(40, 312);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(200, 20);
            this.labelControl16.StyleController = this.labelStyleController;
            this.labelControl16.TabIndex = 37;
            this.labelControl16.Text = "N° Parafulmini ad asta";
            // 
            // txtPartitaIVA
            // 
            this.txtPartitaIVA.EditValue = "";
            this.txtPartitaIVA.Location = new System.Drawing.Point(528, 72);
            this.txtPartitaIVA.Name = "txtPartitaIVA";
            this.txtPartitaIVA.Size = new System.Drawing.Size(111, 20);
            this.txtPartitaIVA.StyleController = this.editStyleController;
            this.txtPartitaIVA.TabIndex = 8;
            this.txtPartitaIVA.ToolTip = "Partita IVA/Codice fiscale";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl11.Location = new System.Drawing.Point(440, 72);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(80, 20);
            this.labelControl11.StyleController = this.labelStyleController;
            this.labelControl11.TabIndex = 7;
            this.labelControl11.Text = "Partita IVA/CF";
            // 
            // deDataCantiere
            // 
            this.deDataCantiere.EditValue = null;
            this.deDataCantiere.Location = new System.Drawing.Point(528, 168);
            this.deDataCantiere.Name = "deDataCantiere";
            this.deDataCantiere.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDataCantiere.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDataCantiere.Size = new System.Drawing.Size(111, 20);
            this.deDataCantiere.StyleController = this.editStyleController;
            this.deDataCantiere.TabIndex = 22;
            // 
            // cmbPosizioneDocumenti
            // 
            this.cmbPosizioneDocumenti.Location = new System.Drawing.Point(248, 408);
            this.cmbPosizioneDocumenti.Name = "cmbPosizioneDocumenti";
            this.cmbPosizioneDocumenti.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPosizioneDocumenti.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("I documenti sono conservati nel luogo di installazione", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("I documenti sono allegati alla dichiarazione", 2, -1)});
            this.cmbPosizioneDocumenti.Size = new System.Drawing.Size(392, 20);
            this.cmbPosizioneDocumenti.StyleController = this.editStyleController;
            this.cmbPosizioneDocumenti.TabIndex = 50;
            // 
            // seNumeroCabine
            // 
            this.seNumeroCabine.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seNumeroCabine.Location = new System.Drawing.Point(528, 288);
            this.seNumeroCabine.Name = "seNumeroCabine";
            this.seNumeroCabine.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumeroCabine.Properties.IsFloatValue = false;
            this.seNumeroCabine.Properties.Mask.EditMask = "N00";
            this.seNumeroCabine.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNumeroCabine.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.seNumeroCabine.Size = new System.Drawing.Size(111, 20);
            this.seNumeroCabine.StyleController = this.editStyleController;
            this.seNumeroCabine.TabIndex = 36;
            this.seNumeroCabine.ToolTip = "N° cabine di trasformazion";
            // 
            // seNumeroDispersori
            // 
            this.seNumeroDispersori.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seNumeroDispersori.Location = new System.Drawing.Point(248, 288);
            this.seNumeroDispersori.Name = "seNumeroDispersori";
            this.seNumeroDispersori.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumeroDispersori.Properties.IsFloatValue = false;
            this.seNumeroDispersori.Properties.Mask.EditMask = "N00";
            this.seNumeroDispersori.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNumeroDispersori.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.seNumeroDispersori.Size = new System.Drawing.Size(104, 20);
            this.seNumeroDispersori.StyleController = this.editStyleController;
            this.seNumeroDispersori.TabIndex = 34;
            this.seNumeroDispersori.ToolTip = "N° dispersori";
            // 
            // sePotenzaInstallata
            // 
            this.sePotenzaInstallata.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePotenzaInstallata.Location = new System.Drawing.Point(528, 264);
            this.sePotenzaInstallata.Name = "sePotenzaInstallata";
            this.sePotenzaInstallata.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sePotenzaInstallata.Properties.Mask.EditMask = "N1";
            this.sePotenzaInstallata.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.sePotenzaInstallata.Properties.MaxValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.sePotenzaInstallata.Size = new System.Drawing.Size(111, 20);
            this.sePotenzaInstallata.StyleController = this.editStyleController;
            this.sePotenzaInstallata.TabIndex = 32;
            this.sePotenzaInstallata.ToolTip = "Potenza installata (kW)";
            // 
            // seNumeroAddetti
            // 
            this.seNumeroAddetti.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seNumeroAddetti.Location = new System.Drawing.Point(248, 264);
            this.seNumeroAddetti.Name = "seNumeroAddetti";
            this.seNumeroAddetti.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumeroAddetti.Properties.IsFloatValue = false;
            this.seNumeroAddetti.Properties.Mask.EditMask = "N00";
            this.seNumeroAddetti.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNumeroAddetti.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.seNumeroAddetti.Size = new System.Drawing.Size(104, 20);
            this.seNumeroAddetti.StyleController = this.editStyleController;
            this.seNumeroAddetti.TabIndex = 30;
            this.seNumeroAddetti.ToolTip = "Numero addetti";
            // 
            // cmbTipoAlimentazione
            // 
            this.cmbTipoAlimentazione.Location = new System.Drawing.Point(248, 240);
            this.cmbTipoAlimentazione.Name = "cmbTipoAlimentazione";
            this.cmbTipoAlimentazione.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoAlimentazione.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("in bassa tensione", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("in media tensione", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("da gruppo autonomo di produzione", 3, -1)});
            this.cmbTipoAlimentazione.Size = new System.Drawing.Size(192, 20);
            this.cmbTipoAlimentazione.StyleController = this.editStyleController;
            this.cmbTipoAlimentazione.TabIndex = 28;
            this.cmbTipoAlimentazione.ToolTip = "Tipo di alimentazione impianto";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl10.Location = new System.Drawing.Point(352, 288);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(168, 20);
            this.labelControl10.StyleController = this.labelStyleController;
            this.labelControl10.TabIndex = 35;
            this.labelControl10.Text = "N° Cabine trasformazione";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl9.Location = new System.Drawing.Point(72, 288);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(168, 20);
            this.labelControl9.StyleController = this.labelStyleController;
            this.labelControl9.TabIndex = 33;
            this.labelControl9.Text = "N° Dispersori";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl7.Location = new System.Drawing.Point(376, 264);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(144, 20);
            this.labelControl7.StyleController = this.labelStyleController;
            this.labelControl7.TabIndex = 31;
            this.labelControl7.Text = "Potenza installata (kW)";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl6.Location = new System.Drawing.Point(72, 264);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(168, 20);
            this.labelControl6.StyleController = this.labelStyleController;
            this.labelControl6.TabIndex = 29;
            this.labelControl6.Text = "N° Addetti";
            // 
            // cmbAttivita
            // 
            this.cmbAttivita.Location = new System.Drawing.Point(248, 168);
            this.cmbAttivita.Name = "cmbAttivita";
            this.cmbAttivita.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAttivita.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Cantiere", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ospedale/Casa di cura", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ambulatorio medico", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Centro estetico", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Edificio scolastico", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Locale di pubblico spettacolo", 6, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Illuminazione pubblica", 7, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Stabilimento industriale", 8, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ambiente agricolo", 9, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Commercio", 10, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Terziario", 11, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Altre attività", 12, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Luogo a maggior rischio incendio", 13, -1)});
            this.cmbAttivita.Size = new System.Drawing.Size(192, 20);
            this.cmbAttivita.StyleController = this.editStyleController;
            this.cmbAttivita.TabIndex = 20;
            // 
            // txtDettagliDescrittive
            // 
            this.txtDettagliDescrittive.Location = new System.Drawing.Point(248, 192);
            this.txtDettagliDescrittive.Name = "txtDettagliDescrittive";
            this.txtDettagliDescrittive.Size = new System.Drawing.Size(192, 20);
            this.txtDettagliDescrittive.StyleController = this.editStyleController;
            this.txtDettagliDescrittive.TabIndex = 24;
            this.txtDettagliDescrittive.ToolTip = "Dettagli descrittivi attività";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl5.Location = new System.Drawing.Point(448, 168);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(72, 20);
            this.labelControl5.StyleController = this.labelStyleController;
            this.labelControl5.TabIndex = 21;
            this.labelControl5.Text = "Data cantiere";
            // 
            // txtCAP
            // 
            this.txtCAP.Location = new System.Drawing.Point(528, 120);
            this.txtCAP.Name = "txtCAP";
            this.txtCAP.Size = new System.Drawing.Size(111, 20);
            this.txtCAP.StyleController = this.editStyleController;
            this.txtCAP.TabIndex = 16;
            this.txtCAP.ToolTip = "CAP ditta";
            // 
            // txtProvinciaDitta
            // 
            this.txtProvinciaDitta.Location = new System.Drawing.Point(528, 96);
            this.txtProvinciaDitta.Name = "txtProvinciaDitta";
            this.txtProvinciaDitta.Size = new System.Drawing.Size(111, 20);
            this.txtProvinciaDitta.StyleController = this.editStyleController;
            this.txtProvinciaDitta.TabIndex = 12;
            this.txtProvinciaDitta.ToolTip = "Provincia ditta";
            this.txtProvinciaDitta.EditValueChanged += new System.EventHandler(this.txtProvinciaDitta_EditValueChanged);
            // 
            // txtIndirizzoDitta
            // 
            this.txtIndirizzoDitta.Location = new System.Drawing.Point(248, 120);
            this.txtIndirizzoDitta.Name = "txtIndirizzoDitta";
            this.txtIndirizzoDitta.Size = new System.Drawing.Size(192, 20);
            this.txtIndirizzoDitta.StyleController = this.editStyleController;
            this.txtIndirizzoDitta.TabIndex = 14;
            this.txtIndirizzoDitta.ToolTip = "Ubicazione";
            // 
            // txtTelefonoDitta
            // 
            this.txtTelefonoDitta.Location = new System.Drawing.Point(248, 144);
            this.txtTelefonoDitta.Name = "txtTelefonoDitta";
            this.txtTelefonoDitta.Size = new System.Drawing.Size(192, 20);
            this.txtTelefonoDitta.StyleController = this.editStyleController;
            this.txtTelefonoDitta.TabIndex = 18;
            this.txtTelefonoDitta.ToolTip = "Telefono ditta";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl4.Location = new System.Drawing.Point(440, 96);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(80, 20);
            this.labelControl4.StyleController = this.labelStyleController;
            this.labelControl4.TabIndex = 11;
            this.labelControl4.Text = "Provincia ditta";
            // 
            // lblGradoDiProtezione
            // 
            this.lblGradoDiProtezione.Appearance.Options.UseTextOptions = true;
            this.lblGradoDiProtezione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGradoDiProtezione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblGradoDiProtezione.Location = new System.Drawing.Point(432, 120);
            this.lblGradoDiProtezione.Name = "lblGradoDiProtezione";
            this.lblGradoDiProtezione.Size = new System.Drawing.Size(88, 20);
            this.lblGradoDiProtezione.StyleController = this.labelStyleController;
            this.lblGradoDiProtezione.TabIndex = 15;
            this.lblGradoDiProtezione.Text = "CAP ditta";
            // 
            // lblTensioneNominale
            // 
            this.lblTensioneNominale.Appearance.Options.UseTextOptions = true;
            this.lblTensioneNominale.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTensioneNominale.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblTensioneNominale.Location = new System.Drawing.Point(104, 120);
            this.lblTensioneNominale.Name = "lblTensioneNominale";
            this.lblTensioneNominale.Size = new System.Drawing.Size(136, 20);
            this.lblTensioneNominale.StyleController = this.labelStyleController;
            this.lblTensioneNominale.TabIndex = 13;
            this.lblTensioneNominale.Text = "Indirizzo ditta";
            // 
            // lblCorrenteNominale
            // 
            this.lblCorrenteNominale.Appearance.Options.UseTextOptions = true;
            this.lblCorrenteNominale.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCorrenteNominale.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblCorrenteNominale.Location = new System.Drawing.Point(96, 96);
            this.lblCorrenteNominale.Name = "lblCorrenteNominale";
            this.lblCorrenteNominale.Size = new System.Drawing.Size(144, 20);
            this.lblCorrenteNominale.StyleController = this.labelStyleController;
            this.lblCorrenteNominale.TabIndex = 9;
            this.lblCorrenteNominale.Text = "Comune ditta";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl3.Location = new System.Drawing.Point(80, 144);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(160, 20);
            this.labelControl3.StyleController = this.labelStyleController;
            this.labelControl3.TabIndex = 17;
            this.labelControl3.Text = "Telefono ditta";
            // 
            // lblVerificheCEIEN
            // 
            this.lblVerificheCEIEN.Appearance.Options.UseTextOptions = true;
            this.lblVerificheCEIEN.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblVerificheCEIEN.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblVerificheCEIEN.Location = new System.Drawing.Point(72, 240);
            this.lblVerificheCEIEN.Name = "lblVerificheCEIEN";
            this.lblVerificheCEIEN.Size = new System.Drawing.Size(168, 20);
            this.lblVerificheCEIEN.StyleController = this.labelStyleController;
            this.lblVerificheCEIEN.TabIndex = 27;
            this.lblVerificheCEIEN.Text = "Dati impianto";
            // 
            // lblDispositiviConformiEMC
            // 
            this.lblDispositiviConformiEMC.Appearance.Options.UseTextOptions = true;
            this.lblDispositiviConformiEMC.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDispositiviConformiEMC.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblDispositiviConformiEMC.Location = new System.Drawing.Point(72, 192);
            this.lblDispositiviConformiEMC.Name = "lblDispositiviConformiEMC";
            this.lblDispositiviConformiEMC.Size = new System.Drawing.Size(168, 20);
            this.lblDispositiviConformiEMC.StyleController = this.labelStyleController;
            this.lblDispositiviConformiEMC.TabIndex = 23;
            this.lblDispositiviConformiEMC.Text = "Dettagli descrittivi";
            // 
            // lblAssenzaDispositiviSensibili
            // 
            this.lblAssenzaDispositiviSensibili.Appearance.Options.UseTextOptions = true;
            this.lblAssenzaDispositiviSensibili.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAssenzaDispositiviSensibili.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblAssenzaDispositiviSensibili.Location = new System.Drawing.Point(72, 168);
            this.lblAssenzaDispositiviSensibili.Name = "lblAssenzaDispositiviSensibili";
            this.lblAssenzaDispositiviSensibili.Size = new System.Drawing.Size(168, 20);
            this.lblAssenzaDispositiviSensibili.StyleController = this.labelStyleController;
            this.lblAssenzaDispositiviSensibili.TabIndex = 19;
            this.lblAssenzaDispositiviSensibili.Text = "Attività della ditta";
            // 
            // txtAnagraficaDatore
            // 
            this.txtAnagraficaDatore.Location = new System.Drawing.Point(248, 24);
            this.txtAnagraficaDatore.Name = "txtAnagraficaDatore";
            this.txtAnagraficaDatore.Size = new System.Drawing.Size(392, 20);
            this.txtAnagraficaDatore.StyleController = this.editStyleController;
            this.txtAnagraficaDatore.TabIndex = 1;
            this.txtAnagraficaDatore.ToolTip = "Anagrafica del datore di lavoro";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl2.Location = new System.Drawing.Point(72, 24);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(168, 20);
            this.labelControl2.StyleController = this.labelStyleController;
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Anagrafica datore di lavoro";
            // 
            // txtRagioneSocialeDitta
            // 
            this.txtRagioneSocialeDitta.Location = new System.Drawing.Point(248, 48);
            this.txtRagioneSocialeDitta.Name = "txtRagioneSocialeDitta";
            this.txtRagioneSocialeDitta.Size = new System.Drawing.Size(392, 20);
            this.txtRagioneSocialeDitta.StyleController = this.editStyleController;
            this.txtRagioneSocialeDitta.TabIndex = 4;
            this.txtRagioneSocialeDitta.ToolTip = "Ragione sociale ditta";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1.Location = new System.Drawing.Point(72, 48);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(168, 20);
            this.labelControl1.StyleController = this.labelStyleController;
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Ragione sociale ditta";
            // 
            // txtPEC
            // 
            this.txtPEC.Location = new System.Drawing.Point(248, 72);
            this.txtPEC.Name = "txtPEC";
            this.txtPEC.Size = new System.Drawing.Size(192, 20);
            this.txtPEC.StyleController = this.editStyleController;
            this.txtPEC.TabIndex = 6;
            this.txtPEC.ToolTip = "Posta elettronica certificata (PEC)";
            // 
            // lblPiano
            // 
            this.lblPiano.Appearance.Options.UseTextOptions = true;
            this.lblPiano.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPiano.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblPiano.Location = new System.Drawing.Point(72, 72);
            this.lblPiano.Name = "lblPiano";
            this.lblPiano.Size = new System.Drawing.Size(168, 20);
            this.lblPiano.StyleController = this.labelStyleController;
            this.lblPiano.TabIndex = 5;
            this.lblPiano.Text = "PEC";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl8.Location = new System.Drawing.Point(8, 408);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(232, 20);
            this.labelControl8.StyleController = this.labelStyleController;
            this.labelControl8.TabIndex = 49;
            this.labelControl8.Text = "Conservazione dei documenti";
            // 
            // CtrlDatiTrasmissioneINAIL
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.Name = "CtrlDatiTrasmissioneINAIL";
            this.Size = new System.Drawing.Size(696, 472);
            this.Titolo = "Trasmissione INAIL";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMainCentrale)).EndInit();
            this.pnlMainCentrale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlContent)).EndInit();
            this.pnlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbComune.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSuperficieProtetta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgComboTipoTrasmissione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroStruttureMetalliche.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroCapannoni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroRecipienti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroParafulminiAGabbia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroParafulminiAsta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartitaIVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataCantiere.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataCantiere.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPosizioneDocumenti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroCabine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroDispersori.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePotenzaInstallata.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroAddetti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoAlimentazione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAttivita.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDettagliDescrittive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCAP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProvinciaDitta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndirizzoDitta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefonoDitta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnagraficaDatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRagioneSocialeDitta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPEC.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Fills the base panel. pnlContent inside it has Anchor None, so it keeps its place rather
        /// than stretching when this panel resizes.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlMainCentrale;
        /// <summary>
        /// Titled container that holds every editor and label of the form.
        /// </summary>
        private App.Panels.TitledPanel pnlContent;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lblGradoDiProtezione;
        private DevExpress.XtraEditors.LabelControl lblTensioneNominale;
        private DevExpress.XtraEditors.LabelControl lblCorrenteNominale;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblVerificheCEIEN;
        private DevExpress.XtraEditors.LabelControl lblDispositiviConformiEMC;
        private DevExpress.XtraEditors.LabelControl lblAssenzaDispositiviSensibili;
        private DevExpress.XtraEditors.TextEdit txtAnagraficaDatore;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtRagioneSocialeDitta;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtPEC;
        private DevExpress.XtraEditors.LabelControl lblPiano;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtCAP;
        private DevExpress.XtraEditors.TextEdit txtProvinciaDitta;
        private DevExpress.XtraEditors.TextEdit txtIndirizzoDitta;
        private DevExpress.XtraEditors.TextEdit txtTelefonoDitta;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtDettagliDescrittive;
        /// <summary>
        /// Its item values are the ints that LoadData writes and that the handler converts to the
        /// activity enum.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbAttivita;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// Items 1 to 3 cover the supply types. No item stands for NonIndicato, which the handler
        /// stores when the value is null.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbTipoAlimentazione;
        /// <summary>
        /// Two items, values 1 and 2, with no empty item.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbPosizioneDocumenti;
        /// <summary>
        /// IsFloatValue is false, so this counter steps in whole numbers.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit seNumeroCabine;
        private DevExpress.XtraEditors.SpinEdit seNumeroDispersori;
        /// <summary>
        /// Unlike the counters it accepts fractional values, with an N1 mask showing one decimal.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit sePotenzaInstallata;
        private DevExpress.XtraEditors.SpinEdit seNumeroAddetti;
        /// <summary>
        /// The designer starts it with a null EditValue, the same empty state SetLayout restores
        /// for activities other than Cantiere.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deDataCantiere;
        private DevExpress.XtraEditors.TextEdit txtPartitaIVA;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SpinEdit seNumeroStruttureMetalliche;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.SpinEdit seNumeroCapannoni;
        private DevExpress.XtraEditors.SpinEdit seNumeroRecipienti;
        private DevExpress.XtraEditors.SpinEdit seNumeroParafulminiAGabbia;
        private DevExpress.XtraEditors.SpinEdit seNumeroParafulminiAsta;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        /// <summary>
        /// Three items, values 1 to 3, with no item for NonIndicata. A report still at NonIndicata
        /// matches none of them and fails ValidateData.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit imgComboTipoTrasmissione;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        /// <summary>
        /// Accepts fractional values like the power spinner, shown with one decimal by its N1 mask.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit seSuperficieProtetta;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        /// <summary>
        /// Its columns show Nome, Provincia and Regione. The code assigns and tests whole Comune
        /// objects as its EditValue.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cmbComune;
        /// <summary>
        /// Its Click event runs btnCopiaDati_Click, which copies the company data from po into the
        /// editors.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnCopiaDati;

    }
}
