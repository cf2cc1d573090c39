// Written from its caller (SearchFormBase): what the search panel is opened for.
namespace App.Archivi
{
    public enum SearchMode { Browse, Add, Select2, MultiSelect, Exchange }
}
