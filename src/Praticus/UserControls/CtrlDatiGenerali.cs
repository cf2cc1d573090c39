using Praticus.Resources;

namespace Praticus.UserControls
{
    /// <summary>
    /// Page of the pratica's "Dati Generali" node in the standard version (the LANROVEL version
    /// shows CtrlDatiGeneraliLanrovel instead).
    /// </summary>
    public class CtrlDatiGenerali : CtrlBasePraticus
    {
        public CtrlDatiGenerali()
        {
            HelpFile = HelpFiles.CtrlDatiGenerali;
            Titolo = "Dati Generali";
        }
    }
}
