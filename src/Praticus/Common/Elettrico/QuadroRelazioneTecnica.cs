/*
 * Holds the text fields Descrizione, TipoPosa, Linea, AlimentatoDa, TipoCavo and Sigla plus an
 * optional material, copying them field by field and storing them as XML attributes. Unlike the
 * sibling classes, Save omits IdMateriale entirely when there is no material, and Load passes each
 * text field's current value as its default.
 */
using System.Xml;

namespace Praticus.Common.Elettrico
{
  public class QuadroRelazioneTecnica
  {
    private string descrizione;
    private string tipoPosa;
    private string linea;
    private string alimentatoDa;
    private string tipoCavo;
    private string sigla;
    private MaterialePratica materiale;

    public string Descrizione { get => descrizione; set => descrizione = value; }
    public string TipoPosa { get => tipoPosa; set => tipoPosa = value; }
    public string Linea { get => linea; set => linea = value; }
    public string AlimentatoDa { get => alimentatoDa; set => alimentatoDa = value; }
    public string TipoCavo { get => tipoCavo; set => tipoCavo = value; }
    public string Sigla { get => sigla; set => sigla = value; }
    public MaterialePratica Materiale { get => materiale; set => materiale = value; }

    public QuadroRelazioneTecnica()
    {}

    public QuadroRelazioneTecnica Clone()
    {
      QuadroRelazioneTecnica clone = new QuadroRelazioneTecnica();
      clone.Copy(this);
      return clone;
    }

    /// <summary>
    /// Strings are copied and the material reference is shared, not duplicated.
    /// </summary>
    public void Copy(QuadroRelazioneTecnica q)
    {
      this.Descrizione = q.Descrizione;
      this.TipoPosa = q.TipoPosa;
      this.Linea = q.Linea;
      this.AlimentatoDa = q.AlimentatoDa;
      this.TipoCavo = q.TipoCavo;
      this.Sigla = q.Sigla;
      this.Materiale = q.Materiale;
    }

    internal void Save(XmlNode item)
    {
      item.SetAttribute("Descrizione", this.Descrizione);
      item.SetAttribute("TipoPosa", this.TipoPosa);
      item.SetAttribute("Linea", this.Linea);
      item.SetAttribute("AlimentatoDa", this.AlimentatoDa);
      item.SetAttribute("TipoCavo", this.TipoCavo);
      item.SetAttribute("Sigla", this.Sigla);
      // Without a material, no IdMateriale attribute is written at all.
      if(this.Materiale != null)
        item.SetAttribute("IdMateriale", this.Materiale.Id);
    }

    internal void Load(XmlNode child)
    {
      // Each text field passes its own current value as the default argument instead of
      // string.Empty, so on a fresh instance those defaults are null.
      this.Descrizione = child.GetAttribute("Descrizione", this.Descrizione);
      this.TipoPosa = child.GetAttribute("TipoPosa", this.TipoPosa);
      this.Linea = child.GetAttribute("Linea", this.Linea);
      this.AlimentatoDa = child.GetAttribute("AlimentatoDa", this.AlimentatoDa);
      this.TipoCavo = child.GetAttribute("TipoCavo", this.TipoCavo);
      this.Sigla = child.GetAttribute("Sigla", this.Sigla);
      // An absent or empty IdMateriale leaves any existing Materiale in place rather than clearing
      // it.
      string materiale = child.GetAttribute("IdMateriale", string.Empty);
      if (!string.IsNullOrEmpty(materiale))
      {
        this.Materiale = new MaterialePratica(Global.Core.ApplicationInfo.ApplicationBaseVersionNumTxt);
        this.Materiale.Id = materiale;
      }
    }
  }
}
