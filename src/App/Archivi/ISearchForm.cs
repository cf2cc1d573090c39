// Written from its implementer (SearchFormBase): a search panel shown in a dialog.
namespace App.Archivi
{
    public interface ISearchForm
    {
        string GetTitle();
        bool ValidateData();
    }
}
