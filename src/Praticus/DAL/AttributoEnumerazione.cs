using System;

namespace Praticus.DAL
{
    /// <summary>Gives an enum member the description shown for it.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class AttributoEnumerazione : Attribute
    {
        public string Description { get; set; }
    }

    /// <summary>The kind of a cell of a spreadsheet row, as saved in its node.</summary>
    public enum EnumTipoColonnaFoglio
    {
        TipoString,
        TipoInt,
        TipoDouble
    }
}
