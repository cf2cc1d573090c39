/*
 * Holds three shared key code bytes and declares two user32 imports: one to synthesize a keystroke
 * and one to load a cursor from a file.
 */
using System;
using System.Runtime.InteropServices;

namespace App.Forms
{
    public static class NativeMethods
    {
        /// <summary>
        /// These public static fields start at zero, and any caller can change them.
        /// </summary>
        public static byte ModifierKeyCode1;
        public static byte ModifierKeyCode2;
        public static byte ModifierKeyCode3;

        [DllImport("user32.dll", EntryPoint = "keybd_event")]
        public static extern void keybd_event(byte virtualKey, byte scanCode, uint flags, UIntPtr extraInfo);

        /// <summary>
        /// Returns a cursor handle, or zero on failure.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "LoadCursorFromFileW", CharSet = CharSet.Unicode)]
        public static extern IntPtr LoadCursorFromFileW(string fileName);
    }
}
