/*
 * Edits the installation details of one material reference in a practice: sigla, location, laying
 * type, related category, section and appliance type. SetData hands the reference in. LoadData
 * copies its fields into the editors with change handlers detached, then reattaches them, so from
 * then on each edit is written straight back into that same reference object and sets Modified.
 * Changing the related-category combo also raises TipoApparecchioChanged, carrying the reference,
 * so a host can react. The section and appliance-type panels are shown only for the material kinds
 * that use them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using Praticus.Biz;

namespace Praticus.UserControls
{
  public partial class CtrlRMDatiInstallazione : CtrlBasePraticus
  {
        private bool Modified;
    public CtrlRMDatiInstallazione()
    {
      InitializeComponent();
      helpFile = Praticus.Resources.HelpFiles.NuovoMateriale;
    }

    public event Event.TipoApparecchioEventHandler TipoApparecchioChanged;
    /// <summary>
    /// Raises TipoApparecchioChanged; with no subscribers nothing happens.
    /// </summary>
    public void OnTipoApparecchioChanged(Event.TipoApparecchioEventArgs e)
    {
      if(TipoApparecchioChanged != null)
        TipoApparecchioChanged(this, e);
    }

    #region Variabili private
    private Common.RiferimentoMaterialePratica riferimentoMaterialePratica;
    #endregion Varibili private

    #region Metodi transpazienza - abuso di OO a parte
    /// <summary>
    /// A DocManager is only stored, while a material reference replaces the current one and reloads
    /// the editors; any other object is ignored.
    /// </summary>
    public override void SetData(object obj)
    {
      if (obj is DocManager)
        docManager = (obj as DocManager);

      else if (obj is Common.RiferimentoMaterialePratica)
      {
        this.riferimentoMaterialePratica = (obj as Common.RiferimentoMaterialePratica);
        LoadData();
      }
    }
    public override void LoadData()
    {
      // Spegni i controlli
      UnSetEvent();

      // When Materiale is null, both panels keep whatever visibility they had before.
      if (this.riferimentoMaterialePratica.Materiale != null)
      {
        pnlSezione.Visible = this.riferimentoMaterialePratica.Materiale.TipoImpiegoMateriale == Common.Enums.TipoImpiegoMateriale.TUBAZIONE;
        // Example: an APPARECCHIO material shows the appliance-type panel unless
        // ApparecchioIsContatore is true, in which case it is hidden.
        pnlTipoApparecchio.Visible = (this.riferimentoMaterialePratica.Materiale.TipoImpiegoMateriale == Common.Enums.TipoImpiegoMateriale.APPARECCHIO
                               || this.riferimentoMaterialePratica.Materiale.TipoImpiegoMateriale == Common.Enums.TipoImpiegoMateriale.CANNAFUMARIACAMINO)
                               && !this.riferimentoMaterialePratica.Materiale.ApparecchioIsContatore;
      }

      txtSigla.Text = riferimentoMaterialePratica.Riferimento;
      // SelectedIndex comes from casting the enum, so each enum's numeric values must match the
      // item order in its combo; for example, value 1 selects "Installabile".
      cmbTipoCategoriaRelazioneTipologica.SelectedIndex = (Int32)this.riferimentoMaterialePratica.TipoCategoriaRelazioneTipologica;
      cmbUbicazione.Text = this.riferimentoMaterialePratica.Ubicazione;
      cmbTipoPosa.Text = this.riferimentoMaterialePratica.TipoPosa;

      cmbSezione.SelectedIndex = (Int32)riferimentoMaterialePratica.Sezioni;
      cmbTipoApparecchio.SelectedIndex = (Int32)riferimentoMaterialePratica.TipoApparecchio;

      // Riattiva i controlli
      ApplyReadOnly();
      // Reattaching only after all assignments keeps the loading itself from writing back into the
      // reference or raising TipoApparecchioChanged.
      SetEvent();
    }
    #endregion Metodi transpazienza        
    
    #region Metodi
    /// <summary>
    /// Copies the base ReadOnly flag onto all six editors; it runs on every load, so a change to
    /// ReadOnly shows up at the next LoadData.
    /// </summary>
    private void ApplyReadOnly()
    {
      cmbTipoPosa.Properties.ReadOnly = this.ReadOnly;
      txtSigla.Properties.ReadOnly = this.ReadOnly;
      cmbUbicazione.Properties.ReadOnly = this.ReadOnly;
      cmbTipoCategoriaRelazioneTipologica.Properties.ReadOnly = this.ReadOnly;
      cmbSezione.Properties.ReadOnly = this.ReadOnly;
      cmbTipoApparecchio.Properties.ReadOnly = this.ReadOnly;
    }

    private void SetEvent()
    {
      this.cmbTipoCategoriaRelazioneTipologica.SelectedIndexChanged += new EventHandler(CmbTipoCategoriaRelazioneTipologica_SelectedIndexChanged);
      this.cmbTipoPosa.EditValueChanged += new EventHandler(CmbTipoPosa_EditValueChanged);
      this.cmbUbicazione.EditValueChanged += new EventHandler(CmbUbicazione_EditValueChanged);
      this.txtSigla.EditValueChanged += new EventHandler(TxtSigla_EditValueChanged);
      this.cmbSezione.SelectedIndexChanged += new EventHandler(CmbSezione_SelectedIndexChanged);
      this.cmbTipoApparecchio.SelectedIndexChanged += CmbTipoApparecchio_SelectedIndexChanged;
    }
    /// <summary>
    /// Four of these handlers are also wired in InitializeComponent, and the first call detaches
    /// those; removing an unattached handler does nothing, so each UnSetEvent/SetEvent pair leaves
    /// exactly one subscription per editor.
    /// </summary>
    private void UnSetEvent()
    {
      this.cmbTipoCategoriaRelazioneTipologica.SelectedIndexChanged -= new EventHandler(CmbTipoCategoriaRelazioneTipologica_SelectedIndexChanged);
      this.cmbTipoPosa.EditValueChanged -= new EventHandler(CmbTipoPosa_EditValueChanged);
      this.cmbUbicazione.EditValueChanged -= new EventHandler(CmbUbicazione_EditValueChanged);
      this.txtSigla.EditValueChanged -= new EventHandler(TxtSigla_EditValueChanged);
      this.cmbSezione.SelectedIndexChanged -= new EventHandler(CmbSezione_SelectedIndexChanged);
      this.cmbTipoApparecchio.SelectedIndexChanged -= CmbTipoApparecchio_SelectedIndexChanged;
    }

    private void CmbTipoApparecchio_SelectedIndexChanged(object sender, EventArgs e)
    {
      riferimentoMaterialePratica.TipoApparecchio = (Common.Enums.TipoApparecchio)cmbTipoApparecchio.SelectedIndex;

      this.Modified = true;
    }

    private void CmbSezione_SelectedIndexChanged(object sender, EventArgs e)
    {
      this.riferimentoMaterialePratica.Sezioni = (Common.RiferimentoMaterialePratica.EnumSezioni)this.cmbSezione.SelectedIndex;
      this.Modified = true;
    }
    private void CmbTipoPosa_EditValueChanged(object sender, EventArgs e)
    {
      // This combo accepts typed text as well as list items, so its Text is stored rather than an
      // index.
      this.riferimentoMaterialePratica.TipoPosa = this.cmbTipoPosa.Text;
      this.Modified = true;
    }
    private void CmbUbicazione_EditValueChanged(object sender, EventArgs e)
    {
      this.riferimentoMaterialePratica.Ubicazione = this.cmbUbicazione.Text;
      this.Modified = true;
    }
    private void TxtSigla_EditValueChanged(object sender, EventArgs e)
    {
      this.riferimentoMaterialePratica.Riferimento = this.txtSigla.Text;
      this.Modified = true;
    }

    private void CmbTipoCategoriaRelazioneTipologica_SelectedIndexChanged(object sender, EventArgs e)
    {
      this.riferimentoMaterialePratica.TipoCategoriaRelazioneTipologica = (Common.Enums.EnumCategoriaRelazioneTipologica)this.cmbTipoCategoriaRelazioneTipologica.SelectedIndex;
      // The reference is updated before the event is raised, so listeners already see the new
      // category.
      OnTipoApparecchioChanged(new Event.TipoApparecchioEventArgs(riferimentoMaterialePratica));
      this.Modified = true;
    }
    #endregion Metodi
  }
}
