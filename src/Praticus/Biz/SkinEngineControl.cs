// The style controller the input factory (InputFactory) gives its labels.
namespace Praticus.Biz
{
    public class SkinEngineControl : DevExpress.XtraEditors.StyleController
    {
    }
}
