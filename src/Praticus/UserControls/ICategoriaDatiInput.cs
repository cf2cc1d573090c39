namespace Praticus.UserControls
{
    /// <summary>Marks a control that shows one category of input data (CtrlSezioneDatiInput).</summary>
    public interface ICategoriaDatiInput
    {
    }
}
