/*
 * Keeps the DocManager from a first SetData call and uses its norms folder to load the RTF file of
 * a later NormativaAttivita.
 */
using System.IO;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Resources;

namespace Praticus.UserControls
{
    /// <summary>
    /// Shows, read-only, the RTF text of the norm (NormativaAttivita) of the selected node.
    /// </summary>
    public class CtrlNormativa : CtrlHelpNormativo
    {
        private DocManager docManager = null;

        public CtrlNormativa()
        {
            HelpFile = HelpFiles.CtrlNormativa;
        }

        public override void SetData(object obj)
        {
            // A norm that arrives before any DocManager is ignored.
            if (obj is DocManager)
                docManager = (DocManager)obj;
            else if (obj is NormativaAttivita normativa && docManager != null)
            {
                string fileName = Path.Combine(docManager.FolderPathNormativa, normativa.RTFFileName);
                // If the file is missing, the text shown before stays in place.
                if (File.Exists(fileName))
                    base.SetData(File.ReadAllText(fileName));
            }
        }
    }
}
