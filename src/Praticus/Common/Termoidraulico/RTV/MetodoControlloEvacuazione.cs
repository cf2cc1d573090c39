/*
 * Holds three doubles and saves them as child elements of one XML element, named by the caller or
 * "MetodoControlloEvacuazione" by default. Load reads the three children by name, and Clone copies
 * them through Copy.
 */
using System.Windows.Forms;
using System.Xml;
using Praticus.DAL;

namespace Praticus.Common.Termoidraulico.RTV
{
  public class MetodoControlloEvacuazione : DatoConfiguratore
  {
    /// <summary>
    /// All three start at 0.0, the same value Load passes to XmlHelper.GetDouble beside each
    /// element name.
    /// </summary>
    private double valoreMisuratoMetodoDiretto = 0.0;
    private double valoreMisuratoMetodoIndiretto = 0.0;
    private double valoreCalcolatoRiferimento = 0.0;

    public MetodoControlloEvacuazione()
    { }

    public double ValoreMisuratoMetodoDiretto
    {
      get { return valoreMisuratoMetodoDiretto; }
      set { valoreMisuratoMetodoDiretto = value; }
    }

    public double ValoreMisuratoMetodoIndiretto
    {
      get { return valoreMisuratoMetodoIndiretto; }
      set { valoreMisuratoMetodoIndiretto = value; }
    }

    public double ValoreCalcolatoRiferimento
    {
      get { return valoreCalcolatoRiferimento; }
      set { valoreCalcolatoRiferimento = value; }
    }

    public override object Clone()
    {
      MetodoControlloEvacuazione objInfo = new MetodoControlloEvacuazione();
      objInfo.Copy(this);

      return objInfo;
    }

    public void Copy(MetodoControlloEvacuazione ce)
    {
      // A plain value copy of the three doubles, so the two objects share nothing afterwards.
      ValoreMisuratoMetodoDiretto = ce.ValoreMisuratoMetodoDiretto;
      ValoreMisuratoMetodoIndiretto = ce.ValoreMisuratoMetodoIndiretto;
      ValoreCalcolatoRiferimento = ce.ValoreCalcolatoRiferimento;
    }

    public override void Load(XmlNode node)
    {
      ValoreMisuratoMetodoDiretto = XmlHelper.GetDouble(node, "ValoreMisuratoMetodoDiretto", 0.0);
      ValoreMisuratoMetodoIndiretto = XmlHelper.GetDouble(node, "ValoreMisuratoMetodoIndiretto", 0.0);
      ValoreCalcolatoRiferimento = XmlHelper.GetDouble(node, "ValoreCalcolatoRiferimento", 0.0);
    }

    public override XmlNode Save(XmlDocument document)
    {
      // Forwards to the named overload. A caller nesting this object under another parent can
      // choose a different element name, and Load does not check the element's own name.
      return Save(document, "MetodoControlloEvacuazione");
    }

    public override XmlNode Save(XmlDocument document, string nodeName)
    {
      XmlNode objNodo = document.CreateElement(nodeName, string.Empty);
      
      XmlHelper.AddNode(objNodo, "ValoreMisuratoMetodoDiretto", ValoreMisuratoMetodoDiretto);
      XmlHelper.AddNode(objNodo, "ValoreMisuratoMetodoIndiretto", ValoreMisuratoMetodoIndiretto);
      XmlHelper.AddNode(objNodo, "ValoreCalcolatoRiferimento", ValoreCalcolatoRiferimento);

      return objNodo;
    }
  }
}
