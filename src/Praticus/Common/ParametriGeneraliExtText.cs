namespace Praticus.Common
{
    /// <summary>Base of ParametriGenerali: 010's application settings, with the main window's state as ParametriGenerali names it.</summary>
    public class ParametriGeneraliExtText : Storage.AppSettings
    {
        protected Storage.WindowState parametriResizeForm
        {
            get { return mainWindowState; }
            set { mainWindowState = value; }
        }
    }
}
