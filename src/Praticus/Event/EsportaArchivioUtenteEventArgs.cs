/*
 * Event data holding the list of MaterialePratica picked for export. The list reference is stored
 * as given, not copied, and stays replaceable through the setter.
 */
using System;
using System.Collections.Generic;
using Praticus.Common;
using Praticus.Common.Enums;

namespace Praticus.Event
{
    public class EsportaArchivioUtenteEventArgs : System.EventArgs
    {
        private List<MaterialePratica> materialiSelezionati;
        public EsportaArchivioUtenteEventArgs(List<MaterialePratica> materialiPratica)
        {
            MaterialiSelezionati = materialiPratica;
        }

        public List<MaterialePratica> MaterialiSelezionati
        {
            get => materialiSelezionati;
            set => materialiSelezionati = value;
        }
    }

    /// <summary>
    /// Handler signature for events that raise EsportaArchivioUtenteEventArgs.
    /// </summary>
    public delegate void EsportaArchivioUtenteEventHandler(object sender, EsportaArchivioUtenteEventArgs e);
}
