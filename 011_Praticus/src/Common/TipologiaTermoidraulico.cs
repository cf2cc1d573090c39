namespace Praticus.Common.Enums
{
    /// <summary>
    /// The choices of the heating and gas technical data kept in a Tipologia: the gas installation
    /// type, how the appliances are installed and connected, and the flue type. Numbered after
    /// Tipologia.EnumTipologia, as both are kept in the same Tipologia.ID.
    /// </summary>
    public enum TipologiaTermoidraulico
    {
        ALIMENTAZIONE = Tipologia.EnumTipologia.ConduttoriCavi + 1,
        REALIZZAZIONE,
        INCASSO,
        VISTA,
        SEPARATO,
        DIRETTO,
        LINERCOLLETTIVA,
        PREASSEMBLATA,
        TRADIZIONALE
    }
}
