/*
 * Holds a named placement with a Quota value, defaulting to an empty name and zero, with cloning
 * and storage as XML attributes.
 */
using System.Xml;

namespace Praticus.Common.Elettrico
{
  public class PosizionamentoApparecchi
  {
    private string nome;
    private double quota;

    public string Nome { get => nome; set => nome = value; }
    public double Quota { get => quota; set => quota = value; }

    public PosizionamentoApparecchi()
    {
      this.nome = string.Empty;
      this.quota = 0;
    }

    public PosizionamentoApparecchi Clone()
    {
      PosizionamentoApparecchi clone = new PosizionamentoApparecchi();
      clone.Nome = this.Nome;
      clone.Quota = this.Quota;
      return clone;
    }

    internal void Load(XmlNode child)
    {
      this.Nome = child.GetAttribute("Nome");
      // Quota is read with 0 as its default argument, while Nome is read with none.
      this.Quota = child.GetAttribute("Quota", 0d);
    }

    internal void Save(XmlNode node)
    {
      node.SetAttribute("Nome", this.Nome);
      node.SetAttribute("Quota", this.Quota);
    }
  }
}
