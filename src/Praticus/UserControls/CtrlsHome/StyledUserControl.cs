// The home controls' base: 012's data editor (App.Forms.DataEditorControl), whose style controllers
// the designers here set up under their own names.
namespace Praticus.UserControls.CtrlsHome
{
    /// <summary>
    /// Exposes the base control's style controllers under the names that the home designers use.
    /// </summary>
    public class StyledUserControl : App.Forms.DataEditorControl
    {
        /// <summary>
        /// Each property returns the base's own instance, so controls styled through these names
        /// share it.
        /// </summary>
        protected TableHeaderStyle styleControllerHeader => TitleStyles;
        protected SummaryLabelStyleController styleControllerLabel => SubtitleStyles;
        protected A.StandardLabelStyleController styleControllerLabelGray => NoteStyles;
        protected SpecialEditStyleController styleControllerEditBold => SpecialEditStyles;
        protected SummaryEditStyleController styleControllerEditRequired => SummaryEditStyles;
        /// <summary>
        /// styleControllerEdit is backed by DisabledEditStyles, so editors assigned to it take that
        /// style.
        /// </summary>
        protected A.StandardEditStyleController styleControllerEdit => DisabledEditStyles;
        protected A.WarningLabelStyleController styleControllerHighlight => HighlightStyles;
        protected SpecialLabelStyleController styleControllerEditBoldGray => LabelSpecialStyles;
        protected A.StandardLabelStyleController styleControllerInfo => HintStyles;
        protected NoticeLabelStyleController styleControllerLink => LinkStyles;
        protected App.Forms.PlainStyleController styleControllerProvider => AuxiliaryStyles;
    }
}
