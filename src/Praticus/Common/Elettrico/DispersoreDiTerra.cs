/*
 * Holds the Picchetto and CordaDiRame text plus an optional material, with Clone/Copy and storage
 * as XML attributes.
 */
using System.Xml;

namespace Praticus.Common.Elettrico
{
  public class DispersoreDiTerra
  {
    private string picchetto;
    private string cordaDiRame;
    private MaterialePratica materiale;

    public string Picchetto { get => picchetto; set => picchetto = value; }
    public string CordaDiRame { get => cordaDiRame; set => cordaDiRame = value; }
    public MaterialePratica Materiale { get => materiale; set => materiale = value; }

    public DispersoreDiTerra()
    {}

    public DispersoreDiTerra Clone()
    {
      DispersoreDiTerra clone = new DispersoreDiTerra();
      clone.Copy(this);
      return clone;
    }

    /// <summary>
    /// Shallow copy: both instances end up sharing the same MaterialePratica.
    /// </summary>
    public void Copy(DispersoreDiTerra pozzettoDiTerra)
    {
      this.Picchetto = pozzettoDiTerra.Picchetto;
      this.CordaDiRame = pozzettoDiTerra.CordaDiRame;
      this.Materiale = pozzettoDiTerra.Materiale;
    }

    internal void Load(XmlNode child)
    {
      this.Picchetto = child.GetAttribute("Picchetto", string.Empty);
      this.CordaDiRame = child.GetAttribute("CordaDiRame", string.Empty);
      // An empty IdMateriale, as Save writes for a null material, leaves Materiale untouched;
      // otherwise a material carrying just that Id is created.
      string idmateriale = child.GetAttribute("IdMateriale", string.Empty);
      if (!string.IsNullOrEmpty(idmateriale))
      {
        this.Materiale = new MaterialePratica(Global.Core.ApplicationInfo.ApplicationBaseVersionNumTxt);
        this.Materiale.Id = idmateriale;
      }
    }

    internal void Save(XmlNode item)
    {
      item.SetAttribute("Picchetto", this.Picchetto);
      item.SetAttribute("CordaDiRame", this.CordaDiRame);
      item.SetAttribute("IdMateriale", this.Materiale != null ? this.Materiale.Id : string.Empty);
    }
  }
}
