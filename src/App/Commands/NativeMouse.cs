/*
 * Exposes the Win32 mouse_event function for synthesizing mouse input, plus four process-wide
 * static fields matching its integer arguments.
 */
using System;
using System.Runtime.InteropServices;

namespace App.Commands
{
    internal static class NativeMouse
    {
        internal static int MouseFlags;
        internal static int MouseX;
        internal static int MouseY;
        internal static int MouseData;

        /// <summary>
        /// dwFlags selects the movement or button actions, dx and dy give the motion, and dwData
        /// carries the wheel or extra-button amount.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "mouse_event", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        internal static extern void mouse_event(int dwFlags, int dx, int dy, int dwData, IntPtr dwExtraInfo);
    }
}
