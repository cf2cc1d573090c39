/*
 * Declares four single-method interfaces for objects that can be started, give back text, be
 * reset, or confirm with a true or false result.
 */
namespace App.Commands
{

    #region public interface IStartable
    public interface IStartable
    {
        void Start();
    }
    #endregion

    #region public interface IHasText
    public interface IHasText
    {
        string GetText();
    }
    #endregion

    #region public interface IResettable
    public interface IResettable
    {
        void Reset();
    }
    #endregion

    #region public interface IConfirmable
    public interface IConfirmable
    {
        bool Confirm();
    }
    #endregion

}
