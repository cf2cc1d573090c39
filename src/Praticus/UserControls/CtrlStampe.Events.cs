namespace Praticus.UserControls
{
    /// <summary>Raised by the prints list (and the templates list) to generate, cancel or show a print.</summary>
    public delegate void ModificaStampeEventHandler(object sender, ModificaStampeEventArg e);
}
