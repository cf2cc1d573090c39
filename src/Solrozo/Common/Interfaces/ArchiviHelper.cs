// Small helpers the manufacturer-archive files name.
using System;
using System.Windows.Forms;

namespace Solrozo.Common.Interfaces
{
    public static class EnumHelper
    {
        /// <summary>The name of an enum value, as shown in the archive lists.</summary>
        public static string ToStringEnum<T>(T value)
        {
            return value.ToString();
        }
    }
}

namespace Solrozo.Draw.Gest.View
{
    public static class GestioneErrori
    {
        /// <summary>Shows the error to the user instead of stopping the operation.</summary>
        public static void BuildDialog(Exception exc)
        {
            MessageBox.Show(exc.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}

namespace Solrozo.Archivio
{
    /// <summary>Base of the in-memory archives.</summary>
    public abstract class ArchivioSolrozo
    {
    }
}
