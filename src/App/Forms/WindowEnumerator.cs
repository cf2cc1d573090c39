/*
 * Gathers native window handles through the user32 enumeration functions, either every top-level
 * window or the children of a given parent. Each CollectWindows call replaces Items with a new
 * collection and fills it synchronously through the OnEnumWindow callback. Items is null until the
 * first call.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace App.Forms
{
    public sealed class WindowEnumerator
    {
        private delegate int EnumWindowsProc(IntPtr hwnd, int lParam);

        private sealed class NativeMethods
        {
            [DllImport("user32", EntryPoint = "EnumWindows")]
            public static extern int EnumWindows(EnumWindowsProc callback, int lParam);

            [DllImport("user32", EntryPoint = "EnumChildWindows")]
            public static extern int EnumChildWindows(IntPtr parent, EnumWindowsProc callback, int lParam);
        }

        private WindowHandleCollection items;

        public WindowHandleCollection Items => items;

        public void CollectWindows()
        {
            items = new WindowHandleCollection();
            // EnumWindows returns only after every callback has run, so Items is complete when
            // this method returns.
            NativeMethods.EnumWindows(OnEnumWindow, 0);
        }

        public void CollectWindows(IntPtr parent)
        {
            items = new WindowHandleCollection();
            NativeMethods.EnumChildWindows(parent, OnEnumWindow, 0);
        }

        private int OnEnumWindow(IntPtr hwnd, int lParam)
        {
            if (RecordHandle(hwnd))
            {
                // A nonzero return continues the enumeration and zero stops it. Because
                // RecordHandle returns true, every window is visited.
                return 1;
            }
            return 0;
        }

        protected bool RecordHandle(IntPtr hwnd)
        {
            items.AddHandle(hwnd);
            return true;
        }
    }

    /// <summary>
    /// Callers can only read the collection; AddHandle is the only way to add entries. Each entry
    /// wraps one handle, and the indexer casts it back.
    /// </summary>
    public sealed class WindowHandleCollection : ReadOnlyCollectionBase
    {
        public void AddHandle(IntPtr hwnd)
        {
            WindowHandle value = new WindowHandle(hwnd);
            InnerList.Add(value);
        }

        public WindowHandle this[int index] => (WindowHandle)InnerList[index];
    }
}
