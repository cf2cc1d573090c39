using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Storage
{
    /// <summary>
    /// Converts a printer's device settings to a byte array and back, so they can be stored and
    /// restored.
    /// </summary>
    public static class PrinterSettingsExtensions
    {
        /// <summary>
        /// Gets the DEVMODE bytes.
        /// </summary>
        public static byte[] ReadDevMode(this PrinterSettings printerSettings)
        {
            byte[] devmodeBuffer = null;

            if (printerSettings != null)
            {
                //get the default HGLOBAL
                IntPtr hDevmode = IntPtr.Zero;

                try
                {
                    RuntimeHelpers.PrepareConstrainedRegions();

                    PageSettings pageSettings = printerSettings.DefaultPageSettings;
                    // Every exit goes through the finally block below, which frees this handle.
                    hDevmode = printerSettings.GetHdevmode(pageSettings);

                    IntPtr devmode = GlobalMemoryNative.GlobalLock(hDevmode);
                    GlobalMemoryNative.DeviceSettingsRecord dm = (GlobalMemoryNative.DeviceSettingsRecord)Marshal.PtrToStructure(devmode, typeof(GlobalMemoryNative.DeviceSettingsRecord));

                    // The copy length is the sum of these two header fields. Example: 220 and 1000
                    // give a 1220-byte buffer.
                    int totalBufferLength = dm.ShortValue03 + dm.ShortValue04;

                    //copy it to a managed byte array such that the memory can be efficiently GCed 
                    devmodeBuffer = new byte[totalBufferLength];
                    Marshal.Copy(devmode, devmodeBuffer, 0, totalBufferLength);
                }
                catch (Exception exc)
                {
                    // Failures are only traced. If one happens before the buffer is allocated, the
                    // caller gets null.
                    Trace.TraceInformation("Exception: " + exc.Message);
                }
                finally
                {
                    //free the HGLOBAL
                    if (hDevmode != IntPtr.Zero)
                    {
                        bool isFreed = GlobalMemoryNative.GlobalUnlock(hDevmode);
                        Marshal.FreeHGlobal(hDevmode);
                    }
                }
            }

            // Null when printerSettings is null or reading failed before allocation.
            return devmodeBuffer;
        }

        /// <summary>
        /// Sets the DEVMODE bytes.
        /// </summary>
        public static void WriteDevMode(this PrinterSettings printerSettings, byte[] devmodeBuffer)
        {
            // A null buffer leaves the settings unchanged.
            if (devmodeBuffer != null)
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                IntPtr unmanagedPtr = IntPtr.Zero;

                try
                {
                    //copy the byte array into an unmanaged HGLOBAL
                    unmanagedPtr = Marshal.AllocHGlobal(devmodeBuffer.Length);
                    Marshal.Copy(devmodeBuffer, 0, unmanagedPtr, devmodeBuffer.Length);

                    //take the printer name from the stored device settings so that they are applied to the matching printer
                    GlobalMemoryNative.DeviceSettingsRecord dm = (GlobalMemoryNative.DeviceSettingsRecord)Marshal.PtrToStructure(unmanagedPtr, typeof(GlobalMemoryNative.DeviceSettingsRecord));
                    printerSettings.PrinterName = dm.DeviceName;

                    //overlay the devmode copy with the one we want to set
                    printerSettings.SetHdevmode(unmanagedPtr);
                }
                catch (Exception exc)
                {
                    // Failures are only traced. If SetHdevmode fails, PrinterName may already have
                    // been changed.
                    Trace.TraceInformation("Exception: " + exc.Message);
                }
                finally
                {
                    //free the HGLOBAL
                    if (unmanagedPtr != IntPtr.Zero)
                    {
                        // Released on every path, including after a failure.
                        Marshal.FreeHGlobal(unmanagedPtr);
                    }
                }
            }
        }
    }
}
