// Stand-in for DevExpress.XtraEditors.XtraForm (and its FormIconOptions), XtraUserControl and XtraScrollableControl: a Form, a
// UserControl and an auto-scrolling ScrollableControl with appearance and look-and-feel settings.
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>The form's icon and whether the title bar shows it.</summary>
    public partial class FormIconOptions
    {
        readonly Form form;
        internal FormIconOptions(Form form) { this.form = form; }
        public System.Drawing.Icon Icon { get => form.Icon; set => form.Icon = value; }
        public bool ShowIcon { get => form.ShowIcon; set => form.ShowIcon = value; }
    }

    public partial class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions = new FormIconOptions(this);
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this, null);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public FormIconOptions IconOptions { get; }
        /// <summary>False: no close button (the title bar loses its buttons).</summary>
        public bool CloseBox { get => ControlBox; set => ControlBox = value; }

        /// <summary>
        /// F1: Mono raises HelpRequested on the focused control alone (its Control.OnHelpRequested calls
        /// the control's handlers and stops), where .NET passes a request no handler took on to the
        /// parent, up to the form (an MDI child's goes on to its MdiClient and the main window). The form
        /// at the top of the key's path passes it on so, from the focused control's parent. Mono's
        /// handlers are kept under Control.HelpRequestedEvent; other runtimes have no such field and
        /// pass the request on themselves: nothing is done.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (base.ProcessCmdKey(ref msg, keyData)) return true;
            var key = keyData == Keys.F1 && Parent == null ? typeof(Control).GetField("HelpRequestedEvent", BindingFlags.NonPublic | BindingFlags.Static)?.GetValue(null) : null;
            if (key == null) return false;
            var events = typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance);
            var onHelpRequested = typeof(Control).GetMethod("OnHelpRequested", BindingFlags.NonPublic | BindingFlags.Instance);
            var help = new HelpEventArgs(MousePosition);
            for (Control c = FromChildHandle(msg.HWnd); c != null && !help.Handled; c = c.Parent)
            {
                if (c.Handle != msg.HWnd) onHelpRequested.Invoke(c, new object[] { help });
                help.Handled |= ((EventHandlerList)events.GetValue(c))[key] != null;
            }
            return false;
        }

        /// <summary>
        /// Disposed while shown modally (ShowDialog), the form ends its dialog as on .NET: Mono gives the
        /// windows ShowDialog disabled back only when the form is closed, and a form disposed is not. The
        /// form is closed first, as Close ends a dialog, then goes (its loop ends with its handle).
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && Modal && IsHandleCreated) Close();
            base.Dispose(disposing);
        }
    }

    public partial class XtraUserControl : UserControl
    {
        public XtraUserControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this, null); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public partial class XtraScrollableControl : ScrollableControl, ISupportInitialize
    {
        public XtraScrollableControl() { AutoScroll = true; Appearance.Changed += (s, e) => Appearance.ApplyTo(this, null); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool AlwaysScrollActiveControlIntoView { get; set; } = true;
        public bool AllowTouchScroll { get; set; }
        public bool FireScrollEventOnMouseWheel { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
