/*
 * Models a circuit with three lists of InterruttoreInCircuito (Differenziali, Magnetotermici,
 * Fusibili) and an optional material, and round-trips it through XML. Save writes Id, Nome, Sigla
 * and IdMateriale as attributes, plus one container element per list holding "item" children; Load
 * reads the same names back. Load and Copy both finish by pointing each switch's Circuito at this
 * instance. After either call, the back-reference therefore targets the owning circuit rather than
 * a placeholder or the source circuit.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Praticus.Common.Elettrico
{
  public class Circuito
  {
    private string nome;
    private string id;
    private string sigla;
    private MaterialePratica materiale;
    private List<InterruttoreInCircuito> differenziali;
    private List<InterruttoreInCircuito> magnetotermici;
    private List<InterruttoreInCircuito> fusibili;

    public string Nome { get => nome; set => nome = value; }
    public string Id { get => id; set => id = value; }
    public MaterialePratica Materiale { get => materiale; set => materiale = value; }
    public string Sigla { get => sigla; set => sigla = value; }
    public List<InterruttoreInCircuito> Differenziali { get => differenziali; set => differenziali = value; }
    public List<InterruttoreInCircuito> Magnetotermici { get => magnetotermici; set => magnetotermici = value; }
    public List<InterruttoreInCircuito> Fusibili { get => fusibili; set => fusibili = value; }

    public Circuito()
    {
      // Each new circuit gets a fresh GUID; Load and Copy overwrite it.
      this.id = System.Guid.NewGuid().ToString();

      // The lists start empty so Load and Copy can add to them without null checks.
      this.Differenziali = new List<InterruttoreInCircuito>();
      this.Magnetotermici = new List<InterruttoreInCircuito>();
      this.Fusibili = new List<InterruttoreInCircuito>();
    }

    /// <summary>
    /// The new circuit's constructor GUID is replaced by the source Id in Copy, so the clone shares
    /// the source's Id but holds fresh switch copies that point back at the clone.
    /// </summary>
    public Circuito Clone()
    {
      Circuito clone = new Circuito();
      clone.Copy(this);
      return clone;
    }

    internal void Load(XmlNode child)
    {
      this.Id = child.GetAttribute("Id", string.Empty);
      this.Nome = child.GetAttribute("Nome", string.Empty);
      this.Sigla = child.GetAttribute("Sigla", string.Empty);
      // Only the material Id is stored; a non-empty value yields a MaterialePratica carrying just
      // that Id, and an empty one leaves Materiale as it was.
      string materiale = child.GetAttribute("IdMateriale", string.Empty);
      if (!string.IsNullOrEmpty(materiale))
      {
        this.Materiale = new MaterialePratica(Global.Core.ApplicationInfo.ApplicationBaseVersionNumTxt);
        this.Materiale.Id = materiale;
      }

      // Each container element is read from the node, and its children are loaded in document
      // order.
      XmlNode iCircuiti = child["Differenziali"];
      foreach (XmlNode backChild in iCircuiti.ChildNodes)
      {
        InterruttoreInCircuito ic = new InterruttoreInCircuito();
        ic.Load(backChild);
        this.Differenziali.Add(ic);
      }

      iCircuiti = child["Magnetotermici"];
      foreach (XmlNode backChild in iCircuiti.ChildNodes)
      {
        InterruttoreInCircuito ic = new InterruttoreInCircuito();
        ic.Load(backChild);
        this.Magnetotermici.Add(ic);
      }

      iCircuiti = child["Fusibili"];
      foreach (XmlNode backChild in iCircuiti.ChildNodes)
      {
        InterruttoreInCircuito ic = new InterruttoreInCircuito();
        ic.Load(backChild);
        this.Fusibili.Add(ic);
      }

      // InterruttoreInCircuito.Load sets Circuito to a placeholder holding only the Id; these
      // lines replace that placeholder with this instance.
      this.Differenziali.ForEach(x => x.Circuito = this);
      this.Magnetotermici.ForEach(x => x.Circuito = this);
      this.Fusibili.ForEach(x => x.Circuito = this);
    }

    internal void Copy(Circuito circuito)
    {
      this.Id = circuito.Id;
      this.Nome = circuito.Nome;
      this.Sigla = circuito.Sigla;
      // The material reference is shared with the source, not duplicated.
      this.Materiale = circuito.Materiale;

      this.Differenziali.Clear();
      // The cloned switches still point at the source circuit until the reassignment below.
      circuito.Differenziali.ForEach(x => this.Differenziali.Add(x.Clone()));
      this.Magnetotermici.Clear();
      circuito.Magnetotermici.ForEach(x => this.Magnetotermici.Add(x.Clone()));
      this.Fusibili.Clear();
      circuito.Fusibili.ForEach(x => this.Fusibili.Add(x.Clone()));

      this.Differenziali.ForEach(x => x.Circuito = this);
      this.Magnetotermici.ForEach(x => x.Circuito = this);
      this.Fusibili.ForEach(x => x.Circuito = this);
    }

    internal void Save(XmlNode item)
    {
      item.SetAttribute("Id", this.Id);
      item.SetAttribute("Nome", this.Nome);
      item.SetAttribute("Sigla", this.Sigla);
      // A missing material is written as an empty IdMateriale, which Load treats as no material.
      item.SetAttribute("IdMateriale", this.Materiale != null ? this.Materiale.Id : string.Empty);

      // These element names must match the ones Load reads.
      XmlNode c = item.OwnerDocument.CreateElement("Differenziali", string.Empty);
      foreach(InterruttoreInCircuito ic in this.differenziali)
      {
        XmlNode child = item.OwnerDocument.CreateElement("item", string.Empty);
        ic.Save(child);
        c.AppendChild(child);
      }
      item.AppendChild(c);

      c = item.OwnerDocument.CreateElement("Magnetotermici", string.Empty);
      foreach (InterruttoreInCircuito ic in this.Magnetotermici)
      {
        XmlNode child = item.OwnerDocument.CreateElement("item", string.Empty);
        ic.Save(child);
        c.AppendChild(child);
      }
      item.AppendChild(c);

      c = item.OwnerDocument.CreateElement("Fusibili", string.Empty);
      foreach (InterruttoreInCircuito ic in this.Fusibili)
      {
        XmlNode child = item.OwnerDocument.CreateElement("item", string.Empty);
        ic.Save(child);
        c.AppendChild(child);
      }
      item.AppendChild(c);
    }
  }
}
