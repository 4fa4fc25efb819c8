/*
 * Turns the DALI window's controls into two-byte DALI frames (an address byte and then a command
 * or level byte) and sends them with WriteToDali, or with WriteToDali_ReturnResponse when a reply
 * is read back. Most handlers share a few form fields. checkBoxChoice selects the target: 0 means
 * none, 1 broadcast, 2 the group in groupSelect, and 3 the device in lastNum. lastNum holds 100
 * when no device is selected. curve picks how a percentage maps to a level. Steps that need more
 * than one frame pause 25 ms between frames with Thread.Sleep on the UI thread. Two timers run a
 * cycling colour demo and an automatic walk through scenes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Threading;

namespace GenericHid
{
    public partial class DaliForm : Form
    {

        ///////////////////////////////////////////////////////////////////////////
        private void textBoxDaliCommandsValueDec_TextChanged(object sender, EventArgs e)
        {
            // Keeps the hex box and the scroll bar in step with the decimal text. The parsed value
            // must lie between the scroll bar's Minimum and Maximum, because the Value setter
            // throws outside that range.
            textBoxDaliCommandsValueHex.Text = GetDecStringToInt(textBoxDaliCommandsValueDec.Text).ToString("X");
            hScrollBarDaliCommandsValue.Value = GetDecStringToInt(textBoxDaliCommandsValueDec.Text);
        }

        private void textBoxDaliCommandsValueHex_TextChanged(object sender, EventArgs e)
        {
            // Mirror of the decimal handler: the hex text is parsed to a byte and copied into the
            // decimal box and the scroll bar.
            textBoxDaliCommandsValueDec.Text = GetHexStringToByte(textBoxDaliCommandsValueHex.Text).ToString();
            hScrollBarDaliCommandsValue.Value = GetHexStringToByte(textBoxDaliCommandsValueHex.Text);
        }

        private void hScrollBarDaliCommandsValue_Scroll(object sender, ScrollEventArgs e)
        {
            // Writing both boxes here raises their TextChanged handlers, which parse the same
            // number back into the scroll bar.
            textBoxDaliCommandsValueDec.Text = hScrollBarDaliCommandsValue.Value.ToString();
            textBoxDaliCommandsValueHex.Text = hScrollBarDaliCommandsValue.Value.ToString("X");
        }

        private void radioButtonDaliAddress_CheckedChanged(object sender, EventArgs e)
        {
            // Broadcast needs no number, group uses only the group spinner, and any other choice
            // is treated as a short address using the address spinner. The spinners are read later
            // by GetAddr.
            if (radioButtonDaliAddressBroadcast.Checked == true)
            {
                numericUpDownDaliCommandGroup.Enabled = false;
                numericUpDownDaliCommandAddress.Enabled = false;
            }
            else if (radioButtonDaliAddressGroup.Checked == true)
            {
                numericUpDownDaliCommandGroup.Enabled = true;
                numericUpDownDaliCommandAddress.Enabled = false;
            }
            else
            {
                numericUpDownDaliCommandGroup.Enabled = false;
                numericUpDownDaliCommandAddress.Enabled = true;
            }
        }

        private void UISendDaliData(bool need_ack, byte DaliAddress, byte DaliCommand)
        {
            // Shows the outgoing frame before sending, so it stays visible even if the send
            // throws.
            textBoxDaliCommandsSendDec.Text = DaliAddress.ToString() + " " + DaliCommand.ToString();
            textBoxDaliCommandsSendHex.Text = DaliAddress.ToString("X2") + " " + DaliCommand.ToString("X2");

            try
            {
                // Only commands flagged as answering wait for a backward frame; the others are
                // sent once and reported as not expecting an answer.
                if (need_ack == true)
                {
                    //有返回值
                    byte Response;
                    byte ReceiveStatus;

                    WriteToDali_ReturnResponse(DaliAddress, DaliCommand, out Response, out ReceiveStatus);
                    // A status that matches no case leaves the response box as the caller left it.
                    // buttonDaliCommandsSend_Click clears it first, so it ends up blank.
                    switch (ReceiveStatus)
                    {
                        case 0:
                            textBoxDaliCommandsResponse.Text = "No Data Available";
                            break;
                        case RESP_DALI_TIMEOUT:
                            textBoxDaliCommandsResponse.Text = "No Answer";
                            break;
                        case RESP_DALI_BACKWARD_FRAME_RECEIVED:
                            // The reply byte is shown in decimal and hex only when a backward
                            // frame actually arrived.
                            textBoxDaliCommandsResponse.Text = "OK";
                            textBoxDaliCommandsResponseDec.Text = Response.ToString();
                            textBoxDaliCommandsResponseHex.Text = Response.ToString("X2");
                            break;
                        case (byte)TsysDALIFlag.dlFramingErr:
                            textBoxDaliCommandsResponse.Text = "Invalid Answer";
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    WriteToDali(DaliAddress, DaliCommand);
                    textBoxDaliCommandsResponse.Text = "No Answer Expected";
                }
            }
            catch (Exception ex)
            {
                // Any failure in either send path is reported here, and nothing further is written
                // to the response boxes.
                DisplayException(this.Name, ex);
                return;
            }
        }

        /// <summary>
        /// Builds the address byte from the address radio buttons. The table entry's
        /// daliCommandAddr supplies the low bits, typically the selector bit. The group or short
        /// number is shifted left by one and masked into place: the 0x1E mask keeps groups 0 to 15,
        /// and the 0x7E mask keeps short addresses 0 to 63.
        /// </summary>
        private byte GetAddr(daliCmd_t cmd)
        {
            byte addrByte;

            if (radioButtonDaliAddressBroadcast.Checked == true)
            {
                // OR with 0xFE sets every address bit. Only the entry's own lowest bit can vary,
                // giving 0xFE or 0xFF.
                addrByte = (byte)(cmd.daliCommandAddr | 0xFE);
            }
            else if (radioButtonDaliAddressGroup.Checked == true)
            {
                // Example: group 3 gives 3*2 = 6, masked by 0x1E to 6, then ORed with 0x80 to
                // 0x86, then ORed with the entry's low bits.
                addrByte = (byte)(cmd.daliCommandAddr | (0x1E & (byte)(numericUpDownDaliCommandGroup.Value * 2)) | 0x80);
            }
            else //SHORT_ADDRESS
            {
                // Example: short address 10 gives 20 (0x14). This is left as is by the 0x7E mask
                // and then ORed with the entry's low bits.
                addrByte = (byte)(cmd.daliCommandAddr | (0x7E & (byte)(numericUpDownDaliCommandAddress.Value * 2)));
            }
            return addrByte;
        }


        /// <summary>
        /// Sends the command chosen in comboBoxDaliCmds, taken from the daliCmd table by its index.
        /// Each table entry says whether it is special or extended, whether it takes a value and
        /// whether it answers; these flags choose both how the two bytes are built and whether a
        /// reply is awaited.
        /// </summary>
        private void buttonDaliCommandsSend_Click(object sender, EventArgs e)
        {
            byte daliAddrByte;              //存储地址字节
            byte daliCmdByte;             //存储命令或数据字节

            int index = comboBoxDaliCmds.SelectedIndex;

            // All output boxes are cleared first, so no text from the previous command remains
            // when the new one gives no status or fails.
            textBoxDaliCommandsSendDec.Text = "";
            textBoxDaliCommandsSendHex.Text = "";
            textBoxDaliCommandsResponse.Text = "";
            textBoxDaliCommandsResponseDec.Text = "";
            textBoxDaliCommandsResponseHex.Text = "";

            daliCmd_t cmd = daliCmd[index];

            byte Value_Idx;

            // First handle 'normal' commands, i.e. those implemented in Conforming Control Gear

            if (cmd.isSpecialCmd())
            {
                // Commands that take a value carry it in their low bits. Example: code 0x10 with
                // value 3 gives 0x13. Any bits of the value that overlap the code are simply ORed
                // in.
                if (cmd.daliValueExpected == true)
                {
                    daliCmdByte = (byte)(cmd.daliCommandCode | (byte)GetDecStringToInt(textBoxDaliCommandsValueDec.Text));
                }
                else
                {
                    daliCmdByte = cmd.daliCommandCode;
                }

                // Special commands use the table's address byte exactly as stored; the address
                // radio buttons are ignored here.
                daliAddrByte = cmd.daliCommandAddr;

                // For these two table entries the data byte carries a short address instead of the
                // value: the address spinner times two plus one. For example, address 5 gives 11
                // (0x0B).
                if (daliCmd[index].daliCommandNumber == 267 || daliCmd[index].daliCommandNumber == 268)
                {
                    daliCmdByte = (byte)((numericUpDownDaliCommandAddress.Value * 2) + 1);
                }

                UISendDaliData(daliCmd[index].daliResponseExpected, daliAddrByte, daliCmdByte);
            }
            // Then the 'extended' commands
            else if (cmd.isExtendedCmd())
            {
                switch (cmd.device_type)
                {
                    case DeviceType.kDeviceType5:

                        // Only device type 5 has a command that needs preparation; every other
                        // code in that type, and every other device type, is sent directly through
                        // GetAddr.
                        switch (cmd.daliCommandCode)
                        {
                            case 0xE5:          //IEC表示"Request colour (driver plus one data byte)"
                                /*如果命令为该命令，那么首先发送Set Temporary Y-coordinate为0，然后再发送Request colour*/
                                Value_Idx = (byte)GetDecStringToInt(textBoxDaliCommandsValueDec.Text);
                                // The value box goes out first with 0xA3. After it, 0xC1 with 5 is
                                // sent, then the query itself. The 25 ms pauses keep the three
                                // frames apart on the bus.
                                WriteToDali(0xA3, Value_Idx);

                                Thread.Sleep(25);

                                WriteToDali(0xC1, 5);

                                Thread.Sleep(25);

                                UISendDaliData(cmd.daliResponseExpected, GetAddr(cmd), cmd.daliCommandCode);
                                break;
                            default:

                                UISendDaliData(cmd.daliResponseExpected, GetAddr(cmd), cmd.daliCommandCode);

                                break;
                        }
                        break;

                    case DeviceType.kDeviceType6:

                        UISendDaliData(cmd.daliResponseExpected, GetAddr(cmd), cmd.daliCommandCode);

                        break;

                    default:
                        UISendDaliData(cmd.daliResponseExpected, GetAddr(cmd), cmd.daliCommandCode);
                        break;
                }
            }

            // Lastly handle any extra commands
            else
            {
                // Commands that are neither special nor extended combine the optional value the
                // same way as special commands, but take their address from the radio buttons
                // through GetAddr.
                if (daliCmd[index].daliValueExpected == true)
                {
                    daliCmdByte = (byte)(daliCmd[index].daliCommandCode | (byte)GetDecStringToInt(textBoxDaliCommandsValueDec.Text));
                }
                else
                {
                    daliCmdByte = daliCmd[index].daliCommandCode;
                }

                UISendDaliData(cmd.daliResponseExpected, GetAddr(cmd), daliCmdByte); 
            }
        }

        private void ColorDial_Click(object sender, EventArgs e)
        {
            // Seeds the dialog with the current three channel levels; alpha is fixed at 255.
            colorDialog1.Color = Color.FromArgb(255, Value_ARC1, Value_ARC2, Value_ARC3);

            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                // update_Address_ARC runs before the writes below so that Address_ARC1 to
                // Address_ARC3 are set when they are used.
                update_Address_ARC();

                // A component of 255 is lowered to 254, so 255 is never sent as a level. For
                // example, pure white (255,255,255) is sent as 254 on all three channels.
                Value_ARC1 = colorDialog1.Color.R < 255 ? colorDialog1.Color.R : (byte)254;
                Value_ARC2 = colorDialog1.Color.G < 255 ? colorDialog1.Color.G : (byte)254;
                Value_ARC3 = colorDialog1.Color.B < 255 ? colorDialog1.Color.B : (byte)254;
                update_ARC_Levels();

                // One frame per channel, in the order R, G, B, to the three configured addresses.
                WriteToDali(Address_ARC1, Value_ARC1);
                WriteToDali(Address_ARC2, Value_ARC2);
                WriteToDali(Address_ARC3, Value_ARC3);
            }
        }

        private void vScrollBarDemoSat_Scroll(object sender, ScrollEventArgs e)
        {
            // The vertical bar has 0 at the top, so the value is inverted: a bar value of 30 is
            // shown as 70 %.
            double Sat = 100 - vScrollBarDemoSat.Value;
            textBoxDemoSat.Text = Sat.ToString() + " %";
        }

        private void vScrollBarDemoVal_Scroll(object sender, ScrollEventArgs e)
        {
            double Val = 100 - vScrollBarDemoVal.Value;
            textBoxDemoVal.Text = Val.ToString() + " %";
        }

        private void vScrollBarDemoStep_Scroll(object sender, ScrollEventArgs e)
        {
            // Also inverted: the top of the bar gives the largest step. For example, with Maximum
            // 10, a value of 10 shows 1 and a value of 0 shows 11. timerDemo_Tick adds the same
            // amount to the hue.
            int Step = vScrollBarDemoStep.Maximum + 1 - vScrollBarDemoStep.Value;
            textBoxDemoStep.Text = Step.ToString();
        }

        private void buttonDemoColors_Click(object sender, EventArgs e)
        {
            // Restarts the demo from hue 0 and minimal levels on every press, both when it is
            // started and when it is stopped.
            Value_ARC1 = 0x01;
            Value_ARC2 = 0x01;
            Value_ARC3 = 0x01;
            hue360 = 0;

            // The single button toggles the timer, and its caption always shows the action the
            // next press will take.
            timerDemo.Enabled = !timerDemo.Enabled;
            if (timerDemo.Enabled == true)
            {
                buttonDemoColors.Text = "Stop";
            }
            else
            {
                buttonDemoColors.Text = "Start";
            }
        }

        /// <summary>
        /// Each tick moves the hue forward by the step bar's amount, converts hue, saturation and
        /// value to RGB, and writes the three channels to the short addresses chosen in the three
        /// ARC spinners.
        /// </summary>
        private void timerDemo_Tick(object sender, EventArgs e)
        {
            hue360 += (vScrollBarDemoStep.Maximum + 1 - vScrollBarDemoStep.Value);
            // Wraps only once the hue passes 360, so 360 itself can reach ColorFromHSV. There,
            // 360/60 = 6 and 6 % 6 gives sector 0, the same colour as hue 0.
            if (hue360 > 360)
            {
                hue360 -= 360;
            }
            // Both bars are inverted and scaled to 0..1, as in their scroll handlers. For example,
            // a bar value of 20 gives 0.8.
            double new_Sat = (100 - vScrollBarDemoSat.Value)/100.0;
            double new_Val = (100 - vScrollBarDemoVal.Value) / 100.0;

            demoColor = ColorFromHSV(hue360, new_Sat, new_Val);

            // The levels are clamped to 1..254: 255 becomes 254 and 0 becomes 1. So the demo never
            // sends the top value and never sends a zero level.
            Value_ARC1 = demoColor.R < 255 ? demoColor.R : (byte)254;
            Value_ARC2 = demoColor.G < 255 ? demoColor.G : (byte)254;
            Value_ARC3 = demoColor.B < 255 ? demoColor.B : (byte)254;
            Value_ARC1 = Value_ARC1 > 0 ? Value_ARC1 : (byte)1;
            Value_ARC2 = Value_ARC2 > 0 ? Value_ARC2 : (byte)1;
            Value_ARC3 = Value_ARC3 > 0 ? Value_ARC3 : (byte)1;
            update_ARC_Levels();

            // Each channel is addressed as a short address from its own spinner. The low bits are
            // taken from the first table entry, so that entry decides the selector bit of all
            // three frames.
            byte Addr_ARC1 = (byte)(daliCmd[0].daliCommandAddr | (0x7E & (byte)(numericUpDown_Addr_ARC1.Value * 2)));
            byte Addr_ARC2 = (byte)(daliCmd[0].daliCommandAddr | (0x7E & (byte)(numericUpDown_Addr_ARC2.Value * 2)));
            byte Addr_ARC3 = (byte)(daliCmd[0].daliCommandAddr | (0x7E & (byte)(numericUpDown_Addr_ARC3.Value * 2)));
            WriteToDali(Addr_ARC1, Value_ARC1);
            WriteToDali(Addr_ARC2, Value_ARC2);
            WriteToDali(Addr_ARC3, Value_ARC3);

            // This pause blocks the UI thread for 25 ms on every tick, after the three frames.
            Thread.Sleep(25);
        }

        /// <summary>
        /// Converts HSV to RGB by splitting the hue into six 60-degree sectors. hi picks the sector
        /// and f is the position inside it. p, q and t are the falling, and rising component values
        /// for that sector, each scaled to 0..255.
        /// </summary>
        private Color ColorFromHSV(double hue, double saturation, double value)
        {
            // Sector index 0..5 for hues from 0 up to 360; hue 360 folds back to sector 0.
            int hi = Convert.ToInt32(Math.Floor(hue / 60)) % 6;
            double f = hue / 60.0 - Math.Floor(hue / 60.0);

            value = value * 255;
            // Convert.ToInt32 rounds to the nearest integer, with halves going to the even one.
            // Example: hue 90, s = 1, v = 1 gives hi 1 and f 0.5. q = 127.5 becomes 128, so the
            // result is (128, 255, 0).
            int v = Convert.ToInt32(value);
            int p = Convert.ToInt32(value * (1 - saturation));
            int q = Convert.ToInt32(value * (1 - f * saturation));
            int t = Convert.ToInt32(value * (1 - (1 - f) * saturation));

            if (hi == 0)
                return Color.FromArgb(255, v, t, p);
            else if (hi == 1)
                return Color.FromArgb(255, q, v, p);
            else if (hi == 2)
                return Color.FromArgb(255, p, v, t);
            else if (hi == 3)
                return Color.FromArgb(255, p, q, v);
            else if (hi == 4)
                return Color.FromArgb(255, t, p, v);
            else
                return Color.FromArgb(255, v, p, q);
        }

        private void linkLabelPridefen_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void aCircle1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Changes the selected device's short address to the number in modifyAddr. lastNum equal
        /// to 100 means no device is selected. The old address's indicator is greyed before the
        /// frames are sent.
        /// </summary>
        private void Change_Click(object sender, EventArgs e)
        {
            byte Response;
            byte ReceiveStatus;

            if (100 == lastNum)
            {
                MessageBox.Show("Please select an online device address!");
            }
            else
            {
                oneLedStatus(lastNum, Color.Gray, false);
                // Four frames go out in a fixed order. 0xA1 with 0 goes first. Then 0xA3 carries
                // the new address byte, for example address 7 gives (7<<1)|1 = 0x0F. Then command
                // 0x80 is sent to the old address, and finally a query with 0x91 goes to the new
                // address. Each pause of 25 ms separates a frame from the next.
                WriteToDali(0xA1, 0);
                Thread.Sleep(25);
                WriteToDali(0xA3, (byte)(((int)modifyAddr.Value << 1) | 1));
                Thread.Sleep(25);
                WriteToDali((byte)((lastNum << 1) | 1), 0x80);
                Thread.Sleep(25);
                // The selection is cleared before the check, so it is gone whether or not the
                // device answers at its new address.
                lastNum = 100;

                WriteToDali_ReturnResponse((byte)(((int)modifyAddr.Value << 1) | 1), 0x91, out Response, out ReceiveStatus);
                // Only a backward frame from the new address counts as success. The indicator
                // turns green or yellow depending on scanDetectFg. With no reply there is no
                // message and the old indicator stays grey.
                if (RESP_DALI_BACKWARD_FRAME_RECEIVED == ReceiveStatus)
                {
                    if (scanDetectFg)
                        oneLedStatus((byte)modifyAddr.Value, Color.Green, true);
                    else
                        oneLedStatus((byte)modifyAddr.Value, Color.Yellow, true);
                    MessageBox.Show("Address changed successfully!");
                }
            }
        }

        /// <summary>
        /// Removes the selected device's short address by using the same sequence as Change_Click,
        /// but with 0xFF in the 0xA3 frame. Afterwards it queries the old address: no answer means
        /// the address is gone.
        /// </summary>
        private void button17_Click(object sender, EventArgs e)
        {
            byte Response;
            byte ReceiveStatus;

            if (100 == lastNum)
            {
                MessageBox.Show("Please select an online device address!");
            }
            else
            {
                oneLedStatus(lastNum, Color.Gray, false);
                WriteToDali(0xA1, 0);
                Thread.Sleep(25);
                WriteToDali(0xA3, 0xFF);
                Thread.Sleep(25);
                WriteToDali((byte)((lastNum << 1) | 1), 0x80);
                Thread.Sleep(25);

                // Unlike Change_Click, the query goes to the old address, and lastNum is cleared
                // only after the result has been checked.
                WriteToDali_ReturnResponse((byte)((lastNum << 1) | 1), 0x91, out Response, out ReceiveStatus);
                if (RESP_DALI_TIMEOUT == ReceiveStatus)
                {
                    oneLedStatus(lastNum, Color.Gray, false);
                    MessageBox.Show("Address deleted successfully!");
                }
                else if (RESP_DALI_BACKWARD_FRAME_RECEIVED == ReceiveStatus)
                {
                    // Any status other than timeout or a backward frame shows no message at all.
                    MessageBox.Show("Address deleted failed!");
                }
                lastNum = 100;
            }
        }

        /// <summary>
        /// Sends a one-byte command to the current target. The selector bit is always set, so the
        /// second byte is read as a command and not as a level. When checkBoxChoice is 0, nothing
        /// is sent.
        /// </summary>
        private void lightAdjust(byte DaliCommand)
        {
            try
            {
                byte DaliAddress;
                if (1 == checkBoxChoice)
                {
                    // 0xFF addresses every device.
                    DaliAddress = 0xFF;
                    WriteToDali(DaliAddress, DaliCommand);
                }
                else if (2 == checkBoxChoice)
                {
                    // Group number shifted into bits 1 to 4, with 0x81 setting the group flag and
                    // the selector bit. For example, group 2 gives 0x85.
                    DaliAddress = (byte)((groupSelect << 1) | 0x81);
                    WriteToDali(DaliAddress, DaliCommand);
                }
                else if (3 == checkBoxChoice)
                {
                    DaliAddress = (byte)((lastNum << 1) | 1);
                    WriteToDali(DaliAddress, DaliCommand);
                }
            }
            catch (Exception ex)
            {
                DisplayException(this.Name, ex);
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Each of the single-command buttons passes a fixed command code: 1, 2, 5, 6, 0 for
            // OFF, 7 and 8.
            lightAdjust(1);
        }

        private void button5_Click(object sender, EventArgs e)
        {
            lightAdjust(2);
        }

        private void button6_Click(object sender, EventArgs e)
        {
            lightAdjust(5);
        }

        private void button7_Click(object sender, EventArgs e)
        {
            lightAdjust(6);
        }

        private void OFF_Click(object sender, EventArgs e)
        {
            lightAdjust(0);
        }

        private void button15_Click(object sender, EventArgs e)
        {
            if (3 == checkBoxChoice)
            {
                // Recalls the scene selected in goToSence with command 0x10 plus its index, so
                // index 0..15 gives 0x10..0x1F. The group address here is read directly from
                // comboBox1 rather than from groupSelect.
                WriteToDali((byte)((lastNum << 1) | 1), (byte)(0x10 | goToSence.SelectedIndex));
                Thread.Sleep(25);
            }
            else if (1 == checkBoxChoice)
            {
                WriteToDali(0xFF, (byte)(0x10 | goToSence.SelectedIndex));
                Thread.Sleep(25);
            }
            else if (2 == checkBoxChoice)
            {
                // Example: group 4 gives (4<<1)|1 = 9, ORed with 0x80 to 0x89.
                WriteToDali((byte)(0x80 | (((byte)comboBox1.SelectedIndex << 1) | 1)), (byte)(0x10 | goToSence.SelectedIndex));
                Thread.Sleep(25);
            }
        }

        private void checkBox3_CheckedChanged_1(object sender, EventArgs e)
        {
            // Starts stepping through scenes from the one shown in goToSence. The timer ticks once
            // a second, and timeInterval is zeroed so the first tick sends immediately.
            if (checkAuto.Checked)
            {
                timeInterval = 0;
                timerScenesSwitch.Interval = 1000;
                goToSceneNum = (byte)goToSence.SelectedIndex;
                timerScenesSwitch.Enabled = true;
            }
            else
            {
                timerScenesSwitch.Enabled = false;
            }
        }

        /// <summary>
        /// Runs once a second while auto scene switching is on. It sends a scene only when
        /// timeInterval is 0, so one scene is sent every sceneChangeTime seconds. After sending, it
        /// moves the scene combo forward so the display follows the bus.
        /// </summary>
        private void timerScenesSwitch_Tick(object sender, EventArgs e)
        {
            // With no target chosen, the auto mode switches itself off and unchecks its box before
            // showing the message.
            if (0 == checkBoxChoice)
            {
                timerScenesSwitch.Enabled = false;
                checkAuto.Checked = false;
                MessageBox.Show("Please choose an address,one DALI device or Broadcast ,Group");
            }
            else if (0 == timeInterval)
            {
                if (3 == checkBoxChoice)
                {
                    WriteToDali((byte)((lastNum << 1) | 1), (byte)(0x10 | goToSceneNum));
                    Thread.Sleep(25);
                    // Scenes wrap from 15 back to 0, so there are 16 scenes in total.
                    goToSceneNum++;
                    if (16 == goToSceneNum)
                        goToSceneNum = 0;
                    goToSence.SelectedIndex = goToSceneNum;
                }
                else if (1 == checkBoxChoice)
                {
                    WriteToDali(0xFF, (byte)(0x10 | goToSceneNum));
                    Thread.Sleep(25);
                    goToSceneNum++;
                    if (16 == goToSceneNum)
                        goToSceneNum = 0;
                    goToSence.SelectedIndex = goToSceneNum;
                }
                else if (2 == checkBoxChoice)
                {
                    WriteToDali((byte)(0x80 | (((byte)comboBox1.SelectedIndex << 1) | 1)), (byte)(0x10 | goToSceneNum));
                    Thread.Sleep(25);
                    goToSceneNum++;
                    if (16 == goToSceneNum)
                        goToSceneNum = 0;
                    goToSence.SelectedIndex = goToSceneNum;
                }
            }

            // Counts ticks up to sceneChangeTime. For example, with a value of 3, ticks are
            // counted 0, 1, 2, and after the third the counter returns to 0 and the next scene is
            // sent.
            timeInterval++;
            if (timeInterval == sceneChangeTime.Value)
                timeInterval = 0;
        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void button14_Click(object sender, EventArgs e)
        {
            lightAdjust(7);
        }

        private void button13_Click(object sender, EventArgs e)
        {
            lightAdjust(8);
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // The three radio handlers only record the mapping from percentage to level. It is
            // used by the level presets and by vScrollBar1_Scroll.
            curve = LINECURVE;
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            curve = LOGCURVE;
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            curve = EXPCURVE;
        }

        /// <summary>
        /// Sets the target to full level 254 as a direct level. Here the selector bit is cleared:
        /// 0xFE for broadcast, a clear low bit for a group, and lastNum&lt;&lt;1 masked with 0xFE
        /// for a device. So the second byte is taken as a level, not a command.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            try
            {
                byte DaliAddress;
                if (1 == checkBoxChoice)
                {
                    DaliAddress = 0xFE;
                    WriteToDali(DaliAddress, 254);
                }
                else if (2 == checkBoxChoice)
                {
                    DaliAddress = (byte)((groupSelect << 1) | 0x80);
                    WriteToDali(DaliAddress, 254);
                }
                else if (3 == checkBoxChoice)
                {
                    DaliAddress = (byte)((lastNum << 1) & 0xFE);
                    WriteToDali(DaliAddress, 254);
                }
                // Bar value 0 is the top of the inverted bar, that is 100 %. Setting Value in code
                // does not raise Scroll, so no second frame is sent.
                vScrollBar1.Value = 0;
                textBox44.Text = "100%";
            }
            catch (Exception ex)
            {
                DisplayException(this.Name, ex);
            }
        }

        private void button11_Click(object sender, EventArgs e)
        {
            byte DaliAddress;
            byte level = 192;
            // Fixed levels for 75 % under each curve; when curve matches none of the three
            // constants, the linear value 192 remains.
            switch (curve)
            {
                case LINECURVE:
                    level = 192;
                    break;
                case LOGCURVE:
                    level = 244;
                    break;
                case EXPCURVE:
                    level = 51;
                    break;
            }
            try
            {
                if (1 == checkBoxChoice)
                {
                    DaliAddress = 0xFE;
                    WriteToDali(DaliAddress, level);
                }
                else if (2 == checkBoxChoice)
                {
                    DaliAddress = (byte)((groupSelect << 1) | 0x80);
                    WriteToDali(DaliAddress, level);
                }
                else if (3 == checkBoxChoice)
                {
                    DaliAddress = (byte)((lastNum << 1) & 0xFE);
                    WriteToDali(DaliAddress, level);
                }
                // Puts the bar at 25, which shows as 75 % on the inverted scale.
                vScrollBar1.Value = 25;
                textBox44.Text = "75%";
            }
            catch (Exception ex)
            {
                DisplayException(this.Name, ex);
            }
        }

        private void button10_Click(object sender, EventArgs e)
        {
            byte DaliAddress;
            byte level = 127;
            // Fixed levels for 50 %. The linear value 127 matches what vScrollBar1_Scroll computes
            // for 50 %.
            switch (curve)
            {
                case LINECURVE:
                    level = 127;
                    break;
                case LOGCURVE:
                    level = 229;
                    break;
                case EXPCURVE:
                    level = 26;
                    break;
            }
            try
            {
                if (1 == checkBoxChoice)
                {
                    DaliAddress = 0xFE;
                    WriteToDali(DaliAddress, level);
                }
                else if (2 == checkBoxChoice)
                {
                    DaliAddress = (byte)((groupSelect << 1) | 0x80);
                    WriteToDali(DaliAddress, level);
                }
                else if (3 == checkBoxChoice)
                {
                    DaliAddress = (byte)((lastNum << 1) & 0xFE);
                    WriteToDali(DaliAddress, level);
                }
                // Puts the bar at 50, which shows as 50 % on the inverted scale.
                vScrollBar1.Value = 50;
                textBox44.Text = "50%";
            }
            catch (Exception ex)
            {
                DisplayException(this.Name, ex);
            }
        }

        private void button9_Click(object sender, EventArgs e)
        {
            byte DaliAddress;
            byte level = 64;
            // Fixed levels for 25 %, chosen per curve the same way as the 75 % and 50 % buttons.
            switch (curve)
            {
                case LINECURVE:
                    level = 64;
                    break;
                case LOGCURVE:
                    level = 204;
                    break;
                case EXPCURVE:
                    level = 11;
                    break;
            }
            try
            {
                if (1 == checkBoxChoice)
                {
                    DaliAddress = 0xFE;
                    WriteToDali(DaliAddress, level);
                }
                else if (2 == checkBoxChoice)
                {
                    DaliAddress = (byte)((groupSelect << 1) | 0x80);
                    WriteToDali(DaliAddress, level);
                }
                else if (3 == checkBoxChoice)
                {
                    DaliAddress = (byte)((lastNum << 1) & 0xFE);
                    WriteToDali(DaliAddress, level);
                }
                // Puts the bar at 75, which shows as 25 % on the inverted scale.
                vScrollBar1.Value = 75;
                textBox44.Text = "25%";
            }
            catch (Exception ex)
            {
                DisplayException(this.Name, ex);
            }
        }

        /// <summary>
        /// Sends level 0 as a direct level to the current target, using the same address forms as
        /// the other level buttons.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            try
            {
                byte DaliAddress;
                if (1 == checkBoxChoice)
                {
                    DaliAddress = 0xFE;
                    WriteToDali(DaliAddress, 0);
                }
                else if (2 == checkBoxChoice)
                {
                    DaliAddress = (byte)((groupSelect << 1) | 0x80);
                    WriteToDali(DaliAddress, 0);
                }
                else if (3 == checkBoxChoice)
                {
                    DaliAddress = (byte)((lastNum << 1) & 0xFE);
                    WriteToDali(DaliAddress, 0);
                }
                // Puts the bar at the bottom, which shows as 0 %.
                vScrollBar1.Value = 100;
                textBox44.Text = "0%";
            }
            catch (Exception ex)
            {
                DisplayException(this.Name, ex);
            }
        }

        /// <summary>
        /// Converts the inverted bar position to a percentage and then to a level through the
        /// selected curve. The level is sent as a direct level to the current target on every
        /// scroll event.
        /// </summary>
        private void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            int percent = 100 - vScrollBar1.Value;
            textBox44.Text = percent.ToString() + "%";

            byte DaliAddress;
            byte level = 0;
            switch (curve)
            {
                case LINECURVE:
                    // Integer arithmetic: 50 % gives 12750/100 = 127. At 100 % the result is 255,
                    // which Math.Min caps at 254.
                    level = (byte)Math.Min(254, 255 * percent / 100);
                    break;
                case LOGCURVE:
                    if (0 == percent)
                    {
                        level = 0;
                    }
                    else
                    {
                        // Maps 1..100 % onto 1..254 on a log scale, and the cast truncates. 1 %
                        // gives 1 + 253/3 = 85, 10 % gives 169, and 100 % gives 254. 0 is handled
                        // separately because Log10(0) is negative infinity.
                        level = (byte)(1.0 + 253.0 * (1.0 + Math.Log10(percent)) / 3.0);
                    }
                    break;
                case EXPCURVE:
                    if (100 == percent)
                    {
                        level = 254;
                    }
                    else
                    {
                        // Mirror of the log curve: 0 % gives 253 - 253 = 0 and 50 % gives about
                        // 25. 100 % is handled separately because 100 - 100 would need Log10(0).
                        level = (byte)(253.0 - 253.0 * (1.0 + Math.Log10(100 - percent)) / 3.0);
                    }
                    break;
            }
            try
            {
                if (1 == checkBoxChoice)
                {
                    DaliAddress = 0xFE;
                    WriteToDali(DaliAddress, level);
                }
                else if (2 == checkBoxChoice)
                {
                    DaliAddress = (byte)((groupSelect << 1) | 0x80);
                    WriteToDali(DaliAddress, level);
                }
                else if (3 == checkBoxChoice)
                {
                    DaliAddress = (byte)((lastNum << 1) & 0xFE);
                    WriteToDali(DaliAddress, level);
                }
            }
            catch (Exception ex)
            {
                DisplayException(this.Name, ex);
            }
        }

        /// <summary>
        /// Selects broadcast mode. The other checkbox is unchecked first: its handler runs with the
        /// old checkBoxChoice, may set it to 0, and this method then sets it to 1. The device
        /// selection and every per-device control and query field are cleared. Update forces a
        /// repaint right away.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                checkBox2.Checked = false;
                noLongerSelect(notSelectColor);
                lastNum = 100;
                checkBoxChoice = 1;
                modifyAddr.Enabled = false;
                Change.Enabled = false;
                deleteAddr.Enabled = false;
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
                this.Update();
            }
            else if (3 != checkBoxChoice)
            {
                checkBoxChoice = 0;
            }
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            // Selects group mode in the same way as checkBox1. It also captures the current group
            // from comboBox1, because the level buttons and lightAdjust read groupSelect, not the
            // combo.
            if (checkBox2.Checked)
            {
                checkBox1.Checked = false;
                noLongerSelect(notSelectColor);
                lastNum = 100;
                checkBoxChoice = 2;
                groupSelect = (byte)comboBox1.SelectedIndex;
                modifyAddr.Enabled = false;
                Change.Enabled = false;
                deleteAddr.Enabled = false;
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
                this.Update();
            }
            else if (3 != checkBoxChoice)
            {
                checkBoxChoice = 0;
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // groupSelect follows the combo only while group mode is on; otherwise it keeps its
            // last value until checkBox2 is checked again.
            if (checkBox2.Checked)
            {
                groupSelect = (byte)comboBox1.SelectedIndex;
            }
        }

        public void scanDevice()
        {
            // The two public scan entry points differ only in the argument passed to _scanDevice:
            // 0 here and 0xFF in extendScanDevice.
            _scanDevice(0);
        }

        public void extendScanDevice()
        {
            _scanDevice(0xFF);
        }
    }
}
