/*
 * Drives a grid of 64 LED buttons, one for each short address 0 to 63, along with the unit queries
 * and group checkboxes beside them. The scan button grays every LED, clears its flag and queues
 * detectDevice. detectDevice sends one command to each address and turns yellow each LED whose
 * address sends a backward frame. Clicking a found LED selects it: its color is inverted, lastNum
 * takes its index, the unit buttons are enabled and the version and device type are read at once.
 * Query_Click reads the same two values plus the status byte for lastNum, and sixteen group
 * checkboxes mirror their state into groupNumflag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GenericHid {
    public partial class DaliForm : System.Windows.Forms.Form {

        /// <summary>
        /// Scans all 64 short addresses one after another on the form's thread and marks each one
        /// that answers. When it finishes it brings back the buttons that button16_Click hid. Only
        /// addresses that answer here get led_flag set to true, and ledStatus ignores a click on
        /// any other address.
        /// </summary>
        private void detectDevice() {
            // 100 lies outside 0 to 63, so ledStatus's lastNum != ledNum test passes for any found
            // address on the first click after the scan, and no LED counts as selected. This holds
            // even for an address whose LED was selected before the scan.
            lastNum = 100;
            // The status byte decides the outcome for each address. DaliResponse must still be
            // passed, because WriteToDali_ReturnResponse returns both values through out
            // parameters.
            byte DaliResponse, DaliResponseStatus;
            // sendData is the address byte as it goes on the bus, (address << 1) | 1, the same
            // form Query_Click and ledStatus build. Starting at 1 and stepping by 2 gives 1, 3,
            // ..., 127 for addresses 0 to 63. For example, sendData 11 is address 5.
            byte sendData = 1;
            // realNumber counts the address index in step with sendData, so realNumber always
            // equals (sendData - 1) / 2 inside the loop.
            int realNumber = 0;
            // After 127 the byte steps to 129 and the test fails, so the loop makes exactly 64
            // passes and the byte never wraps past 255.
            for (; sendData <= 127; sendData += 2, realNumber++) {
                // Integer division gives the percentage after this address: address 0 gives 1,
                // address 31 gives (32*100)/64 = 50, and address 63 gives exactly 100 on the last
                // pass.
                progressBar2.Value = ((realNumber + 1) * 100) / 64;
                // The label shows the address index, not the odd byte actually sent.
                label92.Text = "detecting device " + realNumber;
                label94.Text = progressBar2.Value.ToString() + "%";

                // Every address gets command byte 145. Only the kind of reply matters here;
                // DaliResponse is not read. An exception from the bus ends the scan, and the buttons
                // below still come back.
                try {
                    WriteToDali_ReturnResponse(sendData, 145, out DaliResponse, out DaliResponseStatus);
                }
                catch (Exception e) {
                    DisplayException(Name, e);
                    // Addresses after the failing one keep the gray color and false flag set by
                    // button16_Click. The break skips only the loop, so the re-enable code after
                    // it still runs.
                    break;
                }
                // A timeout or any other status leaves the LED gray and its flag false from the
                // reset in button16_Click, so that address cannot be selected until a later scan
                // finds it.
                if (RESP_DALI_BACKWARD_FRAME_RECEIVED == DaliResponseStatus) {

                    // (sendData - 1) / 2 recovers the index, so sendData 11 gives case 5 and led5.
                    // Update() paints the LED immediately. The loop runs on the form's thread, so
                    // ordinary repainting waits until detectDevice returns; without Update, the
                    // user would see no yellow until the end of the scan.
                    switch ((sendData - 1) / 2) {
                        case 0: led0.BackColor = Color.Yellow; led0.Update(); led_flag[0] = true; break;
                        case 1: led1.BackColor = Color.Yellow; led1.Update(); led_flag[1] = true; break;
                        case 2: led2.BackColor = Color.Yellow; led2.Update(); led_flag[2] = true; break;
                        case 3: led3.BackColor = Color.Yellow; led3.Update(); led_flag[3] = true; break;
                        case 4: led4.BackColor = Color.Yellow; led4.Update(); led_flag[4] = true; break;
                        case 5: led5.BackColor = Color.Yellow; led5.Update(); led_flag[5] = true; break;
                        case 6: led6.BackColor = Color.Yellow; led6.Update(); led_flag[6] = true; break;
                        case 7: led7.BackColor = Color.Yellow; led7.Update(); led_flag[7] = true; break;
                        case 8: led8.BackColor = Color.Yellow; led8.Update(); led_flag[8] = true; break;
                        case 9: led9.BackColor = Color.Yellow; led9.Update(); led_flag[9] = true; break;

                        case 10: led10.BackColor = Color.Yellow; led10.Update(); led_flag[10] = true; break;
                        case 11: led11.BackColor = Color.Yellow; led11.Update(); led_flag[11] = true; break;
                        case 12: led12.BackColor = Color.Yellow; led12.Update(); led_flag[12] = true; break;
                        case 13: led13.BackColor = Color.Yellow; led13.Update(); led_flag[13] = true; break;
                        case 14: led14.BackColor = Color.Yellow; led14.Update(); led_flag[14] = true; break;
                        case 15: led15.BackColor = Color.Yellow; led15.Update(); led_flag[15] = true; break;
                        case 16: led16.BackColor = Color.Yellow; led16.Update(); led_flag[16] = true; break;
                        case 17: led17.BackColor = Color.Yellow; led17.Update(); led_flag[17] = true; break;
                        case 18: led18.BackColor = Color.Yellow; led18.Update(); led_flag[18] = true; break;
                        case 19: led19.BackColor = Color.Yellow; led19.Update(); led_flag[19] = true; break;
                        case 20: led20.BackColor = Color.Yellow; led20.Update(); led_flag[20] = true; break;

                        case 21: led21.BackColor = Color.Yellow; led21.Update(); led_flag[21] = true; break;
                        case 22: led22.BackColor = Color.Yellow; led22.Update(); led_flag[22] = true; break;
                        case 23: led23.BackColor = Color.Yellow; led23.Update(); led_flag[23] = true; break;
                        case 24: led24.BackColor = Color.Yellow; led24.Update(); led_flag[24] = true; break;
                        case 25: led25.BackColor = Color.Yellow; led25.Update(); led_flag[25] = true; break;
                        case 26: led26.BackColor = Color.Yellow; led26.Update(); led_flag[26] = true; break;
                        case 27: led27.BackColor = Color.Yellow; led27.Update(); led_flag[27] = true; break;
                        case 28: led28.BackColor = Color.Yellow; led28.Update(); led_flag[28] = true; break;
                        case 29: led29.BackColor = Color.Yellow; led29.Update(); led_flag[29] = true; break;
                        case 30: led30.BackColor = Color.Yellow; led30.Update(); led_flag[30] = true; break;
                        case 31: led31.BackColor = Color.Yellow; led31.Update(); led_flag[31] = true; break;

                        case 32: led32.BackColor = Color.Yellow; led32.Update(); led_flag[32] = true; break;
                        case 33: led33.BackColor = Color.Yellow; led33.Update(); led_flag[33] = true; break;
                        case 34: led34.BackColor = Color.Yellow; led34.Update(); led_flag[34] = true; break;
                        case 35: led35.BackColor = Color.Yellow; led35.Update(); led_flag[35] = true; break;
                        case 36: led36.BackColor = Color.Yellow; led36.Update(); led_flag[36] = true; break;
                        case 37: led37.BackColor = Color.Yellow; led37.Update(); led_flag[37] = true; break;
                        case 38: led38.BackColor = Color.Yellow; led38.Update(); led_flag[38] = true; break;
                        case 39: led39.BackColor = Color.Yellow; led39.Update(); led_flag[39] = true; break;
                        case 40: led40.BackColor = Color.Yellow; led40.Update(); led_flag[40] = true; break;
                        case 41: led41.BackColor = Color.Yellow; led41.Update(); led_flag[41] = true; break;
                        case 42: led42.BackColor = Color.Yellow; led42.Update(); led_flag[42] = true; break;

                        case 43: led43.BackColor = Color.Yellow; led43.Update(); led_flag[43] = true; break;
                        case 44: led44.BackColor = Color.Yellow; led44.Update(); led_flag[44] = true; break;
                        case 45: led45.BackColor = Color.Yellow; led45.Update(); led_flag[45] = true; break;
                        case 46: led46.BackColor = Color.Yellow; led46.Update(); led_flag[46] = true; break;
                        case 47: led47.BackColor = Color.Yellow; led47.Update(); led_flag[47] = true; break;
                        case 48: led48.BackColor = Color.Yellow; led48.Update(); led_flag[48] = true; break;
                        case 49: led49.BackColor = Color.Yellow; led49.Update(); led_flag[49] = true; break;
                        case 50: led50.BackColor = Color.Yellow; led50.Update(); led_flag[50] = true; break;
                        case 51: led51.BackColor = Color.Yellow; led51.Update(); led_flag[51] = true; break;
                        case 52: led52.BackColor = Color.Yellow; led52.Update(); led_flag[52] = true; break;
                        case 53: led53.BackColor = Color.Yellow; led53.Update(); led_flag[53] = true; break;

                        case 54: led54.BackColor = Color.Yellow; led54.Update(); led_flag[54] = true; break;
                        case 55: led55.BackColor = Color.Yellow; led55.Update(); led_flag[55] = true; break;
                        case 56: led56.BackColor = Color.Yellow; led56.Update(); led_flag[56] = true; break;
                        case 57: led57.BackColor = Color.Yellow; led57.Update(); led_flag[57] = true; break;
                        case 58: led58.BackColor = Color.Yellow; led58.Update(); led_flag[58] = true; break;
                        case 59: led59.BackColor = Color.Yellow; led59.Update(); led_flag[59] = true; break;
                        case 60: led60.BackColor = Color.Yellow; led60.Update(); led_flag[60] = true; break;
                        case 61: led61.BackColor = Color.Yellow; led61.Update(); led_flag[61] = true; break;
                        case 62: led62.BackColor = Color.Yellow; led62.Update(); led_flag[62] = true; break;
                        case 63: led63.BackColor = Color.Yellow; led63.Update(); led_flag[63] = true; break;
                    }
                }
            }
            // Restores the controls that button16_Click disabled or hid. button16 was only
            // disabled, so only its Enabled is set here. The progress label, percentage and bar
            // are hidden again. The four unit buttons stay off until ledStatus selects an address.
            button3.Enabled = true;
            button17.Enabled = true;
            button16.Enabled = true;
            button3.Visible = true;
            button17.Visible = true;
            label92.Visible = false;
            label93.Visible = false;
            label94.Visible = false;
            progressBar2.Visible = false;
        }



        /// <summary>
        /// Starts a fresh scan. Everything that refers to a selected unit is switched off and every
        /// address is set back to "not found" before the scan starts.
        /// </summary>
        private void button16_Click(object sender, EventArgs e) {
            // Cleared at the start of every scan, before any LED or flag is reset.
            scanDetectFg = false;
            button3.Enabled = false;
            button3.Visible = false;
            button17.Enabled = false;
            button17.Visible = false;
            // The scan button stays disabled until detectDevice re-enables it at its end, so a
            // second click cannot queue another scan while one is pending or running.
            button16.Enabled = false;
            label92.Visible = true;
            label93.Visible = true;
            label94.Visible = true;
            label94.Text = "0%";
            progressBar2.Visible = true;


            // ledStatus turns these four back on when a found LED is clicked. Until then, after a
            // scan, Query_Click cannot run against lastNum, which detectDevice sets to 100.
            modifyAddr.Enabled = false;
            Change.Enabled = false;
            deleteAddr.Enabled = false;
            Query.Enabled = false;

            // Clears every field that Query_Click and ledStatus fill, so readings from the
            // previously selected unit do not stay next to a fresh scan.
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
            // Repaints the form now, before the 64 resets below and before the scan starts, so
            // the hidden buttons and the 0% label show straight away.
            this.Update();

            // All 64 flags go false, so an address that stops answering cannot be selected after
            // this scan. This reset runs before the scan starts. If it ran afterwards, it could
            // gray out hits the scan had already recorded.
            led0.BackColor = Color.Gray; led_flag[0] = false; led0.Update();
            // Gray also overwrites the inverted color that ledStatus gave the previously selected
            // LED, so the whole grid starts from one uniform state.
            led1.BackColor = Color.Gray; led_flag[1] = false; led1.Update();
            led2.BackColor = Color.Gray; led_flag[2] = false; led2.Update();
            led3.BackColor = Color.Gray; led_flag[3] = false; led3.Update();
            led4.BackColor = Color.Gray; led_flag[4] = false; led4.Update();
            led5.BackColor = Color.Gray; led_flag[5] = false; led5.Update();
            led6.BackColor = Color.Gray; led_flag[6] = false; led6.Update();
            led7.BackColor = Color.Gray; led_flag[7] = false; led7.Update();
            led8.BackColor = Color.Gray; led_flag[8] = false; led8.Update();
            led9.BackColor = Color.Gray; led_flag[9] = false; led9.Update();

            led10.BackColor = Color.Gray; led_flag[10] = false; led10.Update();
            led11.BackColor = Color.Gray; led_flag[11] = false; led11.Update();
            led12.BackColor = Color.Gray; led_flag[12] = false; led12.Update();
            led13.BackColor = Color.Gray; led_flag[13] = false; led13.Update();
            led14.BackColor = Color.Gray; led_flag[14] = false; led14.Update();
            led15.BackColor = Color.Gray; led_flag[15] = false; led15.Update();
            led16.BackColor = Color.Gray; led_flag[16] = false; led16.Update();
            led17.BackColor = Color.Gray; led_flag[17] = false; led17.Update();
            led18.BackColor = Color.Gray; led_flag[18] = false; led18.Update();
            led19.BackColor = Color.Gray; led_flag[19] = false; led19.Update();
            led20.BackColor = Color.Gray; led_flag[20] = false; led20.Update();

            led21.BackColor = Color.Gray; led_flag[21] = false; led21.Update();
            led22.BackColor = Color.Gray; led_flag[22] = false; led22.Update();
            led23.BackColor = Color.Gray; led_flag[23] = false; led23.Update();
            led24.BackColor = Color.Gray; led_flag[24] = false; led24.Update();
            led25.BackColor = Color.Gray; led_flag[25] = false; led25.Update();
            led26.BackColor = Color.Gray; led_flag[26] = false; led26.Update();
            led27.BackColor = Color.Gray; led_flag[27] = false; led27.Update();
            led28.BackColor = Color.Gray; led_flag[28] = false; led28.Update();
            led29.BackColor = Color.Gray; led_flag[29] = false; led29.Update();
            led30.BackColor = Color.Gray; led_flag[30] = false; led30.Update();
            led31.BackColor = Color.Gray; led_flag[31] = false; led31.Update();

            led32.BackColor = Color.Gray; led_flag[32] = false; led32.Update();
            led33.BackColor = Color.Gray; led_flag[33] = false; led33.Update();
            led34.BackColor = Color.Gray; led_flag[34] = false; led34.Update();
            led35.BackColor = Color.Gray; led_flag[35] = false; led35.Update();
            led36.BackColor = Color.Gray; led_flag[36] = false; led36.Update();
            led37.BackColor = Color.Gray; led_flag[37] = false; led37.Update();
            led38.BackColor = Color.Gray; led_flag[38] = false; led38.Update();
            led39.BackColor = Color.Gray; led_flag[39] = false; led39.Update();
            led40.BackColor = Color.Gray; led_flag[40] = false; led40.Update();
            led41.BackColor = Color.Gray; led_flag[41] = false; led41.Update();
            led42.BackColor = Color.Gray; led_flag[42] = false; led42.Update();

            led43.BackColor = Color.Gray; led_flag[43] = false; led43.Update();
            led44.BackColor = Color.Gray; led_flag[44] = false; led44.Update();
            led45.BackColor = Color.Gray; led_flag[45] = false; led45.Update();
            led46.BackColor = Color.Gray; led_flag[46] = false; led46.Update();
            led47.BackColor = Color.Gray; led_flag[47] = false; led47.Update();
            led48.BackColor = Color.Gray; led_flag[48] = false; led48.Update();
            led49.BackColor = Color.Gray; led_flag[49] = false; led49.Update();
            led50.BackColor = Color.Gray; led_flag[50] = false; led50.Update();
            led51.BackColor = Color.Gray; led_flag[51] = false; led51.Update();
            led52.BackColor = Color.Gray; led_flag[52] = false; led52.Update();
            led53.BackColor = Color.Gray; led_flag[53] = false; led53.Update();

            led54.BackColor = Color.Gray; led_flag[54] = false; led54.Update();
            led55.BackColor = Color.Gray; led_flag[55] = false; led55.Update();
            led56.BackColor = Color.Gray; led_flag[56] = false; led56.Update();
            led57.BackColor = Color.Gray; led_flag[57] = false; led57.Update();
            led58.BackColor = Color.Gray; led_flag[58] = false; led58.Update();
            led59.BackColor = Color.Gray; led_flag[59] = false; led59.Update();
            led60.BackColor = Color.Gray; led_flag[60] = false; led60.Update();
            led61.BackColor = Color.Gray; led_flag[61] = false; led61.Update();
            led62.BackColor = Color.Gray; led_flag[62] = false; led62.Update();
            led63.BackColor = Color.Gray; led_flag[63] = false; led63.Update();

            // The scan runs once the click handler has returned, on the form's own thread: its LED
            // and progress updates may not race the form's painting, which Mono's drawing library
            // does not allow.
            BeginInvoke(new MethodInvoker(detectDevice));
        }

        /// <summary>
        /// Reads three values from the address in lastNum, each a separate round trip, in the order
        /// version, device type, status. A status other than a backward frame or a timeout leaves
        /// that field with whatever it held before. In the code here, Query is enabled by ledStatus
        /// right after it sets lastNum to a found index.
        /// </summary>
        private void Query_Click(object sender, EventArgs e) {
            byte DaliResponse, DaliResponseStatus;
            // The address byte is built as in the scan: lastNum 5 gives (5 << 1) | 1 = 11 (0x0B),
            // and lastNum 63 gives 127.
            WriteToDali_ReturnResponse((byte)((lastNum << 1) | 1), DALI_QUERY_VERSION_NUMBER, out DaliResponse, out DaliResponseStatus);
            if (RESP_DALI_BACKWARD_FRAME_RECEIVED == DaliResponseStatus) {
                // x2 formats the byte as two lowercase hex digits, for example 10 becomes "0a" and
                // 255 becomes "ff".
                Q_version.Text = string.Format("{0:x2}", DaliResponse);
            }
            else if (RESP_DALI_TIMEOUT == DaliResponseStatus) {
                Q_version.Text = "no answer";
            }

            // This read reuses DaliResponse and DaliResponseStatus, so each if tests only the
            // result of the call directly above it.
            WriteToDali_ReturnResponse((byte)((lastNum << 1) | 1), DALI_QUERY_DEVICE_TYPE, out DaliResponse, out DaliResponseStatus);
            if (RESP_DALI_BACKWARD_FRAME_RECEIVED == DaliResponseStatus) {
                Q_devType.Text = string.Format("{0:x2}", DaliResponse);
            }
            else if (RESP_DALI_TIMEOUT == DaliResponseStatus) {
                Q_devType.Text = "no answer";
            }

            // The status byte is split into eight single bits, bit 0 into Q_SOB through bit 7 into
            // Q_PF. Each is masked, shifted down to 0 or 1 and shown as "0" or "1". For example,
            // 0x05 gives Q_SOB 1, Q_LF 0, Q_LAPO 1 and 0 for the other five.
            WriteToDali_ReturnResponse((byte)((lastNum << 1) | 1), DALI_QUERY_STATUS, out DaliResponse, out DaliResponseStatus);
            if (RESP_DALI_BACKWARD_FRAME_RECEIVED == DaliResponseStatus) {
                Q_SOB.Text = string.Format("{0:x1}", (byte)((DaliResponse & 0x01) >> 0));
                Q_LF.Text = string.Format("{0:x1}", (byte)((DaliResponse & 0x02) >> 1));
                Q_LAPO.Text = string.Format("{0:x1}", (byte)((DaliResponse & 0x04) >> 2));
                Q_LE.Text = string.Format("{0:x1}", (byte)((DaliResponse & 0x08) >> 3));
                Q_FR.Text = string.Format("{0:x1}", (byte)((DaliResponse & 0x10) >> 4));
                Q_RS.Text = string.Format("{0:x1}", (byte)((DaliResponse & 0x20) >> 5));
                Q_MSA.Text = string.Format("{0:x1}", (byte)((DaliResponse & 0x40) >> 6));
                Q_PF.Text = string.Format("{0:x1}", (byte)((DaliResponse & 0x80) >> 7));
            }
            else if (RESP_DALI_TIMEOUT == DaliResponseStatus) {
                // One missing reply leaves every bit unknown, so a timeout marks all eight fields
                // instead of keeping older values.
                Q_SOB.Text = "no answer";
                Q_LF.Text = "no answer";
                Q_LAPO.Text = "no answer";
                Q_LE.Text = "no answer";
                Q_FR.Text = "no answer";
                Q_RS.Text = "no answer";
                Q_MSA.Text = "no answer";
                Q_PF.Text = "no answer";
            }
        }

        /// <summary>
        /// Selects a unit when its LED was found by the scan and is not the current selection. In
        /// any other case it returns without bus traffic or UI change, so clicking a gray LED or
        /// clicking the selected LED again does nothing. Selection inverts the LED's color, stores
        /// the index in lastNum, resets the checkboxes and query fields, enables the four unit
        /// buttons and reads version and device type. The status byte is read only by Query_Click.
        /// </summary>
        public void ledStatus(bool ledFlag, byte ledNum, Button led) {
            byte DaliResponse, DaliResponseStatus;
            if (ledFlag) {
                if (lastNum != ledNum) {
                    // notSelectColor takes the clicked LED's color before it is inverted.
                    // noLongerSelect runs while lastNum still holds the previous selection, or 100
                    // right after a scan, because lastNum is updated only afterwards.
                    notSelectColor = led.BackColor;
                    noLongerSelect(notSelectColor);
                    // Each RGB channel is inverted and alpha is kept, so yellow (255,255,0)
                    // becomes blue (0,0,255). Inverting again gives the original color back.
                    led.BackColor = Color.FromArgb(led.BackColor.A, 255 - led.BackColor.R, 255 - led.BackColor.G, 255 - led.BackColor.B);
                    lastNum = ledNum;
                    // On every new selection, checkBoxChoice becomes 3 and both checkboxes are
                    // cleared, before any bus traffic for the new unit.
                    checkBoxChoice = 3;
                    checkBox1.Checked = false;
                    checkBox2.Checked = false;
                    // These are the four controls button16_Click disabled. Enabling them only
                    // after lastNum is set means Query_Click always sees the newly selected index.
                    modifyAddr.Enabled = true;
                    Change.Enabled = true;
                    deleteAddr.Enabled = true;
                    Query.Enabled = true;
                    // All fields are emptied before the two reads. The status fields then stay
                    // blank until Query is pressed, and a read that neither answers nor times out
                    // leaves an empty field instead of the previous unit's value.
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
                    // ledNum is used directly and equals lastNum at this point. ledNum 63 gives
                    // (63 << 1) | 1 = 127, the highest byte the scan sends.
                    WriteToDali_ReturnResponse((byte)((ledNum << 1) | 1), DALI_QUERY_VERSION_NUMBER, out DaliResponse, out DaliResponseStatus);
                    if (RESP_DALI_BACKWARD_FRAME_RECEIVED == DaliResponseStatus) {
                        Q_version.Text = string.Format("{0:x2}", DaliResponse);
                    }
                    else if (RESP_DALI_TIMEOUT == DaliResponseStatus) {
                        Q_version.Text = "no answer";
                    }

                    // Device type is read second, with the same display rules as in Query_Click:
                    // two hex digits on a backward frame, "no answer" on a timeout.
                    WriteToDali_ReturnResponse((byte)((ledNum << 1) | 1), DALI_QUERY_DEVICE_TYPE, out DaliResponse, out DaliResponseStatus);
                    if (RESP_DALI_BACKWARD_FRAME_RECEIVED == DaliResponseStatus) {
                        Q_devType.Text = string.Format("{0:x2}", DaliResponse);
                    }
                    else if (RESP_DALI_TIMEOUT == DaliResponseStatus) {
                        Q_devType.Text = "no answer";
                    }
                }
            }
        }

        /// <summary>
        /// Each of the 64 click handlers passes its own led_flag entry, its index and its button.
        /// These three must match, or a click would test one address's flag, query another address
        /// and recolor a third button.
        /// </summary>
        private void led0_Click(object sender, EventArgs e) {
            ledStatus(led_flag[0], 0, led0);
        }

        private void led1_Click(object sender, EventArgs e) {
            ledStatus(led_flag[1], 1, led1);
        }

        private void led2_Click(object sender, EventArgs e) {
            ledStatus(led_flag[2], 2, led2);
        }

        private void led3_Click(object sender, EventArgs e) {
            ledStatus(led_flag[3], 3, led3);
        }

        private void led4_Click(object sender, EventArgs e) {
            ledStatus(led_flag[4], 4, led4);
        }

        private void led5_Click(object sender, EventArgs e) {
            ledStatus(led_flag[5], 5, led5);
        }

        private void led6_Click(object sender, EventArgs e) {
            ledStatus(led_flag[6], 6, led6);
        }

        private void led7_Click(object sender, EventArgs e) {
            ledStatus(led_flag[7], 7, led7);
        }

        private void led8_Click(object sender, EventArgs e) {
            ledStatus(led_flag[8], 8, led8);
        }

        private void led9_Click(object sender, EventArgs e) {
            ledStatus(led_flag[9], 9, led9);
        }

        private void led10_Click(object sender, EventArgs e) {
            ledStatus(led_flag[10], 10, led10);
        }

        private void led11_Click(object sender, EventArgs e) {
            ledStatus(led_flag[11], 11, led11);
        }

        private void led12_Click(object sender, EventArgs e) {
            ledStatus(led_flag[12], 12, led12);
        }

        private void led13_Click(object sender, EventArgs e) {
            ledStatus(led_flag[13], 13, led13);
        }

        private void led14_Click(object sender, EventArgs e) {
            ledStatus(led_flag[14], 14, led14);
        }

        private void led15_Click(object sender, EventArgs e) {
            ledStatus(led_flag[15], 15, led15);
        }

        private void led16_Click(object sender, EventArgs e) {
            ledStatus(led_flag[16], 16, led16);
        }

        private void led17_Click(object sender, EventArgs e) {
            ledStatus(led_flag[17], 17, led17);
        }

        private void led18_Click(object sender, EventArgs e) {
            ledStatus(led_flag[18], 18, led18);
        }

        private void led19_Click(object sender, EventArgs e) {
            ledStatus(led_flag[19], 19, led19);
        }

        /// <summary>
        /// This handler carries index 20, led_flag[20] and led20 even though its name follows the
        /// button pattern.
        /// </summary>
        private void button20_Click(object sender, EventArgs e) {
            ledStatus(led_flag[20], 20, led20);
        }

        private void led21_Click(object sender, EventArgs e) {
            ledStatus(led_flag[21], 21, led21);
        }

        private void led22_Click(object sender, EventArgs e) {
            ledStatus(led_flag[22], 22, led22);
        }

        private void led23_Click(object sender, EventArgs e) {
            ledStatus(led_flag[23], 23, led23);
        }

        private void led24_Click(object sender, EventArgs e) {
            ledStatus(led_flag[24], 24, led24);
        }

        private void led25_Click(object sender, EventArgs e) {
            ledStatus(led_flag[25], 25, led25);
        }

        private void led26_Click(object sender, EventArgs e) {
            ledStatus(led_flag[26], 26, led26);
        }

        private void led27_Click(object sender, EventArgs e) {
            ledStatus(led_flag[27], 27, led27);
        }

        private void led28_Click(object sender, EventArgs e) {
            ledStatus(led_flag[28], 28, led28);
        }

        private void led29_Click(object sender, EventArgs e) {
            ledStatus(led_flag[29], 29, led29);
        }

        private void led30_Click(object sender, EventArgs e) {
            ledStatus(led_flag[30], 30, led30);
        }

        private void led31_Click(object sender, EventArgs e) {
            ledStatus(led_flag[31], 31, led31);
        }

        private void led32_Click(object sender, EventArgs e) {
            ledStatus(led_flag[32], 32, led32);
        }

        private void led33_Click(object sender, EventArgs e) {
            ledStatus(led_flag[33], 33, led33);
        }

        private void led34_Click(object sender, EventArgs e) {
            ledStatus(led_flag[34], 34, led34);
        }

        private void led35_Click(object sender, EventArgs e) {
            ledStatus(led_flag[35], 35, led35);
        }

        private void led36_Click(object sender, EventArgs e) {
            ledStatus(led_flag[36], 36, led36);
        }

        private void led37_Click(object sender, EventArgs e) {
            ledStatus(led_flag[37], 37, led37);
        }

        private void led38_Click(object sender, EventArgs e) {
            ledStatus(led_flag[38], 38, led38);
        }

        private void led39_Click(object sender, EventArgs e) {
            ledStatus(led_flag[39], 39, led39);
        }

        private void led40_Click(object sender, EventArgs e) {
            ledStatus(led_flag[40], 40, led40);
        }

        private void led41_Click(object sender, EventArgs e) {
            ledStatus(led_flag[41], 41, led41);
        }

        private void led42_Click(object sender, EventArgs e) {
            ledStatus(led_flag[42], 42, led42);
        }

        private void led43_Click(object sender, EventArgs e) {
            ledStatus(led_flag[43], 43, led43);
        }

        private void led44_Click(object sender, EventArgs e) {
            ledStatus(led_flag[44], 44, led44);
        }

        private void led45_Click(object sender, EventArgs e) {
            ledStatus(led_flag[45], 45, led45);
        }

        private void led46_Click(object sender, EventArgs e) {
            ledStatus(led_flag[46], 46, led46);
        }

        private void led47_Click(object sender, EventArgs e) {
            ledStatus(led_flag[47], 47, led47);
        }

        private void led48_Click(object sender, EventArgs e) {
            ledStatus(led_flag[48], 48, led48);
        }

        private void led49_Click(object sender, EventArgs e) {
            ledStatus(led_flag[49], 49, led49);
        }

        private void led50_Click(object sender, EventArgs e) {
            ledStatus(led_flag[50], 50, led50);
        }

        private void led51_Click(object sender, EventArgs e) {
            ledStatus(led_flag[51], 51, led51);
        }

        private void led52_Click(object sender, EventArgs e) {
            ledStatus(led_flag[52], 52, led52);
        }

        private void led53_Click(object sender, EventArgs e) {
            ledStatus(led_flag[53], 53, led53);
        }

        private void led54_Click(object sender, EventArgs e) {
            ledStatus(led_flag[54], 54, led54);
        }

        private void led55_Click(object sender, EventArgs e) {
            ledStatus(led_flag[55], 55, led55);
        }

        private void led56_Click(object sender, EventArgs e) {
            ledStatus(led_flag[56], 56, led56);
        }

        private void led57_Click(object sender, EventArgs e) {
            ledStatus(led_flag[57], 57, led57);
        }

        private void led58_Click(object sender, EventArgs e) {
            ledStatus(led_flag[58], 58, led58);
        }

        private void led59_Click(object sender, EventArgs e) {
            ledStatus(led_flag[59], 59, led59);
        }

        private void led60_Click(object sender, EventArgs e) {
            ledStatus(led_flag[60], 60, led60);
        }

        private void led61_Click(object sender, EventArgs e) {
            ledStatus(led_flag[61], 61, led61);
        }

        private void led62_Click(object sender, EventArgs e) {
            ledStatus(led_flag[62], 62, led62);
        }

        private void led63_Click(object sender, EventArgs e) {
            ledStatus(led_flag[63], 63, led63);
        }

        /// <summary>
        /// Copies the checkbox's checked state into groupNumflag[groupNum]. CheckedChanged fires on
        /// both checking and unchecking, including when Checked is set from code, so the flag
        /// follows the box in both directions. The handlers below pass indexes 0 to 15 only.
        /// </summary>
        private void groupAddOrRemove(CheckBox groupBox,byte groupNum) {
            if (groupBox.Checked) {
                groupNumflag[groupNum] = true;
            }
            else {
                groupNumflag[groupNum] = false;
            }
        }

        /// <summary>
        /// Each of the sixteen group handlers passes its own checkbox and the matching index, so
        /// groupN always writes groupNumflag[N].
        /// </summary>
        private void group0_CheckedChanged(object sender, EventArgs e) {
            groupAddOrRemove(group0, 0);
        }

        private void group1_CheckedChanged(object sender, EventArgs e) {
            groupAddOrRemove(group1, 1);
        }

        private void group2_CheckedChanged(object sender, EventArgs e) {
            groupAddOrRemove(group2, 2);
        }

        private void group3_CheckedChanged(object sender, EventArgs e) {
            groupAddOrRemove(group3, 3);
        }

        private void group4_CheckedChanged(object sender, EventArgs e) {
            groupAddOrRemove(group4, 4);
        }

        private void group5_CheckedChanged(object sender, EventArgs e) {
            groupAddOrRemove(group5, 5);
        }

        private void group6_CheckedChanged(object sender, EventArgs e) {
            groupAddOrRemove(group6, 6);
        }

        private void group7_CheckedChanged(object sender, EventArgs e) {
            groupAddOrRemove(group7, 7);
        }

        private void group8_CheckedChanged(object sender, EventArgs e) {
            groupAddOrRemove(group8, 8);
        }

        private void group9_CheckedChanged(object sender, EventArgs e) {
            groupAddOrRemove(group9, 9);
        }

        private void group10_CheckedChanged(object sender, EventArgs e) {
            groupAddOrRemove(group10, 10);
        }

        private void group11_CheckedChanged(object sender, EventArgs e) {
            groupAddOrRemove(group11, 11);
        }

        private void group12_CheckedChanged(object sender, EventArgs e) {
            groupAddOrRemove(group12, 12);
        }

        private void group13_CheckedChanged(object sender, EventArgs e) {
            groupAddOrRemove(group13, 13);
        }

        private void group14_CheckedChanged(object sender, EventArgs e) {
            groupAddOrRemove(group14, 14);
        }

        private void group15_CheckedChanged(object sender, EventArgs e) {
            groupAddOrRemove(group15, 15);
        }
    }
}
