/*
 * Edits a document's building address and the data for its information sign, moving values between
 * the edit controls and the Documento held in po. SetData takes the Documento and calls LoadData,
 * which fills the comune lookup and every field while the loading flag keeps the change handlers
 * quiet; Commit writes the fields back. Checking the print box enables the sign fields, builds
 * them from the document's committente, impresa and tecnico, raises StampaCartelloInformativoEvent
 * and shows the result; unchecking clears and disables them. User edits set isModified, and most
 * of them also raise IsModifiedEvent.
 */
namespace Praticus.UserControls {
  using System;
  using System.Windows.Forms;
  using VectorDraw.Professional.Vector;
  using VectorDraw.Serialize;
  using VectorDraw.Professional.vdDocuments;
  using VectorDraw.Professional.vdFigures;
  using VectorDraw.Professional.vdPrimaries;
  using VectorDraw.Professional.vdCollections;
  using VectorDraw.Professional.vdObjects;
  using VectorDraw.Professional.Constants;
  using VectorDraw.Geometry;
  using VectorDraw.Generics;
  using DevExpress.XtraEditors;
  using DevExpress.XtraEditors.Controls;
  using DevExpress.Utils;
  using System.Collections.Generic;
  using Praticus.Common;
  using Praticus.Biz;
  using Praticus.Event;
  using Praticus.Resources;
  using Praticus.Properties;
  public partial class CtrlDatiEdificio : CtrlBasePraticus {
        /// <summary>
        /// Set true by the edit handlers and reset to false after SetData has loaded a document.
        /// </summary>
        private bool isModified;
    /// <summary>
    /// The same list instance stays bound as cmbComune's DataSource; LoadElencoComuni clears and
    /// refills it rather than replacing it.
    /// </summary>
    private List<Comune> comuniEdificio = new List<Comune>();
    public CtrlDatiEdificio() {
      InitializeComponent();
      HelpFile = HelpFiles.CtrlDatiEdificio;
    }
    #region Eventi
    public event DragEventHandler DragDropNode;
    /// <summary>
    /// Raises DragDropNode only when it has subscribers.
    /// </summary>
    public void OnDragDropNode(DragEventArgs e) { if (DragDropNode != null)DragDropNode(this,e); }
    public event EventHandler<StampaCIEventArgs> StampaCartelloInformativoEvent;
    /// <summary>
    /// The event argument tells subscribers whether the sign is being added (true) or removed
    /// (false); it is raised from CartelloInformativo.
    /// </summary>
    public void OnStampaCartelloInformativoEvent(StampaCIEventArgs e) { if (StampaCartelloInformativoEvent != null)StampaCartelloInformativoEvent(this,e); }
    #endregion
    #region Implementazione BASE
    /// <summary>
    /// Anything that is not a Documento is ignored, leaving po and the fields as they were.
    /// isModified is reset after loading because filling the controls is not a user edit.
    /// </summary>
    public override void SetData(object obj) { 
      if(obj is Documento) {
        this.po = obj as Documento; 
        LoadData(); 
        this.isModified = false;
      } 
    }
    public override void Commit() {
      base.Commit();
      this.po.Edificio.Indirizzo = this.txtIndirizzo.Text;
      this.po.Edificio.Provincia = this.txtProvincia.Text;
      // With no selection both the comune name and its code are stored as empty strings, so the
      // two never disagree.
      if(this.cmbComune.EditValue  != null) {
 	      this.po.Edificio.Comune = ((Comune)this.cmbComune.EditValue).Nome;
        this.po.Edificio.CodiceComune = ((Comune)this.cmbComune.EditValue).CodiceComune;
      }
      else {
        this.po.Edificio.Comune = string.Empty;
        this.po.Edificio.CodiceComune = string.Empty;
      }
      this.po.Edificio.CAP = this.txtCAP.Text;
      this.po.Edificio.NumeroCivico = this.txtNumeroCivicoEdificio.Text;
      this.po.Edificio.Piano = this.txtPianoEdificio.Text;
      this.po.Edificio.Interno = this.txtInternoEdificio.Text;
      this.po.Edificio.Denominazione = this.txtDenominazione.Text;
      // The sign fields are copied even when disabled; after DisabilitaCI they hold empty strings,
      // so those are what get stored.
      this.po.StampaCartelloInformativo = this.chkStampaCI.Checked;
      this.po.CartelloInformativo.Committente = this.txtCommittente.Text;
      this.po.CartelloInformativo.DIANumero = this.txtDIANumero.Text;
      this.po.CartelloInformativo.Impresa = this.txtImpresa.Text;
      this.po.CartelloInformativo.Professionista = this.txtProgettista.Text;
      this.po.CartelloInformativo.ResponsabileTecnico = this.txtResponsabileTecnico.Text;
      this.po.CartelloInformativo.Sede = this.txtSede.Text;
      this.po.CartelloInformativo.TitolareImpresa = this.txtTitolareImpresa.Text;
      this.po.CartelloInformativo.IscrizioneAlbo = this.txtIscrizioneAlbo.Text;
      this.po.CartelloInformativo.IscrizioneCCIAA = this.txtIscrizioneCCIAA.Text;
      // Dates are stored as the editors' display text, not as DateTime values.
      this.po.CartelloInformativo.DataFineLavori = this.dataFineLavori.Text;
      this.po.CartelloInformativo.DataInizioLavori = this.dataInizioLavori.Text;
      this.po.CartelloInformativo.OggettoLavori = this.txtOggettoLavori.Text;
      this.po.CartelloInformativo.ProvinciaSede = this.txtProvinciaDittaCartelloInformativo.Text;
    }
    /// <summary>
    /// loading stays true for the whole fill so EditValueChanged handlers neither mark the control
    /// modified nor overwrite province and CAP from the selected comune. The list is loaded first
    /// so the lookup has its DataSource before SelectComune runs.
    /// </summary>
    public override void LoadData() {
      this.loading = true;
      LoadElencoComuni();
      this.txtIndirizzo.EditValue = this.po.Edificio.Indirizzo;
      this.txtProvincia.EditValue = this.po.Edificio.Provincia;
      SelectComune(this.cmbComune,this.po.Edificio.Comune, this.po.Edificio.CAP);
      this.txtCAP.EditValue = this.po.Edificio.CAP;
      this.txtNumeroCivicoEdificio.EditValue = this.po.Edificio.NumeroCivico;
      this.txtPianoEdificio.EditValue = this.po.Edificio.Piano;
      this.txtInternoEdificio.EditValue = this.po.Edificio.Interno;
      // Setting Checked while loading skips the handler's logic, so the enabled state is applied
      // here directly. DisabilitaCI empties the sign fields, but the lines below refill them from
      // the stored values.
      if(this.po.StampaCartelloInformativo) {
        this.chkStampaCI.Checked = true;
        AbilitaCI();
      }
      else {
        this.chkStampaCI.Checked = false;
        DisabilitaCI();
      }
      this.txtCommittente.Text = this.po.CartelloInformativo.Committente;
      this.txtDIANumero.Text = this.po.CartelloInformativo.DIANumero;
      this.txtImpresa.Text = this.po.CartelloInformativo.Impresa;
      this.txtProgettista.Text = this.po.CartelloInformativo.Professionista;
      this.txtResponsabileTecnico.Text = this.po.CartelloInformativo.ResponsabileTecnico;
      this.txtSede.Text = this.po.CartelloInformativo.Sede;
      this.txtTitolareImpresa.Text = this.po.CartelloInformativo.TitolareImpresa;
      this.txtIscrizioneAlbo.Text = this.po.CartelloInformativo.IscrizioneAlbo;
      this.txtIscrizioneCCIAA.Text = this.po.CartelloInformativo.IscrizioneCCIAA;
      this.dataFineLavori.Text = this.po.CartelloInformativo.DataFineLavori;
      this.dataInizioLavori.Text = this.po.CartelloInformativo.DataInizioLavori;
      this.txtOggettoLavori.Text = this.po.CartelloInformativo.OggettoLavori;
      this.txtProvinciaDittaCartelloInformativo.Text = this.po.CartelloInformativo.ProvinciaSede;
      this.txtDenominazione.Text = this.po.Edificio.Denominazione;
      this.loading = false;
    }

