// What the search panel (SearchFormBase) is opened for.
namespace App.Archivi
{
    public enum SearchMode { Browse, Add, Select2, MultiSelect, Exchange }
}
