/*
 * Describes a switch placed in a circuit, with text fields, an optional material and a
 * back-reference to its Circuito, and saves or loads it as XML attributes. References are written
 * only as Ids, so Load rebuilds them as placeholder objects carrying just that Id.
 */
using System.Xml;

namespace Praticus.Common.Elettrico
{
  public class InterruttoreInCircuito
  {
    private string descrizione;
    private string ubicazione;
    private string sigla;
    private Circuito circuito;
    private MaterialePratica materiale;
    
    public string Descrizione { get => descrizione; set => descrizione = value; }
    public MaterialePratica Materiale { get => materiale; set => materiale = value; }
    public string Sigla { get => sigla; set => sigla = value; }
    public string Ubicazione { get => ubicazione; set => ubicazione = value; }
    public Circuito Circuito { get => circuito; set => circuito = value; }

    public InterruttoreInCircuito()
    {}

    public InterruttoreInCircuito Clone()
    {
      InterruttoreInCircuito clone = new InterruttoreInCircuito();
      clone.Copy(this);
      return clone;
    }

    /// <summary>
    /// Copies references, not objects: the copy shares the source's material and circuit, which is
    /// why Circuito.Copy repoints Circuito afterwards.
    /// </summary>
    public void Copy(InterruttoreInCircuito ic)
    {
      this.Descrizione = ic.Descrizione;
      this.Materiale = ic.Materiale;
      this.Ubicazione = ic.Ubicazione;
      this.Sigla = ic.Sigla;
      this.Circuito = ic.Circuito;
    }

    internal void Load(XmlNode child)
    {
      this.Descrizione = child.GetAttribute("Descrizione", string.Empty);
      this.Ubicazione = child.GetAttribute("Ubicazione", string.Empty);
      this.Sigla= child.GetAttribute("Sigla", string.Empty);
      // The placeholder Circuito gets its own GUID and empty lists from its constructor before its
      // Id is overwritten; Circuito.Load then replaces it with the owning circuit.
      string idCircuito = child.GetAttribute("IdCircuito", string.Empty);
      if (!string.IsNullOrEmpty(idCircuito))
      {
        this.Circuito = new Circuito();
        this.Circuito.Id = idCircuito;
      }

      string idmateriale = child.GetAttribute("IdMateriale", string.Empty);
      if (!string.IsNullOrEmpty(idmateriale))
      {
        this.Materiale = new MaterialePratica(Global.Core.ApplicationInfo.ApplicationBaseVersionNumTxt);
        this.Materiale.Id = idmateriale;
      }
    }

    internal void Save(XmlNode item)
    {
      item.SetAttribute("Descrizione", this.Descrizione);
      item.SetAttribute("Ubicazione", this.Ubicazione);
      item.SetAttribute("Sigla", this.Sigla);
      // Null references are saved as empty Ids, which Load skips.
      item.SetAttribute("IdCircuito", this.Circuito != null ? this.Circuito.Id : string.Empty);
      item.SetAttribute("IdMateriale", this.Materiale != null ? this.Materiale.Id : string.Empty);
    }
  }
}
