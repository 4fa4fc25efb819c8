/*
 * Reads and writes two sets of settings on DALI ballasts from this form: which of the 16 groups a
 * short address belongs to, and the level stored for each of its 16 scenes. Each action first
 * sends a query with WriteToDali_ReturnResponse and branches on the returned status. Only a reply
 * (not a timeout or error) lets it send the write commands through WriteToDali, with a 25 ms pause
 * after each frame. Three checkboxes act as one exclusive choice held in senceChoice (0 none, 1
 * one ballast, 2 broadcast, 3 group), which sets where scene commands go. The 16 scene rows each
 * pair a checkbox, a scrollbar and a percentage text box, kept in step through senceNumflag and
 * the shared curve setting.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace GenericHid
{
    public partial class DaliForm : Form
    {
        /// <summary>
        /// Reads the group membership of the ballast whose short address is in addAddr using two
        /// queries: 192 returns groups 0–7 and 193 returns groups 8–15, one bit per group. Each
        /// query's result fills one text box, eight checkboxes and the matching groupNumflag
        /// entries.
        /// </summary>
        private void read_Click(object sender, EventArgs e)
        {
            // Index i of this array is group i, so bit i of a reply and groups[i] always refer to
            // the same group.
            CheckBox[] groups =
            {
                group0, group1, group2, group3, group4, group5, group6, group7,
                group8, group9, group10, group11, group12, group13, group14, group15
            };
            byte DaliResponse;
            byte DaliResponseStatus;

            // The address byte is the short address shifted left with the low bit set, so address
            // 5 gives 11 (0x0B).
            WriteToDali_ReturnResponse((byte)((int)addAddr.Value << 1 | 1), 192, out DaliResponse, out DaliResponseStatus);
            // DaliResponseStatus carries the outcome: 2 is a reply in DaliResponse, 1 is no
            // answer, 3 is an error, and any other value falls to the last branch below.
            if (RESP_DALI_BACKWARD_FRAME_RECEIVED == DaliResponseStatus)
            {
                // The reply is shown in hex with lowercase digits, so a reply of 10 shows as
                // "0X0a".
                textG0To7.Text = string.Format("0X{0:x2}", DaliResponse);
                for (int i = 0; i < 8; i++)
                {
                    // Bit i of the reply is group i. For example, a reply of 0x05 checks groups 0
                    // and 2 and clears the other six.
                    bool member = 1 == (DaliResponse >> i & 1);
                    groupNumflag[i] = member;
                    groups[i].Checked = member;
                }
            }
            else if (RESP_DALI_TIMEOUT == DaliResponseStatus || (byte)TsysDALIFlag.dlFramingErr == DaliResponseStatus)
            {
                textG0To7.Text = RESP_DALI_TIMEOUT == DaliResponseStatus ? "no answer" : "error";
                for (int i = 0; i < 8; i++)
                {
                    groups[i].Checked = false;
                    groupNumflag[i] = false;
                }
            }

            // The second query repeats the first one's decoding. Its bits map to groups 8–15, so
            // reply bit i lands at index i + 8.
            WriteToDali_ReturnResponse((byte)((int)addAddr.Value << 1 | 1), 193, out DaliResponse, out DaliResponseStatus);
            if (RESP_DALI_BACKWARD_FRAME_RECEIVED == DaliResponseStatus)
            {
                textG8To15.Text = string.Format("0X{0:x2}", DaliResponse);
                for (int i = 0; i < 8; i++)
                {
                    bool member = 1 == (DaliResponse >> i & 1);
                    groupNumflag[i + 8] = member;
                    groups[i + 8].Checked = member;
                }
            }
            else if (RESP_DALI_TIMEOUT == DaliResponseStatus || (byte)TsysDALIFlag.dlFramingErr == DaliResponseStatus)
            {
                textG8To15.Text = RESP_DALI_TIMEOUT == DaliResponseStatus ? "no answer" : "error";
                for (int i = 8; i < 16; i++)
                {
                    groups[i].Checked = false;
                    groupNumflag[i] = false;
                }

                // The message box is only shown for the second query's failure, so a read that
                // fails on both queries shows one message, not two.
                if (RESP_DALI_TIMEOUT == DaliResponseStatus)
                {
                    MessageBox.Show("No answer,please check the device power");
                }
                else
                {
                    MessageBox.Show("Occured something error,maybe the master is broken!");
                }
            }
            else
            {
                textG0To7.Text = "";
                textG8To15.Text = "";
                MessageBox.Show("Wrong operation,maybe master is removed!");
            }
        }

        /// <summary>
        /// Writes the checkbox state of all 16 groups to the short address in addAddr. It first
        /// sends query 145 and goes on only if the ballast replies, so a missing address or master
        /// sends no group commands.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            CheckBox[] groups =
            {
                group0, group1, group2, group3, group4, group5, group6, group7,
                group8, group9, group10, group11, group12, group13, group14, group15
            };
            byte DaliResponse;
            byte DaliResponseStatus;

            WriteToDali_ReturnResponse((byte)((int)addAddr.Value << 1 | 1), 145, out DaliResponse, out DaliResponseStatus);
            if (RESP_DALI_BACKWARD_FRAME_RECEIVED == DaliResponseStatus)
            {
                // Every group gets a command, checked or not, so the ballast's membership ends up
                // matching all 16 boxes rather than only the changed ones.
                for (int i = 0; i < 16; i++)
                {
                    // In DALI, 96 + n adds the ballast to group n and 112 + n removes it. For
                    // example, group 3 checked gives 99, and unchecked gives 115.
                    byte command = (byte)((groups[i].Checked ? 96 : 112) + i);
                    WriteToDali((byte)((int)addAddr.Value << 1 | 1), command);
                    // The 25 ms wait spaces the 16 frames out, so each one is sent separately on
                    // the bus.
                    Thread.Sleep(25);
                }

                // The success message only means the frames were sent. WriteToDali returns no
                // reply, and nothing reads the groups back here.
                MessageBox.Show("Save successfully!");
            }
            else
            {
                MessageBox.Show("Save failing,don't exist this short address,or DALI Master is removed!");
            }
        }

        /// <summary>
        /// Changing the address clears every group box and flag, so the boxes never show the
        /// membership of the previous address until read_Click runs again.
        /// </summary>
        private void addAddr_ValueChanged(object sender, EventArgs e)
        {
            CheckBox[] groups =
            {
                group0, group1, group2, group3, group4, group5, group6, group7,
                group8, group9, group10, group11, group12, group13, group14, group15
            };

            // Each of the 16 entries in groupNumflag is reset along with its checkbox.
            for (int i = 0; i < 16; i++)
            {
                groups[i].Checked = false;
                groupNumflag[i] = false;
            }
        }

        /// <summary>
        /// indSence, broaChoice and GroupChoice behave like radio buttons. Checking one unchecks
        /// the other two and sets senceChoice, and unchecking the last checked one sets it back to
        /// 0.
        /// </summary>
        private void indSence_CheckedChanged(object sender, EventArgs e)
        {
            if (indSence.Checked)
            {
                broaChoice.Checked = false;
                GroupChoice.Checked = false;
                GroupSence.Enabled = false;
                numericUpDown1.Enabled = true;
                SenceRead.Enabled = true;
                // Mode 1 sends scene commands to the short address in numericUpDown1 and is the
                // only mode that enables SenceRead.
                senceChoice = 1;
            }
            else
            {
                // senceChoice goes back to 0 only when none of the three boxes is checked. The
                // enabled state of the other controls is left as the last checked mode set it.
                if (!broaChoice.Checked && !GroupChoice.Checked)
                {
                    senceChoice = 0;
                }
            }
        }

        /// <summary>
        /// Broadcast mode (2) disables the short-address, group selector and read controls, because
        /// its commands go to every ballast.
        /// </summary>
        private void broaChoice_CheckedChanged(object sender, EventArgs e)
        {
            if (broaChoice.Checked)
            {
                indSence.Checked = false;
                GroupChoice.Checked = false;
                GroupSence.Enabled = false;
                numericUpDown1.Enabled = false;
                SenceRead.Enabled = false;
                senceChoice = 2;
            }
            else
            {
                if (!indSence.Checked && !GroupChoice.Checked)
                {
                    senceChoice = 0;
                }
            }
        }

        /// <summary>
        /// Group mode (3) enables only GroupSence, whose SelectedIndex becomes the group number in
        /// addOrRemoveOneSence.
        /// </summary>
        private void GroupChoice_CheckedChanged(object sender, EventArgs e)
        {
            if (GroupChoice.Checked)
            {
                broaChoice.Checked = false;
                indSence.Checked = false;
                numericUpDown1.Enabled = false;
                GroupSence.Enabled = true;
                SenceRead.Enabled = false;
                senceChoice = 3;
            }
            else
            {
                if (!indSence.Checked && !broaChoice.Checked)
                {
                    senceChoice = 0;
                }
            }
        }

        /// <summary>
        /// Sends the commands for one scene to the target picked by senceChoice. A checked box
        /// stores the scrollbar level as scene senceNum, and an unchecked box removes the target
        /// from that scene. With senceChoice 0 the unchecked path sends nothing, and the checked
        /// path only writes the data transfer register.
        /// </summary>
        private void addOrRemoveOneSence(CheckBox senceCheck, HScrollBar scrollbar, byte senceNum)
        {
            if (senceCheck.Checked)
            {
                // Address byte 163 writes the data transfer register (DTR), which holds the
                // scrollbar's raw value as the level for the store command that follows.
                WriteToDali(163, (byte)scrollbar.Value);
                Thread.Sleep(25);
                // In DALI, command 64 | n stores the DTR as the level of scene n, so scene 3 sends
                // 67.
                if (1 == senceChoice)
                {
                    WriteToDali((byte)((int)numericUpDown1.Value << 1 | 1), (byte)(64 | senceNum));
                    Thread.Sleep(25);
                }
                else
                {
                    if (2 == senceChoice)
                    {
                        // An address byte of 255 is the DALI broadcast address, so every ballast
                        // on the bus stores the scene.
                        WriteToDali(byte.MaxValue, (byte)(64 | senceNum));
                        Thread.Sleep(25);
                    }
                    else
                    {
                        if (3 == senceChoice)
                        {
                            // A group address is 128 | (group << 1) | 1, so index 2 in GroupSence
                            // gives 133 (0x85).
                            WriteToDali((byte)(128 | (GroupSence.SelectedIndex << 1 | 1)), (byte)(64 | senceNum));
                            Thread.Sleep(25);
                        }
                    }
                }
            }
            else
            {
                // Command 80 | n removes the target from scene n, so scene 3 sends 83. No DTR
                // write is needed for a remove.
                if (1 == senceChoice)
                {
                    WriteToDali((byte)((int)numericUpDown1.Value << 1 | 1), (byte)(80 | senceNum));
                    Thread.Sleep(25);
                }
                else
                {
                    if (2 == senceChoice)
                    {
                        WriteToDali(byte.MaxValue, (byte)(80 | senceNum));
                        Thread.Sleep(25);
                    }
                    else
                    {
                        if (3 == senceChoice)
                        {
                            WriteToDali((byte)(128 | (GroupSence.SelectedIndex << 1 | 1)), (byte)(80 | senceNum));
                            Thread.Sleep(25);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saves all 16 scene rows to the target picked by senceChoice, after a warning that names
        /// the curve in use and an OK from the user.
        /// </summary>
        private void SenceSave_Click(object sender, EventArgs e)
        {
            byte DaliResponse;
            byte DaliResponseStatus;
            if (0 == senceChoice)
            {
                MessageBox.Show("Please choose an Address choice!");
                return;
            }

            // If curve matches none of the three constants, message stays empty and the dialog is
            // still shown.
            string message = "";
            if (LINECURVE == curve)
            {
                message = "DALI master ticked Line curve,jump to control page for exchanging";
            }
            else
            {
                if (LOGCURVE == curve)
                {
                    message = "DALI master ticked Logarithmic curve,jump to control page for exchanging";
                }
                else
                {
                    if (EXPCURVE == curve)
                    {
                        message = "DALI master ticked Exponential curve,jump to control page for exchanging";
                    }
                }
            }

            DialogResult dialogResult = MessageBox.Show(message, "warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
            if (DialogResult.OK == dialogResult)
            {
                // The presence query always goes to the short address in numericUpDown1, even in
                // broadcast or group mode. A reply from that one ballast lets the writes to the
                // whole bus or group go ahead.
                WriteToDali_ReturnResponse((byte)((int)numericUpDown1.Value << 1 | 1), 145, out DaliResponse, out DaliResponseStatus);
                if (RESP_DALI_BACKWARD_FRAME_RECEIVED == DaliResponseStatus)
                {
                    // The switch just pairs scene i with its own checkbox and scrollbar. Scenes
                    // are sent in order 0 to 15, with one or two frames each.
                    for (int i = 0; i < 16; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                addOrRemoveOneSence(Sence0, hScrollBar1, 0);
                                break;
                            case 1:
                                addOrRemoveOneSence(Sence1, hScrollBar2, 1);
                                break;
                            case 2:
                                addOrRemoveOneSence(Sence2, hScrollBar3, 2);
                                break;
                            case 3:
                                addOrRemoveOneSence(Sence3, hScrollBar4, 3);
                                break;
                            case 4:
                                addOrRemoveOneSence(Sence4, hScrollBar5, 4);
                                break;
                            case 5:
                                addOrRemoveOneSence(Sence5, hScrollBar6, 5);
                                break;
                            case 6:
                                addOrRemoveOneSence(Sence6, hScrollBar7, 6);
                                break;
                            case 7:
                                addOrRemoveOneSence(Sence7, hScrollBar8, 7);
                                break;
                            case 8:
                                addOrRemoveOneSence(Sence8, hScrollBar9, 8);
                                break;
                            case 9:
                                addOrRemoveOneSence(Sence9, hScrollBar10, 9);
                                break;
                            case 10:
                                addOrRemoveOneSence(Sence10, hScrollBar11, 10);
                                break;
                            case 11:
                                addOrRemoveOneSence(Sence11, hScrollBar12, 11);
                                break;
                            case 12:
                                addOrRemoveOneSence(Sence12, hScrollBar13, 12);
                                break;
                            case 13:
                                addOrRemoveOneSence(Sence13, hScrollBar14, 13);
                                break;
                            case 14:
                                addOrRemoveOneSence(Sence14, hScrollBar15, 14);
                                break;
                            case 15:
                                addOrRemoveOneSence(Sence15, hScrollBar16, 15);
                                break;
                        }
                    }

                    MessageBox.Show("Save successfully!");
                }
                else
                {
                    MessageBox.Show("Save failing,don't exist this short address,or DALI Master is removed!");
                }
            }
        }

        /// <summary>
        /// Reads scene senceNum from the short address in numericUpDown1 with command 176 | n
        /// (scene 5 sends 181). It then sets that row's checkbox, flag, scrollbar and percentage
        /// text from the reply.
        /// </summary>
        private void querySceneValue(CheckBox senceBox, byte senceNum, HScrollBar scrollbar, TextBox lightPercent)
        {
            WriteToDali_ReturnResponse((byte)((int)numericUpDown1.Value << 1 | 1), (byte)(176 | senceNum), out var DaliResponse, out var DaliResponseStatus);
            if (RESP_DALI_BACKWARD_FRAME_RECEIVED == DaliResponseStatus)
            {
                // In DALI a reply of 255 means the ballast has no level stored for this scene, so
                // the row is shown the same way as when there is no reply.
                if (255 == DaliResponse)
                {
                    senceBox.Checked = false;
                    senceNumflag[senceNum] = false;
                    scrollbar.Enabled = false;
                    scrollbar.Update();
                    lightPercent.Text = "OFF";
                    lightPercent.Update();
                }
                else
                {
                    // Checking the box fires senceAddOrRemove, which sets the scrollbar to 254.
                    // The curve-based value below must be set after this line so it is not
                    // overwritten.
                    senceBox.Checked = true;
                    senceNumflag[senceNum] = true;
                    scrollbar.Enabled = true;
                    
                    // The reply is a raw level from 0 to 254, and the branch picks how it is
                    // turned into a scrollbar position. If curve matches no case, the scrollbar
                    // keeps the value senceAddOrRemove gave it.
                    switch (curve)
                    {
                        case LINECURVE:
                            scrollbar.Value = DaliResponse;
                            break;
                        // For example, a reply of 3 gives 300 / 254 = 1, and log10 1 = 0, so the
                        // position is 1 + 253 / 3 = 85.3, cast to 85.
                        case LOGCURVE:
                            // Log10(0) is negative infinity, so a reply of 0, 1 or 2 (0 % after
                            // the integer division below) is mapped straight to 0 instead of
                            // going through the formula.
                            if (0 == DaliResponse * 100 / 254)
                            {
                                scrollbar.Value = 0;
                            }
                            else
                            {
                                // DaliResponse * 100 / 254 is integer division. For example, a reply of 127 gives
                                // 50, and 1 + 253 * (1 + log10 50) / 3 is about 228.6, which is
                                // cast to 228. A reply of 254 gives 100, which maps to exactly 254.
                                scrollbar.Value = (byte)(1.0 + (253.0 * (1.0 + Math.Log10(DaliResponse * 100 / 254)) / 3.0));
                            }

                            break;
                        // This branch is chosen by the literal value 2 of curve, not by a named
                        // constant.
                        case 2:
                            if (254 == DaliResponse)
                            {
                                scrollbar.Value = 254;
                            }
                            else
                            {
                                // This mirrors the logarithmic case. For example, a reply of 127 gives
                                // 100 - 50 = 50, and 253 - 253 * (1 + log10 50) / 3 is about 25.4,
                                // which is cast to 25. A reply of 0 gives 100, which maps to 0.
                                scrollbar.Value = (byte)(253.0 - (253.0 * (1.0 + Math.Log10(100 - DaliResponse * 100 / 254)) / 3.0));
                            }

                            break;
                    }

                    scrollbar.Update();
                    // The cast truncates the percentage, so 200 gives 78.7, which shows as "78%",
                    // and 254 shows as "100%".
                    lightPercent.Text = $"{(byte)(scrollbar.Value * 100.0 / 254.0):d}%";
                    lightPercent.Update();
                }
            }
            else
            {
                // No reply, or any other status, clears the row as if the scene were unset. There
                // is no message for a failed single-scene query.
                senceBox.Checked = false;
                senceNumflag[senceNum] = false;
                scrollbar.Enabled = false;
                scrollbar.Update();
                lightPercent.Text = "OFF";
                lightPercent.Update();
            }
        }

        /// <summary>
        /// Reads all 16 scene levels, but only in single-ballast mode (1), because a query sent to
        /// several ballasts cannot return one reply. A presence query comes first, and each of the
        /// three failure statuses gets its own message.
        /// </summary>
        private void SenceRead_Click(object sender, EventArgs e)
        {
            // noAnswerFg is cleared at the start of each read, before any check can return early.
            noAnswerFg = false;
            if (0 == senceChoice)
            {
                MessageBox.Show("Please select an addressed ballast");
                return;
            }

            if (2 == senceChoice || 3 == senceChoice)
            {
                MessageBox.Show("Only Ballast choice is valid,Broadcast or Group will recover the response message!");
                return;
            }

            if (1 == senceChoice)
            {
                WriteToDali_ReturnResponse((byte)((int)numericUpDown1.Value << 1 | 1), 145, out var DaliResponse, out var DaliResponseStatus);
                if (RESP_DALI_BACKWARD_FRAME_RECEIVED == DaliResponseStatus)
                {
                    // The scenes are queried one at a time in order 0 to 15. Each call sends its
                    // own query and updates only its own row.
                    querySceneValue(Sence0, 0, hScrollBar1, textBox1);
                    querySceneValue(Sence1, 1, hScrollBar2, textBox2);
                    querySceneValue(Sence2, 2, hScrollBar3, textBox3);
                    querySceneValue(Sence3, 3, hScrollBar4, textBox4);
                    querySceneValue(Sence4, 4, hScrollBar5, textBox5);
                    querySceneValue(Sence5, 5, hScrollBar6, textBox6);
                    querySceneValue(Sence6, 6, hScrollBar7, textBox7);
                    querySceneValue(Sence7, 7, hScrollBar8, textBox8);
                    querySceneValue(Sence8, 8, hScrollBar9, textBox9);
                    querySceneValue(Sence9, 9, hScrollBar10, textBox10);
                    querySceneValue(Sence10, 10, hScrollBar11, textBox11);
                    querySceneValue(Sence11, 11, hScrollBar12, textBox12);
                    querySceneValue(Sence12, 12, hScrollBar13, textBox13);
                    querySceneValue(Sence13, 13, hScrollBar14, textBox14);
                    querySceneValue(Sence14, 14, hScrollBar15, textBox15);
                    querySceneValue(Sence15, 15, hScrollBar16, textBox16);
                }
                else
                {
                    if (RESP_DALI_TIMEOUT == DaliResponseStatus)
                    {
                        MessageBox.Show("No answer,please check the device power!");
                    }
                    else
                    {
                        if ((byte)TsysDALIFlag.dlFramingErr == DaliResponseStatus)
                        {
                            MessageBox.Show("Occured something error,maybe the master is broken!");
                        }
                        else
                        {
                            MessageBox.Show("Wrong operation,maybe master is removed!");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shared by the 16 scene checkbox handlers. It keeps senceNumflag and the row's controls
        /// in step with the box. Checking resets the level to 254 (100%), and unchecking disables
        /// the scrollbar and shows "OFF".
        /// </summary>
        private void senceAddOrRemove(CheckBox senceBox, byte senceNum, HScrollBar scrollbar, TextBox lightPercent)
        {
            if (senceBox.Checked)
            {
                senceNumflag[senceNum] = true;
                scrollbar.Enabled = true;
                // This also runs when querySceneValue checks the box from code, which then
                // overwrites this 254 with the level read from the ballast.
                scrollbar.Value = 254;
                lightPercent.Text = $"{(byte)(scrollbar.Value * 100.0 / 254.0):d}%";
            }
            else
            {
                senceNumflag[senceNum] = false;
                scrollbar.Enabled = false;
                lightPercent.Text = "OFF";
            }
        }

        /// <summary>
        /// Each scene handler passes its own row: scene n uses Sence n, hScrollBar n+1 and textBox
        /// n+1.
        /// </summary>
        private void Sence0_CheckedChanged(object sender, EventArgs e)
        {
            senceAddOrRemove(Sence0, 0, hScrollBar1, textBox1);
        }

        private void Sence1_CheckedChanged(object sender, EventArgs e)
        {
            senceAddOrRemove(Sence1, 1, hScrollBar2, textBox2);
        }

        private void Sence2_CheckedChanged(object sender, EventArgs e)
        {
            senceAddOrRemove(Sence2, 2, hScrollBar3, textBox3);
        }

        private void Sence3_CheckedChanged(object sender, EventArgs e)
        {
            senceAddOrRemove(Sence3, 3, hScrollBar4, textBox4);
        }

        private void Sence4_CheckedChanged(object sender, EventArgs e)
        {
            senceAddOrRemove(Sence4, 4, hScrollBar5, textBox5);
        }

        private void Sence5_CheckedChanged(object sender, EventArgs e)
        {
            senceAddOrRemove(Sence5, 5, hScrollBar6, textBox6);
        }

        private void Sence6_CheckedChanged(object sender, EventArgs e)
        {
            senceAddOrRemove(Sence6, 6, hScrollBar7, textBox7);
        }

        private void Sence7_CheckedChanged(object sender, EventArgs e)
        {
            senceAddOrRemove(Sence7, 7, hScrollBar8, textBox8);
        }

        private void Sence8_CheckedChanged(object sender, EventArgs e)
        {
            senceAddOrRemove(Sence8, 8, hScrollBar9, textBox9);
        }

        private void Sence9_CheckedChanged(object sender, EventArgs e)
        {
            senceAddOrRemove(Sence9, 9, hScrollBar10, textBox10);
        }

        private void Sence10_CheckedChanged(object sender, EventArgs e)
        {
            senceAddOrRemove(Sence10, 10, hScrollBar11, textBox11);
        }

        private void Sence11_CheckedChanged(object sender, EventArgs e)
        {
            senceAddOrRemove(Sence11, 11, hScrollBar12, textBox12);
        }

        private void Sence12_CheckedChanged(object sender, EventArgs e)
        {
            senceAddOrRemove(Sence12, 12, hScrollBar13, textBox13);
        }

        private void Sence13_CheckedChanged(object sender, EventArgs e)
        {
            senceAddOrRemove(Sence13, 13, hScrollBar14, textBox14);
        }

        private void Sence14_CheckedChanged(object sender, EventArgs e)
        {
            senceAddOrRemove(Sence14, 14, hScrollBar15, textBox15);
        }

        private void Sence15_CheckedChanged(object sender, EventArgs e)
        {
            senceAddOrRemove(Sence15, 15, hScrollBar16, textBox16);
        }

        /// <summary>
        /// Each scroll handler shows its scrollbar's position as a truncated percentage of 254, so
        /// 1 shows "0%" and 127 shows "50%". The value is only sent to a ballast when
        /// SenceSave_Click runs.
        /// </summary>
        private void hScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            textBox1.Text = $"{(byte)(hScrollBar1.Value * 100.0 / 254.0):d}%";
        }

        private void hScrollBar2_Scroll(object sender, ScrollEventArgs e)
        {
            textBox2.Text = $"{(byte)(hScrollBar2.Value * 100.0 / 254.0):d}%";
        }

        private void hScrollBar3_Scroll(object sender, ScrollEventArgs e)
        {
            textBox3.Text = $"{(byte)(hScrollBar3.Value * 100.0 / 254.0):d}%";
        }

        private void hScrollBar4_Scroll(object sender, ScrollEventArgs e)
        {
            textBox4.Text = $"{(byte)(hScrollBar4.Value * 100.0 / 254.0):d}%";
        }

        private void hScrollBar5_Scroll(object sender, ScrollEventArgs e)
        {
            textBox5.Text = $"{(byte)(hScrollBar5.Value * 100.0 / 254.0):d}%";
        }

        private void hScrollBar6_Scroll(object sender, ScrollEventArgs e)
        {
            textBox6.Text = $"{(byte)(hScrollBar6.Value * 100.0 / 254.0):d}%";
        }

        private void hScrollBar7_Scroll(object sender, ScrollEventArgs e)
        {
            textBox7.Text = $"{(byte)(hScrollBar7.Value * 100.0 / 254.0):d}%";
        }

        private void hScrollBar8_Scroll(object sender, ScrollEventArgs e)
        {
            textBox8.Text = $"{(byte)(hScrollBar8.Value * 100.0 / 254.0):d}%";
        }

        private void hScrollBar9_Scroll(object sender, ScrollEventArgs e)
        {
            textBox9.Text = $"{(byte)(hScrollBar9.Value * 100.0 / 254.0):d}%";
        }

        private void hScrollBar10_Scroll(object sender, ScrollEventArgs e)
        {
            textBox10.Text = $"{(byte)(hScrollBar10.Value * 100.0 / 254.0):d}%";
        }

        private void hScrollBar11_Scroll(object sender, ScrollEventArgs e)
        {
            textBox11.Text = $"{(byte)(hScrollBar11.Value * 100.0 / 254.0):d}%";
        }

        private void hScrollBar12_Scroll(object sender, ScrollEventArgs e)
        {
            textBox12.Text = $"{(byte)(hScrollBar12.Value * 100.0 / 254.0):d}%";
        }

        private void hScrollBar13_Scroll(object sender, ScrollEventArgs e)
        {
            textBox13.Text = $"{(byte)(hScrollBar13.Value * 100.0 / 254.0):d}%";
        }

        private void hScrollBar14_Scroll(object sender, ScrollEventArgs e)
        {
            textBox14.Text = $"{(byte)(hScrollBar14.Value * 100.0 / 254.0):d}%";
        }

        private void hScrollBar15_Scroll(object sender, ScrollEventArgs e)
        {
            textBox15.Text = $"{(byte)(hScrollBar15.Value * 100.0 / 254.0):d}%";
        }

        private void hScrollBar16_Scroll(object sender, ScrollEventArgs e)
        {
            textBox16.Text = $"{(byte)(hScrollBar16.Value * 100.0 / 254.0):d}%";
        }
    }
}
