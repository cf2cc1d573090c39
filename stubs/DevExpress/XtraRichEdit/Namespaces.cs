// Stand-in for the DevExpress.XtraRichEdit.Commands namespace, named in `using` lines of CtrlDati* files that take no type from it.
namespace DevExpress.XtraRichEdit.Commands { internal static class NamespaceMarker { } }
