// Stand-in for DevExpress namespaces named in `using` lines of CtrlDati* files that take no type from them.
namespace DevExpress.XtraRichEdit.Commands { internal static class NamespaceMarkerH1 { } }
