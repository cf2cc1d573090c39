// Namespaces of the bars library that the project names in using directives only
// (DevExpress.XtraBars.Alerter, .Helpers, .Controls, .FluentDesignSystem, .Docking2010, .Ribbon.Helpers): nothing in them is used;
// an internal class makes each namespace exist.
namespace DevExpress.XtraBars.Alerter { internal static class XtraBarsNamespaceAnchor { } }
namespace DevExpress.XtraBars.Helpers { internal static class XtraBarsNamespaceAnchor { } }
namespace DevExpress.XtraBars.Controls { internal static class XtraBarsNamespaceAnchor { } }
namespace DevExpress.XtraBars.FluentDesignSystem { internal static class XtraBarsNamespaceAnchor { } }
namespace DevExpress.XtraBars.Docking2010 { internal static class XtraBarsNamespaceAnchor { } }
namespace DevExpress.XtraBars.Ribbon.Helpers { internal static class XtraBarsNamespaceAnchor { } }
// DevExpress.Utils.Paint is named the same way by the ribbon customizations of 012 (FrmReportsMenu, DialogResultEventArgs).
namespace DevExpress.Utils.Paint { internal static class XtraBarsNamespaceAnchor { } }
