using System;

namespace App.Forms
{
    /// <summary>
    /// A window handle collected by WindowEnumerator.
    /// </summary>
    public sealed class WindowHandle
    {
        public WindowHandle(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }
    }
}
