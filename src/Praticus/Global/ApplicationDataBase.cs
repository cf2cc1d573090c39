namespace Praticus.Global
{
    /// <summary>Base of ApplicationData: the application settings (Storage.ApplicationSettings), with the general parameters as the derived class names them.</summary>
    public class ApplicationDataBase : Storage.ApplicationSettings
    {
        protected Storage.AppSettings parametriGenerali
        {
            get { return GeneralParams; }
            set { GeneralParams = value; }
        }
    }
}
