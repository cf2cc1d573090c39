// The style controller the input factory gives its labels, written from its caller (InputFactory).
namespace Praticus.Biz
{
    public class SkinEngineControl : DevExpress.XtraEditors.StyleController
    {
    }
}
