/*
 * Flags enum over a 32-bit unsigned value naming the high bits 16 through 31 one by one, plus a
 * zero member and two aliases.
 */
using System;

namespace App.Forms
{
    [Flags]
    public enum AccessFlags : uint
    {
        Bit0 = 0u,
        Bit31 = 2147483648u,
        Bit30 = 1073741824u,
        Bit29 = 536870912u,
        Bit28 = 268435456u,
        Bit27 = 134217728u,
        Bit26 = 67108864u,
        Bit25 = 33554432u,
        Bit24 = 16777216u,
        Bit23 = 8388608u,
        Bit22 = 4194304u,
        Bit21 = 2097152u,
        Bit20 = 1048576u,
        Bit19 = 524288u,
        Bit18 = 262144u,
        Bit17 = 131072u,
        Bit16 = 65536u,
        /// <summary>
        /// These share the values of Bit17 and Bit16, so ToString may report either name for those
        /// bits.
        /// </summary>
        Bit17Alias = 131072u,
        Bit16Alias = 65536u,
    }
}
