namespace A
{
    /// <summary>
    /// The template RTF editor (CtrlTEModelloRTF) under its hashed name (used by CtrlDati).
    /// </summary>
    public class c6f2c0860f49e5720d95e6cf032914d0d : Praticus.UserControls.CtrlTEModelloRTF
    {
    }
}
