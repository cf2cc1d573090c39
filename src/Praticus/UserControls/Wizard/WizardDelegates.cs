namespace Praticus.UserControls.Wizard
{
    /// <summary>Loads a wizard step's data into its control.</summary>
    public delegate void DataLoader();

    /// <summary>Saves a wizard step's control back into its data.</summary>
    public delegate void DataSaver();

    /// <summary>Resets a wizard step's data.</summary>
    public delegate void DataResetter();
}

namespace Praticus.UserControls.Wizard
{
    /// <summary>A wizard step's control that checks its data before the wizard moves on.</summary>
    public interface IWizardControl
    {
        bool ValidateData();
    }
}
