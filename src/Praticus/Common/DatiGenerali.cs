namespace Praticus.Common
{
    /// <summary>
    /// Summary description for DatiGenerali.
    /// </summary>
    public class DatiGenerali : DatoConfiguratore
    {
        public DatiGenerali()
        {
        }


    }


}
