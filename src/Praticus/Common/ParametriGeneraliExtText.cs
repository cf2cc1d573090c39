namespace Praticus.Common
{
    /// <summary>Base of ParametriGenerali: the application settings (Storage.AppSettings), with the main window's state as ParametriGenerali names it.</summary>
    public class ParametriGeneraliExtText : Storage.AppSettings
    {
        protected Storage.WindowState parametriResizeForm
        {
            get { return mainWindowState; }
            set { mainWindowState = value; }
        }
    }
}
