using System.Windows.Forms;

using DevExpress.XtraEditors;

using Solrozo.Archivio;
using Solrozo.Archivio.UI;
using Solrozo.Base;
using Solrozo.Base.UI;
using Solrozo.CEI;
namespace Praticus
{
    public class SkinRegistration : System.ComponentModel.Component
    {
        public SkinRegistration()
        {
            // SkinCEI is used only to find the assembly holding the skins.
            var asm = typeof(DevExpress.UserSkins.SkinCEI).Assembly;
            // Must run before any control asks for one of these skins.
            DevExpress.XtraEditors.WindowsFormsSettings.RegisterUserSkins(asm);
        }
    }
}
