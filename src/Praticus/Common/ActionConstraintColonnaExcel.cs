/*
 * Holds one constraint on a spreadsheet column: a destination column with a minimum and a maximum
 * value, all kept as strings. FillXml writes them as ColDest, ValueMin and ValueMax children of a
 * condition element, and Fill reads those same three tags back, so a node written by one loads
 * with the other.
 */
using System.Text;
using System.Xml;

namespace Praticus.Common
{
  public class ActionConstraintColonnaExcel
  {
    private string colonnaDestinazione = string.Empty;
    private string valoreMinimoDestinazione = string.Empty;
    private string valoreMassimoDestinazione = string.Empty;

    public ActionConstraintColonnaExcel()
    { }

    public string ColonnaDestinazione
    {
      get { return colonnaDestinazione; }
      set { colonnaDestinazione = value; }
    }

    public string ValoreMinimoDestinazione
    {
      get { return valoreMinimoDestinazione; }
      set { valoreMinimoDestinazione = value; }
    }

    public string ValoreMassimoDestinazione
    {
      get { return valoreMassimoDestinazione; }
      set { valoreMassimoDestinazione = value; }
    }

    /// <summary>
    /// The element is created through the given document but not appended; the caller must place
    /// the returned node in its own tree.
    /// </summary>
    public XmlNode FillXml(XmlDocument document)
    {
      XmlNode condition = document.CreateNode(XmlNodeType.Element, XMLConstants.NodoCondition, string.Empty);
      Praticus.DAL.XmlHelper.AddNode(condition, "ColDest", this.colonnaDestinazione);
      Praticus.DAL.XmlHelper.AddNode(condition, "ValueMin", this.valoreMinimoDestinazione);
      Praticus.DAL.XmlHelper.AddNode(condition, "ValueMax", this.valoreMassimoDestinazione);
      return condition;
    }

    public void Fill(XmlNode nodo)
    {
      this.colonnaDestinazione = Praticus.DAL.XmlHelper.GetString(nodo, "ColDest");
      this.valoreMinimoDestinazione = Praticus.DAL.XmlHelper.GetString(nodo, "ValueMin");
      this.valoreMassimoDestinazione = Praticus.DAL.XmlHelper.GetString(nodo, "ValueMax");     
    }

    /// <summary>
    /// Copies the three string references; strings are immutable, so editing the copy never changes
    /// this instance.
    /// </summary>
    public object Clone()
    {
      ActionConstraintColonnaExcel clonedObject = new ActionConstraintColonnaExcel();
      clonedObject.ColonnaDestinazione = this.colonnaDestinazione;
      clonedObject.valoreMinimoDestinazione = this.valoreMinimoDestinazione;
      clonedObject.valoreMassimoDestinazione = this.valoreMassimoDestinazione;
      return clonedObject;
    }

    public string Dettagli
    {
      // Column "B", min "1", max "10" gives "B: Min=1; Max=10".
      get { return ColonnaDestinazione + ": Min=" + valoreMinimoDestinazione + "; Max=" + valoreMassimoDestinazione; }
    }
  }
}
