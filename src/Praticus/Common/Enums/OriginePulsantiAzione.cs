// Used by FrmMain.3.cs and CtrlCercaMaterialeGenerico.SetData: where the actions on
// a searched archive come from.
namespace Praticus.Common.Enums
{
    public enum OriginePulsantiAzione
    {
        /// <summary>The search is in a window of its own, with no dialog buttons around it.</summary>
        Esterno
    }
}
