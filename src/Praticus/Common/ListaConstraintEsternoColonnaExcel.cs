/*
 * A list of external column constraints whose Clone builds a new list holding a clone of each
 * item.
 */
using System.Collections.Generic;
namespace Praticus.Common
{
    public class ListaConstraintEsternoColonnaExcel : System.Collections.Generic.List<ConstraintDaEsternoColonnaExcel>
    {
        public ListaConstraintEsternoColonnaExcel() : base() { }

        public object Clone()
        {
            ListaConstraintEsternoColonnaExcel lista = new ListaConstraintEsternoColonnaExcel();
            foreach (ConstraintDaEsternoColonnaExcel constraint in this)
            {
                lista.Add((ConstraintDaEsternoColonnaExcel)constraint.Clone());
            }
            return lista;
        }
    }
}
