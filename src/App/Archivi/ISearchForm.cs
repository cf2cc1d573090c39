// A search panel shown in a dialog (SearchFormBase).
namespace App.Archivi
{
    public interface ISearchForm
    {
        string GetTitle();
        bool ValidateData();
    }
}
