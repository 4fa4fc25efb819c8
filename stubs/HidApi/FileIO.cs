// Stand-in for the kernel32 CreateFile wrapper and its constants that the form calls. kernel32 is
// not on these machines: CreateFile opens the device's path (the link to its pseudo-terminal)
// through a FileStream, whose handle Mono's FileStream accepts again when the form wraps it.
using System;
using System.IO;
using System.Runtime.CompilerServices;
using Microsoft.Win32.SafeHandles;

namespace GenericHid
{
    internal sealed class FileIO
    {
        internal const Int32 FILE_SHARE_READ = 1;
        internal const Int32 FILE_SHARE_WRITE = 2;
        internal const Int32 FILE_SHARE_READ_WRITE = FILE_SHARE_READ | FILE_SHARE_WRITE;
        internal const UInt32 GENERIC_READ = 0x80000000;
        internal const UInt32 GENERIC_WRITE = 0x40000000;
        internal const UInt32 GENERIC_READ_WRITE = GENERIC_READ | GENERIC_WRITE;
        internal const Int32 OPEN_EXISTING = 3;

        /// <summary>
        /// The stream each handle was opened through. It lives as long as its handle, so its
        /// finalizer cannot close the handle while the form still uses it.
        /// </summary>
        private static readonly ConditionalWeakTable<SafeFileHandle, FileStream> opened = new ConditionalWeakTable<SafeFileHandle, FileStream>();

        /// <summary>
        /// Opens the path read-only for access 0 and read-write for GENERIC_READ_WRITE. A path
        /// that can't be opened gives an invalid handle, as on Windows.
        /// </summary>
        internal static SafeFileHandle CreateFile(String lpFileName, UInt32 dwDesiredAccess, Int32 dwShareMode, IntPtr lpSecurityAttributes, Int32 dwCreationDisposition, Int32 dwFlagsAndAttributes, Int32 hTemplateFile)
        {
            FileAccess access = (dwDesiredAccess & GENERIC_WRITE) != 0 ? FileAccess.ReadWrite : FileAccess.Read;
            FileStream stream;
            try
            {
                stream = new FileStream(lpFileName, FileMode.Open, access, (FileShare)dwShareMode, 1, false);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException)
            {
                return new SafeFileHandle(new IntPtr(-1), true);
            }
            opened.Add(stream.SafeFileHandle, stream);
            return stream.SafeFileHandle;
        }

        /// <summary>
        /// The path a handle of CreateFile was opened under, or null for any other handle.
        /// </summary>
        internal static String PathOf(SafeFileHandle handle)
        {
            FileStream stream;
            return opened.TryGetValue(handle, out stream) ? stream.Name : null;
        }
    }
}
