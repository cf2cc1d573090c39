namespace GarvaTro
{
    /// <summary>Marks a control that shows the data it is given (CtrlIntestazionePagina).</summary>
    public interface IViewData
    {
    }
}
