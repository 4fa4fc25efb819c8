/*
 * Reads and writes settings of DALI devices through WriteToDali and WriteToDali_ReturnResponse,
 * aiming each frame at one short address, a group or all devices. Three mutually exclusive check
 * boxes set parametersChoice, which decides that target for the Read (button2) and Save (button1)
 * handlers. Read sends a chain of queries to one short address and shows each answer. Save sends
 * each value as a 163 frame followed by a store command to the chosen target. The file also
 * handles selecting a device button, a one-shot HID detection timer, proportional resizing of the
 * tab pages, starting an extended scan, a confirmed clear-all-addresses sequence and disposal.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace GenericHid
{
  public partial class DaliForm : Form
  {
    /// <summary>
    /// Read handler: queries the short address in numericUpDown2 and fills the parameter controls,
    /// but only when a single device is targeted (parametersChoice 1).
    /// </summary>
    private void button2_Click(object sender, EventArgs e)
    {
        // Cleared first so the closing message reflects only the queries made during this click.
        noAnswerFg = false;
        // The address byte is the short address shifted left with this low bit set, e.g. short
        // address 5 gives (5 << 1) | 1 = 0x0B.
        const byte mask = 0x01;
        byte resRead;
        byte flagRead;
        // parametersChoice is 0 when no target box is checked, 1 for a single device, 2 for
        // broadcast and 3 for a group, as set by the P_CBox handlers.
        if (parametersChoice == 0)
        {
            MessageBox.Show("Please select an addressed ballast");
        }
        else if (parametersChoice == 2 || parametersChoice == 3)
        {
            MessageBox.Show("Only Ballast choice is valid,Broadcast or Group will recover the response message!");
        }
        else if (parametersChoice == 1)
        {
            // Query 145 acts as a gate: its answer value is not shown, and the other queries are
            // sent only if this one completes with dlDataFinish.
            WriteToDali_ReturnResponse(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), 145, out resRead, out flagRead);
            if (flagRead == (byte)TsysDALIFlag.dlDataFinish)
            {
                WriteToDali_ReturnResponse(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), 160, out resRead, out flagRead);
                if (flagRead == (byte)TsysDALIFlag.dlDataFinish)
                {
                    // Answers are shown as two upper-case hex digits with a "0X" prefix, e.g. 10
                    // becomes "0X0A".
                    textBox17.Text = string.Format("0X{0:X2}", resRead);
                    textBox17.Update();
                }
                else
                {
                    // The box is emptied on failure so a value from an earlier read is not left
                    // looking current.
                    textBox17.Text = "";
                    noAnswerFg = true;
                }
                // The power-on level goes to the control that Save stores it from.
                WriteToDali_ReturnResponse(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), 163, out resRead, out flagRead);
                if (flagRead == (byte)TsysDALIFlag.dlDataFinish)
                {
                    numericUpDown3.Value = resRead;
                    numericUpDown3.Update();
                }
                else
                {
                    noAnswerFg = true;
                }
                // Queries 164, 162 and 161 fill numericUpDown4, 5 and 6, the controls Save sends
                // with store commands 44, 43 and 42.
                WriteToDali_ReturnResponse(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), 164, out resRead, out flagRead);
                if (flagRead == (byte)TsysDALIFlag.dlDataFinish)
                {
                    numericUpDown4.Value = resRead;
                    numericUpDown4.Update();
                }
                else
                {
                    noAnswerFg = true;
                }
                WriteToDali_ReturnResponse(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), 162, out resRead, out flagRead);
                if (flagRead == (byte)TsysDALIFlag.dlDataFinish)
                {
                    numericUpDown5.Value = resRead;
                    numericUpDown5.Update();
                }
                else
                {
                    noAnswerFg = true;
                }
                WriteToDali_ReturnResponse(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), 161, out resRead, out flagRead);
                if (flagRead == (byte)TsysDALIFlag.dlDataFinish)
                {
                    numericUpDown6.Value = resRead;
                    numericUpDown6.Update();
                }
                else
                {
                    noAnswerFg = true;
                }
                WriteToDali_ReturnResponse(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), 165, out resRead, out flagRead);
                if (flagRead == (byte)TsysDALIFlag.dlDataFinish)
                {
                    // Only the low four bits of the 165 answer are kept here, e.g. 0x47 gives 7.
                    numericUpDown7.Value = resRead & 0x0f;
                    numericUpDown7.Update();
                }
                else
                {
                    noAnswerFg = true;
                }
                // The same 165 query is sent a second time, and that second answer's upper four
                // bits go to numericUpDown8, e.g. 0x47 gives 4.
                WriteToDali_ReturnResponse(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), 165, out resRead, out flagRead);
                if (flagRead == (byte)TsysDALIFlag.dlDataFinish)
                {
                    numericUpDown8.Value = resRead >> 4;
                    numericUpDown8.Update();
                }
                else
                {
                    noAnswerFg = true;
                }
                // From here, each failed query empties its text box and sets noAnswerFg, but the
                // remaining queries are still sent.
                WriteToDali_ReturnResponse(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), 152, out resRead, out flagRead);
                if (flagRead == (byte)TsysDALIFlag.dlDataFinish)
                {
                    textBox18.Text = string.Format("0X{0:X2}", resRead);
                    textBox18.Update();
                }
                else
                {
                    textBox18.Text = "";
                    noAnswerFg = true;
                }
                WriteToDali_ReturnResponse(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), 194, out resRead, out flagRead);
                if (flagRead == (byte)TsysDALIFlag.dlDataFinish)
                {
                    textBox19.Text = string.Format("0X{0:X2}", resRead);
                    textBox19.Update();
                }
                else
                {
                    textBox19.Text = "";
                    noAnswerFg = true;
                }
                WriteToDali_ReturnResponse(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), 195, out resRead, out flagRead);
                if (flagRead == (byte)TsysDALIFlag.dlDataFinish)
                {
                    textBox20.Text = string.Format("0X{0:X2}", resRead);
                    textBox20.Update();
                }
                else
                {
                    textBox20.Text = "";
                    noAnswerFg = true;
                }
                WriteToDali_ReturnResponse(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), 196, out resRead, out flagRead);
                if (flagRead == (byte)TsysDALIFlag.dlDataFinish)
                {
                    textBox21.Text = string.Format("0X{0:X2}", resRead);
                    textBox21.Update();
                }
                else
                {
                    textBox21.Text = "";
                    noAnswerFg = true;
                }
                WriteToDali_ReturnResponse(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), 192, out resRead, out flagRead);
                if (flagRead == (byte)TsysDALIFlag.dlDataFinish)
                {
                    textBox22.Text = string.Format("0X{0:X2}", resRead);
                    textBox22.Update();
                }
                else
                {
                    textBox22.Text = "";
                    noAnswerFg = true;
                }
                WriteToDali_ReturnResponse(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), 193, out resRead, out flagRead);
                if (flagRead == (byte)TsysDALIFlag.dlDataFinish)
                {
                    textBox23.Text = string.Format("0X{0:X2}", resRead);
                    textBox23.Update();
                }
                else
                {
                    textBox23.Text = "";
                    noAnswerFg = true;
                }
                WriteToDali_ReturnResponse(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), 176, out resRead, out flagRead);
                if (flagRead == (byte)TsysDALIFlag.dlDataFinish)
                {
                    textBox24.Text = string.Format("0X{0:X2}", resRead);
                    textBox24.Update();
                }
                else
                {
                    textBox24.Text = "";
                    noAnswerFg = true;
                }
                WriteToDali_ReturnResponse(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), 177, out resRead, out flagRead);
                if (flagRead == (byte)TsysDALIFlag.dlDataFinish)
                {
                    textBox25.Text = string.Format("0X{0:X2}", resRead);
                    textBox25.Update();
                }
                else
                {
                    textBox25.Text = "";
                    noAnswerFg = true;
                }
                WriteToDali_ReturnResponse(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), 178, out resRead, out flagRead);
                if (flagRead == (byte)TsysDALIFlag.dlDataFinish)
                {
                    textBox26.Text = string.Format("0X{0:X2}", resRead);
                    textBox26.Update();
                }
                else
                {
                    textBox26.Text = "";
                    noAnswerFg = true;
                }
                WriteToDali_ReturnResponse(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), 179, out resRead, out flagRead);
                if (flagRead == (byte)TsysDALIFlag.dlDataFinish)
                {
                    textBox27.Text = string.Format("0X{0:X2}", resRead);
                    textBox27.Update();
                }
                else
                {
                    textBox27.Text = "";
                    noAnswerFg = true;
                }
                WriteToDali_ReturnResponse(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), 180, out resRead, out flagRead);
                if (flagRead == (byte)TsysDALIFlag.dlDataFinish)
                {
                    textBox28.Text = string.Format("0X{0:X2}", resRead);
                    textBox28.Update();
                }
                else
                {
                    textBox28.Text = "";
                    noAnswerFg = true;
                }
                WriteToDali_ReturnResponse(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), 181, out resRead, out flagRead);
                if (flagRead == (byte)TsysDALIFlag.dlDataFinish)
                {
                    textBox29.Text = string.Format("0X{0:X2}", resRead);
                    textBox29.Update();
                }
                else
                {
                    textBox29.Text = "";
                    noAnswerFg = true;
                }
                WriteToDali_ReturnResponse(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), 182, out resRead, out flagRead);
                if (flagRead == (byte)TsysDALIFlag.dlDataFinish)
                {
                    textBox30.Text = string.Format("0X{0:X2}", resRead);
                    textBox30.Update();
                }
                else
                {
                    textBox30.Text = "";
                    noAnswerFg = true;
                }
                WriteToDali_ReturnResponse(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), 183, out resRead, out flagRead);
                if (flagRead == (byte)TsysDALIFlag.dlDataFinish)
                {
                    textBox31.Text = string.Format("0X{0:X2}", resRead);
                    textBox31.Update();
                }
                else
                {
                    textBox31.Text = "";
                    noAnswerFg = true;
                }
                WriteToDali_ReturnResponse(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), 184, out resRead, out flagRead);
                if (flagRead == (byte)TsysDALIFlag.dlDataFinish)
                {
                    textBox32.Text = string.Format("0X{0:X2}", resRead);
                    textBox32.Update();
                }
                else
                {
                    textBox32.Text = "";
                    noAnswerFg = true;
                }
                WriteToDali_ReturnResponse(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), 185, out resRead, out flagRead);
                if (flagRead == (byte)TsysDALIFlag.dlDataFinish)
                {
                    textBox33.Text = string.Format("0X{0:X2}", resRead);
                    textBox33.Update();
                }
                else
                {
                    textBox33.Text = "";
                    noAnswerFg = true;
                }
                // The text boxes do not follow the query order: 186 goes to textBox36, 187 to
                // textBox34, 188 to textBox37 and 189 to textBox35.
                WriteToDali_ReturnResponse(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), 186, out resRead, out flagRead);
                if (flagRead == (byte)TsysDALIFlag.dlDataFinish)
                {
                    textBox36.Text = string.Format("0X{0:X2}", resRead);
                    textBox36.Update();
                }
                else
                {
                    textBox36.Text = "";
                    noAnswerFg = true;
                }
                WriteToDali_ReturnResponse(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), 187, out resRead, out flagRead);
                if (flagRead == (byte)TsysDALIFlag.dlDataFinish)
                {
                    textBox34.Text = string.Format("0X{0:X2}", resRead);
                    textBox34.Update();
                }
                else
                {
                    textBox34.Text = "";
                    noAnswerFg = true;
                }
                WriteToDali_ReturnResponse(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), 188, out resRead, out flagRead);
                if (flagRead == (byte)TsysDALIFlag.dlDataFinish)
                {
                    textBox37.Text = string.Format("0X{0:X2}", resRead);
                    textBox37.Update();
                }
                else
                {
                    textBox37.Text = "";
                    noAnswerFg = true;
                }
                WriteToDali_ReturnResponse(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), 189, out resRead, out flagRead);
                if (flagRead == (byte)TsysDALIFlag.dlDataFinish)
                {
                    textBox35.Text = string.Format("0X{0:X2}", resRead);
                    textBox35.Update();
                }
                else
                {
                    textBox35.Text = "";
                    noAnswerFg = true;
                }
                WriteToDali_ReturnResponse(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), 190, out resRead, out flagRead);
                if (flagRead == (byte)TsysDALIFlag.dlDataFinish)
                {
                    textBox38.Text = string.Format("0X{0:X2}", resRead);
                    textBox38.Update();
                }
                else
                {
                    textBox38.Text = "";
                    noAnswerFg = true;
                }
                WriteToDali_ReturnResponse(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), 191, out resRead, out flagRead);
                if (flagRead == (byte)TsysDALIFlag.dlDataFinish)
                {
                    textBox39.Text = string.Format("0X{0:X2}", resRead);
                    textBox39.Update();
                }
                else
                {
                    textBox39.Text = "";
                    noAnswerFg = true;
                }
                WriteToDali_ReturnResponse(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), DALI_QUERY_STATUS, out resRead, out flagRead);
                if (flagRead == (byte)TsysDALIFlag.dlDataFinish)
                {
                    textBox41.Text = string.Format("0X{0:X2}", resRead);
                    textBox41.Update();
                }
                else
                {
                    textBox41.Text = "";
                    noAnswerFg = true;
                }
                WriteToDali_ReturnResponse(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), DALI_QUERY_VERSION_NUMBER, out resRead, out flagRead);
                if (flagRead == (byte)TsysDALIFlag.dlDataFinish)
                {
                    textBox40.Text = string.Format("0X{0:X2}", resRead);
                    textBox40.Update();
                }
                else
                {
                    textBox40.Text = "";
                    noAnswerFg = true;
                }
                WriteToDali_ReturnResponse(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), DALI_QUERY_DEVICE_TYPE, out resRead, out flagRead);
                if (flagRead == (byte)TsysDALIFlag.dlDataFinish)
                {
                    textBox42.Text = string.Format("0X{0:X2}", resRead);
                    textBox42.Update();
                }
                else
                {
                    textBox42.Text = "";
                    noAnswerFg = true;
                }
                WriteToDali_ReturnResponse(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), 154, out resRead, out flagRead);
                if (flagRead == (byte)TsysDALIFlag.dlDataFinish)
                {
                    textBox43.Text = string.Format("0X{0:X2}", resRead);
                    textBox43.Update();
                }
                else
                {
                    textBox43.Text = "";
                    noAnswerFg = true;
                }
                // A single message covers any number of failed queries and appears only after the
                // whole chain has run.
                if (noAnswerFg == true)
                {
                    MessageBox.Show("No answer,please check the connection  of ballast and DALI master!");
                }
            }
            else if (flagRead == (byte)TsysDALIFlag.dlNoAnswer)
            {
                // This and the next two messages report how the gate query 145 failed; when it
                // fails, no further queries are sent.
                MessageBox.Show("No answer,please check the device power and master linking status!");
            }
            else if (flagRead == (byte)TsysDALIFlag.dlFramingErr)
            {
                MessageBox.Show("Occured something error,maybe the master is broken!");
            }
            else
            {
                MessageBox.Show("Wrong operation,maybe master is removed!");
            }
        }
    }

    /// <summary>
    /// Save handler: writes the six values from numericUpDown3 to numericUpDown8 to a single
    /// device, to all devices or to a group, depending on parametersChoice.
    /// </summary>
    private void button1_Click(object sender, EventArgs e)
    {
        const byte mask = 0x01;       
        byte resRead;
        byte flagRead;
        if (parametersChoice == 0)
        {
            MessageBox.Show("Please select the Address choice");
        }
        else if (parametersChoice == 1)
        {
            // Only the single-device branch checks first that the address answers query 145; the
            // broadcast and group branches send without checking.
            WriteToDali_ReturnResponse(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), 145, out resRead, out flagRead);
            if (flagRead == (byte)TsysDALIFlag.dlDataFinish)
            {
                // Each value is sent in two steps: it goes out first in a 163 frame, then after a
                // 25 ms pause the store command follows to the target. Swapping the order would
                // store whatever value was sent before.
                WriteToDali(163, (byte)numericUpDown3.Value);
                Thread.Sleep(25);
                WriteToDali(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), 45);

                // The pairs mirror Read: numericUpDown3 goes with 45, 4 with 44, 5 with 43, 6 with
                // 42, 7 with 47 and 8 with 46.
                WriteToDali(163, (byte)numericUpDown4.Value);
                Thread.Sleep(25);
                WriteToDali(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), 44);
                WriteToDali(163, (byte)numericUpDown5.Value);
                Thread.Sleep(25);
                WriteToDali(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), 43);
                WriteToDali(163, (byte)numericUpDown6.Value);
                Thread.Sleep(25);
                WriteToDali(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), 42);
                WriteToDali(163, (byte)numericUpDown7.Value);
                Thread.Sleep(25);
                WriteToDali(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), 47);
                WriteToDali(163, (byte)numericUpDown8.Value);
                Thread.Sleep(25);
                WriteToDali(Convert.ToByte(((Int16)numericUpDown2.Value << 1) | mask), 46);
                // Success is reported without reading any value back from the device.
                MessageBox.Show("Save successfully!");
            }
            else
            {
                MessageBox.Show("Save failing,don't exist this short address,or DALI Master is removed!");
            }
        }
        else if (parametersChoice == 2)
        {
            // Broadcast branch: the address byte is 255, and no answer is checked and no message
            // is shown.
            WriteToDali(163, (byte)numericUpDown3.Value);
            Thread.Sleep(25);
            WriteToDali(255, 45);

            WriteToDali(163, (byte)numericUpDown4.Value);
            Thread.Sleep(25);
            WriteToDali(255, 44);
            WriteToDali(163, (byte)numericUpDown5.Value);
            Thread.Sleep(25);
            WriteToDali(255, 43);
            WriteToDali(163, (byte)numericUpDown6.Value);
            Thread.Sleep(25);
            WriteToDali(255, 42);
            WriteToDali(163, (byte)numericUpDown7.Value);
            Thread.Sleep(25);
            WriteToDali(255, 47);
            WriteToDali(163, (byte)numericUpDown8.Value);
            Thread.Sleep(25);
            WriteToDali(255, 46);
        }
        else if (parametersChoice == 3)
        {
            WriteToDali(163, (byte)numericUpDown3.Value);
            Thread.Sleep(25);
            // Group address byte is (index << 1) | 0x80 | 1, e.g. group 3 gives 0x87. If no group
            // is selected, the index is -1 and the byte becomes 0xFF, the same byte the broadcast
            // branch sends.
            WriteToDali((byte)((comboBox4.SelectedIndex << 1) | 0x80 | mask), 45);

            WriteToDali(163, (byte)numericUpDown4.Value);
            Thread.Sleep(25);
            WriteToDali((byte)((comboBox4.SelectedIndex << 1) | 0x80 | mask), 44);
            WriteToDali(163, (byte)numericUpDown5.Value);
            Thread.Sleep(25);
            WriteToDali((byte)((comboBox4.SelectedIndex << 1) | 0x80 | mask), 43);
            WriteToDali(163, (byte)numericUpDown6.Value);
            Thread.Sleep(25);
            WriteToDali((byte)((comboBox4.SelectedIndex << 1) | 0x80 | mask), 42);
            WriteToDali(163, (byte)numericUpDown7.Value);
            Thread.Sleep(25);
            WriteToDali((byte)((comboBox4.SelectedIndex << 1) | 0x80 | mask), 47);
            WriteToDali(163, (byte)numericUpDown8.Value);
            Thread.Sleep(25);
            WriteToDali((byte)((comboBox4.SelectedIndex << 1) | 0x80 | mask), 46);
        }
    }

    /// <summary>
    /// The three P_CBox handlers keep at most one target box checked and enable only the controls
    /// that target uses.
    /// </summary>
    private void P_CBox1_CheckedChanged(object sender, EventArgs e)
    {
        if (P_CBox1.Checked == true)
        {
            // parametersChoice is set before the other boxes are unchecked. Their CheckedChanged
            // handlers then see this box still checked and so do not reset the choice to 0.
            parametersChoice = 1;
            numericUpDown2.Enabled = true;
            P_CBox2.Checked = false;
            P_CBox3.Checked = false;
            comboBox4.Enabled = false;
            // Read (button2) is enabled only for the single-device choice, and the other two
            // handlers disable it.
            button2.Enabled = true;
        }
        else
        {
            // Unchecking the only checked box leaves no target, so Read and Save fall back to
            // asking for a selection.
            if (P_CBox2.Checked == false && P_CBox3.Checked == false)
            {
                parametersChoice = 0;
            }
        }
    }

    /// <summary>
    /// Broadcast target: disables both the short-address entry and the group list.
    /// </summary>
    private void P_CBox2_CheckedChanged(object sender, EventArgs e)
    {
        if (P_CBox2.Checked == true)
        {
            parametersChoice = 2;
            P_CBox1.Checked = false;
            numericUpDown2.Enabled = false;
            P_CBox3.Checked = false;
            comboBox4.Enabled = false;
            button2.Enabled = false;
        }
        else
        {
            if (P_CBox1.Checked == false && P_CBox3.Checked == false)
            {
                parametersChoice = 0;
            }
        }
    }

    /// <summary>
    /// Group target: enables the group list, which Save's group branch reads.
    /// </summary>
    private void P_CBox3_CheckedChanged(object sender, EventArgs e)
    {
        if (P_CBox3.Checked == true)
        {
            parametersChoice = 3;
            comboBox4.Enabled = true;
            P_CBox1.Checked = false;
            numericUpDown2.Enabled = false;
            P_CBox2.Checked = false;
            button2.Enabled = false;
        }
        else
        {
            if (P_CBox2.Checked == false && P_CBox1.Checked == false)
            {
                parametersChoice = 0;
            }
        }
    }

    /// <summary>
    /// Selects the device button for short address ledNum and queries its version and device type.
    /// Clicking the already selected number (equal to lastNum) does nothing.
    /// </summary>
    public void ledStatusNew(bool ledFlag, Byte ledNum, Button led)
    {
        const byte mask = 0x01;      
        byte resRead;
        byte flagRead;
        if (ledFlag == true)
        {
            if (lastNum != ledNum)
            {
                // The button's current color is stored in notSelectColor and passed to
                // noLongerSelect before this button is recolored.
                notSelectColor = led.BackColor;
                noLongerSelect(notSelectColor);
                // Each RGB channel is inverted and alpha is kept, e.g. (200, 100, 0) becomes (55,
                // 155, 255).
                led.BackColor = Color.FromArgb(led.BackColor.A, 255 - led.BackColor.R, 255 - led.BackColor.G, 255 - led.BackColor.B);         
                lastNum = ledNum;
                checkBoxChoice = 3;
                checkBox1.Checked = false;
                checkBox2.Checked = false;
                modifyAddr.Enabled = true;
                Change.Enabled = true;
                deleteAddr.Enabled = true;
                Query.Enabled = true;
                // The address byte is built the same way as in Read, e.g. ledNum 12 gives 0x19.
                WriteToDali_ReturnResponse(Convert.ToByte((ledNum << 1) | mask), DALI_QUERY_VERSION_NUMBER, out resRead, out flagRead);

                if (flagRead == (byte)TsysDALIFlag.dlDataFinish)
                {
                    // Unlike the parameter tab, this shows lower-case hex with no prefix. On a
                    // framing error or another flag, the field keeps its previous text.
                    Q_version.Text = string.Format("{0:x2}", resRead);
                }
                else if (flagRead == (byte)TsysDALIFlag.dlNoAnswer)
                {
                    Q_version.Text = "not connected";
                }
                WriteToDali_ReturnResponse(Convert.ToByte((ledNum << 1) | mask), DALI_QUERY_DEVICE_TYPE, out resRead, out flagRead);
                if (flagRead == (byte)TsysDALIFlag.dlDataFinish)
                {
                    Q_devType.Text = string.Format("{0:x2}", resRead);
                }
                else if (flagRead == (byte)TsysDALIFlag.dlNoAnswer)
                {
                    Q_devType.Text = "not connected";
                }             
            }
        }
    }

    /// <summary>
    /// Runs once: the timer disables itself before calling FindTheHid, so a slow or failing search
    /// is not re-entered on the next tick.
    /// </summary>
    private void timerDetect_Tick(object sender, EventArgs e)
    {
        timerDetect.Enabled = false;
        try
        {
            FindTheHid();
        }
        catch (Exception ex)
        {
            // The exception is shown and then rethrown unchanged, so it still propagates from the
            // timer event.
            DisplayException(this.Name, ex);
            throw;
        }
    }

    /// <summary>
    /// Records the form's starting "width,height" in Tag, which DaliForm_SizeChanged uses as the
    /// base size for its first scaling ratio.
    /// </summary>
    public void AutoResize(System.Windows.Forms.Form frm)
    {
        frm.Tag = frm.Width.ToString() + "," + frm.Height.ToString();//给窗体Tag属性赋值
        frm.SizeChanged += new EventHandler(DaliForm_SizeChanged);//窗体上的所有空间根据窗体缩放比例自适应变化
    }
    /// <summary>
    /// Scales the tab-page controls by the ratio between the new and the previously recorded form
    /// size, but only while the form is wider than 785 pixels.
    /// </summary>
    private void DaliForm_SizeChanged(object sender, EventArgs e)
    {
        int tabWidth = tabControl.DisplayRectangle.Width;
        int tabHeight = tabControl.DisplayRectangle.Height;
        int width = ((Form)sender).Width;//获取窗体的宽度
        // At 785 pixels or less, nothing is scaled and Tag is not updated. Only the visible tab
        // page (index 0 to 5) has its background set to white.
        if (width <= 785)
        {
            switch (tabControl.SelectedIndex)
            {
                case 0:
                    tabPage1.BackColor = Color.White;
                    break;
                case 1:
                    tabPage2.BackColor = Color.White;
                    break;
                case 2:
                    tabSence.BackColor = Color.White;
                    break;
                case 3:
                    tabPara.BackColor = Color.White;
                    break;
                case 4:
                    tabDali_ARC.BackColor = Color.White;
                    break;
                case 5:
                    tabDaliCmd.BackColor = Color.White;
                    break;
                default:
                    break;
            }
        }
        else
        {
            if (((Form)sender).Tag == null)//窗体的Tag属性值是在窗体加载的代码中写入的
            {
                ((Form)sender).Tag = ((Form)sender).Width.ToString() + "," + ((Form)sender).Height;//获取窗体的Tag字符串属性值
            }
            string[] tag = ((Form)sender).Tag.ToString().Split(new char[] { ',' });//把获取到的tag属性值以“，”为界限拆分成一个数组
            // Example: Tag "800,600" and a new width of 1000 give newX = 1.25. Since Tag is then
            // overwritten with the current size, each later ratio is relative to the last scaled
            // size, not to the original one.
            Single newX = ((Form)sender).Width / (Convert.ToSingle(tag[0]));//获取窗体当前尺寸和加载时的窗体尺寸的比
            Single newY = ((Form)sender).Height / (Convert.ToSingle(tag[1]));//获取窗体当前尺寸和加载时的窗体尺寸的比
            ((Form)sender).Tag = ((Form)sender).Width.ToString() + "," + ((Form)sender).Height;//获取窗体的Tag字符串属性值
            //获取窗体中控件的个数，遍历窗体中的控件，实现控件的位置和大小随着窗体的大小而改变
            foreach (TabPage tb in tabControl.TabPages)
            {
                // Only controls placed directly on each tab page are scaled here; Control.Scale
                // scales each child along with its parent, so nested controls follow their
                // container.
                foreach (Control con in tb.Controls)
                {
                    con.Scale(new SizeF(newX, newY));
                }
            }
        }
    }

    /// <summary>
    /// Starts the extended device scan after resetting its counter and progress bar and clearing
    /// the query fields.
    /// </summary>
    private void button17_Click_1(object sender, EventArgs e)
    {
        // The flag, the cleared fields and the disabled buttons are all set before the scan
        // starts, so nothing on the form can start a second operation during the scan.
        scanDetectFg = true;
        label89.Visible = true;
        label90.Visible = true;
        label91.Visible = true;
        modifyAddr.Enabled = false;
        Change.Enabled = false;
        deleteAddr.Enabled = false;
        button3.Enabled = false;
        button17.Enabled = false;
        button16.Enabled = false;
        button16.Visible = false;
        // compareCnt and the progress bar start from zero for each scan.
        compareCnt = 0;
        progressBar1.Visible = true;
        progressBar1.Value = 0;
        Query.Enabled = false;
        Q_version.Text = "";
        Q_devType.Text = "";
        Q_SOB.Text = "";
        Q_LF.Text = "";
        Q_LAPO.Text = "";
        Q_LE.Text = "";
        Q_FR.Text = "";
        Q_RS.Text = "";
        Q_MSA.Text = "";
        Q_PF.Text = "";
        // Forces the cleared fields and disabled buttons to repaint now, because BeginInvoke only
        // queues the scan, which runs after this handler returns.
        this.Update();
        // The scan runs on the form's own thread, like Scan.
        BeginInvoke(new MethodInvoker(extendScanDevice));

    }

    /// <summary>
    /// Clears device addresses after an OK/Cancel confirmation; Cancel sends nothing.
    /// </summary>
    private void button18_Click(object sender, EventArgs e)
    {
        MessageBoxButtons messButton = MessageBoxButtons.OKCancel;
        DialogResult dr = MessageBox.Show("this operation will clear all device addr, are you sure?", "Confirm Message", messButton, MessageBoxIcon.Question);
        if (dr == DialogResult.OK)
        {
            // The nine frames go out back to back in this fixed order, with no pauses and no
            // answers read. The value 255 is sent in a 163 frame before the two broadcast 0x80
            // frames, and 1 is sent in a 163 frame after them.
            WriteToDali(165, 0);
            WriteToDali(165, 0);
            WriteToDali(161, 0);
            WriteToDali(165, 0);
            WriteToDali(165, 0);
            WriteToDali(163, 255);
            WriteToDali(255, 0x80);
            WriteToDali(255, 0x80);
            WriteToDali(163, 1);
        }

    }

    /// <summary>
    /// Does nothing when the value changes.
    /// </summary>
    private void numericUpDown1_ValueChanged(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Does nothing when the selection changes.
    /// </summary>
    private void GroupSence_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// When disposing, releases the components container if one was created, then lets the base
    /// Form release its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
  }
}
