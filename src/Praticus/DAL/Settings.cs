namespace Praticus.DAL
{
    /// <summary>
    /// Fixed values of the data layer.
    /// </summary>
    public static class Settings
    {
        /// <summary>Extension of the drawing file of an electrical panel, as of every drawing.</summary>
        public const string EXT_QUADRO_ELETTRICO = ".vdcl";
    }
}
