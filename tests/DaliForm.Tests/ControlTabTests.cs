/*
 * Drives the DALI form's Control tab through the Window harness against a simulated Master. The
 * Master takes one string per gear on the bus: a number is that gear's short address and "-" means
 * it has none. Each test clicks controls by name and waits for background scans with
 * WaitForButtonsBack. It then checks the bus by asking gears directly (Level, Levels, Ask, where
 * -1 means nothing answers at that address) and checks the form by LED colours, labels and the
 * last message. Window.Answers queues dialog results ahead of a click. Counting Master.Lines
 * before that click lets FramesSince return exactly the frames the click sent.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DaliForm.Tests
{
    /// <summary>
    /// The Control tab.
    /// </summary>
    public class ControlTabTests
    {
        /// <summary>
        /// An LED's back colour stands for its address in these tests: gray for no gear, yellow
        /// when addr detect found one, green after a scan, and ARGB blue for the selected gear.
        /// </summary>
        private static Color Led(Window window, int number)
        {
            return window.Control<Button>("led" + number).BackColor;
        }

        private static void WaitForButtonsBack(Window window)
        {
            // button3 (scan) and button16 (addr detect) are both off while a scan runs, so both
            // being enabled again marks its end. The wait gives up at 60000 and reports the given
            // text.
            Window.Until(() => window.Control<Button>("button3").Enabled && window.Control<Button>("button16").Enabled, 60000, "the scan to end");
            // Pumps messages a while longer so the form's last updates after the scan are in place
            // before any assert reads them.
            Window.Pump(200);
        }

        /// <summary>
        /// addr detect, then a click on the gear's LED, as a user selects a gear.
        /// </summary>
        private static void Select(Window window, int shortAddress)
        {
            // The gear has to be found by addr detect first. A click on a gray LED selects
            // nothing, as the selection test shows.
            window.Click("button16");
            WaitForButtonsBack(window);
            window.Click("led" + shortAddress);
        }

        [Fact]
        public void Scan_gives_every_gear_a_new_short_address_from_0()
        {
            // Gears at 5 and 9 plus two without an address. The scan readdresses all four to 0..3,
            // so 5 and 9 no longer answer (-1), and each gear sits at level 254.
            using (new Master("5", "-", "-", "9"))
            using (var window = new Window())
            {
                window.Click("button3");
                WaitForButtonsBack(window);

                Assert.Equal("Found 4 devices altogether", window.LastMessage);
                Assert.Equal(new[] { 254, 254, 254, 254, -1, -1 }, window.Levels(0, 1, 2, 3, 5, 9));
                Assert.All(Enumerable.Range(0, 4), n => Assert.Equal(Color.Green, Led(window, n)));
                Assert.Equal(Color.Gray, Led(window, 4));
                // The scan leaves button17 (extend scan) enabled.
                Assert.True(window.Control<Button>("button17").Enabled);
            }
        }

        [Fact]
        public void Scan_of_an_empty_bus_finds_nothing_and_a_cancelled_scan_sends_nothing()
        {
            using (var master = new Master())
            using (var window = new Window())
            {
                // Counts the master's log lines first, so FramesSince returns only what the
                // cancelled click sent.
                int before = master.Lines.Length;
                // Only the first confirmation is answered Cancel. The second click gets no queued
                // answer and the scan goes ahead.
                window.Answers.Enqueue(DialogResult.Cancel);
                window.Click("button3");
                Assert.Empty(master.FramesSince(before));

                window.Click("button3");
                WaitForButtonsBack(window);
                Assert.Equal("Found 0 device altogether", window.LastMessage);
            }
        }

        [Fact]
        public void Scan_and_addr_detect_cut_off_by_an_unplugged_master_give_the_controls_back()
        {
            foreach (string scan in new[] { "button3", "button16" })
            {
                // Not in a using block, because the body disposes the master to act as an
                // unplugged one.
                var master = new Master("0", "1");
                using (var window = new Window())
                {
                    // Unplugged before the window has looked again, so the scan writes to a
                    // master that is gone.
                    master.Dispose();
                    window.Click(scan);
                    WaitForButtonsBack(window);

                    // Both scan kinds must hand the buttons back and hide both progress bars even
                    // when writing to the master fails.
                    Assert.True(window.Control<Button>("button17").Visible && window.Control<Button>("button16").Visible);
                    Assert.False(window.Control<ProgressBar>("progressBar1").Visible || window.Control<ProgressBar>("progressBar2").Visible);
                    // Messages is read and cleared while holding its own lock, the same object
                    // other code locks when adding to it.
                    lock (window.Messages)
                    {
                        Assert.StartsWith("Exception:", window.Messages.Last());
                        window.Messages.Clear();
                    }
                }
            }
        }

        [Fact]
        public void Extend_scan_addresses_only_the_gears_without_a_short_address()
        {
            // Gears 0 and 1 already have short addresses; two gears have none.
            using (new Master("0", "1", "-", "-"))
            using (var window = new Window())
            {
                // The address byte is shortAddress << 1 | 1, and 0x60 + g is DALI ADD TO GROUP g.
                // So gear 0 joins group 0 and gear 1 joins group 1, marks that later show whether
                // the old gears kept their addresses.
                window.Send(0x01, 0x60);
                window.Send(0x03, 0x61);
                window.Click("button17");
                WaitForButtonsBack(window);

                // 0 and 1 keep their gear (in group 0 and 1); 2 and 3 hold one new gear each.
                Assert.Equal(Tuple(2, 1), window.Ask(0x01, 0xC0));
                Assert.Equal(Tuple(2, 2), window.Ask(0x03, 0xC0));
                // Query 0xC4 at short addresses 2, 3 and 4 gives status 2 where a gear answers and
                // 1 at 4 where none does, so exactly two new addresses were handed out.
                Assert.Equal(new[] { 2, 2, 1 }, new byte[] { 0x05, 0x07, 0x09 }.Select(address => (int)window.Ask(address, 0xC4).Item1));
                // Broadcast query 150 gets no answer (status 1) once every gear has a short
                // address.
                Assert.Equal(1, window.Ask(0xFF, 150).Item1);
            }
        }

        [Fact]
        public void Addr_detect_turns_exactly_the_answering_addresses_yellow()
        {
            // Gears at 3 and 7 and one without an address. Only answering short addresses turn
            // yellow, so the unaddressed gear lights nothing.
            using (new Master("3", "7", "-"))
            using (var window = new Window())
            {
                window.Click("button16");
                WaitForButtonsBack(window);

                Assert.Equal(new[] { 3, 7 }, Enumerable.Range(0, 64).Where(n => Led(window, n) == Color.Yellow));
                Assert.Equal(Color.Gray, Led(window, 0));
                // led_flag is read from the form through Get; its entry 7 is set for the answering
                // gear.
                Assert.True(window.Get<bool[]>("led_flag")[7]);
            }
        }

        [Fact]
        public void Selecting_a_found_gear_shows_its_version_and_type_and_a_gray_one_does_nothing()
        {
            using (new Master("3", "7"))
            using (var window = new Window())
            {
                Select(window, 7);

                // The selected LED is expected as this ARGB value because System.Drawing.Color
                // equality also compares known-colour identity, so Color.Blue would not match a
                // colour built from ARGB.
                Assert.Equal(Color.FromArgb(255, 0, 0, 255), Led(window, 7));
                Assert.Equal("01", window.Control<Label>("Q_version").Text);
                Assert.Equal("06", window.Control<Label>("Q_devType").Text);
                Assert.True(window.Control<Button>("Query").Enabled);

                // Clicking a gray LED changes neither that LED nor the current selection.
                window.Click("led5");
                Assert.Equal(Color.Gray, Led(window, 5));
                Assert.Equal(Color.FromArgb(255, 0, 0, 255), Led(window, 7));

                // Selecting gear 3 moves the selection and puts gear 7 back to yellow.
                window.Click("led3");
                Assert.Equal(Color.Yellow, Led(window, 7));
                Assert.Equal(Color.FromArgb(255, 0, 0, 255), Led(window, 3));
            }
        }

        [Fact]
        public void Query_shows_the_status_bits_of_the_selected_gear_and_no_answer_when_it_is_gone()
        {
            using (new Master("2"))
            using (var window = new Window())
            {
                Select(window, 2);
                // After OFF all eight status bits read 0. After button6 and a new Query, bits 2
                // and 5 read 1.
                window.Click("OFF");
                window.Click("Query");

                Assert.Equal(new[] { "0", "0", "0", "0", "0", "0", "0", "0" }, StatusBits(window));
                window.Click("button6");
                window.Click("Query");
                Assert.Equal(new[] { "0", "0", "1", "0", "0", "1", "0", "0" }, StatusBits(window));

                // DTR 0xFF followed by 0x80 (STORE DTR AS SHORT ADDRESS) to gear 2 (address byte
                // 0x05) takes its address away. The next Query therefore finds no gear, and every
                // label shows no answer.
                window.Send(0xA3, 0xFF);
                window.Send(0x05, 0x80);
                window.Click("Query");
                Assert.Equal("no answer", window.Control<Label>("Q_version").Text);
                Assert.All(StatusBits(window), bit => Assert.Equal("no answer", bit));
            }
        }

        private static string[] StatusBits(Window window)
        {
            // The label order here is the order in which the Query assertions list the bits.
            return new[] { "Q_SOB", "Q_LF", "Q_LAPO", "Q_LE", "Q_FR", "Q_RS", "Q_MSA", "Q_PF" }.Select(n => window.Control<Label>(n).Text).ToArray();
        }

        [Fact]
        public void Start_modify_moves_the_selected_gear_to_the_new_address()
        {
            using (new Master("4", "6"))
            using (var window = new Window())
            {
                Select(window, 4);
                // Moves the selected gear 4 to short address 20.
                window.Control<NumericUpDown>("modifyAddr").Value = 20;
                window.Click("Change");

                Assert.Equal("Address changed successfully!", window.LastMessage);
                // Gear 4's address no longer answers and the gear now answers at 20. Its LED is
                // yellow, found but not selected.
                Assert.Equal(-1, window.Level(4));
                Assert.Equal(254, window.Level(20));
                Assert.Equal(Color.Yellow, Led(window, 20));

                // A second Change fails with the message, since the moved gear is no longer
                // selected.
                window.Click("Change");
                Assert.Equal("Please select an online device address!", window.LastMessage);
            }
        }

        [Fact]
        public void Delete_takes_the_short_address_of_the_selected_gear()
        {
            using (new Master("4", "6"))
            using (var window = new Window())
            {
                Select(window, 6);
                // Deletes the short address of the selected gear 6; gear 4 is left at level 254.
                window.Click("deleteAddr");

                Assert.Equal("Address deleted successfully!", window.LastMessage);
                Assert.Equal(-1, window.Level(6));
                Assert.Equal(254, window.Level(4));
                Assert.Equal(Color.Gray, Led(window, 6));
            }
        }

        [Fact]
        public void Clear_addr_clears_every_short_address_after_ok_only()
        {
            using (var master = new Master("0", "5", "63"))
            using (var window = new Window())
            {
                int before = master.Lines.Length;
                // With Cancel queued, the click must send no frame at all.
                window.Answers.Enqueue(DialogResult.Cancel);
                window.Click("button18");
                Assert.Empty(master.FramesSince(before));

                // No queued answer this time, so the dialog is accepted and every address is
                // cleared.
                window.Click("button18");
                Assert.Equal(new[] { -1, -1, -1 }, window.Levels(0, 5, 63));
                // Broadcast query 150 now answers 0xFF with status 2, as every gear lacks a short
                // address.
                Assert.Equal(Tuple(2, 0xFF), window.Ask(0xFF, 150));
            }
        }

        private static System.Tuple<byte, byte> Tuple(int status, int answer)
        {
            // Builds the pair as bytes so Assert.Equal matches the Tuple<byte, byte> that Ask
            // returns.
            return System.Tuple.Create((byte)status, (byte)answer);
        }

        [Fact]
        public void Console_commands_reach_broadcast_the_chosen_group_or_the_selected_gear_only()
        {
            using (new Master("0", "1", "2"))
            using (var window = new Window())
            {
                // Puts gear 1 (0x03) into group 5 (0x65), the group chosen further down.
                window.Send(0x03, 0x65);
                CheckBox broadcast = window.Control<CheckBox>("checkBox1"), group = window.Control<CheckBox>("checkBox2");

                // With broadcast ticked, each button reaches all three gears.
                broadcast.Checked = true;
                window.Click("button7");
                Assert.Equal(new[] { 1, 1, 1 }, window.Levels(0, 1, 2));
                window.Click("button4");
                Assert.All(window.Levels(0, 1, 2), level => Assert.True(level > 1));
                window.Click("button14");
                window.Click("button14");
                window.Click("button6");
                Assert.Equal(new[] { 254, 254, 254 }, window.Levels(0, 1, 2));

                // Broadcast is still ticked, yet with group ticked and group 5 chosen, OFF changes
                // only gear 1.
                group.Checked = true;
                window.Control<ComboBox>("comboBox1").SelectedIndex = 5;
                window.Click("OFF");
                Assert.Equal(new[] { 254, 0, 254 }, window.Levels(0, 1, 2));
                window.Click("button13");
                Assert.Equal(new[] { 254, 1, 254 }, window.Levels(0, 1, 2));

                // Once gear 2 is selected, commands go to it alone. button5 lowers gear 2 and
                // leaves gear 0 at 254; button7 then button14 take gear 2 to 0 while gear 1 keeps
                // 1.
                Select(window, 2);
                window.Click("button5");
                Assert.Equal(254, window.Level(0));
                Assert.True(window.Level(2) < 254);
                window.Click("button7");
                window.Click("button14");
                Assert.Equal(new[] { 254, 1, 0 }, window.Levels(0, 1, 2));
            }
        }

        [Fact]
        public void Go_to_scenes_and_auto_scenes_recall_the_stored_levels_and_need_an_address_choice()
        {
            using (new Master("0", "1"))
            using (var window = new Window())
            {
                // DTR 100 and broadcast 0x42 store scene 2 on both gears; DTR 50 and 0x43 store
                // scene 3.
                window.Send(0xA3, 100);
                window.Send(0xFF, 0x42);
                window.Send(0xA3, 50);
                window.Send(0xFF, 0x43);
                CheckBox broadcast = window.Control<CheckBox>("checkBox1"), auto = window.Control<CheckBox>("checkAuto");
                ComboBox scene = window.Control<ComboBox>("goToSence");

                broadcast.Checked = true;
                // Index 2 recalls scene 2, so both gears go to 100.
                scene.SelectedIndex = 2;
                window.Click("button15");
                Assert.Equal(new[] { 100, 100 }, window.Levels(0, 1));

                // Auto mode steps the scene box by itself. The wait ends once the box reaches
                // index 4, where both gears hold scene 3's 50.
                auto.Checked = true;
                Window.Until(() => scene.SelectedIndex == 4, 5000, "auto scenes to step to scene 3");
                auto.Checked = false;
                Assert.Equal(new[] { 50, 50 }, window.Levels(0, 1));

                // With no address choice, auto mode unticks itself and shows the message.
                broadcast.Checked = false;
                auto.Checked = true;
                Window.Until(() => !auto.Checked, 5000, "auto scenes to stop");
                Assert.Equal("Please choose an address,one DALI device or Broadcast ,Group", window.LastMessage);
            }
        }

        [Fact]
        public void Dimming_buttons_and_slider_send_the_level_of_the_ticked_curve()
        {
            using (new Master("0", "1"))
            using (var window = new Window())
            {
                // Gear 1 joins group 2, the group chosen next; gear 0 stays at 254 throughout.
                window.Send(0x03, 0x62);
                window.Control<CheckBox>("checkBox2").Checked = true;
                window.Control<ComboBox>("comboBox1").SelectedIndex = 2;

                // Under the first curve, button10 sets group 2 to 127.
                window.Click("button10");
                Assert.Equal(new[] { 254, 127 }, window.Levels(0, 1));
                // Under the second curve, button9 sets 204. Under the third, the slider at 90
                // shows 10% and sends level 3.
                window.Control<RadioButton>("radioButton2").Checked = true;
                window.Click("button9");
                Assert.Equal(204, window.Level(1));
                window.Control<RadioButton>("radioButton3").Checked = true;
                window.Scroll("vScrollBar1", 90);
                Assert.Equal("10%", window.Control<TextBox>("textBox44").Text);
                Assert.Equal(3, window.Level(1));
                // button12 brings group 2 back to 254.
                window.Click("button12");
                Assert.Equal(new[] { 254, 254 }, window.Levels(0, 1));
            }
        }
    }
}
