// 012 names for the style controllers of 005 (A.*, App.Panels): the same looks, joined here once for
// every file of the assembly. PlainStyleController is 012's own (PlainStyleController.cs).
global using BaseStyleController = A.StandardLabelStyleController;
global using ForeColorStyle = A.StandardLabelStyleController;
global using SpecialEditStyle = A.SpecialEditStyleController;
global using DisabledStyleController = A.StandardEditStyleController;
global using SummaryEditStyle = A.SummaryEditStyleController;
global using HeaderStyle = App.Panels.TableHeaderStyle;
global using NoteStyle = A.SummaryLabelStyleController;
global using ErrorStyle = A.WarningLabelStyleController;
global using LinkStyle = A.NoticeLabelStyleController;
global using SpecialLabelStyle = A.SpecialLabelStyleController;
global using AppearanceStore = A.HeaderTitleStyleController;
