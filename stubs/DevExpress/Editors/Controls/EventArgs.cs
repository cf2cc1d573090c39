// Stand-in for the editor event types of DevExpress.XtraEditors.Controls: ButtonPressedEventArgs,
// InvalidValueExceptionEventArgs, ClosedEventArgs, OpenLinkEventArgs, SpinEventArgs and their handlers.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
    public partial class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);
    public partial class InvalidValueExceptionEventArgs : EventArgs
    {
        public InvalidValueExceptionEventArgs(string errorText, object value) { ErrorText = errorText; Value = value; }
        public string ErrorText { get; set; }
        public object Value { get; }
        public ExceptionMode ExceptionMode { get; set; }
    }

    /// <summary>
    /// ClosedEventArgs carries no CloseMode here, unlike DevExpress's, which tells how the popup
    /// was closed.
    /// </summary>
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);
    public partial class ClosedEventArgs : EventArgs { }

    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);
    public partial class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void SpinEventHandler(object sender, SpinEventArgs e);
    public partial class SpinEventArgs : EventArgs
    {
        public SpinEventArgs(bool isSpinUp) { IsSpinUp = isSpinUp; }
        internal bool IsSpinUp { get; }
        public bool Handled { get; set; }
    }
}
