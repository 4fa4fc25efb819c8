// Stand-in for the Windows HID API wrapper (hid.dll: HidD_GetHidGuid, HidD_GetAttributes,
// HidD_GetPreparsedData/HidP_GetCaps, HidD_FlushQueue, HidD_GetNumInputBuffers) that the form
// calls. hid.dll is not on these machines: here an attached HID is a pseudo-terminal linked under
// the temp path (see DeviceManagement), and this class does the same work on that terminal.
// Only the members the form calls are here.
using System;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Microsoft.Win32.SafeHandles;

namespace GenericHid
{
    internal sealed class Hid
    {
        /// <summary>
        /// Windows message sent to a window when a device arrives or goes.
        /// </summary>
        internal const Int32 WM_DEVICECHANGE = 0x0219;

        /// <summary>
        /// Length of every report of the stand-in DALI master: report ID + 64 bytes.
        /// </summary>
        private const Int16 ReportByteLength = 65;

        private const Int32 TCIFLUSH = 0;

        [StructLayout(LayoutKind.Sequential)]
        internal struct HidAttributes
        {
            internal Int32 Size;
            internal UInt16 VendorID;
            internal UInt16 ProductID;
        }

        [StructLayout(LayoutKind.Sequential)]
        internal struct HidCapabilities
        {
            internal Int16 Usage;
            internal Int16 UsagePage;
            internal Int16 InputReportByteLength;
            internal Int16 OutputReportByteLength;
        }

        internal HidAttributes DeviceAttributes;
        internal HidCapabilities Capabilities;

        [DllImport("libc", SetLastError = true)]
        private static extern int tcflush(int fd, int queueSelector);

        /// <summary>
        /// The interface class GUID of HIDs, as Windows defines it.
        /// </summary>
        internal static void HidD_GetHidGuid(ref Guid hidGuid)
        {
            hidGuid = new Guid("4d1e55b2-f16f-11cf-88cb-001111000030");
        }

        /// <summary>
        /// Reads the vendor and product ID from the name the handle was opened under, for example
        /// ".../hid#vid_04d8&amp;pid_003f". False when the handle is unknown or its name holds no IDs.
        /// </summary>
        internal static Boolean HidD_GetAttributes(SafeFileHandle hidDeviceObject, ref HidAttributes attributes)
        {
            string path = FileIO.PathOf(hidDeviceObject);
            if (path == null)
            {
                return false;
            }
            Match ids = Regex.Match(path, @"vid_([0-9a-f]{4})&pid_([0-9a-f]{4})", RegexOptions.IgnoreCase);
            if (!ids.Success)
            {
                return false;
            }
            attributes.VendorID = Convert.ToUInt16(ids.Groups[1].Value, 16);
            attributes.ProductID = Convert.ToUInt16(ids.Groups[2].Value, 16);
            return true;
        }

        /// <summary>
        /// The stand-in master sends and takes reports of 65 bytes each way.
        /// </summary>
        internal HidCapabilities GetDeviceCapabilities(SafeFileHandle hidHandle)
        {
            HidCapabilities capabilities = new HidCapabilities();
            capabilities.InputReportByteLength = ReportByteLength;
            capabilities.OutputReportByteLength = ReportByteLength;
            return capabilities;
        }

        /// <summary>
        /// Names the device's top-level usage: mouse and keyboard by name, anything else by page
        /// and usage.
        /// </summary>
        internal String GetHidUsage(HidCapabilities capabilities)
        {
            if (capabilities.UsagePage == 1 && capabilities.Usage == 2)
            {
                return "mouse";
            }
            if (capabilities.UsagePage == 1 && capabilities.Usage == 6)
            {
                return "keyboard";
            }
            return string.Format("usage page {0:X4}, usage {1:X4}", capabilities.UsagePage, capabilities.Usage);
        }

        /// <summary>
        /// Discards the input that is waiting on the terminal and has not been read.
        /// </summary>
        internal Boolean FlushQueue(SafeFileHandle hidHandle)
        {
            return tcflush(hidHandle.DangerousGetHandle().ToInt32(), TCIFLUSH) == 0;
        }

        /// <summary>
        /// A terminal keeps one queue of input, not a ring of report buffers, so this reports one.
        /// </summary>
        internal Boolean GetNumberOfInputBuffers(SafeFileHandle hidDeviceObject, ref Int32 numberOfInputBuffers)
        {
            numberOfInputBuffers = 1;
            return !hidDeviceObject.IsInvalid;
        }
    }
}
