/*
 * Opens a help text for a HelpNormativi value. The value selects an RTF file in the normativa
 * folder and a window title, and the shared FrmHelpNormativo instance shows that file. Values
 * without a case, and files that do not exist, show nothing and return null.
 */
using System.IO;
using Praticus.Common.Enums;
using Praticus.Forms;
using Praticus.Global;

namespace Praticus.Biz
{
	public class PraticusHelpManager
	{

		public PraticusHelpManager()
		{

		}

		public static FrmHelpNormativo ShowHelpNormativo(HelpNormativi helpNormativi)
		{
			string path = PathManagerZendaro.FolderNormativa;
			string title = string.Empty;
			switch (helpNormativi)
			{
				case HelpNormativi.Committente:
					path = Path.Combine(path, "Committente.rtf");
					title = "Committente";
					break;
				case HelpNormativi.Professionista:
					path = Path.Combine(path, "Professionista.rtf");
					title = "Professionista";
					break;
				case HelpNormativi.ResponsabileTecnico:
					path = Path.Combine(path, "ResponsabileTecnico.rtf");
					title = "Responsabile Tecnico";
					break;
				case HelpNormativi.Titolare:
					path = Path.Combine(path, "Titolare.rtf");
					title = "Titolare";
					break;
				case HelpNormativi.CaratteristicheTecnicheImpiantoGas:
					path = Path.Combine(path, "DM22012008.rtf");
					title = "Definizioni relative agli impianti";
					break;
				default:
					path = string.Empty;
					break;
			}

			FrmHelpNormativo frmHelp = null;
			// The default case empties the path, so File.Exists is false and no form is shown.
			if (File.Exists(path))
			{
				frmHelp = FrmHelpNormativo.Instance;
				frmHelp.SetFileNameToLoad(path);
				frmHelp.Intestazione = title;
                
				frmHelp.ShowHint();
			}
			return frmHelp;
		}

	}
}
