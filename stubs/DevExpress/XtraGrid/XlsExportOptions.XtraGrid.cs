// Stand-in for DevExpress.XtraPrinting.XlsExportOptions and XlsxExportOptions, as far as the grid's
// export methods take them: the grid writes the same workbook whatever the options say.
namespace DevExpress.XtraPrinting
{
    public partial class XlsExportOptions { }
    public partial class XlsxExportOptions { }
}
