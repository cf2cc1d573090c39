/*
 * Keeps a list of Allegato entries as a configurator datum and makes copies in which the list
 * itself is new and each entry is produced by its own Clone.
 */
using System.Collections.Generic;
using Praticus.DAL;

namespace Praticus.Common
{
    public class Allegati : DatoConfiguratore
    {
        #region Attributi
        protected List<Allegato> lista = new List<Allegato>();
        #endregion

        #region Costruttore
        public Allegati()
        {
        }
        #endregion
        #region Metodi
        #region Proprietà
        public List<Allegato> ListaAllegati
        {
            get
            {
                return lista;
            }
            set
            {
                lista = value;
            }
        }
        #endregion Proprietà
        #endregion Metodi

        public override object Clone()
        {
            // The copy gets a fresh list, so adding or removing entries on it leaves the
            // original's list untouched.
            Allegati al = new Allegati();
            foreach (Allegato a in lista)
            {
                al.ListaAllegati.Add((Allegato)a.Clone());
            }
            return al;
        }
    }

}
