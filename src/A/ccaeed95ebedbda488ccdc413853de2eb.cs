namespace A
{
    /// <summary>
    /// The delegate of CtrlTEModelloRTF.InserisciVariabileEvent, under its hashed name (used by CtrlDati).
    /// </summary>
    public delegate void ccaeed95ebedbda488ccdc413853de2eb(object sender, System.EventArgs e);
}
