// The two marker interfaces the archive rows declare; no caller uses a member of them.
namespace Solrozo.ControlStyles.Archivi.Interface.DataTable
{
    public interface IDataTableClass { }
}

namespace Solrozo.ControlStyles.Archivi.Interface.Row
{
    public interface IValidateObject { }
}
