/*
 * Holds the print templates (ModelloPerStampa) and filters them by category, sub-category and
 * certificate type, reading all three from each template's Proprieta.
 */
using Praticus.Common;
using Praticus.Common.ArchivioModelli;
using Praticus.Common.Enums;
using System.Collections.Generic;

namespace Praticus.Biz
{
    public class ArchivioModelliManager
    {
        internal ArchivioModelliManager()
        {
            this.Modelli = new List<ModelloPerStampa>();
        }

        public List<ModelloPerStampa> Modelli
        {
            get;
            private set;
        }

        public List<ModelloPerStampa> GetModelli(CategoriaModelloPerStampa categoria, SottoCategoriaModelloPerStampa tipoModello, TipoCertificazione tipoCertificazione)
        {
            // FindAll returns a new list, empty when nothing matches, so callers can modify the
            // result without touching Modelli.
            return this.Modelli.FindAll(its => its.Proprieta.CategoriaModello == categoria && its.Proprieta.TipoModello == tipoModello
                && its.Proprieta.TipoCertificazione == tipoCertificazione);
        }

        public ModelloPerStampa GetDefault(CategoriaModelloPerStampa categoria, SottoCategoriaModelloPerStampa tipoModello, TipoCertificazione tipoCertificazione)
        {
            // Adds IsDefault to the same three conditions and returns the first such template in
            // list order, or null if none is marked default.
            return this.Modelli.Find(its => its.Proprieta.CategoriaModello == categoria && its.Proprieta.TipoModello == tipoModello
                && its.Proprieta.TipoCertificazione == tipoCertificazione && its.Proprieta.IsDefault);
        }

    }

}
