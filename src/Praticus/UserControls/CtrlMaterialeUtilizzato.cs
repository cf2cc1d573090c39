/*
 * Edits one material used in a certificate, in a DevExpress panel that shows its usage kind,
 * power, IP rating, gas-meter flag and special-fitting kind, with an embedded general editor for
 * the remaining fields. The host calls SetData first with the certificate, which decides which
 * editors are visible, and then with the material, which clones it and calls LoadData to fill the
 * editors from the clone. Edit handlers write into the clone and set Dirty. LoadData detaches them
 * while it fills the editors and reattaches them afterwards. ValidateData defers to the embedded
 * editor, and Commit adjusts the clone's references by usage kind before copying the clone into
 * the caller's record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Praticus.Common;
using Praticus.Common.Termoidraulico;
using Praticus.Properties;
using Praticus.Event;
using Praticus.Common.Enums;
using DevExpress.XtraEditors.Repository;
using static Praticus.Common.MaterialePratica;

namespace Praticus.UserControls
{
    /// <summary>
    /// Editor del materiale selezionato
    /// </summary>
    public partial class CtrlMaterialeUtilizzato : CtrlBasePraticus
    {
        /// <summary>
        /// Set to true by each of the five edit handlers once they are attached. LoadData does not
        /// set it back to false.
        /// </summary>
        private bool Dirty;
        /// <summary>
        /// The style controllers are configured in InitializeComponent. The editors here use
        /// styleEditorReadOnly and the labels use styleContainerHighlight.
        /// </summary>
        private DevExpress.XtraEditors.StyleController styleContainerEnabled = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleContainerHighlight = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleContainerMainPanel = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleContainerPanel = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleEditorBold = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleEditorEnabled = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleEditorMandatory = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleEditorReadOnly = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleHyperLink = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// Event per la notifica della variazione del TipoImpiegoMateriale
        /// </summary>
        public event TipoApparecchioEventHandler TipoApparecchioChanged;
        /// <summary>
        /// Metodo per la notifica della variazione del TipoImpiegoMateriale
        /// </summary>
        public void OnTipoApparecchioChanged(TipoApparecchioEventArgs e)
        {
            // The handler is invoked only when at least one subscriber exists, so raising the
            // event with no listeners does nothing.
            if (this.TipoApparecchioChanged != null)
                this.TipoApparecchioChanged(this, e);
        }

        /// <summary>
        /// Riferimento ai dati del materiale selezionato
        /// </summary>
        private MaterialePratica materialePratica;
        /// <summary>
        /// Working copy made in SetData. Every editor on this panel and the embedded general editor
        /// read and write this object, not materialePratica.
        /// </summary>
        private MaterialePratica materialePraticaClone;
        /// <summary>
        /// Constructor
        /// </summary>
        public CtrlMaterialeUtilizzato()
        {
            // Builds the controls and attaches the designer's handlers: SelectedIndexChanged on
            // cmbTipoMateriale and EditValueChanged on txtPotenza. No data is bound yet, so both
            // handlers must not run before SetData supplies a clone.
            InitializeComponent();

            // This points the help link at the new-material page.
            this.HelpFileUrl = Praticus.Resources.HelpFiles.NuovoMateriale;
        }

        /// <summary>
        /// Imposta "obj" come sorgente dati
        /// </summary>
        public override void SetData(object obj)
        {
            // SetData is called with either the certificate or the material. The certificate
            // branch only sets which editors are visible; loading the values happens in the
            // material branch.
            if (obj is CertificazioneImpianto)
            {
                // The is check above guarantees a CertificazioneImpianto, so the as cast cannot
                // yield null here.
                this.certificazione = obj as CertificazioneImpianto;

                //nascondo il tipo del materiale per le certificazioni non idonee
                if (certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_GAS ||
                    certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_IDROSANITARIO ||
                    certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_TERMOIDRAULICO ||
                    certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_ANTINCENDIO ||
                    certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_RIVELATORI ||
                    certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_CLIMATIZZAZIONE)
                {
                    // These certificate types use a usage kind but no IP rating.
                    this.cmbTipoMateriale.Visible = true;
                    this.lblTipoImpiego.Visible = true;
                    // pnlGradoIP holds both the Grado IP label and its text box, so hiding the
                    // panel hides both.
                    this.pnlGradoIP.Visible = false;
                }
                else if (
                    certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_ELETTRICO ||
                    certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_ANTENNE_TV ||
                    certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_CANCELLO_BARRIERE ||
                    certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_FOTOVOLTAICO)
                {
                    // Electrical-type certificates show the IP rating as well as the usage kind.
                    this.cmbTipoMateriale.Visible = true;
                    this.lblTipoImpiego.Visible = true;
                    // Only this branch makes the IP rating editable. GradoProtezioneIP is still
                    // loaded and kept for the other types.
                    this.pnlGradoIP.Visible = true;
                }
                else
                {
                    // Any other certificate type hides both the usage kind and the IP rating.
                    this.cmbTipoMateriale.Visible = false;
                    this.lblTipoImpiego.Visible = false;
                    // The usage combo is hidden but LoadData still fills it and selects the stored
                    // kind, so TipoImpiegoMateriale keeps its value through Commit.
                    this.pnlGradoIP.Visible = false;
                }

                // The embedded general editor receives the same certificate, so it can adapt to
                // the certificate type in the same way.
                this.ctrlMaterialeUtilizzatoGenerale.SetData(certificazione);
            }
            else if (obj is MaterialePratica)
            {
                // The original is kept so that Commit can copy the clone into it. A second SetData
                // call with a different material replaces both references.
                this.materialePratica = obj as MaterialePratica;
                // Edits go to a clone so that the record passed in stays untouched until Commit
                // copies the clone back. Discarding the panel without Commit leaves the original
                // as it was.
                this.materialePraticaClone = materialePratica.Clone();
                // The general editor is bound to the clone as well, so its edits are also held
                // back until Commit.
                this.ctrlMaterialeUtilizzatoGenerale.SetData(materialePraticaClone);
                // LoadData reads this.certificazione without a null check, so the certificate call
                // must already have happened.
                this.LoadData();
            }
        }

        /// <summary>
        /// Refresh dell'elenco dei tipi apparecchio per il materiale selezionato
        /// </summary>
        private void RefreshTipologiaSpecifica()
        {
            //---------------------------------------------------
            //CERTIFICAZIONI IDONEE (non idonee non devono essere 
            //valorizzati con la tipologia specifica del materiale).
            //---------------------------------------------------

            if (this.certificazione != null)
            {
                //visualizzo il tipo apparecchio solo se è un apparecchio in caso contrario nascondo il controllo specifico.
                if (certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_GAS &&
                    this.materialePraticaClone.TipoImpiegoMateriale == TipoImpiegoMateriale.APPARECCHIO)
                {
                    // The gas-meter flag is offered only for appliances on a gas certificate.
                    this.pnlTipoApparecchio.Visible = true;
                }
                else
                {
                    // Covers every other case, including a kind changed away from APPARECCHIO.
                    // Hiding the panel leaves ApparecchioIsContatore on the clone as it was, and
                    // Commit does not reset it.
                    this.pnlTipoApparecchio.Visible = false;
                }

                //visualizzo il tipo pezzo speciale solo se ci troviamo in quel caso
                if (certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_GAS &&
                    this.materialePraticaClone.TipoImpiegoMateriale == TipoImpiegoMateriale.PEZZOSPECIALE)
                {
                    // The special-fitting kind is offered only for special fittings on a gas
                    // certificate.
                    this.pnlTipoPezzoSpeciale.Visible = true;
                }
                else
                {
                    // The two conditions need different kinds, so at most one of the two panels is
                    // ever visible. The hidden panel keeps its TipoPezzoSpeciale value on the
                    // clone.
                    this.pnlTipoPezzoSpeciale.Visible = false;
                }
            }
            else
            {
                // Without a certificate, neither panel can be decided, so both stay hidden.
                this.pnlTipoApparecchio.Visible = false;
                // This branch is reached only before the certificate call of SetData. LoadData
                // itself dereferences certificazione right after this method returns.
                this.pnlTipoPezzoSpeciale.Visible = false;
            }
        }

        /// <summary>
        /// Visualizzazione sul form dei dati
        /// </summary>
        public override void LoadData()
        {
            //disabilito evento
            this.UnSetEvent();

            // Handlers are detached above, so that filling the editors below does not write back
            // into the clone or mark the panel dirty.
            this.RefreshTipologiaSpecifica();

            // The list is cleared first so that entries from a previous load are not appended a
            // second time when the panel is reused for another material.
            this.cmbTipoMateriale.Properties.Items.Clear();
            // The usage list depends on the certificate type, so it is rebuilt on every load. This
            // uses the certificazione from an earlier SetData call with the certificate, which has
            // to come before SetData with the material. Each list starts with the blank
            // NON_INDICATO entry, so an unset kind can still be shown.
            if (this.certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_GAS ||
                this.certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_TERMOIDRAULICO)
            {
                // Gas and thermo-hydraulic certificates share this list. It is the only list with
                // flues, and together with ventilation these are the two kinds for which
                // ShowAlertIntervento can show a warning.
                this.cmbTipoMateriale.Properties.Items.AddRange(new object[] {
                    new ImageComboBoxItem("", (int)TipoImpiegoMateriale.NON_INDICATO),
                    new ImageComboBoxItem("apparecchi e componenti", (int)TipoImpiegoMateriale.APPARECCHIO),
                    new ImageComboBoxItem ("tubazioni",(int)TipoImpiegoMateriale.TUBAZIONE),
                    new ImageComboBoxItem ("pezzi speciali",(int)TipoImpiegoMateriale.PEZZOSPECIALE),
                    new ImageComboBoxItem ("canne fumarie",(int)TipoImpiegoMateriale.CANNAFUMARIACAMINO),
                    new ImageComboBoxItem("aerazione e ventilazione", (int)TipoImpiegoMateriale.AERAZIONEVENTILAZIONE)});
            } 
            else if (this.certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_CLIMATIZZAZIONE)
            {
                // Climate control uses CONDUTTORI_CAVI instead of flues. That kind is not in the
                // linear set of Commit, so on Commit the measurement fields of its references are
                // cleared.
                this.cmbTipoMateriale.Properties.Items.AddRange(new object[] {
                    new ImageComboBoxItem("", (int)TipoImpiegoMateriale.NON_INDICATO),
                    new ImageComboBoxItem ("apparecchi e componenti",(int)TipoImpiegoMateriale.APPARECCHIO),
                    new ImageComboBoxItem ("tubazioni",(int)TipoImpiegoMateriale.TUBAZIONE),
                    new ImageComboBoxItem ("pezzi speciali",(int)TipoImpiegoMateriale.PEZZOSPECIALE),
                    new ImageComboBoxItem ("conduttori/cavi",(int)TipoImpiegoMateriale.CONDUTTORI_CAVI),
                    new ImageComboBoxItem("aerazione e ventilazione",(int)TipoImpiegoMateriale.AERAZIONEVENTILAZIONE)});
            }
            else if (this.certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_ANTINCENDIO)
            {
                // The label reads fire appliances but stores the generic APPARECCHIO value, so the
                // gas-meter and alert logic see the same kind as elsewhere.
                this.cmbTipoMateriale.Properties.Items.AddRange(new object[] {
                    new ImageComboBoxItem("", (int)TipoImpiegoMateriale.NON_INDICATO),
                    new ImageComboBoxItem("apparecchi antincendio", (int)TipoImpiegoMateriale.APPARECCHIO),
                    new ImageComboBoxItem ("tubazioni",(int)TipoImpiegoMateriale.TUBAZIONE)});
            }
            else if (this.certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_RIVELATORI)
            {
                // The "condutture" label stores TUBAZIONE, so Commit copies quantity into length
                // for these references as for pipes.
                this.cmbTipoMateriale.Properties.Items.AddRange(new object[] {
                    new ImageComboBoxItem("", (int)TipoImpiegoMateriale.NON_INDICATO),
                    new ImageComboBoxItem("rivelazione gas", (int)TipoImpiegoMateriale.RIVELATORI_GAS),
                    new ImageComboBoxItem("rivelazione fumo e calore", (int)TipoImpiegoMateriale.RIVELATORI_FUMO),
                    new ImageComboBoxItem ("condutture",(int)TipoImpiegoMateriale.TUBAZIONE)});
            }
            else if (this.certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_ELETTRICO ||
                    this.certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_CANCELLO_BARRIERE ||
                    this.certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_SOLLEVAMENTO)
            {
                // Electrical, gate and lifting certificates share this list. SetData names
                // IMPIANTO_SOLLEVAMENTO in neither visibility branch, so for that type the combo
                // is filled here but stays hidden.
                this.cmbTipoMateriale.Properties.Items.AddRange(new object[] {
                    new ImageComboBoxItem("", (int)TipoImpiegoMateriale.NON_INDICATO),
                    new ImageComboBoxItem("apparecchi e componenti", (int)TipoImpiegoMateriale.APPARECCHIO),
                    new ImageComboBoxItem ("quadri", (int)TipoImpiegoMateriale.QUADRI),
                    new ImageComboBoxItem ("conduttori circuiti dorsali", (int)TipoImpiegoMateriale.CONDUTTORE_DORSALI),
                    new ImageComboBoxItem ("conduttori circuiti terminali", (int)TipoImpiegoMateriale.CONDUTTORE_TERMINALI),
                    new ImageComboBoxItem ("interruttori differenziali dorsali/terminali", (int)TipoImpiegoMateriale.INT_DIFF_DORSALI_TERMINALI),
                    new ImageComboBoxItem ("interruttori magnetotermici dorsali/terminali", (int)TipoImpiegoMateriale.INT_MAGT_DORSALI_TERMINALI),
                    new ImageComboBoxItem ("interruttori magnetotermici differenziali dorsali/terminali", (int)TipoImpiegoMateriale.INT_MAGTDIFF_DORSALI_TERMINALI),
                    new ImageComboBoxItem ("fusibili circuiti dorsali/terminali", (int)TipoImpiegoMateriale.FUSIBILE_DORSALI_TERMINALI),
                    new ImageComboBoxItem ("dispersori di terra", (int)TipoImpiegoMateriale.DISPERSORE_TERRA),
                    new ImageComboBoxItem ("involucri interni", (int)TipoImpiegoMateriale.INVOLUCRO_INTERNO),
                    new ImageComboBoxItem ("involucri esterni", (int)TipoImpiegoMateriale.INVOLUCRO_ESTERNO),
                    new ImageComboBoxItem ("impianti elettronici", (int)TipoImpiegoMateriale.IMPIANTI_ELETTRONICI),
                    new ImageComboBoxItem ("scariche atmosferiche", (int)TipoImpiegoMateriale.SCARICHE_ATMOSFERICHE)});
            }
            else if (this.certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_FOTOVOLTAICO)
            {
                // Same entries as the electrical list except "impianti elettronici". The two
                // conductor kinds are linear for Commit, while the switch, fuse and enclosure
                // kinds are not.
                this.cmbTipoMateriale.Properties.Items.AddRange(new object[] {
                    new ImageComboBoxItem("", (int)TipoImpiegoMateriale.NON_INDICATO),
                    new ImageComboBoxItem("apparecchi e componenti", (int)TipoImpiegoMateriale.APPARECCHIO),
                    new ImageComboBoxItem ("quadri", (int)TipoImpiegoMateriale.QUADRI),
                    new ImageComboBoxItem ("conduttori circuiti dorsali", (int)TipoImpiegoMateriale.CONDUTTORE_DORSALI),
                    new ImageComboBoxItem ("conduttori circuiti terminali", (int)TipoImpiegoMateriale.CONDUTTORE_TERMINALI),
                    new ImageComboBoxItem ("interruttori differenziali dorsali/terminali", (int)TipoImpiegoMateriale.INT_DIFF_DORSALI_TERMINALI),
                    new ImageComboBoxItem ("interruttori magnetotermici dorsali/terminali", (int)TipoImpiegoMateriale.INT_MAGT_DORSALI_TERMINALI),
                    new ImageComboBoxItem ("interruttori magnetotermici differenziali dorsali/terminali", (int)TipoImpiegoMateriale.INT_MAGTDIFF_DORSALI_TERMINALI),
                    new ImageComboBoxItem ("fusibili circuiti dorsali/terminali", (int)TipoImpiegoMateriale.FUSIBILE_DORSALI_TERMINALI),
                    new ImageComboBoxItem ("dispersori di terra", (int)TipoImpiegoMateriale.DISPERSORE_TERRA),
                    new ImageComboBoxItem ("involucri interni", (int)TipoImpiegoMateriale.INVOLUCRO_INTERNO),
                    new ImageComboBoxItem ("involucri esterni", (int)TipoImpiegoMateriale.INVOLUCRO_ESTERNO),
                    new ImageComboBoxItem ("scariche atmosferiche", (int)TipoImpiegoMateriale.SCARICHE_ATMOSFERICHE)});
            }
            else if (certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_ANTENNE_TV)
            {
                // TV distribution cable (CAVO_DISTRIBUZIONE) and the TUBAZIONE-backed conduit
                // entry are both linear for Commit. Antenna and amplification entries have their
                // measurements cleared.
                this.cmbTipoMateriale.Properties.Items.AddRange(new object[] {
                    new ImageComboBoxItem("", (int)TipoImpiegoMateriale.NON_INDICATO),
                    new ImageComboBoxItem("antenna", (int)TipoImpiegoMateriale.ANTENNE_TV),
                    new ImageComboBoxItem ("condutture per impianto TV", (int)TipoImpiegoMateriale.TUBAZIONE),
                    new ImageComboBoxItem ("distribuzione e/o amplificazione", (int)TipoImpiegoMateriale.DISTRIBUZIONE_AMPLIFICAZIONE),
                    new ImageComboBoxItem ("cavo per la distribuzione", (int)TipoImpiegoMateriale.CAVO_DISTRIBUZIONE),
                    new ImageComboBoxItem ("involucri interni", (int)TipoImpiegoMateriale.INVOLUCRO_INTERNO),
                    new ImageComboBoxItem ("involucri esterni", (int)TipoImpiegoMateriale.INVOLUCRO_ESTERNO)});
            }
            else
            {
                // Any certificate type not named above, such as IMPIANTO_IDROSANITARIO, gets this
                // four-entry list.
                this.cmbTipoMateriale.Properties.Items.AddRange(new object[] {
                    new ImageComboBoxItem("", (int)TipoImpiegoMateriale.NON_INDICATO),
                    new ImageComboBoxItem("apparecchi e componenti", (int)TipoImpiegoMateriale.APPARECCHIO),
                    new ImageComboBoxItem ("tubazioni",(int)TipoImpiegoMateriale.TUBAZIONE),
                    new ImageComboBoxItem ("pezzi speciali",(int)TipoImpiegoMateriale.PEZZOSPECIALE)});
            }

            // Power goes straight from the string on the clone into the text box, with no parsing
            // or unit conversion.
            this.txtPotenza.Text = this.materialePraticaClone.Potenza;
            // Item values are the enum cast to int, so EditValue is set as an int here to match
            // one of them.
            this.cmbTipoMateriale.EditValue = ((int)this.materialePraticaClone.TipoImpiegoMateriale);
            // The warning is evaluated for the loaded kind here because the combo handler, which
            // normally refreshes it, is still detached.
            this.ShowAlertIntervento(this.materialePraticaClone.TipoImpiegoMateriale);
            // Filled whatever the visibility of pnlGradoIP, so hiding the panel never loses the
            // stored rating.
            this.txtGradoIP.Text = materialePraticaClone.GradoProtezioneIP;
            // Loaded even when pnlTipoApparecchio is hidden, matching the clone's value.
            this.chkApparecchioIsContatore.Checked = this.materialePraticaClone.ApparecchioIsContatore;
            // The special-fitting combo is driven by position. Its items are ordered so that each
            // index equals its value (0 to 4), and this assumes the EnumTipoPezzoSpeciale values
            // line up with those positions.
            this.cmbTipoPezzoSpeciale.SelectedIndex = (int)materialePraticaClone.TipoPezzoSpeciale;

            // Handlers are reattached only after every editor holds the loaded values. From here
            // on, user edits update the clone and set Dirty.
            this.SetEvent();
            // Runs after SetEvent so the read-only state is reapplied on every load, including
            // loads that follow a change of the ReadOnly setting.
            this.ApplyReadOnly();
        }

        /// <summary>
        /// The code and the description are checked by the general data's panel.
        /// </summary>
        public override bool ValidateData()
        {
            // Power, IP rating, usage kind and the two gas fields edited on this panel are not
            // checked. The result is only that of the embedded general editor.
            return this.ctrlMaterialeUtilizzatoGenerale.ValidateData();
        }

        /// <summary>
        /// Memorizzazione dei dati
        /// </summary>
        public override void Commit()
        {
            //Tipologia di apparecchi per i quali aggiorro il rapporto quantità (calcolo m)
            if (materialePraticaClone.TipoImpiegoMateriale == TipoImpiegoMateriale.TUBAZIONE ||
                materialePraticaClone.TipoImpiegoMateriale == TipoImpiegoMateriale.CANNAFUMARIACAMINO ||
                materialePraticaClone.TipoImpiegoMateriale == TipoImpiegoMateriale.AERAZIONEVENTILAZIONE ||
                materialePraticaClone.TipoImpiegoMateriale == TipoImpiegoMateriale.CAVO_DISTRIBUZIONE ||
                materialePraticaClone.TipoImpiegoMateriale == TipoImpiegoMateriale.CONDUTTORE_DORSALI ||
                materialePraticaClone.TipoImpiegoMateriale == TipoImpiegoMateriale.CONDUTTORE_TERMINALI)
            {
                // Linear kinds (pipes, flues, ventilation, cables, conductors) take their length
                // from the quantity. For example, a quantity of 12 becomes a length of 12 on every
                // reference to this material.
                materialePraticaClone.RiferimentiAlMateriale.ForEach(x => x.Lunghezza = x.Quantita);
            }
            else
            {
                // Every other kind is not measured by length. The pipe-specific fields on each
                // reference are reset to empty or zero, so a kind changed away from a pipe does
                // not keep stale length, diameter, joint, unit or material values.
                materialePraticaClone.RiferimentiAlMateriale.ForEach(x => x.Lunghezza = 0);
                // Each field is reset in its own ForEach pass over the same reference list. The
                // outcome is the same as one pass that clears all eight fields, and an empty list
                // leaves nothing to change.
                materialePraticaClone.RiferimentiAlMateriale.ForEach(x => x.TipoGiunzione = string.Empty);
                // TipoMateriali.Nessuno is the empty value for pipe material, as NON_INDICATO is
                // for the unit below.
                materialePraticaClone.RiferimentiAlMateriale.ForEach(x => x.TipoMaterialeTubazione = TipoMateriali.Nessuno);
                materialePraticaClone.RiferimentiAlMateriale.ForEach(x => x.DiametroDN = 0);
                materialePraticaClone.RiferimentiAlMateriale.ForEach(x => x.DiametroMM = 0);
                // Diameter in inches and the prevailing material are strings, so they are cleared
                // to empty rather than zero.
                materialePraticaClone.RiferimentiAlMateriale.ForEach(x => x.UnitaMisura = EnumUM.NON_INDICATO);
                materialePraticaClone.RiferimentiAlMateriale.ForEach(x => x.DiametroPollici = string.Empty);
                materialePraticaClone.RiferimentiAlMateriale.ForEach(x => x.MaterialePrevalente = string.Empty);
            }

            // This is the only point where edits reach the caller's record. Everything above works
            // on the clone, so the clearing of measurements also lands in the record in this
            // single copy.
            materialePratica.Copy(materialePraticaClone);
        }

        /// <summary>
        /// Applica la modalita d'impostazione in sola lettura
        /// </summary>
        private void ApplyReadOnly()
        {
            // Only the power field follows the ReadOnly setting of the panel.
            this.txtPotenza.Properties.ReadOnly = this.ReadOnly;
        }

        /// <summary>
        /// Imposta gli eventi
        /// </summary>
        private void SetEvent()
        {
            // EditValueChanged is attached once per SetEvent call. The earlier UnSetEvent removes
            // one matching subscription, so the designer's txtPotenza subscription plus this one
            // do not add up across reloads.
            this.txtPotenza.EditValueChanged += new System.EventHandler(this.TxtPotenza_EditValueChanged);
            this.cmbTipoMateriale.EditValueChanged += new System.EventHandler(this.CmbTipoMateriale_EditValueChanged);
            this.txtGradoIP.EditValueChanged += new System.EventHandler(this.TxtGradoIP_EditValueChanged);
            this.chkApparecchioIsContatore.CheckedChanged += new System.EventHandler(this.ChkApparecchioIsContatore_CheckedChanged);
            // The special-fitting combo uses SelectedIndexChanged rather than EditValueChanged,
            // because its handler reads SelectedIndex.
            this.cmbTipoPezzoSpeciale.SelectedIndexChanged += new System.EventHandler(this.CmbTipoPezzoSpeciale_SelectedIndexChanged);
        }

        /// <summary>
        /// Scollega gli eventi
        /// </summary>
        private void UnSetEvent()
        {
            // Removing with -= drops one matching subscription and does nothing if none is
            // attached, so this is harmless on the first LoadData before SetEvent has ever run.
            this.txtPotenza.EditValueChanged -= new System.EventHandler(this.TxtPotenza_EditValueChanged);
            this.cmbTipoMateriale.EditValueChanged -= new System.EventHandler(this.CmbTipoMateriale_EditValueChanged);
            // This removes the SelectedIndexChanged subscription that InitializeComponent
            // attached. SetEvent does not attach it again, so after the first load
            // CmbTipoMateriale_EditValueChanged runs only from EditValueChanged.
            this.cmbTipoMateriale.SelectedIndexChanged -= new System.EventHandler(this.CmbTipoMateriale_EditValueChanged);
            this.txtGradoIP.EditValueChanged -= new System.EventHandler(this.TxtGradoIP_EditValueChanged);
            this.chkApparecchioIsContatore.CheckedChanged -= new System.EventHandler(this.ChkApparecchioIsContatore_CheckedChanged);
            this.cmbTipoPezzoSpeciale.SelectedIndexChanged -= new System.EventHandler(this.CmbTipoPezzoSpeciale_SelectedIndexChanged);
        }

        //Contatore gas
        private void ChkApparecchioIsContatore_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is stored on the clone and marks the panel dirty. It reaches the record
            // only on Commit.
            materialePraticaClone.ApparecchioIsContatore = chkApparecchioIsContatore.Checked;
            // Dirty stays true until the panel is discarded, as LoadData never clears it.
            this.Dirty = true;
        }

        /// <summary>
        /// alert presence of materials that require intervention
        /// </summary>
        /// <param name="tipoImpiegoMateriale"></param>
        private void ShowAlertIntervento(TipoImpiegoMateriale tipoImpiegoMateriale)
        {
            // Stays false for any certificate that is not thermo-hydraulic, so the assignment at
            // the end hides the panel.
            bool showAlert = false;
            // The warning can appear only on a thermo-hydraulic certificate whose general data has
            // the thermo-hydraulic type. For every other certificate or material kind, showAlert
            // stays false and the panel is hidden.
            if (certificazione as CertificazioneImpiantoTermoidraulico is CertificazioneImpiantoTermoidraulico certificazioneTermoidraulico)
            {
                // The type pattern also fails when DatiGenerali is null, which leaves showAlert
                // false.
                if (certificazioneTermoidraulico.DatiGenerali is DatiGeneraliImpiantoTermoidraulico datiGenerali)
                {
                    // Only flues and ventilation are tested. Any other kind, including
                    // NON_INDICATO, leaves showAlert false.
                    if (tipoImpiegoMateriale == TipoImpiegoMateriale.CANNAFUMARIACAMINO)
                    {
                        // The flue warning shows only when the general data holds none of the
                        // interventions with ID 13, 14 or 15. It is hidden once any one of them is
                        // present.
                        showAlert = !datiGenerali.Interventi.Exists(i => i.ID == 13 || i.ID == 14 || i.ID == 15);
                    }
                    else if (tipoImpiegoMateriale == TipoImpiegoMateriale.AERAZIONEVENTILAZIONE)
                    {
                        // The ventilation warning shows only when neither intervention 11 nor
                        // intervention 12 is present.
                        showAlert = !datiGenerali.Interventi.Exists(i => i.ID == 12 || i.ID == 11);
                    }
                }
            }

            // The panel is always assigned, so a previous warning is cleared when the kind changes
            // to one that needs none.
            this.pnlAlertIntervento.Visible = showAlert;
        }

        /// <summary>
        /// Chiamato quando cambia il tipo del pezzo speciale
        /// </summary>
        private void CmbTipoPezzoSpeciale_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This is the reverse of the index mapping in LoadData. Reordering the combo items
            // would change the stored kind.
            materialePraticaClone.TipoPezzoSpeciale = (EnumTipoPezzoSpeciale)this.cmbTipoPezzoSpeciale.SelectedIndex;
            // An index of -1, when no item is selected, would be cast to the enum as -1 unchanged.
            this.Dirty = true;
        }

        /// <summary>
        /// Chiamato quando cambia la gato di protezione IP
        /// </summary>
        private void TxtGradoIP_EditValueChanged(object sender, EventArgs e)
        {
            // The IP rating is kept as free text, exactly as typed.
            materialePraticaClone.GradoProtezioneIP = this.txtGradoIP.Text;
            // Fires on each keystroke, so the clone follows the text continuously rather than only
            // when focus leaves.
            this.Dirty = true;
        }

        /// <summary>
        /// Chiamato quando cambia la potenza
        /// </summary>
        private void TxtPotenza_EditValueChanged(object sender, EventArgs e)
        {
            // Power is kept as free text, exactly as typed.
            materialePraticaClone.Potenza = this.txtPotenza.Text;
            // Also reached through the designer subscription before the first LoadData, which
            // detaches that subscription.
            this.Dirty = true;
        }

        /// <summary>
        /// Chiamato quando cambia il tipo del materiale
        /// </summary>
        private void CmbTipoMateriale_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue holds the boxed int stored in the item, and it unboxes directly to the
            // enum.
            materialePraticaClone.TipoImpiegoMateriale = ((TipoImpiegoMateriale)this.cmbTipoMateriale.EditValue);
            // The warning is refreshed right after the clone changes, so picking flues or
            // ventilation shows or hides it immediately.
            this.ShowAlertIntervento(this.materialePraticaClone.TipoImpiegoMateriale);
            // Set before the panel refresh, so Dirty is true even when the chosen kind changes no
            // visible panel.
            this.Dirty = true;

            // Visibility of the gas-meter and special-fitting panels depends on the new kind, so
            // it is recomputed after the clone is updated.
            this.RefreshTipologiaSpecifica();
        }

        /// <summary>
        /// Dispose degli oggetti utilizzati
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                // components holds the designer-created TitledPanel, which was built with this
                // container.
                components.Dispose();
            }
            // The base class then disposes the child controls and its own resources.
            base.Dispose(disposing);
        }

        #region Generated by design

        /// <summary>
        /// Container for designer components that need disposal. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Titled panel that holds every editor of this control, including the embedded general
        /// editor.
        /// </summary>
        private App.Panels.TitledPanel pnlMaterialePratica;
        private DevExpress.XtraEditors.TextEdit txtPotenza;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lblTipoImpiego;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbTipoMateriale;
        private Praticus.UserControls.ActionLabel icnAlertIntervento;
        /// <summary>
        /// Holds the warning icon and the "Aggiungi intervento" label. Only ShowAlertIntervento
        /// changes its visibility.
        /// </summary>
        private PanelControl pnlAlertIntervento;
        private LabelControl lblAlertIntervento;
        /// <summary>
        /// Groups the IP label and text box so that SetData can show or hide them together.
        /// </summary>
        private PanelControl pnlGradoIP;
        private TextEdit txtGradoIP;
        private LabelControl labelControl4;
        /// <summary>
        /// Embedded editor for the material's general data. It receives both SetData calls and
        /// performs all validation for this panel.
        /// </summary>
        private CtrlMaterialeUtilizzatoGenerale ctrlMaterialeUtilizzatoGenerale;
        /// <summary>
        /// Container for the gas-only panels. Both are docked to the top, and a hidden docked panel
        /// takes no space, so the one visible panel sits at the top.
        /// </summary>
        private PanelControl pnlContainer;
        /// <summary>
        /// Shown only for special fittings on gas certificates.
        /// </summary>
        private PanelControl pnlTipoPezzoSpeciale;
        /// <summary>
        /// Its five items carry values 0 to 4 in the same order as their positions, which the
        /// index-based mapping in LoadData and its handler relies on.
        /// </summary>
        private ImageComboBoxEdit cmbTipoPezzoSpeciale;
        private LabelControl labelControl1;
        /// <summary>
        /// Shown only for appliances on gas certificates. It holds the gas-meter checkbox and its
        /// label.
        /// </summary>
        private PanelControl pnlTipoApparecchio;
        private LabelControl lblTipoApparecchio;
        private CheckEdit chkApparecchioIsContatore;
        /// <summary>
        /// Initializzazione dei controlli sul form
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            this.pnlMaterialePratica = new App.Panels.TitledPanel(this.components);
            this.pnlContainer = new DevExpress.XtraEditors.PanelControl();
            this.pnlTipoPezzoSpeciale = new DevExpress.XtraEditors.PanelControl();
            this.cmbTipoPezzoSpeciale = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pnlTipoApparecchio = new DevExpress.XtraEditors.PanelControl();
            this.chkApparecchioIsContatore = new DevExpress.XtraEditors.CheckEdit();
            this.lblTipoApparecchio = new DevExpress.XtraEditors.LabelControl();
            this.ctrlMaterialeUtilizzatoGenerale = new Praticus.UserControls.CtrlMaterialeUtilizzatoGenerale();
            this.pnlGradoIP = new DevExpress.XtraEditors.PanelControl();
            this.txtGradoIP = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.pnlAlertIntervento = new DevExpress.XtraEditors.PanelControl();
            this.lblAlertIntervento = new DevExpress.XtraEditors.LabelControl();
            this.icnAlertIntervento = new Praticus.UserControls.ActionLabel();
            this.lblTipoImpiego = new DevExpress.XtraEditors.LabelControl();
            this.cmbTipoMateriale = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtPotenza = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleContainerEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditorEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditorBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditorMandatory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditorReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleContainerMainPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleContainerPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleContainerHighlight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleHyperLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMaterialePratica)).BeginInit();
            this.pnlMaterialePratica.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).BeginInit();
            this.pnlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTipoPezzoSpeciale)).BeginInit();
            this.pnlTipoPezzoSpeciale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoPezzoSpeciale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTipoApparecchio)).BeginInit();
            this.pnlTipoApparecchio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkApparecchioIsContatore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGradoIP)).BeginInit();
            this.pnlGradoIP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGradoIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAlertIntervento)).BeginInit();
            this.pnlAlertIntervento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoMateriale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPotenza.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlMaterialePratica);
            this.pnlMain.Size = new System.Drawing.Size(632, 253);
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            this.ctrlHeader1.Size = new System.Drawing.Size(632, 27);
            this.ctrlHeader1.Titolo = "Materiale o componente";
            // 
            // styleControllerHeader
            // 
            this.styleControllerHeader.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleControllerHeader.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleControllerHeader.Appearance.Options.UseBackColor = true;
            this.styleControllerHeader.Appearance.Options.UseForeColor = true;
            // 
            // styleContainerEnabled
            // 
            this.styleContainerEnabled.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleContainerEnabled.Appearance.Options.UseFont = true;
            this.styleContainerEnabled.Appearance.Options.UseForeColor = true;
            // 
            // styleEditorEnabled
            // 
            this.styleEditorEnabled.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleEditorEnabled.Appearance.Options.UseForeColor = true;
            // 
            // styleEditorBold
            // 
            this.styleEditorBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorBold.Appearance.Options.UseFont = true;
            this.styleEditorBold.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditorBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorBold.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditorBold.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditorBold.AppearanceDisabled.Options.UseFont = true;
            this.styleEditorBold.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditorBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorBold.AppearanceDropDown.Options.UseFont = true;
            this.styleEditorBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorBold.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEditorBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorBold.AppearanceFocused.Options.UseFont = true;
            this.styleEditorBold.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditorBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorBold.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleEditorBold.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleEditorMandatory
            // 
            this.styleEditorMandatory.Appearance.BackColor = System.Drawing.Color.White;
            this.styleEditorMandatory.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorMandatory.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleEditorMandatory.Appearance.Options.UseBackColor = true;
            this.styleEditorMandatory.Appearance.Options.UseFont = true;
            this.styleEditorMandatory.Appearance.Options.UseForeColor = true;
            this.styleEditorMandatory.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditorMandatory.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorMandatory.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditorMandatory.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditorMandatory.AppearanceDisabled.Options.UseFont = true;
            this.styleEditorMandatory.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditorMandatory.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorMandatory.AppearanceDropDown.Options.UseFont = true;
            this.styleEditorMandatory.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorMandatory.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEditorMandatory.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorMandatory.AppearanceFocused.Options.UseFont = true;
            this.styleEditorMandatory.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorMandatory.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleEditorReadOnly
            // 
            this.styleEditorReadOnly.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditorReadOnly.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditorReadOnly.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditorReadOnly.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditorReadOnly.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditorReadOnly.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleContainerPanel
            // 
            this.styleContainerPanel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleContainerPanel.Appearance.Options.UseFont = true;
            this.styleContainerPanel.Appearance.Options.UseForeColor = true;
            // 
            // styleContainerMainPanel
            // 
            this.styleContainerMainPanel.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleContainerMainPanel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleContainerMainPanel.Appearance.Options.UseFont = true;
            this.styleContainerMainPanel.Appearance.Options.UseForeColor = true;
            this.styleContainerMainPanel.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleContainerMainPanel.AppearanceDisabled.Options.UseFont = true;
            this.styleContainerMainPanel.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleContainerMainPanel.AppearanceDropDown.Options.UseFont = true;
            this.styleContainerMainPanel.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleContainerMainPanel.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleContainerMainPanel.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleContainerMainPanel.AppearanceFocused.Options.UseFont = true;
            this.styleContainerMainPanel.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleContainerMainPanel.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleContainerHighlight
            // 
            this.styleContainerHighlight.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleContainerHighlight.Appearance.Options.UseForeColor = true;
            // 
            // styleHyperLink
            // 
            this.styleHyperLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleHyperLink.Appearance.Options.UseFont = true;
            this.styleHyperLink.Appearance.Options.UseForeColor = true;
            // 
            // pnlMaterialePratica
            // 
            this.pnlMaterialePratica.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMaterialePratica.Controls.Add(this.pnlContainer);
            this.pnlMaterialePratica.Controls.Add(this.ctrlMaterialeUtilizzatoGenerale);
            this.pnlMaterialePratica.Controls.Add(this.pnlGradoIP);
            this.pnlMaterialePratica.Controls.Add(this.pnlAlertIntervento);
            this.pnlMaterialePratica.Controls.Add(this.lblTipoImpiego);
            this.pnlMaterialePratica.Controls.Add(this.cmbTipoMateriale);
            this.pnlMaterialePratica.Controls.Add(this.labelControl6);
            this.pnlMaterialePratica.Controls.Add(this.txtPotenza);
            this.pnlMaterialePratica.Location = new System.Drawing.Point(8, 6);
            this.pnlMaterialePratica.Name = "pnlMaterialePratica";
            this.pnlMaterialePratica.PanelLineStyleController = null;
            this.pnlMaterialePratica.Size = new System.Drawing.Size(616, 240);
            this.pnlMaterialePratica.TabIndex = 0;
            this.pnlMaterialePratica.Title = "Dati generali";
            this.pnlMaterialePratica.TitleStyleController = null;
            this.pnlMaterialePratica.UseDefaultStyle = true;
            // 
            // pnlContainer
            // 
            this.pnlContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlContainer.Controls.Add(this.pnlTipoPezzoSpeciale);
            this.pnlContainer.Controls.Add(this.pnlTipoApparecchio);
            this.pnlContainer.Location = new System.Drawing.Point(0, 192);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.Size = new System.Drawing.Size(616, 52);
            this.pnlContainer.TabIndex = 32;
            // 
            // pnlTipoPezzoSpeciale
            // 
            this.pnlTipoPezzoSpeciale.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTipoPezzoSpeciale.Controls.Add(this.cmbTipoPezzoSpeciale);
            this.pnlTipoPezzoSpeciale.Controls.Add(this.labelControl1);
            this.pnlTipoPezzoSpeciale.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTipoPezzoSpeciale.Location = new System.Drawing.Point(0, 24);
            this.pnlTipoPezzoSpeciale.Name = "pnlTipoPezzoSpeciale";
            this.pnlTipoPezzoSpeciale.Size = new System.Drawing.Size(616, 24);
            this.pnlTipoPezzoSpeciale.TabIndex = 33;
            this.pnlTipoPezzoSpeciale.Visible = false;
            // 
            // cmbTipoPezzoSpeciale
            // 
            this.cmbTipoPezzoSpeciale.EditValue = "Apparecchi e componenti";
            this.cmbTipoPezzoSpeciale.EnterMoveNextControl = true;
            this.cmbTipoPezzoSpeciale.Location = new System.Drawing.Point(112, 4);
            this.cmbTipoPezzoSpeciale.Name = "cmbTipoPezzoSpeciale";
            this.cmbTipoPezzoSpeciale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoPezzoSpeciale.Properties.DropDownRows = 5;
            this.cmbTipoPezzoSpeciale.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Altro", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Punto di inizio", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Presa pressione", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Valvola/Rubinetto generale", 3, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Punto terminale", 4, 4)});
            this.cmbTipoPezzoSpeciale.Size = new System.Drawing.Size(304, 20);
            this.cmbTipoPezzoSpeciale.StyleController = this.styleEditorReadOnly;
            this.cmbTipoPezzoSpeciale.TabIndex = 31;
            this.cmbTipoPezzoSpeciale.ToolTip = "Indicare il tipo di pezzo speciale";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1.Location = new System.Drawing.Point(16, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(88, 20);
            this.labelControl1.StyleController = this.styleContainerHighlight;
            this.labelControl1.TabIndex = 32;
            this.labelControl1.Text = "Tipo pezzo spec.";
            // 
            // pnlTipoApparecchio
            // 
            this.pnlTipoApparecchio.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTipoApparecchio.Controls.Add(this.chkApparecchioIsContatore);
            this.pnlTipoApparecchio.Controls.Add(this.lblTipoApparecchio);
            this.pnlTipoApparecchio.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTipoApparecchio.Location = new System.Drawing.Point(0, 0);
            this.pnlTipoApparecchio.Name = "pnlTipoApparecchio";
            this.pnlTipoApparecchio.Size = new System.Drawing.Size(616, 24);
            this.pnlTipoApparecchio.TabIndex = 31;
            this.pnlTipoApparecchio.Visible = false;
            // 
            // chkApparecchioIsContatore
            // 
            this.chkApparecchioIsContatore.Location = new System.Drawing.Point(112, 3);
            this.chkApparecchioIsContatore.Name = "chkApparecchioIsContatore";
            this.chkApparecchioIsContatore.Properties.Caption = "";
            this.chkApparecchioIsContatore.Size = new System.Drawing.Size(16, 19);
            this.chkApparecchioIsContatore.TabIndex = 33;
            // 
            // lblTipoApparecchio
            // 
            this.lblTipoApparecchio.Appearance.Options.UseTextOptions = true;
            this.lblTipoApparecchio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTipoApparecchio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblTipoApparecchio.Location = new System.Drawing.Point(16, 4);
            this.lblTipoApparecchio.Name = "lblTipoApparecchio";
            this.lblTipoApparecchio.Size = new System.Drawing.Size(88, 20);
            this.lblTipoApparecchio.StyleController = this.styleContainerHighlight;
            this.lblTipoApparecchio.TabIndex = 32;
            this.lblTipoApparecchio.Text = "Contatore gas";
            // 
            // ctrlMaterialeUtilizzatoGenerale
            // 
            this.ctrlMaterialeUtilizzatoGenerale.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlMaterialeUtilizzatoGenerale.Appearance.Options.UseFont = true;
            this.ctrlMaterialeUtilizzatoGenerale.AutoScroll = true;
            this.ctrlMaterialeUtilizzatoGenerale.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlMaterialeUtilizzatoGenerale.HeaderVisible = false;
            this.ctrlMaterialeUtilizzatoGenerale.Location = new System.Drawing.Point(8, 24);
            this.ctrlMaterialeUtilizzatoGenerale.Name = "ctrlMaterialeUtilizzatoGenerale";
            this.ctrlMaterialeUtilizzatoGenerale.ReadOnly = false;
            this.ctrlMaterialeUtilizzatoGenerale.Size = new System.Drawing.Size(600, 120);
            this.ctrlMaterialeUtilizzatoGenerale.TabIndex = 0;
            this.ctrlMaterialeUtilizzatoGenerale.Titolo = "Materiale o componente";
            // 
            // pnlGradoIP
            // 
            this.pnlGradoIP.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlGradoIP.Controls.Add(this.txtGradoIP);
            this.pnlGradoIP.Controls.Add(this.labelControl4);
            this.pnlGradoIP.Location = new System.Drawing.Point(328, 144);
            this.pnlGradoIP.Name = "pnlGradoIP";
            this.pnlGradoIP.Size = new System.Drawing.Size(280, 28);
            this.pnlGradoIP.TabIndex = 2;
            this.pnlGradoIP.Visible = false;
            // 
            // txtGradoIP
            // 
            this.txtGradoIP.EnterMoveNextControl = true;
            this.txtGradoIP.Location = new System.Drawing.Point(120, 4);
            this.txtGradoIP.Name = "txtGradoIP";
            this.txtGradoIP.Size = new System.Drawing.Size(160, 20);
            this.txtGradoIP.StyleController = this.styleEditorReadOnly;
            this.txtGradoIP.TabIndex = 1;
            this.txtGradoIP.ToolTip = "Grado IP se contenitore";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl4.Location = new System.Drawing.Point(32, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(80, 20);
            this.labelControl4.StyleController = this.styleContainerHighlight;
            this.labelControl4.TabIndex = 16;
            this.labelControl4.Text = "Grado IP";
            // 
            // pnlAlertIntervento
            // 
            this.pnlAlertIntervento.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlAlertIntervento.Controls.Add(this.lblAlertIntervento);
            this.pnlAlertIntervento.Controls.Add(this.icnAlertIntervento);
            this.pnlAlertIntervento.Location = new System.Drawing.Point(424, 172);
            this.pnlAlertIntervento.Name = "pnlAlertIntervento";
            this.pnlAlertIntervento.Size = new System.Drawing.Size(144, 24);
            this.pnlAlertIntervento.TabIndex = 30;
            this.pnlAlertIntervento.Visible = false;
            // 
            // lblAlertIntervento
            // 
            this.lblAlertIntervento.Location = new System.Drawing.Point(24, 5);
            this.lblAlertIntervento.Name = "lblAlertIntervento";
            this.lblAlertIntervento.Size = new System.Drawing.Size(94, 13);
            this.lblAlertIntervento.StyleController = this.styleContainerHighlight;
            this.lblAlertIntervento.TabIndex = 30;
            this.lblAlertIntervento.Text = "Aggiungi intervento";
            // 
            // icnAlertIntervento
            // 
            this.icnAlertIntervento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.icnAlertIntervento.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.icnAlertIntervento.Appearance.FontSizeDelta = 2;
            this.icnAlertIntervento.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(95)))), ((int)(((byte)(200)))));
            this.icnAlertIntervento.Appearance.Image = global::Praticus.Properties.Resources.Warning;
            this.icnAlertIntervento.Appearance.Options.UseBackColor = true;
            this.icnAlertIntervento.Appearance.Options.UseFont = true;
            this.icnAlertIntervento.Appearance.Options.UseForeColor = true;
            this.icnAlertIntervento.Appearance.Options.UseImage = true;
            this.icnAlertIntervento.Appearance.Options.UseTextOptions = true;
            this.icnAlertIntervento.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.icnAlertIntervento.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.icnAlertIntervento.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.icnAlertIntervento.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.icnAlertIntervento.GruppoAssociato = null;
            this.icnAlertIntervento.InputAssociato = null;
            this.icnAlertIntervento.Location = new System.Drawing.Point(0, 0);
            this.icnAlertIntervento.Name = "icnAlertIntervento";
            this.icnAlertIntervento.Size = new System.Drawing.Size(20, 20);
            this.icnAlertIntervento.TabIndex = 0;
            this.icnAlertIntervento.Text = " ";
            this.icnAlertIntervento.ToolTip = "Consulta l\'help...";
            // 
            // lblTipoImpiego
            // 
            this.lblTipoImpiego.Appearance.Options.UseTextOptions = true;
            this.lblTipoImpiego.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTipoImpiego.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblTipoImpiego.Location = new System.Drawing.Point(16, 172);
            this.lblTipoImpiego.Name = "lblTipoImpiego";
            this.lblTipoImpiego.Size = new System.Drawing.Size(88, 20);
            this.lblTipoImpiego.StyleController = this.styleContainerHighlight;
            this.lblTipoImpiego.TabIndex = 28;
            this.lblTipoImpiego.Text = "Tipo impiego";
            // 
            // cmbTipoMateriale
            // 
            this.cmbTipoMateriale.EditValue = "Apparecchi e componenti";
            this.cmbTipoMateriale.EnterMoveNextControl = true;
            this.cmbTipoMateriale.Location = new System.Drawing.Point(112, 172);
            this.cmbTipoMateriale.Name = "cmbTipoMateriale";
            this.cmbTipoMateriale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoMateriale.Properties.DropDownRows = 6;
            this.cmbTipoMateriale.Size = new System.Drawing.Size(304, 20);
            this.cmbTipoMateriale.StyleController = this.styleEditorReadOnly;
            this.cmbTipoMateriale.TabIndex = 3;
            this.cmbTipoMateriale.ToolTip = "Indicare il tipo di impiego del materiale";
            this.cmbTipoMateriale.SelectedIndexChanged += new System.EventHandler(this.CmbTipoMateriale_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl6.Location = new System.Drawing.Point(24, 148);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(80, 20);
            this.labelControl6.StyleController = this.styleContainerHighlight;
            this.labelControl6.TabIndex = 15;
            this.labelControl6.Text = "Potenza (kW)";
            // 
            // txtPotenza
            // 
            this.txtPotenza.EnterMoveNextControl = true;
            this.txtPotenza.Location = new System.Drawing.Point(112, 148);
            this.txtPotenza.Name = "txtPotenza";
            this.txtPotenza.Size = new System.Drawing.Size(160, 20);
            this.txtPotenza.StyleController = this.styleEditorReadOnly;
            toolTipItem2.Text = "Potenza";
            superToolTip3.Items.Add(toolTipItem2);
            this.txtPotenza.SuperTip = superToolTip3;
            this.txtPotenza.TabIndex = 1;
            this.txtPotenza.ToolTip = "Potenza";
            this.txtPotenza.EditValueChanged += new System.EventHandler(this.TxtPotenza_EditValueChanged);
            // 
            // CtrlMaterialeUtilizzato
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.Name = "CtrlMaterialeUtilizzato";
            this.Size = new System.Drawing.Size(632, 280);
            this.Titolo = "Materiale o componente";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleContainerEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditorEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditorBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditorMandatory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditorReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleContainerMainPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleContainerPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleContainerHighlight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleHyperLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMaterialePratica)).EndInit();
            this.pnlMaterialePratica.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).EndInit();
            this.pnlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTipoPezzoSpeciale)).EndInit();
            this.pnlTipoPezzoSpeciale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoPezzoSpeciale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTipoApparecchio)).EndInit();
            this.pnlTipoApparecchio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkApparecchioIsContatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGradoIP)).EndInit();
            this.pnlGradoIP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtGradoIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAlertIntervento)).EndInit();
            this.pnlAlertIntervento.ResumeLayout(false);
            this.pnlAlertIntervento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoMateriale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPotenza.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
