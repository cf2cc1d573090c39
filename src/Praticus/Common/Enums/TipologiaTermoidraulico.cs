namespace Praticus.Common.Enums
{
    /// <summary>
    /// The choices of the heating and gas technical data, kept in a Tipologia.ID and so numbered as
    /// Tipologia.EnumTipologia (the printout and the data panel read them as such): the gas
    /// installation type, the connection of the appliances, how they are installed and the flue.
    /// </summary>
    public enum TipologiaTermoidraulico
    {
        ALIMENTAZIONE = Tipologia.EnumTipologia.ImpiantoDistribuzioneGas,
        REALIZZAZIONE = Tipologia.EnumTipologia.ImpiantoUtilizzazioneGas,
        SEPARATO = Tipologia.EnumTipologia.TubiFlessibili,
        DIRETTO = Tipologia.EnumTipologia.TubiAcciaio,
        INCASSO = Tipologia.EnumTipologia.Installati,
        VISTA = Tipologia.EnumTipologia.NonInstallati,
        LINERCOLLETTIVA = Tipologia.EnumTipologia.CannaFumariaCollettiva,
        PREASSEMBLATA = Tipologia.EnumTipologia.CannaFumariaCollettivaRamificata,
        TRADIZIONALE = Tipologia.EnumTipologia.CannaFumariaSingola
    }
}
