using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GenericHid;
using Xunit;

// Every test plugs its own master into the one temp folder of the run, so they take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DaliForm.Tests
{
    /// <summary>
    /// The DALI master stand-in from stubs/ as a process of the test's own, with the gears it is
    /// given, attached under this process's temp path. Dispose unplugs it.
    /// </summary>
    internal sealed class Master : IDisposable
    {
        private readonly Process process;
        private readonly List<string> log = new List<string>();

        public Master(params string[] gears)
        {
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DaliMaster.exe") + "\" " + string.Join(" ", gears))
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            start.EnvironmentVariables["TMPDIR"] = Path.GetTempPath();
            process = Process.Start(start);
            process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (log) log.Add(e.Data); };
            process.BeginOutputReadLine();
            Window.Until(() => Lines.Any(l => l.Contains("attached")), 20000, "the stand-in master to attach");
        }

        /// <summary>
        /// What the stand-in printed so far: one line per frame it got.
        /// </summary>
        public string[] Lines
        {
            get { lock (log) return log.ToArray(); }
        }

        /// <summary>
        /// The frames (two hex bytes each) that came in since the given line count.
        /// </summary>
        public string[] FramesSince(int lineCount)
        {
            return Lines.Skip(lineCount).Where(l => l.Length >= 5 && l[2] == ' ' && Uri.IsHexDigit(l[0])).Select(l => l.Substring(0, 5)).ToArray();
        }

        public void Dispose()
        {
            if (!process.HasExited)
            {
                process.StandardInput.Close();
                if (!process.WaitForExit(10000))
                {
                    process.Kill();
                }
            }
            process.Dispose();
        }
    }

    /// <summary>
    /// The program's window, created as Program creates it and shown, with what a test needs to
    /// drive it: its fields by name, its message loop, and a hand that answers every dialog it
    /// opens (message boxes with the next queued answer, OK when none is queued), keeping their
    /// texts.
    /// </summary>
    internal sealed class Window : IDisposable
    {
        public readonly GenericHid.DaliForm Form;
        public readonly List<string> Messages = new List<string>();
        public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        private readonly System.Windows.Forms.Timer hand = new System.Windows.Forms.Timer { Interval = 50 };
        private readonly HashSet<Form> answered = new HashSet<Form>();

        public Window()
        {
            hand.Tick += (s, e) => AnswerDialogs();
            hand.Start();
            Form = new GenericHid.DaliForm();
            Form.Show();
            Pump(300);
        }

        /// <summary>
        /// Set by a test to handle a dialog other than a message box before it is closed.
        /// </summary>
        public Action<Form> OnDialog;

        private void AnswerDialogs()
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (dialog == Form || !dialog.Visible || !answered.Add(dialog))
                {
                    continue;
                }
                FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                lock (Messages) Messages.Add(text != null ? (string)text.GetValue(dialog) : dialog.Text);
                DialogResult answer = text != null && Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
                Action<Form> onDialog = text == null ? OnDialog : null;
                dialog.BeginInvoke((MethodInvoker)delegate
                {
                    onDialog?.Invoke(dialog);
                    dialog.DialogResult = answer;
                });
            }
        }

        public T Get<T>(string field)
        {
            return (T)typeof(GenericHid.DaliForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public T Control<T>(string field) where T : Control
        {
            return Get<T>(field);
        }

        public object Call(string method, params object[] args)
        {
            return typeof(GenericHid.DaliForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(Form, args);
        }

        /// <summary>
        /// Brings a tab page to the front, as a user does before using its controls.
        /// </summary>
        public void ShowTab(string page)
        {
            Control<TabControl>("tabControl").SelectedTab = Control<TabPage>(page);
            Pump(100);
        }

        public void Click(string button)
        {
            Control<Button>(button).PerformClick();
            Pump(50);
        }

        /// <summary>
        /// Moves a scroll bar as a user drags its thumb: the value changes, then Scroll is raised.
        /// </summary>
        public void Scroll(string bar, int value)
        {
            ScrollBar scrollBar = Control<ScrollBar>(bar);
            scrollBar.Value = value;
            typeof(ScrollBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(scrollBar, new object[] { new ScrollEventArgs(ScrollEventType.EndScroll, value) });
            Pump(50);
        }

        /// <summary>
        /// Sends a frame that no gear answers through the program's own link to the master.
        /// </summary>
        public void Send(byte address, byte data)
        {
            Call("WriteToDali", address, data);
        }

        /// <summary>
        /// Asks the bus through the program's own link to the master: the reply status (1 no
        /// answer, 2 answer, 3 framing error) and the answer byte.
        /// </summary>
        public Tuple<byte, byte> Ask(byte address, byte command)
        {
            object[] args = { address, command, (byte)0, (byte)0 };
            typeof(GenericHid.DaliForm).GetMethod("WriteToDali_ReturnResponse", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, args);
            return Tuple.Create((byte)args[3], (byte)args[2]);
        }

        /// <summary>
        /// The actual level of the gear at a short address, or -1 when none answers.
        /// </summary>
        public int Level(int shortAddress)
        {
            Tuple<byte, byte> reply = Ask((byte)(shortAddress << 1 | 1), 0xA0);
            return reply.Item1 == 2 ? reply.Item2 : -1;
        }

        /// <summary>
        /// The actual levels of the gears at these short addresses, -1 where none answers.
        /// </summary>
        public int[] Levels(params int[] shortAddresses)
        {
            return shortAddresses.Select(Level).ToArray();
        }

        /// <summary>
        /// Runs the window's messages for a while, as its message loop would.
        /// </summary>
        public static void Pump(int milliseconds)
        {
            var watch = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            while (watch.ElapsedMilliseconds < milliseconds);
        }

        /// <summary>
        /// Runs the window's messages until the condition holds; fails the test after the timeout.
        /// </summary>
        public static void Until(Func<bool> condition, int milliseconds, string what)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < milliseconds, "timed out waiting for " + what);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public string LastMessage
        {
            get { lock (Messages) return Messages.LastOrDefault(); }
        }

        public void Dispose()
        {
            hand.Stop();
            Form.Close();
            Form.Dispose();
            hand.Dispose();
            Pump(50);
            lock (Messages) Assert.DoesNotContain(Messages, m => m.StartsWith("Exception:"));
        }
    }
}