    /// <summary>
    /// Enables the thirteen sign editors and the update button together.
    /// </summary>
    private void AbilitaCI() {
      this.txtOggettoLavori.Enabled = this.btnAggiornaDati.Enabled = this.txtProvinciaDittaCartelloInformativo.Enabled = this.dataInizioLavori.Enabled = this.dataFineLavori.Enabled = this.txtIscrizioneCCIAA.Enabled = this.txtIscrizioneAlbo.Enabled = this.txtTitolareImpresa.Enabled = this.txtResponsabileTecnico.Enabled = this.txtProgettista.Enabled = this.txtSede.Enabled = this.txtImpresa.Enabled = this.txtDIANumero.Enabled = this.txtCommittente.Enabled = true;
    }

    private void DisabilitaCI() {
      this.txtOggettoLavori.Enabled = this.btnAggiornaDati.Enabled = this.txtProvinciaDittaCartelloInformativo.Enabled = this.dataInizioLavori.Enabled = this.dataFineLavori.Enabled = this.txtIscrizioneCCIAA.Enabled = this.txtIscrizioneAlbo.Enabled = this.txtTitolareImpresa.Enabled = this.txtResponsabileTecnico.Enabled = this.txtProgettista.Enabled = this.txtSede.Enabled = this.txtImpresa.Enabled = this.txtDIANumero.Enabled = this.txtCommittente.Enabled = false;
      // Not wrapped in loading, so when called from the checkbox handler each cleared text field
      // fires its change handler.
      this.txtOggettoLavori.Text = this.txtProvinciaDittaCartelloInformativo.Text = this.dataInizioLavori.Text = this.dataFineLavori.Text = this.txtIscrizioneCCIAA.Text = this.txtIscrizioneAlbo.Text = this.txtTitolareImpresa.Text = this.txtResponsabileTecnico.Text = this.txtProgettista.Text = this.txtSede.Text = this.txtImpresa.Text = this.txtDIANumero.Text = this.txtCommittente.Text = string.Empty; 
    }

