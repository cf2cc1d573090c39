// Names for classes of other namespaces, given here once for every file of the assembly: the style
// controllers (A.*, App.Panels), the home screen images and texts (Praticus.ResHomeRight), and the
// licence menu, settings and window state (Storage).
global using SpecialEditStyleController = A.SpecialEditStyleController;
global using SummaryEditStyleController = A.SummaryEditStyleController;
global using TableHeaderStyle = App.Panels.TableHeaderStyle;
global using SummaryLabelStyleController = A.SummaryLabelStyleController;
global using NoticeLabelStyleController = A.NoticeLabelStyleController;
global using SpecialLabelStyleController = A.SpecialLabelStyleController;
global using HeaderTitleStyleController = A.HeaderTitleStyleController;
global using ResHomeRight = Praticus.ResHomeRight;
global using TutorialLinkHandler = Storage.ILicenseMenu;
global using ApplicationSettings = Storage.ApplicationSettings;
global using WindowState = Storage.WindowState;
