/*
 * Exercises the Group, Scenes and Parameters tabs. Gears are prepared with raw DALI frames (Send,
 * Store), the tab's controls are filled by name, Read or Save is clicked, and then the controls or
 * the gears' query answers are checked. Short address n is written as byte n << 1 | 1, so 0x09 is
 * gear 4, 0x0B gear 5 and 0x0D gear 6, and 0xA3 loads DTR ahead of a STORE DTR AS command. Scenes,
 * Settings and SceneLevels turn gear answers and expected values into arrays of the same shape for
 * a single Assert.Equal. When Save targets an address where no gear answers, the form sends only
 * one probe frame with 0x91 to it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DaliForm.Tests
{
    /// <summary>
    /// The Group, Scenes and Parameters tabs.
    /// </summary>
    public class GroupSceneParameterTests
    {
        /// <summary>
        /// Scene read-out boxes of the Parameters tab in scene order. The box numbers are out of
        /// sequence (scene 10 is textBox36, scene 11 textBox34), so index n must stay the box for
        /// scene n.
        /// </summary>
        private static readonly string[] SceneBoxes =
        {
            "textBox24", "textBox25", "textBox26", "textBox27", "textBox28", "textBox29", "textBox30", "textBox31",
            "textBox32", "textBox33", "textBox36", "textBox34", "textBox37", "textBox35", "textBox38", "textBox39"
        };

        private static void Tick(Window window, string box, bool ticked = true)
        {
            window.Control<CheckBox>(box).Checked = ticked;
        }

        private static string Text(Window window, string box)
        {
            // Read as TextBoxBase so one helper serves any box derived from it.
            return window.Control<TextBoxBase>(box).Text;
        }

        /// <summary>
        /// Stores a value through DTR with one of the STORE DTR AS … commands (42..47, 64..79).
        /// </summary>
        private static void Store(Window window, byte address, int value, int command)
        {
            // DTR is loaded first and the command then copies it into the gear, so each Store
            // overwrites whatever DTR held. For example, Store(window, 0x09, 127, 66) puts 127
            // into scene 2 of gear 4.
            window.Send(0xA3, (byte)value);
            window.Send(address, (byte)command);
        }

        private static int[] Ticked(Window window)
        {
            // Group numbers whose boxes are ticked, ascending.
            return Enumerable.Range(0, 16).Where(n => window.Control<CheckBox>("group" + n).Checked).ToArray();
        }

        /// <summary>
        /// A gear's scene levels, 0..15, read with QUERY SCENE LEVEL (255: not in the scene).
        /// </summary>
        private static int[] Scenes(Window window, int shortAddress)
        {
            // Short address 4 gives address byte 0x09, and scene n is queried with 176 + n. Only
            // the answer byte, Item2, is kept.
            return Enumerable.Range(0, 16).Select(n => (int)window.Ask((byte)(shortAddress << 1 | 1), (byte)(176 + n)).Item2).ToArray();
        }

        private static int[] SceneLevels(params int[] sceneAndLevel)
        {
            // Scenes not named stay 255. SceneLevels(0, 100, 15, 200) gives 100 at index 0, 200 at
            // index 15 and 255 elsewhere.
            int[] levels = Enumerable.Repeat(255, 16).ToArray();
            for (int i = 0; i < sceneAndLevel.Length; i += 2)
            {
                levels[sceneAndLevel[i]] = sceneAndLevel[i + 1];
            }
            return levels;
        }

        /// <summary>
        /// Power-on, system-failure, min and max level and fade time/rate of a gear.
        /// </summary>
        private static int[] Settings(Window window, int shortAddress)
        {
            // Queries 163, 164, 162, 161 and 165 in that order. The last answer packs fade time in
            // the high nibble and fade rate in the low one, so 0xB5 is time 11 with rate 5.
            return new byte[] { 163, 164, 162, 161, 165 }.Select(q => (int)window.Ask((byte)(shortAddress << 1 | 1), q).Item2).ToArray();
        }

        private static void SetParameters(Window window, params int[] values)
        {
            for (int i = 0; i < values.Length; i++)
            {
                // values[i] goes to numericUpDown(i + 3), which by the read and save tests holds
                // power-on, system failure, min, max, fade rate and fade time.
                window.Control<NumericUpDown>("numericUpDown" + (i + 3)).Value = values[i];
            }
        }

        [Fact]
        public void Group_read_ticks_the_groups_of_the_gear_and_says_no_answer_for_an_empty_address()
        {
            using (new Master("0", "5"))
            using (var window = new Window())
            {
                // Gear 5 joins groups 0, 2 and 9 (0x60 + g).
                window.Send(0x0B, 0x60);
                window.Send(0x0B, 0x62);
                window.Send(0x0B, 0x69);
                window.ShowTab("tabPage2");
                window.Control<NumericUpDown>("addAddr").Value = 5;
                window.Click("read");

                Assert.Equal(new[] { 0, 2, 9 }, Ticked(window));
                // 0X05 has bits 0 and 2 set for groups 0 and 2. 0X02 is bit 1 of groups 8..15,
                // which is group 9.
                Assert.Equal("0X05", Text(window, "textG0To7"));
                Assert.Equal("0X02", Text(window, "textG8To15"));

                window.Control<NumericUpDown>("addAddr").Value = 7;
                // Address 7 has no gear, so Read clears the group3 tick set just before.
                Tick(window, "group3");
                window.Click("read");
                Assert.Empty(Ticked(window));
                Assert.Equal("no answer", Text(window, "textG0To7"));
                Assert.Equal("no answer", Text(window, "textG8To15"));
                Assert.Equal("No answer,please check the device power", window.LastMessage);
            }
        }

        [Fact]
        public void Group_save_adds_the_ticked_and_removes_the_unticked_groups_and_sends_nothing_to_an_empty_address()
        {
            using (var master = new Master("3"))
            using (var window = new Window())
            {
                // Gear 3 joins group 1. That group is unticked at Save, so reading back just {4,
                // 15} shows it was removed.
                window.Send(0x07, 0x61);
                window.ShowTab("tabPage2");
                window.Control<NumericUpDown>("addAddr").Value = 3;
                Tick(window, "group4");
                Tick(window, "group15");
                window.Click("Save");
                Assert.Equal("Save successfully!", window.LastMessage);

                // Another address and back clears the boxes, so Read has to tick them again.
                window.Control<NumericUpDown>("addAddr").Value = 2;
                window.Control<NumericUpDown>("addAddr").Value = 3;
                Assert.Empty(Ticked(window));
                window.Click("read");
                Assert.Equal(new[] { 4, 15 }, Ticked(window));

                // Address 9 has no gear. After the pump lets the frame reach the master's log, the
                // only frame is the probe 0x13 (9 << 1 | 1) with 0x91.
                window.Control<NumericUpDown>("addAddr").Value = 9;
                Tick(window, "group2");
                int before = master.Lines.Length;
                window.Click("Save");
                Assert.Equal("Save failing,don't exist this short address,or DALI Master is removed!", window.LastMessage);
                Window.Pump(200);
                Assert.Equal(new[] { "13 91" }, master.FramesSince(before));
            }
        }

        [Fact]
        public void Scene_save_stores_ticked_and_removes_unticked_scenes_on_one_gear_a_group_or_all_gears()
        {
            using (new Master("0", "1", "2"))
            using (var window = new Window())
            {
                // Gear 2 joins group 4, and every gear gets scene 3 = 77.
                window.Send(0x05, 0x64);
                Store(window, 0xFF, 77, 64 + 3);
                window.ShowTab("tabSence");

                Tick(window, "indSence");
                window.Control<NumericUpDown>("numericUpDown1").Value = 1;
                Tick(window, "Sence0");
                window.Scroll("hScrollBar1", 100);
                Tick(window, "Sence15");
                window.Scroll("hScrollBar16", 200);
                window.Click("SenceSave");
                Assert.Equal("Save successfully!", window.LastMessage);
                // Gear 0 is untouched and keeps scene 3. Gear 1 loses scene 3 because it was
                // unticked when saving.
                Assert.Equal(SceneLevels(3, 77), Scenes(window, 0));
                Assert.Equal(SceneLevels(0, 100, 15, 200), Scenes(window, 1));

                // Group 4 holds only gear 2. Scene 0 is now unticked, so gear 2 ends with scene 15
                // alone while gear 1 is unchanged.
                Tick(window, "GroupChoice");
                window.Control<ComboBox>("GroupSence").SelectedIndex = 4;
                Tick(window, "Sence0", false);
                window.Scroll("hScrollBar16", 40);
                window.Click("SenceSave");
                Assert.Equal(SceneLevels(0, 100, 15, 200), Scenes(window, 1));
                Assert.Equal(SceneLevels(15, 40), Scenes(window, 2));

                // Broadcast applies the same ticks to every gear, leaving each with scene 15 = 40
                // only.
                Tick(window, "broaChoice");
                window.Click("SenceSave");
                Assert.All(new[] { 0, 1, 2 }, n => Assert.Equal(SceneLevels(15, 40), Scenes(window, n)));
            }
        }

        [Fact]
        public void Scene_save_needs_an_address_choice_an_ok_on_the_curve_warning_and_an_answering_address()
        {
            using (var master = new Master("0"))
            using (var window = new Window())
            {
                window.ShowTab("tabSence");
                Tick(window, "Sence2");
                int before = master.Lines.Length;
                window.Click("SenceSave");
                // With no address choice, nothing is sent.
                Assert.Equal("Please choose an Address choice!", window.LastMessage);

                // The third curve brings up the warning dialog, and Cancel keeps any frame from
                // being sent.
                window.Control<RadioButton>("radioButton3").Checked = true;
                Tick(window, "indSence");
                window.Control<NumericUpDown>("numericUpDown1").Value = 6;
                Tick(window, "broaChoice");
                window.Answers.Enqueue(DialogResult.Cancel);
                window.Click("SenceSave");
                Assert.Equal("DALI master ticked Exponential curve,jump to control page for exchanging", window.LastMessage);
                Assert.Empty(master.FramesSince(before));

                window.Click("SenceSave");
                Assert.Equal("Save failing,don't exist this short address,or DALI Master is removed!", window.LastMessage);
                Window.Pump(200);
                // The accepted save sends only the probe to short address 6 (0x0D), which has no
                // gear.
                Assert.Equal(new[] { "0D 91" }, master.FramesSince(before));
            }
        }

        [Fact]
        public void Scene_read_ticks_the_stored_scenes_with_their_level_under_the_master_curve()
        {
            using (new Master("4"))
            using (var window = new Window())
            {
                // Gear 4 holds scene 2 = 127 and scene 9 = 254.
                Store(window, 0x09, 127, 64 + 2);
                Store(window, 0x09, 254, 64 + 9);
                window.ShowTab("tabSence");
                Tick(window, "indSence");
                window.Control<NumericUpDown>("numericUpDown1").Value = 4;
                // Scene 5 is ticked beforehand so the read must untick it.
                Tick(window, "Sence5");

                // Each curve maps the stored 127 to its own slider value and percentage: 127/50%,
                // 228/89% and 25/9%. The stored 254 reads as 100% under all three.
                var expected = new[] { Tuple.Create("radioButton1", 127, "50%"), Tuple.Create("radioButton2", 228, "89%"), Tuple.Create("radioButton3", 25, "9%") };
                foreach (var curve in expected)
                {
                    window.Control<RadioButton>(curve.Item1).Checked = true;
                    window.Click("SenceRead");
                    Assert.Equal(new[] { 2, 9 }, Enumerable.Range(0, 16).Where(n => window.Control<CheckBox>("Sence" + n).Checked));
                    Assert.Equal(curve.Item2, window.Control<HScrollBar>("hScrollBar3").Value);
                    Assert.Equal(curve.Item3, Text(window, "textBox3"));
                    Assert.Equal(254, window.Control<HScrollBar>("hScrollBar10").Value);
                    Assert.Equal("100%", Text(window, "textBox10"));
                    // An unstored scene shows OFF and its slider is disabled.
                    Assert.Equal("OFF", Text(window, "textBox6"));
                    Assert.False(window.Control<HScrollBar>("hScrollBar6").Enabled);
                }
            }
        }

        [Fact]
        public void Scene_read_refuses_broadcast_group_or_no_choice_and_reports_a_missing_gear()
        {
            using (new Master("4"))
            using (var window = new Window())
            {
                window.ShowTab("tabSence");
                window.Click("SenceRead");
                Assert.Equal("Please select an addressed ballast", window.LastMessage);

                foreach (string choice in new[] { "broaChoice", "GroupChoice" })
                {
                    Tick(window, choice);
                    // The button is disabled for broadcast and group, so the handler is called
                    // directly to reach its own check.
                    Assert.False(window.Control<Button>("SenceRead").Enabled);
                    window.Call("SenceRead_Click", window.Form, EventArgs.Empty);
                    Assert.Equal("Only Ballast choice is valid,Broadcast or Group will recover the response message!", window.LastMessage);
                }

                Tick(window, "indSence");
                window.Control<NumericUpDown>("numericUpDown1").Value = 8;
                window.Click("SenceRead");
                Assert.Equal("No answer,please check the device power!", window.LastMessage);
            }
        }

        [Fact]
        public void Parameters_read_fills_every_read_out_from_the_gear()
        {
            using (new Master("6"))
            using (var window = new Window())
            {
                // Under DALI these opcodes store power-on (45), system failure (44), max (42), min
                // (43), fade rate (47) and fade time (46) on gear 6, then scenes 10 and 13, then
                // groups 1 and 12.
                Store(window, 0x0D, 120, 45);
                Store(window, 0x0D, 100, 44);
                Store(window, 0x0D, 240, 42);
                Store(window, 0x0D, 10, 43);
                Store(window, 0x0D, 3, 47);
                Store(window, 0x0D, 9, 46);
                Store(window, 0x0D, 0x42, 64 + 10);
                Store(window, 0x0D, 0x4D, 64 + 13);
                window.Send(0x0D, 0x61);
                window.Send(0x0D, 0x6C);
                // INITIALISE (0xA5) for gear 6 only, RANDOMISE (0xA7) and TERMINATE (0xA1) give
                // gear 6 a new random address. Its three bytes are read back with 194..196 to
                // check the boxes against.
                window.Send(0xA5, 0x0D);
                window.Send(0xA7, 0x00);
                window.Send(0xA1, 0x00);
                // Address byte 0x0C has bit 0 clear, so 150 (0x96) is a direct level, which
                // textBox17 shows.
                window.Send(0x0C, 150);
                // DTR is written last because every Store above overwrites it; textBox18 must show
                // 0x5A.
                window.Send(0xA3, 0x5A);
                int[] random = new byte[] { 194, 195, 196 }.Select(q => (int)window.Ask(0x0D, q).Item2).ToArray();
                window.ShowTab("tabPara");
                Tick(window, "P_CBox1");
                window.Control<NumericUpDown>("numericUpDown2").Value = 6;
                window.Click("button2");

                // No message box was shown.
                Assert.Null(window.LastMessage);
                Assert.Equal("0X96", Text(window, "textBox17"));
                Assert.Equal(new[] { 120, 100, 10, 240, 3, 9 }, new[] { 3, 4, 5, 6, 7, 8 }.Select(n => (int)window.Control<NumericUpDown>("numericUpDown" + n).Value));
                Assert.Equal("0X5A", Text(window, "textBox18"));
                Assert.Equal(random.Select(b => string.Format("0X{0:X2}", b)), new[] { "textBox19", "textBox20", "textBox21" }.Select(b => Text(window, b)));
                // Group 1 gives 0X02; group 12 is bit 4 of groups 8..15, giving 0X10.
                Assert.Equal("0X02", Text(window, "textBox22"));
                Assert.Equal("0X10", Text(window, "textBox23"));
                // Only scenes 10 and 13 hold levels, so every other box reads 0XFF.
                Assert.Equal(SceneLevels(10, 0x42, 13, 0x4D).Select(l => string.Format("0X{0:X2}", l)), SceneBoxes.Select(b => Text(window, b)));
                Assert.Equal(new[] { "0X04", "0X01", "0X06", "0X01" }, new[] { "textBox41", "textBox40", "textBox42", "textBox43" }.Select(b => Text(window, b)));
            }
        }

        [Fact]
        public void Parameters_read_refuses_broadcast_group_or_no_choice_and_reports_a_missing_gear()
        {
            using (new Master("6"))
            using (var window = new Window())
            {
                window.ShowTab("tabPara");
                window.Click("button2");
                Assert.Equal("Please select an addressed ballast", window.LastMessage);

                foreach (string choice in new[] { "P_CBox2", "P_CBox3" })
                {
                    Tick(window, choice);
                    // Disabled for broadcast and group, so the handler is called directly to reach
                    // its own check.
                    Assert.False(window.Control<Button>("button2").Enabled);
                    window.Call("button2_Click", window.Form, EventArgs.Empty);
                    Assert.Equal("Only Ballast choice is valid,Broadcast or Group will recover the response message!", window.LastMessage);
                }

                Tick(window, "P_CBox1");
                window.Control<NumericUpDown>("numericUpDown2").Value = 7;
                window.Click("button2");
                Assert.Equal("No answer,please check the device power and master linking status!", window.LastMessage);
            }
        }

        [Fact]
        public void Parameters_save_reaches_one_gear_a_group_or_all_gears()
        {
            using (new Master("0", "1", "2"))
            using (var window = new Window())
            {
                // Gears 1 and 2 join group 7. reset is what Settings reads from a gear no save has
                // touched.
                window.Send(0x03, 0x67);
                window.Send(0x05, 0x67);
                int[] reset = { 254, 254, 1, 254, 0x07 };
                window.ShowTab("tabPara");

                Tick(window, "P_CBox1");
                window.Control<NumericUpDown>("numericUpDown2").Value = 1;
                // Saves to gear 1 only. 5 and 11 pack to fade 0xB5 (time 11 high, rate 5 low).
                SetParameters(window, 100, 90, 20, 200, 5, 11);
                window.Click("button1");
                Assert.Equal("Save successfully!", window.LastMessage);
                Assert.Equal(new[] { reset, new[] { 100, 90, 20, 200, 0xB5 }, reset }, new[] { 0, 1, 2 }.Select(n => Settings(window, n)));

                // Group 7 reaches gears 1 and 2; rate 1 and time 2 pack to 0x21.
                Tick(window, "P_CBox3");
                window.Control<ComboBox>("comboBox4").SelectedIndex = 7;
                SetParameters(window, 30, 40, 50, 60, 1, 2);
                window.Click("button1");
                Assert.Equal(new[] { reset, new[] { 30, 40, 50, 60, 0x21 }, new[] { 30, 40, 50, 60, 0x21 } }, new[] { 0, 1, 2 }.Select(n => Settings(window, n)));

                // Broadcast reaches every gear; rate 15 and time 0 pack to 0x0F.
                Tick(window, "P_CBox2");
                SetParameters(window, 0, 255, 2, 253, 15, 0);
                window.Click("button1");
                Assert.All(new[] { 0, 1, 2 }, n => Assert.Equal(new[] { 0, 255, 2, 253, 0x0F }, Settings(window, n)));
            }
        }

        [Fact]
        public void Parameters_save_needs_an_address_choice_and_sends_nothing_to_an_empty_address()
        {
            using (var master = new Master("0"))
            using (var window = new Window())
            {
                window.ShowTab("tabPara");
                window.Click("button1");
                Assert.Equal("Please select the Address choice", window.LastMessage);

                Tick(window, "P_CBox1");
                window.Control<NumericUpDown>("numericUpDown2").Value = 5;
                int before = master.Lines.Length;
                window.Click("button1");
                Assert.Equal("Save failing,don't exist this short address,or DALI Master is removed!", window.LastMessage);
                Window.Pump(200);
                // Short address 5 has no gear, so only its probe 0x0B with 0x91 is sent.
                Assert.Equal(new[] { "0B 91" }, master.FramesSince(before));
            }
        }
    }
}
