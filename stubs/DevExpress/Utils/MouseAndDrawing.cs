// Stand-in for DevExpress.Utils.DXMouseEventArgs and DevExpress.Utils.Drawing.GroupObjectInfoArgs.
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public partial class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons button, int clicks, int x, int y, int delta) : base(button, clicks, x, y, delta) { }
        public bool Handled { get; set; }
        /// <summary>The event's args as DXMouseEventArgs (a new one when they are plain MouseEventArgs).</summary>
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e) => e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
    }
}

namespace DevExpress.Utils.Drawing
{
    public partial class GroupObjectInfoArgs
    {
        public object Tag { get; set; }
        public bool ShowCaption { get; set; } = true;
        public string Caption { get; set; }
    }
}