    private void CartelloInformativo(bool aggiungi) {
      OnStampaCartelloInformativoEvent(new StampaCIEventArgs(aggiungi));
    }

    /// <summary>
    /// Carica la lista dei comuni
    /// </summary>
    private void LoadElencoComuni() {
      Comune comuneEdificio = null;
      // The list comes from the data store for the building's stored comune code.
      List<Comune> comuni = DataStoreManager.GetListaComuni(po.Edificio.CodiceComune, out comuneEdificio);
      this.comuniEdificio.Clear();
      this.comuniEdificio.AddRange(comuni);
      this.cmbComune.Properties.DataSource = this.comuniEdificio;
    }

    /// <summary>
    /// Composizione dati del cartello informativo
    /// </summary>
    private void AggiornaDati() {
      // Writes straight into po.CartelloInformativo; names are formed as "surname name", so Rossi
      // and Mario give "Rossi Mario". DIANumero, the dates and OggettoLavori are left untouched.
      this.po.CartelloInformativo.Committente = string.Format("{0} {1}", this.po.Committente.Cognome, this.po.Committente.Nome);
      this.po.CartelloInformativo.ResponsabileTecnico = string.Format("{0} {1}", this.po.Impresa.CognomeRT, this.po.Impresa.NomeRT);
      this.po.CartelloInformativo.Impresa = this.po.Impresa.RagioneSocialeDitta;
      this.po.CartelloInformativo.IscrizioneCCIAA = this.po.Impresa.NIscrizioneCCIAA;
      this.po.CartelloInformativo.Professionista = string.Format("{0} {1}", this.po.Tecnico.Cognome, this.po.Tecnico.Nome);
      this.po.CartelloInformativo.IscrizioneAlbo = this.po.Tecnico.Albo;
      this.po.CartelloInformativo.TitolareImpresa = string.Format("{0} {1}", this.po.Impresa.CognomeTitolare, this.po.Impresa.NomeTitolare);
      // Address and comune are joined with a comma: "Via Roma 1" and "Milano" give "Via Roma 1,
      // Milano", and only "Milano" gives ", Milano"; both empty store an empty string.
      if(this.po.Impresa.IndirizzoDitta.Length > 0 || this.po.Impresa.ComuneDitta.Length > 0) {
        this.po.CartelloInformativo.Sede = string.Format("{0}, {1}", this.po.Impresa.IndirizzoDitta, this.po.Impresa.ComuneDitta);
      }
      else {
        this.po.CartelloInformativo.Sede = string.Empty;
      }
      this.po.CartelloInformativo.ProvinciaSede = this.po.Impresa.ProvinciaDitta;
    }

