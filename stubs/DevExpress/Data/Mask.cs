// Stand-in for DevExpress.Data.Mask.RegExpMaskManager: names the regular-expression mask kind.
namespace DevExpress.Data.Mask
{
    public partial class RegExpMaskManager { }
}
