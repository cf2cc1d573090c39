// Stand-in for DevExpress.XtraEditors.StyleController and IStyleController: a shared set of looks that
// editors and labels take when their own appearance is not set.
using System;
using System.ComponentModel;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public partial interface IStyleController
    {
        AppearanceObject Appearance { get; }
        AppearanceObject AppearanceDisabled { get; }
        AppearanceObject AppearanceFocused { get; }
        AppearanceObject AppearanceReadOnly { get; }
        AppearanceObject AppearanceDropDown { get; }
        AppearanceObject AppearanceDropDownHeader { get; }
        BorderStyles BorderStyle { get; }
        UserLookAndFeel LookAndFeel { get; }
        /// <summary>Raised when the looks may have changed (at EndInit).</summary>
        event EventHandler PropertiesChanged;
    }

    public partial class StyleController : Component, IStyleController, ISupportInitialize
    {
        public StyleController() { }
        public StyleController(IContainer container) { container?.Add(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDownHeader { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public event EventHandler PropertiesChanged;
        public virtual void BeginInit() { }
        /// <summary>
        /// PropertiesChanged fires only here; setting BorderStyle or changing an appearance raises
        /// nothing in this stub, unlike DevExpress, whose StyleController notifies its editors of
        /// such changes.
        /// </summary>
        public virtual void EndInit() => PropertiesChanged?.Invoke(this, EventArgs.Empty);
    }
}
