// Stand-in for the USB DALI master (HID 04D8/003F) and the control gears on its bus, for Linux
// with Mono. It opens a pseudo-terminal, and links "hid#vid_04d8&pid_003f" in the folder "hid"
// under the temp path to its slave side: the link appearing is the master being plugged in, the
// link going is it being unplugged. The form writes 65-byte output reports (report ID, DALI address
// byte, DALI data byte) to the slave; each frame goes to the Bus, and where the frame may be
// answered one 65-byte input report (report ID, status, answer byte) goes back. Each frame is
// logged on stdout. Arguments: the gears, one each, a short address 0..63 or "-" for none.
// It ends on end of standard input or Ctrl+C.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace DaliMaster
{
    internal static class Program
    {
        private const int ReportLength = 65;
        private const string LinkName = "hid#vid_04d8&pid_003f";

        private const int O_RDWR = 2;
        private const int O_NOCTTY = 0x100;
        private const int TCSANOW = 0;
        private const int EINTR = 4;
        private const int EAGAIN = 11;

        [DllImport("libc", SetLastError = true)] private static extern int posix_openpt(int flags);
        [DllImport("libc", SetLastError = true)] private static extern int grantpt(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int unlockpt(int fd);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr ptsname(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)] private static extern int close(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc", SetLastError = true)] private static extern void cfmakeraw(byte[] termios);
        [DllImport("libc", SetLastError = true)] private static extern int tcsetattr(int fd, int optionalActions, byte[] termios);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr read(int fd, byte[] buffer, UIntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr write(int fd, byte[] buffer, UIntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern int symlink(string target, string linkPath);
        [DllImport("libc", SetLastError = true)] private static extern int unlink(string path);

        private static readonly object outputLock = new object();
        private static readonly ManualResetEvent stop = new ManualResetEvent(false);
        private static volatile bool stopping;
        private static int exitCode;

        private static int Main(string[] args)
        {
            List<int?> shortAddresses = new List<int?>();
            foreach (string arg in args)
            {
                int shortAddress;
                if (arg == "-")
                {
                    shortAddresses.Add(null);
                }
                else if (int.TryParse(arg, NumberStyles.None, CultureInfo.InvariantCulture, out shortAddress) && shortAddress <= 63)
                {
                    shortAddresses.Add(shortAddress);
                }
                else
                {
                    Console.Error.WriteLine("DaliMaster: bad gear \"" + arg + "\"");
                    Console.Error.WriteLine("usage: DaliMaster [GEAR...]   each GEAR a short address 0..63, or - for a gear without one");
                    return 2;
                }
            }

            Console.SetOut(new StreamWriter(Console.OpenStandardOutput(), new UTF8Encoding(false)) { AutoFlush = true });

            int master = posix_openpt(O_RDWR | O_NOCTTY);
            Check(master >= 0, "posix_openpt");
            Check(grantpt(master) == 0, "grantpt");
            Check(unlockpt(master) == 0, "unlockpt");
            IntPtr name = ptsname(master);
            Check(name != IntPtr.Zero, "ptsname");
            string slavePath = Marshal.PtrToStringAnsi(name);

            // Kept open for the whole run, so the form may close and reopen the slave while the
            // master side goes on reading (no EIO), and the raw mode stays.
            int slave = open(slavePath, O_RDWR | O_NOCTTY);
            Check(slave >= 0, "open " + slavePath);
            byte[] termios = new byte[128];
            Check(tcgetattr(slave, termios) == 0, "tcgetattr");
            cfmakeraw(termios);
            Check(tcsetattr(slave, TCSANOW, termios) == 0, "tcsetattr");

            string folder = Path.Combine(Path.GetTempPath(), "hid");
            Directory.CreateDirectory(folder);
            string link = Path.Combine(folder, LinkName);
            unlink(link); // a stale link from an earlier run
            Check(symlink(slavePath, link) == 0, "symlink " + link);

            Bus bus = new Bus(shortAddresses, new Random());

            Console.CancelKeyPress += (sender, e) =>
            {
                e.Cancel = true;
                stop.Set();
            };
            Thread frames = new Thread(() => FrameLoop(master, bus)) { IsBackground = true, Name = "frames" };
            Thread input = new Thread(WaitForEndOfInput) { IsBackground = true, Name = "stdin" };

            string gears = shortAddresses.Count == 0 ? "none" : string.Join(" ", shortAddresses.ConvertAll(a => a.HasValue ? a.Value.ToString(CultureInfo.InvariantCulture) : "-"));
            WriteLine("DALI master attached: " + link + " -> " + slavePath + "; gears: " + gears);

            frames.Start();
            input.Start();
            stop.WaitOne();

            unlink(link);
            lock (outputLock)
            {
                stopping = true;
                Console.WriteLine("DALI master removed");
            }
            close(slave);
            close(master);
            return exitCode;
        }

        private static void WaitForEndOfInput()
        {
            try
            {
                while (Console.In.ReadLine() != null)
                {
                }
            }
            catch (IOException)
            {
            }
            stop.Set();
        }

        /// <summary>
        /// Reads the output reports from the master side, in whatever chunks they come, hands
        /// each frame to the bus and writes back the input report where one is due.
        /// </summary>
        private static void FrameLoop(int master, Bus bus)
        {
            byte[] chunk = new byte[4096];
            List<byte> pending = new List<byte>();
            while (true)
            {
                long count = (long)read(master, chunk, (UIntPtr)chunk.Length);
                if (count <= 0)
                {
                    int errno = Marshal.GetLastWin32Error();
                    if (stopping)
                    {
                        return;
                    }
                    if (count < 0 && (errno == EINTR || errno == EAGAIN))
                    {
                        continue;
                    }
                    Fail("read from the pseudo-terminal failed (" + (count == 0 ? "end of file" : "errno " + errno) + ")");
                    return;
                }
                for (int i = 0; i < count; i++)
                {
                    pending.Add(chunk[i]);
                }
                while (pending.Count >= ReportLength)
                {
                    byte addressByte = pending[1];
                    byte dataByte = pending[2];
                    pending.RemoveRange(0, ReportLength);

                    Report? report = bus.Handle(addressByte, dataByte);
                    WriteLine(Describe(addressByte, dataByte, report));
                    if (report.HasValue && !SendReport(master, report.Value))
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>One input report, in one write() call.</summary>
        private static bool SendReport(int master, Report report)
        {
            byte[] input = new byte[ReportLength];
            input[1] = report.Status;
            input[2] = report.Answer;
            while (true)
            {
                long count = (long)write(master, input, (UIntPtr)input.Length);
                if (count == ReportLength)
                {
                    return true;
                }
                int errno = Marshal.GetLastWin32Error();
                if (stopping)
                {
                    return false;
                }
                if (count < 0 && (errno == EINTR || errno == EAGAIN))
                {
                    continue;
                }
                Fail("write to the pseudo-terminal failed (" + (count < 0 ? "errno " + errno : "wrote " + count + " of " + ReportLength + " bytes") + ")");
                return false;
            }
        }

        /// <summary>"FE 80", "01 A0 -> FE", "05 A0 -> no answer", "FF A0 -> framing error".</summary>
        private static string Describe(byte addressByte, byte dataByte, Report? report)
        {
            string frame = addressByte.ToString("X2") + " " + dataByte.ToString("X2");
            if (!report.HasValue)
            {
                return frame;
            }
            switch (report.Value.Status)
            {
                case Report.Answered:
                    return frame + " -> " + report.Value.Answer.ToString("X2");
                case Report.NoAnswer:
                    return frame + " -> no answer";
                default:
                    return frame + " -> framing error";
            }
        }

        private static void WriteLine(string line)
        {
            lock (outputLock)
            {
                if (!stopping)
                {
                    Console.WriteLine(line);
                }
            }
        }

        private static void Fail(string message)
        {
            Console.Error.WriteLine("DaliMaster: " + message);
            exitCode = 1;
            stop.Set();
        }

        private static void Check(bool ok, string what)
        {
            if (!ok)
            {
                int errno = Marshal.GetLastWin32Error();
                Console.Error.WriteLine("DaliMaster: " + what + " failed (errno " + errno + ")");
                Environment.Exit(1);
            }
        }
    }
}
