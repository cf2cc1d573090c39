/*
 * A list of column constraints that round-trips through XML. FillXml writes one container element
 * holding each constraint's own node, and Fill creates one constraint from each child node. Clone
 * copies the list item by item.
 */
using System.Collections.Generic;
using System.Xml;

namespace Praticus.Common
{
    public class ListaConstraintColonnaExcel : List<ConstraintColonnaExcel>
    {
        public ListaConstraintColonnaExcel() : base() { }

        public XmlNode FillXml(XmlDocument document)
        {
            XmlNode node = document.CreateNode(XmlNodeType.Element, XMLConstants.NodoConstraintsColonna, string.Empty); // Aggiunta nodo constraint
            foreach (ConstraintColonnaExcel cc in this)
            {
                XmlNode nodo = node.AppendChild(cc.FillXml(document));
            }
            return node;
        }

        public void Fill(XmlNode nodoConstraints)
        {
            // A null node leaves the list unchanged.
            if (nodoConstraints == null)
                return;

            // Each child node becomes a constraint, in document order. Items are appended, so
            // calling Fill on a non-empty list adds to it rather than replacing it.
            foreach (XmlNode nConstraint in nodoConstraints.ChildNodes)
            {
                ConstraintColonnaExcel cec = new ConstraintColonnaExcel();
                cec.Fill(nConstraint);
                this.Add(cec);
            }
        }

        /// <summary>
        /// Returns a new list holding a clone of each constraint; callers cast the result.
        /// </summary>
        public object Clone()
        {
            ListaConstraintColonnaExcel lista = new ListaConstraintColonnaExcel();
            foreach (ConstraintColonnaExcel constraint in this)
            {
                lista.Add((ConstraintColonnaExcel)constraint.Clone());
            }
            return lista;
        }
    }
}
