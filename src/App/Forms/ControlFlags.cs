/*
 * Flags enum over a signed 32-bit value naming single bits; bits 1, 11, 15, 21, 23, 24, 26 and 28
 * and above have no member.
 */
using System;

namespace App.Forms
{
    [Flags]
    public enum ControlFlags : int
    {
        /// <summary>
        /// Three names share zero; HasFlag with any of them is always true.
        /// </summary>
        None = 0,
        NoneB = 0,
        NoneC = 0,
        Bit0 = 1,
        Bit2 = 4,
        Bit3 = 8,
        Bit4 = 16,
        Bit5 = 32,
        Bit6 = 64,
        Bit7 = 128,
        Bit8 = 256,
        Bit9 = 512,
        Bit10 = 1024,
        Bit12 = 4096,
        Bit13 = 8192,
        Bit14 = 16384,
        Bit16 = 65536,
        Bit17 = 131072,
        Bit18 = 262144,
        Bit19 = 524288,
        Bit20 = 1048576,
        Bit22 = 4194304,
        Bit25 = 33554432,
        Bit27 = 134217728,
    }
}
