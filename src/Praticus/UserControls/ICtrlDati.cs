namespace Praticus.UserControls
{
    /// <summary>
    /// A page that shows the data of a node of the pratica.
    /// </summary>
    public interface ICtrlDati
    {
        void SetData(object obj);
    }
}
