using System;

namespace Praticus.Stampa
{
    /// <summary>
    /// Base of the print settings saved in the pratica's XML (DatiStampa, OpzioniStampa).
    /// </summary>
    [Serializable]
    public abstract class SerializeObj
    {
    }
}
