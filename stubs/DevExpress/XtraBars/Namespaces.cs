// Namespaces of the bars library that the project names in using directives only
// (DevExpress.XtraBars.Alerter, .Helpers, .Controls, .FluentDesignSystem, .Docking2010): nothing in them is used.
namespace DevExpress.XtraBars.Alerter { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraBars.Helpers { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraBars.Controls { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraBars.FluentDesignSystem { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraBars.Docking2010 { internal static class NamespaceAnchor { } }
