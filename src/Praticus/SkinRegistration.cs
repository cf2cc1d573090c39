/*
 * Constructing this component registers the skins in the assembly holding
 * DevExpress.UserSkins.SkinCEI with DevExpress WinForms settings.
 */
using System.Windows.Forms;


namespace Praticus
{
    public class SkinRegistration : System.ComponentModel.Component
    {
        public SkinRegistration()
        {
            var asm = typeof(DevExpress.UserSkins.SkinCEI).Assembly;
            // Each new instance repeats this registration.
            DevExpress.XtraEditors.WindowsFormsSettings.RegisterUserSkins(asm);
        }
    }
}
