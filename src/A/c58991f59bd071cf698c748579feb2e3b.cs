namespace A
{
    /// <summary>
    /// The pratica's data-input page under its hashed name (used by CtrlDati): a CtrlBaseADFPraticus;
    /// CtrlBasePraticus derives from it.
    /// </summary>
    public class c58991f59bd071cf698c748579feb2e3b : Praticus.UserControls.CtrlBaseADFPraticus
    {
    }
}
