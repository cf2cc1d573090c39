/*
 * Declares kernel32 imports that lock and unlock a movable global memory block, plus a
 * fixed-layout record that can be marshaled to or from such memory. A caller locks a handle to get
 * a pointer, works through that pointer, then unlocks once for each lock.
 */
using System;
using System.Runtime.InteropServices;

namespace Storage
{
    public static class GlobalMemoryNative
    {
        /// <summary>
        /// Returns a pointer to the block's first byte, or zero on failure; SetLastError lets
        /// Marshal.GetLastWin32Error report the cause.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GlobalLock", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        public static extern IntPtr GlobalLock(IntPtr handle);

        /// <summary>
        /// Returns true while other locks remain, so false alone does not mean an error; check the
        /// last error to tell.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GlobalUnlock", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool GlobalUnlock(IntPtr handle);

        /// <summary>
        /// Pack = 1 places each field directly after the previous one with no alignment padding, so
        /// offsets follow the declared order exactly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        public struct DeviceSettingsRecord
        {
            /// <summary>
            /// Inline buffer of 32 characters, terminator included; its byte width follows
            /// CharSet.Auto.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string DeviceName;

            public short ShortValue01;

            public short ShortValue02;

            public short ShortValue03;

            public short ShortValue04;

            public int IntValue01;

            public short ShortValue05;

            public short ShortValue06;

            public short ShortValue07;

            public short ShortValue08;

            public short ShortValue09;

            public short ShortValue10;

            public int IntValue02;

            public int IntValue03;

            public int IntValue04;

            public int IntValue05;

            public short ShortValue11;

            public short ShortValue12;

            public short ShortValue13;

            public short ShortValue14;

            public short ShortValue15;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string FormName;

            public short ShortValue16;

            public int IntValue06;

            public int IntValue07;

            public int IntValue08;

            public int IntValue09;

            public int IntValue10;

            public int IntValue11;

            public int IntValue12;

            public int IntValue13;

            public int IntValue14;

            public int IntValue15;

            public int IntValue16;

            public int IntValue17;

            public int IntValue18;
        }
    }
}
