using static Praticus.Stampa.Formati.DatiFormatoFogli;

namespace Praticus.Stampa.Formati
{
    /// <summary>
    /// The print data a format drawer reads the sheet size from and gives the scale it worked out back to.
    /// </summary>
    public interface IFormato
    {
        FormatiFoglio GetFormato();
        void SetScale(double scale);
    }
}
