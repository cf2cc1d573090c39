// 012's names for classes of other parts, joined here once for every file of the assembly: the style
// controllers of 005 (A.*, App.Panels; PlainStyleController is 012's own), the home screen images and
// texts of 011 (Praticus.ResHomeRight), and 010's licence menu, application info, settings and window state.
global using StandardLabelStyleController = A.StandardLabelStyleController;
global using SpecialEditStyleController = A.SpecialEditStyleController;
global using StandardEditStyleController = A.StandardEditStyleController;
global using SummaryEditStyleController = A.SummaryEditStyleController;
global using TableHeaderStyle = App.Panels.TableHeaderStyle;
global using SummaryLabelStyleController = A.SummaryLabelStyleController;
global using WarningLabelStyleController = A.WarningLabelStyleController;
global using NoticeLabelStyleController = A.NoticeLabelStyleController;
global using SpecialLabelStyleController = A.SpecialLabelStyleController;
global using HeaderTitleStyleController = A.HeaderTitleStyleController;
global using ResHomeRight = Praticus.ResHomeRight;
global using TutorialLinkHandler = Storage.ILicenseMenu;
global using ApplicationSettings = Storage.ApplicationSettings;
global using WindowState = Storage.WindowState;
