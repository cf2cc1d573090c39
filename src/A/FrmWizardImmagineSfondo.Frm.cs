namespace A
{
    /// <summary>
    /// The base form of FrmWizardImmagineSfondo: a plain XtraForm.
    /// </summary>
    public class Frm : DevExpress.XtraEditors.XtraForm
    {
    }
}
