/*
 * A list of Attributo items whose modified flag combines the list's own flag with the flags of its
 * items; Clone copies each attribute.
 */
using System.Collections.Generic;
namespace Praticus.Common
{
    public class ListaAttributiDisegno : List<Attributo>, System.ICloneable
    {
        private bool modified;

        public ListaAttributiDisegno()
        {
            modified = false;
        }

        public bool Modified
        {
            // The flag is sticky: once any attribute reports modified, the list's flag becomes
            // true and stays true until the setter assigns a new value.
            get
            {
                foreach (Attributo att in this)
                {
                    modified = modified || att.Modified;
                }
                return modified;
            }

            // Assigning a value pushes it to every attribute, so setting false clears all of their
            // flags.
            set
            {
                this.modified = value;
                foreach (Attributo att in this)
                {
                    att.Modified = value;
                }
            }
        }

        public object Clone()
        {
            ListaAttributiDisegno tmp = new ListaAttributiDisegno();
            foreach(Attributo att in this )
            {
                tmp.Add((Attributo)att.Clone());
            }
            // Only the list's own flag is copied; each cloned attribute keeps its own flag.
            tmp.modified = modified;
            return tmp;
        }
    }
}
