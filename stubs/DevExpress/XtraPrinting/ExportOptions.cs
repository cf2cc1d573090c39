// Stand-in for the DevExpress.XtraPrinting export options (Xls/Xlsx and their Ex variants, text,
// RTF): the spreadsheet ones are stored for the exporting control;
// the text options set the separator, encoding and quoting of PrintingSystem.ExportToText.
using System.Text;

namespace DevExpress.XtraPrinting
{
    public enum TextExportMode { Value, Text }
    public enum RtfExportMode { SingleFile, SingleFilePageByPage }

    public class XlExportOptionsBase
    {
        public bool ShowGridLines { get; set; }
        public TextExportMode TextExportMode { get; set; }
    }

    public class XlsExportOptions : XlExportOptionsBase { }
    public class XlsxExportOptions : XlExportOptionsBase { }
    public class XlsExportOptionsEx : XlsExportOptions { public DevExpress.Export.ExportType ExportType { get; set; } }
    public class XlsxExportOptionsEx : XlsxExportOptions { public DevExpress.Export.ExportType ExportType { get; set; } }

    public class TextExportOptions
    {
        public TextExportOptions(string separator, Encoding encoding) { Separator = separator; Encoding = encoding; }
        public string Separator { get; }
        public Encoding Encoding { get; }
        public bool QuoteStringsWithSeparators { get; set; }
    }

    public class RtfExportOptions
    {
        public RtfExportMode ExportMode { get; set; }
    }
}
