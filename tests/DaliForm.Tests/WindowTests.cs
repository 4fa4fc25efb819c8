/*
 * Tests the DaliForm window by reading its private controls through reflection and helper objects.
 * They check the tab titles, the master link text and the HID status label while a Master object
 * exists, after it is disposed and after a new one is created, and that Help, About shows the
 * program's name. The first test runs the program's Main itself and reads the window from a timer,
 * because Main does not return until the form closes. The other tests dispose their Window and
 * Master in using blocks.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DaliForm.Tests
{
    /// <summary>
    /// The start, the master unplugged and plugged in again, and Help, About.
    /// </summary>
    public class WindowTests
    {
        [Fact]
        public void Program_opens_the_window_with_its_tabs_and_shows_a_missing_master()
        {
            // The handler only stores these values; they are checked after Main returns.
            string[] tabs = null;
            string link = null, status = null;
            // Polls every 200 ms, because the form exists only once Main has started showing it.
            var look = new Timer { Interval = 200 };
            look.Tick += (s, e) =>
            {
                GenericHid.DaliForm form = Application.OpenForms.OfType<GenericHid.DaliForm>().FirstOrDefault();
                // While the form is missing or not yet visible, the timer keeps ticking and tries
                // again.
                if (form == null || !form.Visible)
                {
                    return;
                }
                // Stopping first keeps a later tick from reading the form again while it closes.
                look.Stop();
                var window = typeof(GenericHid.DaliForm);
                // The field names must match the form's private fields; a renamed field makes
                // GetField return null and this line throws.
                tabs = ((TabControl)window.GetField("tabControl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
                link = ((TextBox)window.GetField("masterLink", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text;
                status = ((ToolStripStatusLabel)window.GetField("toolStripStatusLabel_HID", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text;
                // Closing the form lets the Main call below return.
                form.Close();
            };
            look.Start();

            // Main is non-public and static, so it is found with NonPublic and Static flags and
            // invoked with no target and no arguments.
            typeof(GenericHid.DaliForm).Assembly.GetType("WindowsFormsApp1.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);

            look.Dispose();
            Assert.Equal(new[] { "Control", "Group", "Scenes", "Parameters", "DALI ARC", "DALI Cmd" }, tabs);
            // No Master was created in this test, so the window reports the master as removed.
            Assert.Equal("Removed!", link);
            Assert.Equal("DALI Master: not found", status);
        }

        [Fact]
        public void The_window_finds_the_master_by_its_IDs()
        {
            using (new Master("0"))
            using (var window = new Window())
            {
                Assert.Equal("Attached!", window.Control<TextBox>("masterLink").Text);
                Assert.Equal("DALI Master: detected", window.Get<ToolStripStatusLabel>("toolStripStatusLabel_HID").Text);
                Assert.Equal(254, window.Level(0));
            }
        }

        [Fact]
        public void A_master_with_other_IDs_is_not_taken()
        {
            using (new Master("0"))
            using (var window = new Window())
            {
                // Changing the product ID and rerunning FindTheHid makes the search use IDs that
                // the Master does not have.
                window.Control<TextBox>("txtProductID").Text = "0040";
                window.Call("FindTheHid");

                Assert.Equal("Removed!", window.Control<TextBox>("masterLink").Text);
                Assert.Equal("DALI Master: not found", window.Get<ToolStripStatusLabel>("toolStripStatusLabel_HID").Text);
            }
        }

        [Fact]
        public void The_link_indicator_follows_the_master_out_and_in()
        {
            var master = new Master("0");
            using (var window = new Window())
            {
                TextBox link = window.Control<TextBox>("masterLink");
                Assert.Equal("Attached!", link.Text);

                master.Dispose();
                // The change is not seen at once, so the test waits up to the 10000 limit instead
                // of asserting straight away.
                Window.Until(() => link.Text == "Removed!", 10000, "the window to see the master go");
                Assert.Equal("DALI Master: not found", window.Get<ToolStripStatusLabel>("toolStripStatusLabel_HID").Text);

                using (new Master("1"))
                {
                    Window.Until(() => link.Text == "Attached!", 10000, "the window to see the master come back");
                    Assert.Equal("DALI Master: detected", window.Get<ToolStripStatusLabel>("toolStripStatusLabel_HID").Text);
                    // The new Master was created with "1", so its level is read at index 1.
                    Assert.Equal(254, window.Level(1));
                }
            }
        }

        [Fact]
        public void Help_About_opens_the_dialog_naming_the_program()
        {
            using (var window = new Window())
            {
                string[] shown = null;
                // The texts of the dialog's controls are collected when the dialog opens.
                window.OnDialog = dialog => shown = dialog.Controls.Cast<Control>().Select(c => c.Text).ToArray();

                window.Get<ToolStripMenuItem>("aboutToolStripMenuItem").PerformClick();

                Assert.Equal("About", window.LastMessage);
                Assert.Contains("DALI Master Control", shown);
            }
        }
    }
}
