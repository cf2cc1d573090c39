// Stand-in for DevExpress.XtraBars.Docking (DockManager, DockPanel, ControlContainer, DockingStyle,
// DockVisibility, DockPanelCancelEventArgs, VisibilityChangedEventArgs): a dock panel is a Panel docked
// to a side of the manager's form, with a caption strip and a close button; closing raises ClosingPanel
// (which may cancel) and hides it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }

    public delegate void DockPanelCancelEventHandler(object sender, DockPanelCancelEventArgs e);
    public class DockPanelCancelEventArgs : CancelEventArgs
    {
        public DockPanelCancelEventArgs(DockPanel panel) { Panel = panel; }
        public DockPanel Panel { get; }
    }
    public delegate void VisibilityChangedEventHandler(object sender, VisibilityChangedEventArgs e);
    public class VisibilityChangedEventArgs : EventArgs
    {
        public VisibilityChangedEventArgs(DockPanel panel, DockVisibility visibility) { Panel = panel; Visibility = visibility; }
        public DockPanel Panel { get; }
        public DockVisibility Visibility { get; }
    }

    public partial class DockManager : Component, ISupportInitialize
    {
        Control form;
        public DockManager(IContainer container) { container?.Add(this); }
        public Control Form { get => form; set { form = value; foreach (var p in RootPanels) Attach(p); } }
        public List<DockPanel> RootPanels { get; } = new List<DockPanel>();
        public BarAndDockingController Controller { get; set; }
        public List<string> TopZIndexControls { get; } = new List<string>();
        public event DockPanelCancelEventHandler ClosingPanel;
        public event VisibilityChangedEventHandler VisibilityChanged;
        public void BeginInit() { }
        public void EndInit() { foreach (var p in RootPanels) Attach(p); }

        void Attach(DockPanel p)
        {
            p.Manager = this;
            if (form == null || p.Parent != null) return;
            // Docked first (outermost) come the controls named in TopZIndexControls, then the panels.
            form.Controls.Add(p);
            p.SendToBack();
            foreach (var c in form.Controls.Cast<Control>().Where(IsTopZIndex).ToArray()) c.SendToBack();
        }
        bool IsTopZIndex(Control c)
        {
            for (var t = c.GetType(); t != null; t = t.BaseType) if (TopZIndexControls.Contains(t.FullName)) return true;
            return false;
        }
        internal bool RaiseClosing(DockPanel p) { var e = new DockPanelCancelEventArgs(p); ClosingPanel?.Invoke(this, e); return !e.Cancel; }
        internal void RaiseVisibilityChanged(VisibilityChangedEventArgs e) => VisibilityChanged?.Invoke(this, e);
    }

    public partial class DockPanelOptions
    {
        bool showClose = true;
        internal Button CloseButton { get; set; }
        public bool ShowCloseButton { get => showClose; set { showClose = value; if (CloseButton != null) CloseButton.Visible = value; } }
        /// <summary>
        /// ShowMaximizeButton, AllowFloating, FloatOnDblClick and the AllowDock flags are stored
        /// only. The caption gets no maximize button, and a panel cannot be dragged, redocked or
        /// floated by double-click. In DevExpress these options govern what the user may do with
        /// the panel.
        /// </summary>
        public bool ShowMaximizeButton { get; set; }
        public bool AllowFloating { get; set; } = true;
        public bool FloatOnDblClick { get; set; } = true;
        public bool AllowDockTop { get; set; } = true;
        public bool AllowDockLeft { get; set; } = true;
        public bool AllowDockBottom { get; set; } = true;
    }

    /// <summary>A panel docked to a side, with a caption and a close button; its content is ControlContainer.</summary>
    public partial class DockPanel : Panel
    {
        readonly Label caption = new Label { Dock = System.Windows.Forms.DockStyle.Top, Height = 20, BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText, TextAlign = ContentAlignment.MiddleLeft };
        readonly Button close = new Button { Text = "\u00d7", Dock = System.Windows.Forms.DockStyle.Right, Width = 20, FlatStyle = FlatStyle.Flat, BackColor = SystemColors.Control, ForeColor = SystemColors.ControlText };
        DockingStyle dock = DockingStyle.Left;
        DockVisibility visibility;

        public DockPanel()
        {
            caption.Controls.Add(close);
            Options.CloseButton = close;
            close.Click += (s, e) => ClosePanel();
            Controls.Add(caption);
            base.Dock = System.Windows.Forms.DockStyle.Left;
            Width = 200;
        }
        public DockManager Manager { get; internal set; }
        public Guid ID { get; set; }
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public Size OriginalSize { get; set; }
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public override string Text { get => base.Text; set { base.Text = value; caption.Text = value; } }
        public new DockingStyle Dock
        {
            get => dock;
            set
            {
                dock = value;
                // Float only undocks the panel where it sits inside the form, and FloatLocation
                // and FloatSize are not applied. DevExpress moves a floating panel into a separate
                // floating form.
                base.Dock = value == DockingStyle.Float ? System.Windows.Forms.DockStyle.None : (System.Windows.Forms.DockStyle)Enum.Parse(typeof(System.Windows.Forms.DockStyle), value.ToString());
            }
        }
        public DockVisibility Visibility
        {
            get => visibility;
            set
            {
                if (visibility == value) return;
                visibility = value;
                // AutoHide leaves the panel fully shown, like Visible. In DevExpress an
                // auto-hidden panel shrinks to a tab on the form's edge and slides out on demand.
                base.Visible = value != DockVisibility.Hidden;
                var e = new VisibilityChangedEventArgs(this, value);
                VisibilityChanged?.Invoke(this, e);
                Manager?.RaiseVisibilityChanged(e);
            }
        }
        public event VisibilityChangedEventHandler VisibilityChanged;
        public event DockPanelCancelEventHandler ClosingPanel;

        /// <summary>Hides an auto-hidden panel that slid out: the panel stays as it is here.</summary>
        public void HideSliding() { }
        /// <summary>Hides the panel unless a ClosingPanel handler cancels.</summary>
        internal void ClosePanel()
        {
            var e = new DockPanelCancelEventArgs(this);
            ClosingPanel?.Invoke(this, e);
            if (e.Cancel || Manager != null && !Manager.RaiseClosing(this)) return;
            Visibility = DockVisibility.Hidden;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is ControlContainer c) { c.Dock = System.Windows.Forms.DockStyle.Fill; c.BringToFront(); }
        }
    }

    /// <summary>The client area of a dock panel.</summary>
    public partial class ControlContainer : Panel { }
}
