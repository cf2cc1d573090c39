namespace A
{
    /// <summary>
    /// ModifiedDataEventArgs under its hashed name (used by CtrlDati).
    /// </summary>
    public class c5fa8a83bea44037b85ca072f1a24fda0 : Praticus.Event.ModifiedDataEventArgs
    {
        public c5fa8a83bea44037b85ca072f1a24fda0(bool modified) : base(modified)
        {
        }
    }
}
