namespace Praticus.UserControls.Proprieta
{
    /// <summary>
    /// Handler of CtrlElencoSimboli.AggiornaCtrlElencoSimboli.
    /// </summary>
    public delegate void AggiornaElencoSimboliEventHandler(object sender, Praticus.Event.AggiornaElencoSimboliEventArgs e);
}
