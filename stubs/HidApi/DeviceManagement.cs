// Stand-in for the Windows device management wrapper (setupapi.dll: SetupDiGetClassDevs and its
// interface enumeration; user32 RegisterDeviceNotification) that the form calls. Neither is on
// these machines. Here the attached HIDs are the entries of the folder "hid" under the temp path,
// each a link to the device's pseudo-terminal named like a Windows HID path with the device's IDs,
// for example "hid#vid_04d8&pid_003f"; a device arrives when its link appears and goes when the
// link is removed. Only the members the form calls are here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace GenericHid
{
    internal sealed class DeviceManagement
    {
        /// <summary>
        /// One watch per registered window, so registering again adds no second one.
        /// </summary>
        private static readonly Dictionary<IntPtr, FileSystemWatcher> watches = new Dictionary<IntPtr, FileSystemWatcher>();

        private static readonly MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// The folder whose entries are the attached HIDs.
        /// </summary>
        internal static String DeviceFolder
        {
            get { return Path.Combine(Path.GetTempPath(), "hid"); }
        }

        /// <summary>
        /// Puts the full paths of all attached HIDs into devicePathName; true when there is at least one.
        /// </summary>
        internal Boolean FindDeviceFromGuid(Guid myGuid, ref String[] devicePathName)
        {
            if (!Directory.Exists(DeviceFolder))
            {
                return false;
            }
            String[] found = Directory.GetFileSystemEntries(DeviceFolder);
            if (found.Length == 0)
            {
                return false;
            }
            Array.Sort(found, StringComparer.Ordinal);
            devicePathName = found;
            return true;
        }

        /// <summary>
        /// Watches the device folder for the window, and when an entry appears or goes delivers
        /// WM_DEVICECHANGE to the window's WndProc on its own thread, as Windows would.
        /// </summary>
        internal Boolean RegisterForDeviceNotifications(String devicePathName, IntPtr formHandle, Guid classGuid, ref IntPtr deviceNotificationHandle)
        {
            Control window = Control.FromHandle(formHandle);
            if (window == null)
            {
                return false;
            }
            lock (watches)
            {
                if (!watches.ContainsKey(formHandle))
                {
                    Directory.CreateDirectory(DeviceFolder);
                    FileSystemWatcher watch = new FileSystemWatcher(DeviceFolder);
                    FileSystemEventHandler changed = (sender, e) => Deliver(window);
                    watch.Created += changed;
                    watch.Deleted += changed;
                    watch.Renamed += (sender, e) => Deliver(window);
                    watch.EnableRaisingEvents = true;
                    watches.Add(formHandle, watch);
                    window.HandleDestroyed += (sender, e) => Unregister(formHandle);
                }
            }
            deviceNotificationHandle = formHandle;
            return true;
        }

        private static void Deliver(Control window)
        {
            if (window.IsDisposed || !window.IsHandleCreated)
            {
                return;
            }
            window.BeginInvoke((MethodInvoker)delegate
            {
                Message m = Message.Create(window.Handle, Hid.WM_DEVICECHANGE, IntPtr.Zero, IntPtr.Zero);
                wndProc.Invoke(window, new object[] { m });
            });
        }

        private static void Unregister(IntPtr formHandle)
        {
            lock (watches)
            {
                FileSystemWatcher watch;
                if (watches.TryGetValue(formHandle, out watch))
                {
                    watch.Dispose();
                    watches.Remove(formHandle);
                }
            }
        }
    }
}