    /// <summary>
    /// Visualizza i dati del cartello informativo
    /// </summary>
    private void CaricaDati() {
      // Runs under loading so redisplaying the model does not count as a user edit.
      this.loading = true;
      this.txtCommittente.Text = this.po.CartelloInformativo.Committente;
      this.txtDIANumero.Text = this.po.CartelloInformativo.DIANumero;
      this.txtImpresa.Text = this.po.CartelloInformativo.Impresa;
      this.txtProgettista.Text = this.po.CartelloInformativo.Professionista;
      this.txtResponsabileTecnico.Text = this.po.CartelloInformativo.ResponsabileTecnico;
      this.txtSede.Text = this.po.CartelloInformativo.Sede;
      this.txtTitolareImpresa.Text = this.po.CartelloInformativo.TitolareImpresa;
      this.txtIscrizioneAlbo.Text = this.po.CartelloInformativo.IscrizioneAlbo;
      this.txtIscrizioneCCIAA.Text = this.po.CartelloInformativo.IscrizioneCCIAA;
      this.dataFineLavori.Text = this.po.CartelloInformativo.DataFineLavori;
      this.dataInizioLavori.Text = this.po.CartelloInformativo.DataInizioLavori;
      this.txtOggettoLavori.Text = this.po.CartelloInformativo.OggettoLavori;
      this.txtProvinciaDittaCartelloInformativo.Text = this.po.CartelloInformativo.ProvinciaSede;
      this.loading = false;
    }

    /// <summary>
    /// Selecting a comune copies its province and CAP into the read-only province field and the CAP
    /// field; clearing the selection empties both.
    /// </summary>
    private void cmbComune_EditValueChanged(object sender, EventArgs e) {
      if(!this.loading) {
        Comune c = this.cmbComune.EditValue as Comune;
        if(c!=null) {
          this.txtProvincia.EditValue = c.Provincia;
          this.txtCAP.EditValue = c.CAP;
        }
        else {
          this.txtProvincia.EditValue = null;
          this.txtCAP.EditValue = null;
        }
        this.isModified = true;
        this.IsModifiedEvent(new ModifiedDataEventArgs(true));
      }
    }

    private void chkStampaCI_CheckedChanged(object sender, EventArgs e) {
      if(!this.loading) {
        // AbilitaCI runs before AggiornaDati and CaricaDati, so the fields are enabled before
        // being filled from the rebuilt model and the event is raised in between.
        if(this.chkStampaCI.Checked) {
          AbilitaCI();
          AggiornaDati();
          CartelloInformativo(true);
        }
        else {
          DisabilitaCI();
          CartelloInformativo(false);
        }
        CaricaDati();
        this.isModified = true;
        IsModifiedEvent(new ModifiedDataEventArgs(true));
      }
    }

    private void txtGenerico_EditValueChanged(object sender, EventArgs e) {
      if(!this.loading) {
        this.isModified = true;
        IsModifiedEvent(new ModifiedDataEventArgs(true));
      }
    }

    /// <summary>
    /// Both date handlers set isModified only and raise no IsModifiedEvent.
    /// </summary>
    private void dataFineLavori_EditValueChanged(object sender, EventArgs e) {
      if(!this.loading)this.isModified = true;
    }

    private void dataInizioLavori_EditValueChanged(object sender, EventArgs e) {
      if(!this.loading)this.isModified = true;
    }
    #endregion

    /// <summary>
    /// Acts only when a comune is selected and the user confirms. Setting EditValue to null already
    /// runs cmbComune_EditValueChanged, which clears province and CAP and raises the modified
    /// event.
    /// </summary>
    private void btnReimpostaComune_Click(object sender, EventArgs e) {
      if(this.cmbComune.EditValue != null) {
        if(Praticus.Global.Core.ManageMessage.Question("Annullare i dati sul comune dell'edificio?", false)==DialogResult.Yes) {
          this.cmbComune.EditValue = null;
          this.txtProvincia.Text = string.Empty;
          this.txtCAP.Text = string.Empty;
        }
      }
    }

    /// <summary>
    /// Commit first pushes typed values such as DIANumero, the dates and OggettoLavori into the
    /// model, so CaricaDati shows them again instead of older stored values once AggiornaDati has
    /// rebuilt the derived fields.
    /// </summary>
    private void btnAggiornaDati_Click(object sender, EventArgs e) {
      // aggiorna i dati presi dalle altre maschere
      Commit();
      AggiornaDati();
      CaricaDati();
      this.isModified = true;
    }

    /// <summary>
    /// NoAction suppresses the editor's default reaction to input the \d{5} mask rejects; blank
    /// input is allowed by the mask.
    /// </summary>
    private void txtCAP_InvalidValue(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e) {
      e.ExceptionMode = ExceptionMode.NoAction;
    }
  }
}
