/*
 * Drives the main window through a Window helper, with a Master built from the gear numbers
 * present, and checks both the resulting gear levels and the frames the Master logged. Both are
 * disposed by using blocks, so each test starts with its own gear and window. Frames are counted
 * with Lines.Length before an action and read back with FramesSince, so only what that action sent
 * is checked. Sliders are set to 254 minus the wanted level, matching the inverted bars that
 * AssertChannels reads. Timed behaviour is awaited with Until, and quiet periods are checked by
 * pumping for a while and expecting no new frames.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DaliForm.Tests
{
    /// <summary>
    /// The DALI ARC and DALI Cmd tabs, and the window's scaling.
    /// </summary>
    public class ArcCmdTests
    {
        /// <summary>
        /// A channel's level as its bar (inverted), its text box and the colour box show it.
        /// </summary>
        private static void AssertChannels(Window window, int level1, int level2, int level3)
        {
            // Channel n uses controls suffixed ARCn, so the loop runs 1 to 3 and indexes the array
            // with channel minus 1.
            int[] levels = { level1, level2, level3 };
            for (int channel = 1; channel <= 3; channel++)
            {
                // Bars are inverted: level 100 appears as bar value 154, and level 0 as 254.
                Assert.Equal(254 - levels[channel - 1], window.Control<VScrollBar>("vScrollBar_ARC" + channel).Value);
                Assert.Equal(levels[channel - 1].ToString(), window.Control<TextBox>("textBoxValue_ARC" + channel).Text);
            }
            // Channels 1, 2 and 3 are the red, green and blue of the colour box at full alpha,
            // compared as ARGB integers.
            Assert.Equal(Color.FromArgb(255, level1, level2, level3).ToArgb(), window.Control<PictureBox>("pictureBoxColor").BackColor.ToArgb());
        }

        [Fact]
        public void Arc_sliders_reach_their_gear_or_group_and_the_broadcast_bar_sets_all()
        {
            using (new Master("0", "1", "2", "5"))
            using (var window = new Window())
            {
                // Judging by the levels asserted below, after these two frames gears 2 and 5
                // answer group 4, while gears 0 and 1 do not.
                window.Send(0x05, 0x64);
                window.Send(0x0B, 0x64);
                window.ShowTab("tabDali_ARC");
                // Channel 1 keeps its default address 0, channel 2 targets gear 1, and channel 3
                // targets group 4 once its group box is ticked.
                window.Control<NumericUpDown>("numericUpDown_Addr_ARC2").Value = 1;
                window.Control<NumericUpDown>("numericUpDown_Addr_ARC3").Value = 4;
                window.Control<CheckBox>("checkBox_group_ARC3").Checked = true;

                // 254 - 100 = 154 puts channel 1 at level 100; the other bars work out to 50 and
                // 200 in the same way.
                window.Scroll("vScrollBar_ARC1", 254 - 100);
                window.Scroll("vScrollBar_ARC2", 254 - 50);
                window.Scroll("vScrollBar_ARC3", 254 - 200);
                // Gears 2 and 5 both show 200 because channel 3 was sent to group 4, not to a
                // single gear.
                Assert.Equal(new[] { 100, 50, 200, 200 }, window.Levels(0, 1, 2, 5));
                AssertChannels(window, 100, 50, 200);

                // The broadcast bar drives every gear, and the three channel displays follow it.
                window.Scroll("vScrollBar_ARC_BC", 254 - 30);
                Assert.Equal(new[] { 30, 30, 30, 30 }, window.Levels(0, 1, 2, 5));
                Assert.Equal("30", window.Control<TextBox>("textBoxValue_ARC_BC").Text);
                AssertChannels(window, 30, 30, 30);
            }
        }

        [Fact]
        public void Query_once_and_enable_query_show_the_actual_levels_and_keep_a_silent_channel()
        {
            // Only gears 0 and 1 exist, so channel 3, set to address 7, never gets an answer.
            using (var master = new Master("0", "1"))
            using (var window = new Window())
            {
                window.ShowTab("tabDali_ARC");
                window.Control<NumericUpDown>("numericUpDown_Addr_ARC2").Value = 1;
                window.Control<NumericUpDown>("numericUpDown_Addr_ARC3").Value = 7;
                // Moved before the direct frames, so 77 is what channel 3 shows and keeps through
                // the queries below.
                window.Scroll("vScrollBar_ARC3", 254 - 77);
                // Levels are set behind the window's back: 10 for gear 0 and 20 for gear 1, with
                // no slider involved.
                window.Send(0x00, 10);
                window.Send(0x02, 20);

                window.Click("buttonQueryOnce");
                // Channel 3 still shows 77 because gear 7 is silent, and a query without an answer
                // leaves the old value in place.
                AssertChannels(window, 10, 20, 77);

                window.Control<CheckBox>("checkBox_Enable_Query").Checked = true;
                window.Send(0x00, 40);
                // Waits up to 5000 ms for the periodic query to pick up gear 0's new level of 40.
                Window.Until(() => window.Control<TextBox>("textBoxValue_ARC1").Text == "40", 5000, "the query timer");
                AssertChannels(window, 40, 20, 77);

                window.Control<CheckBox>("checkBox_Enable_Query").Checked = false;
                // Lines counted after the box is cleared, so any frame in the next 1.5 s would
                // mean the query timer was still running.
                int before = master.Lines.Length;
                Window.Pump(1500);
                Assert.Empty(master.FramesSince(before));
            }
        }

        /// <summary>
        /// Types a number into one of the boxes of Mono's colour dialog, as a user would.
        /// </summary>
        private static void Type(ColorDialog dialog, string box, int value)
        {
            // Reads the dialog's private text box by field name, for example redTextBox.
            var textBox = (TextBox)typeof(ColorDialog).GetField(box, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
            // Raises a key press carrying only the first digit, '2' for 255, before the whole
            // number is set as the text.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(textBox, new object[] { new KeyPressEventArgs(value.ToString()[0]) });
            textBox.Text = value.ToString();
        }

        [Fact]
        public void Colour_button_sends_the_chosen_colour_with_255_as_254()
        {
            using (new Master("0", "1", "2"))
            using (var window = new Window())
            {
                window.ShowTab("tabDali_ARC");
                window.Control<NumericUpDown>("numericUpDown_Addr_ARC2").Value = 1;
                window.Control<NumericUpDown>("numericUpDown_Addr_ARC3").Value = 2;
                ColorDialog colorDialog = window.Get<ColorDialog>("colorDialog1");
                // The callback fills in red 255, green 128 and blue 0.
                window.OnDialog = dialog =>
                {
                    Type(colorDialog, "redTextBox", 255);
                    Type(colorDialog, "greenTextBox", 128);
                    Type(colorDialog, "blueTextBox", 0);
                };

                window.Click("ColorDial");
                // Waits for channel 1 to leave 0, the sign that the dialog closed and its colour
                // was sent.
                Window.Until(() => window.Control<TextBox>("textBoxValue_ARC1").Text != "0", 5000, "the colour dialog");
                // Red 255 reaches gear 0 as 254, while 128 and 0 pass through unchanged.
                Assert.Equal(new[] { 254, 128, 0 }, window.Levels(0, 1, 2));
                AssertChannels(window, 254, 128, 0);
            }
        }

        [Fact]
        public void Colour_demo_runs_the_hue_cycle_at_the_set_saturation_and_value_until_stopped()
        {
            using (var master = new Master("0", "1", "2"))
            using (var window = new Window())
            {
                window.ShowTab("tabDali_ARC");
                window.Control<NumericUpDown>("numericUpDown_Addr_ARC2").Value = 1;
                window.Control<NumericUpDown>("numericUpDown_Addr_ARC3").Value = 2;
                // Saturation bar 50 reads 50 %, value bar 20 reads 80 % (inverted, 100 - 20), and
                // step bar 0 reads a hue step of 60.
                window.Scroll("vScrollBarDemoSat", 50);
                window.Scroll("vScrollBarDemoVal", 20);
                window.Scroll("vScrollBarDemoStep", 0);
                Assert.Equal(new[] { "50 %", "80 %", "60" }, new[] { "textBoxDemoSat", "textBoxDemoVal", "textBoxDemoStep" }.Select(t => window.Control<TextBox>(t).Text));

                int before = master.Lines.Length;
                window.Click("buttonDemoColors");
                Assert.Equal("Stop", window.Control<Button>("buttonDemoColors").Text);
                // Each demo step sends one frame per channel, so 21 frames mean seven steps,
                // enough to wrap past hue 360.
                Window.Until(() => master.FramesSince(before).Length >= 21, 10000, "seven demo steps");
                window.Click("buttonDemoColors");
                Assert.Equal("Start", window.Control<Button>("buttonDemoColors").Text);

                // Hue 60, 120, ... 360 at saturation 50 % and value 80 %: 204 and 102 only.
                string[][] hues =
                {
                    new[] { "00 CC", "02 CC", "04 66" }, new[] { "00 66", "02 CC", "04 66" }, new[] { "00 66", "02 CC", "04 CC" },
                    new[] { "00 66", "02 66", "04 CC" }, new[] { "00 CC", "02 66", "04 CC" }, new[] { "00 CC", "02 66", "04 66" },
                };
                string[] frames = master.FramesSince(before);
                // Stopping never cuts a step short, so the frame count stays a multiple of three.
                Assert.Equal(0, frames.Length % 3);
                for (int step = 0; step < frames.Length / 3; step++)
                {
                    // Step 0 is hue 60, and step 6 wraps back to row 0 of the table.
                    Assert.Equal(hues[step % 6], frames.Skip(step * 3).Take(3));
                }
                // Substring(3) drops the address byte and its space, so "02 CC" gives 0xCC = 204.
                int[] last = frames.Skip(frames.Length - 3).Select(f => Convert.ToInt32(f.Substring(3), 16)).ToArray();
                // The gears and the channel displays end on the last colour the demo sent.
                Assert.Equal(last, window.Levels(0, 1, 2));
                AssertChannels(window, last[0], last[1], last[2]);

                int after = master.Lines.Length;
                // No frames in 600 ms after Stop shows the demo timer has ended.
                Window.Pump(600);
                Assert.Empty(master.FramesSince(after));
            }
        }

        private static void Choose(Window window, string row)
        {
            ComboBox commands = window.Control<ComboBox>("comboBoxDaliCmds");
            // Selects the first command row whose text starts with the given prefix; if none
            // matches, FindIndex returns -1 and the selection is cleared.
            commands.SelectedIndex = commands.Items.Cast<string>().ToList().FindIndex(name => name.StartsWith(row));
        }

        private static string[] Response(Window window)
        {
            // The answer's status text, its decimal value and its hex value, in that order.
            return new[] { "textBoxDaliCommandsResponse", "textBoxDaliCommandsResponseDec", "textBoxDaliCommandsResponseHex" }.Select(t => window.Control<TextBox>(t).Text).ToArray();
        }

        [Fact]
        public void Cmd_send_reaches_an_address_a_group_or_all_and_shows_a_query_answer()
        {
            using (new Master("0", "3", "4"))
            using (var window = new Window())
            {
                // Judging by the levels below, these frames put gears 3 and 4 in group 2.
                window.Send(0x07, 0x62);
                window.Send(0x09, 0x62);
                window.ShowTab("tabDaliCmd");

                window.Control<RadioButton>("radioButtonDaliAddress").Checked = true;
                Assert.True(window.Control<NumericUpDown>("numericUpDownDaliCommandAddress").Enabled);
                // The address box is left at 0, so RECALL MIN LEVEL goes to gear 0 only: address
                // byte 1, sent as "1 6".
                Choose(window, "6   RECALL MIN LEVEL");
                // RECALL MIN LEVEL takes no data byte, so the data value group is disabled.
                Assert.False(window.Control<GroupBox>("groupBoxDaliCommandDataValue").Enabled);
                window.Click("buttonDaliCommandsSend");
                // Gear 0 drops to its minimum of 1, while gears 3 and 4 stay at 254.
                Assert.Equal(new[] { 1, 254, 254 }, window.Levels(0, 3, 4));
                Assert.Equal("1 6", window.Control<TextBox>("textBoxDaliCommandsSendDec").Text);
                Assert.Equal("No Answer Expected", Response(window)[0]);

                window.Control<RadioButton>("radioButtonDaliAddressGroup").Checked = true;
                window.Control<NumericUpDown>("numericUpDownDaliCommandGroup").Value = 2;
                Choose(window, "0   OFF");
                window.Click("buttonDaliCommandsSend");
                Assert.Equal(new[] { 1, 0, 0 }, window.Levels(0, 3, 4));
                // Group 2 with a command gives the address byte 0x85, followed by OFF as 00.
                Assert.Equal("85 00", window.Control<TextBox>("textBoxDaliCommandsSendHex").Text);

                window.Control<RadioButton>("radioButtonDaliAddressBroadcast").Checked = true;
                Choose(window, "-   DIRECT ARC POWER CONTROL");
                Assert.True(window.Control<GroupBox>("groupBoxDaliCommandDataValue").Enabled);
                window.Scroll("hScrollBarDaliCommandsValue", 77);
                // The hex box follows the bar: 77 shows as 4D.
                Assert.Equal("4D", window.Control<TextBox>("textBoxDaliCommandsValueHex").Text);
                window.Click("buttonDaliCommandsSend");
                Assert.Equal(new[] { 77, 77, 77 }, window.Levels(0, 3, 4));
                // FE is the broadcast address byte for a direct level of 0x4D.
                Assert.Equal("FE 4D", window.Control<TextBox>("textBoxDaliCommandsSendHex").Text);

                window.Control<RadioButton>("radioButtonDaliAddress").Checked = true;
                window.Control<NumericUpDown>("numericUpDownDaliCommandAddress").Value = 3;
                Choose(window, "160 QUERY ACTUAL LEVEL");
                window.Click("buttonDaliCommandsSend");
                // Gear 3 answers its level of 77 as OK, 77 and 4D.
                Assert.Equal(new[] { "OK", "77", "4D" }, Response(window));

                window.Control<NumericUpDown>("numericUpDownDaliCommandAddress").Value = 9;
                window.Click("buttonDaliCommandsSend");
                // Gear 9 does not exist, so there is no answer and both value boxes are cleared.
                Assert.Equal(new[] { "No Answer", "", "" }, Response(window));

                window.Send(0x00, 5);
                window.Control<RadioButton>("radioButtonDaliAddressBroadcast").Checked = true;
                window.Click("buttonDaliCommandsSend");
                // With gear 0 at 5 and gears 3 and 4 at 77, a broadcast query is reported as
                // Invalid Answer with the value boxes empty.
                Assert.Equal(new[] { "Invalid Answer", "", "" }, Response(window));
            }
        }

        [Fact]
        public void Cmd_special_and_extended_commands_go_out_with_their_own_first_bytes()
        {
            using (var master = new Master("-"))
            using (var window = new Window())
            {
                window.ShowTab("tabDaliCmd");
                int before = master.Lines.Length;
                // DTR goes out as A3 with the hex box value 2A, and INITIALISE as A5 with the
                // decimal box value 0.
                Choose(window, "257 DATA TRANSFER REGISTER (DTR)");
                window.Control<TextBox>("textBoxDaliCommandsValueHex").Text = "2A";
                window.Click("buttonDaliCommandsSend");
                Choose(window, "258 INITIALISE");
                window.Control<TextBox>("textBoxDaliCommandsValueDec").Text = "0";
                window.Click("buttonDaliCommandsSend");
                Choose(window, "267 PROGRAM SHORT ADDRESS");
                // Choosing PROGRAM SHORT ADDRESS selects the single-address button and disables
                // the data value group.
                Assert.True(window.Control<RadioButton>("radioButtonDaliAddress").Checked);
                Assert.False(window.Control<GroupBox>("groupBoxDaliCommandDataValue").Enabled);
                window.Control<NumericUpDown>("numericUpDownDaliCommandAddress").Value = 5;
                window.Click("buttonDaliCommandsSend");
                // Address 5 is programmed as B7 0B, where 0x0B = 2 × 5 + 1.
                Assert.Equal(new[] { "A3 2A", "A5 00", "B7 0B" }, master.FramesSince(before));

                // The answers of VERIFY SHORT ADDRESS and COMPARE are shown, not left for the next query.
                foreach (string row in new[] { "268 VERIFY SHORT ADDRESS", "260 COMPARE" })
                {
                    Choose(window, row);
                    window.Click("buttonDaliCommandsSend");
                    Assert.Equal(new[] { "OK", "255", "FF" }, Response(window));
                }
                Choose(window, "269 QUERY SHORT ADDRESS");
                window.Click("buttonDaliCommandsSend");
                // QUERY SHORT ADDRESS answers 11 (0B), which is gear 5 in the same 2 × 5 + 1 form.
                Assert.Equal(new[] { "OK", "11", "0B" }, Response(window));
                // Asking gear 5 for command 152 returns a pair whose second byte is the 2A loaded
                // by the DTR frame above.
                Assert.Equal(System.Tuple.Create((byte)2, (byte)0x2A), window.Ask(0x0B, 152));

                before = master.Lines.Length;
                Choose(window, "229 SELECT DIMMING CURVE");
                window.Control<TextBox>("textBoxDaliCommandsValueDec").Text = "1";
                window.Click("buttonDaliCommandsSend");
                // DTR 1 and the C1 05 frame come before command 229 (0xE5), sent to gear 5 at
                // address byte 0B.
                Assert.Equal(new[] { "A3 01", "C1 05", "0B E5" }, master.FramesSince(before));
                // No report is left behind by the DT5 command: the next query gets its own answer.
                Assert.Equal(254, window.Level(5));
            }
        }

        [Fact]
        public void Widening_the_window_scales_the_tab_pages_controls_by_the_same_ratio()
        {
            using (new Master())
            using (var window = new Window())
            {
                Form form = window.Form;
                Control[] controls = { window.Control<Button>("ColorDial"), window.Control<GroupBox>("groupBoxDaliCommandsAddress"), window.Control<Button>("buttonDemoColors") };
                Rectangle[] bounds = controls.Select(c => c.Bounds).ToArray();
                Size size = form.Size;

                // Resizing to a width of 700 leaves every checked control exactly where it was.
                form.Size = new Size(700, size.Height);
                Window.Pump(100);
                Assert.Equal(bounds, controls.Select(c => c.Bounds));

                // The size is restored before the proportional resize, so the ratios are measured
                // from the original layout.
                form.Size = size;
                Window.Pump(100);
                form.Size = new Size(size.Width * 6 / 5, size.Height * 11 / 10);
                Window.Pump(200);
                // Ratios are taken from the size the form actually reached; for example, if the
                // width goes from 500 to 600, a control at left 100 must end up between 119 and
                // 121.
                float x = form.Width / (float)size.Width, y = form.Height / (float)size.Height;
                for (int i = 0; i < controls.Length; i++)
                {
                    // Each edge and size may be off by up to 1 pixel from the exact scaled value,
                    // to allow for rounding.
                    Assert.InRange(controls[i].Left, bounds[i].Left * x - 1, bounds[i].Left * x + 1);
                    Assert.InRange(controls[i].Width, bounds[i].Width * x - 1, bounds[i].Width * x + 1);
                    Assert.InRange(controls[i].Top, bounds[i].Top * y - 1, bounds[i].Top * y + 1);
                    Assert.InRange(controls[i].Height, bounds[i].Height * y - 1, bounds[i].Height * y + 1);
                }
            }
        }
    }
}
