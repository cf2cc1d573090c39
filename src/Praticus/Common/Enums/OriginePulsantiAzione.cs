// Where the actions on
// a searched archive come from (FrmMain, CtrlCercaMaterialeGenerico.SetData).
namespace Praticus.Common.Enums
{
    public enum OriginePulsantiAzione
    {
        /// <summary>The search is in a window of its own, with no dialog buttons around it.</summary>
        Esterno
    }
}
