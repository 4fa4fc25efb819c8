/*
 * Runs an address-assigning scan over a DALI bus and shows the result on 64 LED controls, led0 to
 * led63. button3_Click asks for confirmation, locks controls and queues scanDevice with
 * BeginInvoke. _scanDevice greys every LED, then for each gear narrows a 24-bit search address one
 * byte at a time (high, then middle, then low) through sendSearchAddr and compare. It then gives
 * that gear the next number and lights its LED through oneLedStatus. The led_flag array is shared
 * state, entry n tracking ledn, and compareCnt drives progressBar1 within each gear. A missing
 * backward frame or any exception ends the scan and re-enables button3, button17 and button16.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GenericHid
{
    public partial class DaliForm : Form
    {
        #region scanAllConnectedDevices(progress)

        /// <summary>
        /// Runs the whole scan in one call and returns only after a reply to 0xA9 is missing or an
        /// exception is caught. The byte v goes out with 0xA5 at the start. The value 0xFF also
        /// turns on the loop below that skips numbers already answering on the bus; any other value
        /// numbers gears from 0 upward.
        /// </summary>
        public void _scanDevice(byte v)
        {
            byte DaliResponse,DaliResponseStatus;
            // Searchaddr_H, _M and _L carry bits 23..16, 15..8 and 7..0 of the address narrowed
            // for the current gear. Their starting value of 0xFF is replaced before each byte
            // search.
            byte Searchaddr_H = 0xFF;
            byte Searchaddr_M = 0xFF;
            byte Searchaddr_L = 0xFF;
            // Saveaddr keeps the probe value of the byte being searched while the value just below
            // it is tried, so it can be sent again if that lower value gets no answer.
            byte Saveaddr;
            UInt32 Searchaddr_24BIT;
            bool Answer_flag = false;
            // Found_flag is set once a narrowed probe gets no answer, and it skips every later
            // byte search for the current gear; it is cleared at the start of each pass.
            bool Found_flag = false;
            // DALI_Slave_number is the number given to the next gear found and, when the scan
            // ends, the total shown in the message; from 64 upward oneLedStatus no longer matches
            // an LED.
            byte DALI_Slave_number = 0;
            //LED 8 * 8 LED WALL
            led0.BackColor = Color.Gray;
            // led_flag[n] belongs to ledn; every entry from 0 to 63 is cleared along with its grey
            // colour, so the grid starts empty before any gear is numbered.
            led_flag[0] = false;
            // Update paints the control at once instead of waiting for the message loop, which the
            // sleeps below keep busy whenever this runs on the form's thread.
            led0.Update();
            led1.BackColor = Color.Gray;
            led_flag[1] = false;
            led1.Update();
            led2.BackColor = Color.Gray;
            led_flag[2] = false;
            led2.Update();
            led3.BackColor = Color.Gray;
            led_flag[3] = false;
            led3.Update();
            led4.BackColor = Color.Gray;
            led_flag[4] = false;
            led4.Update();
            led5.BackColor = Color.Gray;
            led_flag[5] = false;
            led5.Update();
            led6.BackColor = Color.Gray;
            led_flag[6] = false;
            led6.Update();
            led7.BackColor = Color.Gray;
            led_flag[7] = false;
            led7.Update();
            led8.BackColor = Color.Gray;
            led_flag[8] = false;
            led8.Update();
            led9.BackColor = Color.Gray;
            led_flag[9] = false;
            led9.Update();
            led10.BackColor = Color.Gray;
            led_flag[10] = false;
            led10.Update();
            led11.BackColor = Color.Gray;
            led_flag[11] = false;
            led11.Update();
            led12.BackColor = Color.Gray;
            led_flag[12] = false;
            led12.Update();
            led13.BackColor = Color.Gray;
            led_flag[13] = false;
            led13.Update();
            led14.BackColor = Color.Gray;
            led_flag[14] = false;
            led14.Update();
            led15.BackColor = Color.Gray;
            led_flag[15] = false;
            led15.Update();
            led16.BackColor = Color.Gray;
            led_flag[16] = false;
            led16.Update();
            led17.BackColor = Color.Gray;
            led_flag[17] = false;
            led17.Update();
            led18.BackColor = Color.Gray;
            led_flag[18] = false;
            led18.Update();
            led19.BackColor = Color.Gray;
            led_flag[19] = false;
            led19.Update();
            led20.BackColor = Color.Gray;
            led_flag[20] = false;
            led20.Update();
            led21.BackColor = Color.Gray;
            led_flag[21] = false;
            led21.Update();
            led22.BackColor = Color.Gray;
            led_flag[22] = false;
            led22.Update();
            led23.BackColor = Color.Gray;
            led_flag[23] = false;
            led23.Update();
            led24.BackColor = Color.Gray;
            led_flag[24] = false;
            led24.Update();
            led25.BackColor = Color.Gray;
            led_flag[25] = false;
            led25.Update();
            led26.BackColor = Color.Gray;
            led_flag[26] = false;
            led26.Update();
            led27.BackColor = Color.Gray;
            led_flag[27] = false;
            led27.Update();
            led28.BackColor = Color.Gray;
            led_flag[28] = false;
            led28.Update();
            led29.BackColor = Color.Gray;
            led_flag[29] = false;
            led29.Update();
            led30.BackColor = Color.Gray;
            led_flag[30] = false;
            led30.Update();
            led31.BackColor = Color.Gray;
            led_flag[31] = false;
            led31.Update();
            led32.BackColor = Color.Gray;
            led_flag[32] = false;
            led32.Update();
            led33.BackColor = Color.Gray;
            led_flag[33] = false;
            led33.Update();
            led34.BackColor = Color.Gray;
            led_flag[34] = false;
            led34.Update();
            led35.BackColor = Color.Gray;
            led_flag[35] = false;
            led35.Update();
            led36.BackColor = Color.Gray;
            led_flag[36] = false;
            led36.Update();
            led37.BackColor = Color.Gray;
            led_flag[37] = false;
            led37.Update();
            led38.BackColor = Color.Gray;
            led_flag[38] = false;
            led38.Update();
            led39.BackColor = Color.Gray;
            led_flag[39] = false;
            led39.Update();
            led40.BackColor = Color.Gray;
            led_flag[40] = false;
            led40.Update();
            led41.BackColor = Color.Gray;
            led_flag[41] = false;
            led41.Update();
            led42.BackColor = Color.Gray;
            led_flag[42] = false;
            led42.Update();
            led43.BackColor = Color.Gray;
            led_flag[43] = false;
            led43.Update();
            led44.BackColor = Color.Gray;
            led_flag[44] = false;
            led44.Update();
            led45.BackColor = Color.Gray;
            led_flag[45] = false;
            led45.Update();
            led46.BackColor = Color.Gray;
            led_flag[46] = false;
            led46.Update();
            led47.BackColor = Color.Gray;
            led_flag[47] = false;
            led47.Update();
            led48.BackColor = Color.Gray;
            led_flag[48] = false;
            led48.Update();
            led49.BackColor = Color.Gray;
            led_flag[49] = false;
            led49.Update();
            led50.BackColor = Color.Gray;
            led_flag[50] = false;
            led50.Update();
            led51.BackColor = Color.Gray;
            led_flag[51] = false;
            led51.Update();
            led52.BackColor = Color.Gray;
            led_flag[52] = false;
            led52.Update();
            led53.BackColor = Color.Gray;
            led_flag[53] = false;
            led53.Update();
            led54.BackColor = Color.Gray;
            led_flag[54] = false;
            led54.Update();
            led55.BackColor = Color.Gray;
            led_flag[55] = false;
            led55.Update();
            led56.BackColor = Color.Gray;
            led_flag[56] = false;
            led56.Update();
            led57.BackColor = Color.Gray;
            led_flag[57] = false;
            led57.Update();
            led58.BackColor = Color.Gray;
            led_flag[58] = false;
            led58.Update();
            led59.BackColor = Color.Gray;
            led_flag[59] = false;
            led59.Update();
            led60.BackColor = Color.Gray;
            led_flag[60] = false;
            led60.Update();
            led61.BackColor = Color.Gray;
            led_flag[61] = false;
            led61.Update();
            led62.BackColor = Color.Gray;
            led_flag[62] = false;
            led62.Update();
            led63.BackColor = Color.Gray;
            led_flag[63] = false;
            led63.Update();
            //clear the previous last num 
            lastNum = 100;
            try
            {
                // The scan opens with 0xA1, the same frame the code sends to end it, then 0xA5
                // with v and 0xA7; those two later frames are each followed by a 125 ms pause,
                // longer than the 25 ms used elsewhere.
                WriteToDali(0xA1,0x00);
                System.Threading.Thread.Sleep(25);

                WriteToDali(0xA5,v);
                System.Threading.Thread.Sleep(125);

                WriteToDali(0xA7,0x00);
                System.Threading.Thread.Sleep(125);

                // Each pass of this loop numbers at most one gear; the only ways out are the break
                // below, when 0xA9 at the full search address draws no backward frame, and an
                // exception.
                while(true)
                {
                    // Loads the full search address before the check: for i = 0, 1, 2 the command
                    // is 0xB1, 0xB3, 0xB5 and the shift is 16, 8, 0, so each of the three bytes
                    // gets 0xFF.
                    Searchaddr_24BIT = 0xFFFFFF;
                    for(byte i = 0; i < 3; ++i)
                    {
                        WriteToDali((byte)( 0xB1 + 2 * i),(byte)( ( Searchaddr_24BIT >> ( 16 - 8 * i ) ) &0xFF));

                        System.Threading.Thread.Sleep(25);
                    }

                    // The reply status, not the data byte, decides whether another gear is
                    // searched for.
                    WriteToDali_ReturnResponse(0xA9, 0x00, out DaliResponse, out DaliResponseStatus);

                    // Only a backward frame in reply continues the scan. Any other value ends it:
                    // TERMINATE is sent, the controls locked at start are given back, and the
                    // total is reported.
                    if(RESP_DALI_BACKWARD_FRAME_RECEIVED == DaliResponseStatus)
                    {
                        Answer_flag = true;
                        // compareCnt restarts per gear, so the bar climbs from 0 again for each
                        // search; label89 shows DALI_Slave_number as it stands before any skipping
                        // below.
                        compareCnt = 0;
                        progressBar1.Value = 0;
                        label89.Text = "searching device " + DALI_Slave_number;
                        label91.Text = progressBar1.Value + "%";
                    }
                    else
                    {
                        WriteToDali(0xA1,0x00);
                        Answer_flag = false;
                        button3.Enabled = true;
                        button17.Enabled = true;
                        button16.Enabled = true;
                        button16.Visible = true;
                        progressBar1.Visible = false;
                        label89.Visible = false;
                        label90.Visible = false;
                        label91.Visible = false;
                        // Picks the singular wording for a total of 0 or 1 and the plural one from
                        // 2 up.
                        if(DALI_Slave_number < 2)
                            MessageBox.Show("Found " + DALI_Slave_number + " device altogether");
                        else
                            MessageBox.Show("Found " + DALI_Slave_number + " devices altogether");
                    }

                    if(false == Answer_flag)
                        break;
                    // Found_flag must be cleared for each gear, since a true value left from the
                    // previous pass would skip every byte search.
                    Found_flag = false;
                    // Middle and low bytes go to 0 before the high byte search, so each plain
                    // probe in the loop below sends the high byte followed by 0x0000.
                    Searchaddr_M = 0x00; Searchaddr_L = 0x00;
                    sendSearchAddr(0xB3,Searchaddr_M);
                    sendSearchAddr(0xB5,Searchaddr_L);

                    // 128 sets only bit 7, which meets the loop's entry rule for i = 7.
                    Searchaddr_H = 128;
                    // Binary search on the byte sent with 0xB1, which carries bits 23..16 of the
                    // search address. On entry with index i, bit i is the lowest set bit of
                    // Searchaddr_H and the bits below it are zero. Each pass decides bit i and
                    // moves on to bit i-1. Seven passes settle bits 7..1, and bit 0 is settled
                    // after the loop.
                    for(int i=7; i>0; i--)
                    {
                        // Each pass adds 4 percent, as 100 / 25 is 4 in integer division: the 7th
                        // pass shows 28 and the 21st, the last possible over three bytes, shows
                        // 84; a found gear jumps the bar to 100.
                        compareCnt++;
                        progressBar1.Value = compareCnt * 100 / 25;
                        label91.Text = progressBar1.Value + "%";
                        sendSearchAddr(0xB1,Searchaddr_H);
                        // This reply is the only thing each pass branches on: no answer moves the
                        // probe up, an answer leads to a check of the value just below.
                        Answer_flag = compare();
                        if(false == Answer_flag) //0
                        {
                            // No answer keeps bit i set and sets bit i-1, moving the probe up: for
                            // i = 7, 128 becomes 192, whose lowest set bit, bit 6, matches the
                            // next pass.
                            Searchaddr_H += (byte)(1 << (i-1));
                        }
                        else //High byte is the answer
                        {
                            // Because the bits below i are zero, clearing bit i and filling bits
                            // i-1..0 gives Saveaddr minus 1. For i = 7, 128 becomes 0 and 0x7F is
                            // sent; with the middle and low bytes at 0xFF the probe is 0x7FFFFF,
                            // the highest address below 0x800000.
                            Saveaddr = Searchaddr_H;
                            Searchaddr_H &= (byte)(~(1 << (i)));
                            sendSearchAddr(0xB1,(byte)(Searchaddr_H | (0xFF >> (8 - i))));
                            sendSearchAddr(0xB3,0xFF);
                            sendSearchAddr(0xB5,0xFF);
                            Answer_flag = compare();
                            if(false == Answer_flag)
                            {
                                // The lower probe got no answer, so the saved high byte goes back
                                // on the bus while the middle and low bytes stay at 0xFF. The
                                // break ends the high byte loop, and Found_flag then skips the bit
                                // 0 check and the middle and low searches.
                                sendSearchAddr(0xB1,Saveaddr);
                                compareCnt = 0;
                                progressBar1.Value = 100;
                                label91.Text = progressBar1.Value + "%";
                                Found_flag = true;
                                break;
                            }
                            else
                            {
                                // The lower probe answered, so the middle and low bytes go back to
                                // 0 and the search moves below: the cleared value gets bit i-1, so
                                // for i = 7 the next probe is 0 + 64 = 64.
                                sendSearchAddr(0xB3,0x00);
                                sendSearchAddr(0xB5,0x00);
                                Searchaddr_H += (byte)(1 << (i-1));
                            }
                        }
                    }
                    // The loop leaves bit 0 undecided, so the final value is probed once more. If
                    // it answers, 0xFE clears bit 0 to check the value one below in the same way.
                    // If it gets no answer, Searchaddr_H is kept as it stands and the search moves
                    // to the middle byte.
                    if(false == Found_flag)
                    {
                        sendSearchAddr(0xB1,Searchaddr_H);
                        Answer_flag = compare();
                        if(true == Answer_flag) //High byte is the answer
                        {
                            Saveaddr = Searchaddr_H;
                            // After the loop bit 0 of Searchaddr_H is always set, so clearing it
                            // gives Saveaddr minus 1, for example 0x81 becomes 0x80, probed with
                            // the middle and low bytes at 0xFF.
                            Searchaddr_H &= 0xFE;
                            sendSearchAddr(0xB1,Searchaddr_H);
                            sendSearchAddr(0xB3,0xFF);
                            sendSearchAddr(0xB5,0xFF);
                            Answer_flag = compare();
                            if(false == Answer_flag)
                            {
                                sendSearchAddr(0xB1,Saveaddr);
                                compareCnt = 0;
                                progressBar1.Value = 100;
                                label91.Text = progressBar1.Value + "%";
                                Found_flag = true;
                            }
                            else
                            {
                                // Both values answered here; the middle and low bytes return to 0
                                // and Searchaddr_H keeps bit 0 cleared for the middle byte search.
                                sendSearchAddr(0xB3,0x00);
                                sendSearchAddr(0xB5,0x00);
                            }
                        }
                    }

                    if(false == Found_flag)
                    {
                        // The middle byte is searched the same way with the high byte left as last
                        // sent; its narrowed probe fills only the low byte with 0xFF.
                        Searchaddr_M = 128;
                        for(int i=7; i>0; i--)
                        {
                            compareCnt++;
                            progressBar1.Value = compareCnt * 100 / 25;
                            label91.Text = progressBar1.Value + "%";
                            sendSearchAddr(0xB3,Searchaddr_M);
                            Answer_flag = compare();
                            if(false == Answer_flag)
                            {
                                // As with the high byte, no answer sets the next lower bit: 128
                                // becomes 192 for i = 7.
                                Searchaddr_M += (byte)(1 << (i-1));
                            }
                            else //Middle byte is the answer
                            {
                                // Saveaddr holds the saved probe for this byte as well.
                                Saveaddr = Searchaddr_M;
                                Searchaddr_M &= (byte)(~(1 << (i)));
                                // For i = 7, 128 is cleared to 0 and 0x7F is sent with the low
                                // byte at 0xFF, the highest address below the saved middle byte
                                // under the same high byte.
                                sendSearchAddr(0xB3,(byte)(Searchaddr_M | (0xFF >> (8 - i))));
                                sendSearchAddr(0xB5,0xFF);
                                Answer_flag = compare();
                                if(false == Answer_flag)
                                {
                                    // Restores the saved middle byte with the low byte left at
                                    // 0xFF and ends the middle loop; Found_flag then skips the
                                    // middle bit 0 check and the low byte search.
                                    sendSearchAddr(0xB3,Saveaddr);
                                    compareCnt = 0;
                                    progressBar1.Value = 100;
                                    label91.Text = progressBar1.Value + "%";
                                    Found_flag = true;
                                    break;
                                }
                                else
                                {
                                    // Only the low byte returns to 0 here, since the middle search
                                    // never changes the high byte.
                                    sendSearchAddr(0xB5,0x00);
                                    Searchaddr_M += (byte)(1 << (i-1));
                                }
                            }

                        }
                    }
                    if(false == Found_flag)
                    {
                        sendSearchAddr(0xB3,Searchaddr_M);
                        Answer_flag = compare();
                        if(true == Answer_flag) //Middle byte is the answer
                        {
                            Saveaddr = Searchaddr_M;
                            // Bit 0 is set on arrival, so 0xFE gives the saved value minus 1,
                            // probed with the low byte at 0xFF.
                            Searchaddr_M &= 0xFE;
                            sendSearchAddr(0xB3,Searchaddr_M);
                            sendSearchAddr(0xB5,0xFF);
                            Answer_flag = compare();
                            if(false == Answer_flag)
                            {
                                sendSearchAddr(0xB3,Saveaddr);
                                compareCnt = 0;
                                progressBar1.Value = 100;
                                label91.Text = progressBar1.Value + "%";
                                Found_flag = true;
                            }
                            else
                            {
                                // Both middle values answered: the low byte returns to 0 and
                                // Searchaddr_M keeps bit 0 cleared.
                                sendSearchAddr(0xB5,0x00);
                            }
                        }
                    }

                    if(false == Found_flag)
                    {
                        // The low byte is the last one, so its narrowed probe sets no other byte,
                        // and a found value needs only the low byte restored.
                        Searchaddr_L = 128;
                        for(int i=7; i>0; i--)
                        {
                            compareCnt++;
                            progressBar1.Value = compareCnt * 100 / 25;
                            label91.Text = progressBar1.Value + "%";
                            sendSearchAddr(0xB5,Searchaddr_L);
                            Answer_flag = compare();
                            if(false == Answer_flag)
                            {
                                Searchaddr_L += (byte)(1 << (i-1));
                            }
                            else //Low byte is the answer
                            {
                                Saveaddr = Searchaddr_L;
                                Searchaddr_L &= (byte)(~(1 << (i)));
                                // Example with i = 3 and Searchaddr_L = 0x48: clearing bit 3 gives
                                // 0x40 and 0xFF >> 5 is 0x07, so 0x47 is sent, the saved value
                                // minus 1.
                                sendSearchAddr(0xB5,(byte)(Searchaddr_L | (0xFF >> (8 - i))));
                                Answer_flag = compare();
                                if(false == Answer_flag)
                                {
                                    sendSearchAddr(0xB5,Saveaddr);
                                    compareCnt = 0;
                                    progressBar1.Value = 100;
                                    label91.Text = progressBar1.Value + "%";
                                    Found_flag = true;
                                    break;
                                }
                                else
                                    Searchaddr_L += (byte)(1 << (i-1));
                            }
                        }
                    }
                    if(false == Found_flag)
                    {
                        // Bit 0 of Searchaddr_L is set on arrival, as in the other two bytes.
                        sendSearchAddr(0xB5,Searchaddr_L);
                        Answer_flag = compare();
                        // If this probe gets no answer, the low byte stays as last sent and the
                        // numbering below goes ahead with the bar where it stands.
                        if(true == Answer_flag) //Low byte is the answer
                        {
                            Saveaddr = Searchaddr_L;
                            Searchaddr_L &= 0xFE;
                            sendSearchAddr(0xB5,Searchaddr_L);
                            Answer_flag = compare();
                            // Found_flag is left unset in this block, and nothing after it reads
                            // the flag before the next pass clears it.
                            if(false == Answer_flag)
                            {
                                sendSearchAddr(0xB5,Saveaddr);
                                compareCnt = 0;
                                progressBar1.Value = 100;
                                label91.Text = progressBar1.Value + "%";
                            }
                            else
                            {
                                // Both low values answered, so the cleared value stays on the bus;
                                // in either outcome the bar is set to 100 and the gear is numbered
                                // below.
                                sendSearchAddr(0xB5,Searchaddr_L);
                                compareCnt = 0;
                                progressBar1.Value = 100;
                                label91.Text = progressBar1.Value + "%";
                            }
                        }
                    }
                    // Extend Scan leaves the gears that have a short address as they are, so
                    // numbering skips every address on which a gear answers.
                    while(0xFF == v && DALI_Slave_number < 64)
                    {
                        // Probes the number about to be given. For DALI_Slave_number = 2 the first
                        // byte is (2 << 1) | 1 = 0x05, sent with 0x91; a backward frame moves on
                        // to 3, and the loop stops at the first number without one or at 64.
                        WriteToDali_ReturnResponse((byte)((DALI_Slave_number << 1) | 1), 0x91, out DaliResponse, out DaliResponseStatus);
                        if(RESP_DALI_BACKWARD_FRAME_RECEIVED != DaliResponseStatus)
                            break;
                        DALI_Slave_number++;
                    }
                    // The byte has the same form as the probe above: number 2 gives 2 * 2 + 1 =
                    // 0x05. If the skip loop reached 64, the byte is 0x81.
                    WriteToDali(0xB7,(byte)( ( DALI_Slave_number * 2 ) + 0x01));
                    System.Threading.Thread.Sleep(25);

                    // Each of the frames from here to the LED update is followed by a 25 ms pause
                    // before the next one goes out.
                    WriteToDali(0xAB,0x00);
                    System.Threading.Thread.Sleep(25);

                    WriteToDali_ReturnResponse(0xB9,1,out DaliResponse,out DaliResponseStatus);
                    System.Threading.Thread.Sleep(25);

                    WriteToDali_ReturnResponse(0xBB,0x00,out DaliResponse,out DaliResponseStatus);
                    System.Threading.Thread.Sleep(25);

                    // Marks the LED of the number just sent and sets its led_flag entry; for 64 or
                    // more no case matches and nothing changes.
                    oneLedStatus(DALI_Slave_number,Color.Green,true);
                    // With the skip loop on, the counter also passes numbers that were skipped, so
                    // the total in the final message counts gears that answered there as well.
                    DALI_Slave_number++;
                }
            }
            catch(Exception e)
            {
                // Any exception from the bus writes or the control updates ends the scan. The
                // controls locked at start are given back as in the no-answer branch above, and
                // TERMINATE goes out on a link searched for again, so a master that is gone is
                // not written to.
                DisplayException(Name, e);
                button3.Enabled = true;
                button17.Enabled = true;
                button16.Enabled = true;
                button16.Visible = true;
                progressBar1.Visible = false;
                label89.Visible = false;
                label90.Visible = false;
                label91.Visible = false;
                CloseCommunications();
                // If this write throws, the exception is not caught here and leaves the method.
                WriteToDali(0xA1,0x00);
            }
        }
        #endregion

        #region button3_Click

        /// <summary>
        /// Asks for confirmation, locks the controls that act on addresses, clears the query fields
        /// and starts scanDevice once the click is handled.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // Any answer but OK returns before a single control or field is changed.
            if(MessageBox.Show("this operation will clear all device addr and assign new addr to each device, are you sure?","Confirm Message", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                return;
            // scanDetectFg is raised here, before the controls are locked and before the scan is
            // queued.
            scanDetectFg = true;
            label89.Visible = true;
            label90.Visible = true;
            label91.Visible = true;

            // These three and Query are not re-enabled by either end path of _scanDevice, which
            // gives back only button3, button17 and button16.
            modifyAddr.Enabled = false;
            Change.Enabled = false;
            deleteAddr.Enabled = false;


            button3.Enabled = false;
            button17.Enabled = false;
            button16.Enabled = false;
            button16.Visible = false;
            // compareCnt also restarts per gear inside _scanDevice; resetting it here keeps the
            // bar at 0 until the first search pass.
            compareCnt = 0;
            progressBar1.Visible = true;
            progressBar1.Value = 0;
            Query.Enabled = false;

            // Clearing the query fields keeps the results of an earlier query off screen while the
            // numbering changes.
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

            // Repaints the form so the locked buttons and empty fields show before the scan
            // starts.
            this.Update();
      
            // The scan runs on the form's own thread: its LED, label and progress updates may not
            // race the form's painting, which Mono's drawing library does not allow.
            BeginInvoke(new MethodInvoker(scanDevice));
        }

        #endregion

        #region oneLedStatus(byte caseChoice)

        /// <summary>
        /// Sets the colour of one LED, repaints it at once and stores ledSelectFg in the matching
        /// led_flag entry; _scanDevice calls it with Green and true for each gear it numbers.
        /// </summary>
        private void oneLedStatus(byte caseChoice, Color ledBkColor, bool ledSelectFg)
        {

            // The switch has no default, so a caseChoice from 64 to 255 changes no LED and no
            // flag.
            switch(caseChoice)
            {
                case (0):
                    // The colour is painted before the flag is stored, in the same order in each
                    // of the 64 cases.
                    led0.BackColor = ledBkColor;
                    led0.Update();
                    led_flag[0] = ledSelectFg;
                    break;
                case (1):
                    led1.BackColor = ledBkColor;
                    led1.Update();
                    led_flag[1] = ledSelectFg;
                    break;
                case (2):
                    led2.BackColor = ledBkColor;
                    led2.Update();
                    led_flag[2] = ledSelectFg;
                    break;
                case (3):
                    led3.BackColor = ledBkColor;
                    led3.Update();
                    led_flag[3] = ledSelectFg;
                    break;
                case (4):
                    led4.BackColor = ledBkColor;
                    led4.Update();
                    led_flag[4] = ledSelectFg;
                    break;
                case (5):
                    led5.BackColor = ledBkColor;
                    led5.Update();
                    led_flag[5] = ledSelectFg;
                    break;
                case (6):
                    led6.BackColor = ledBkColor;
                    led6.Update();
                    led_flag[6] = ledSelectFg;
                    break;
                case (7):
                    led7.BackColor = ledBkColor;
                    led7.Update();
                    led_flag[7] = ledSelectFg;
                    break;
                case (8):
                    led8.BackColor = ledBkColor;
                    led8.Update();
                    led_flag[8] = ledSelectFg;
                    break;
                case (9):
                    led9.BackColor = ledBkColor;
                    led9.Update();
                    led_flag[9] = ledSelectFg;
                    break;
                case (10):
                    led10.BackColor = ledBkColor;
                    led10.Update();
                    led_flag[10] = ledSelectFg;
                    break;
                case (11):
                    led11.BackColor = ledBkColor;
                    led11.Update();
                    led_flag[11] = ledSelectFg;
                    break;
                case (12):
                    led12.BackColor = ledBkColor;
                    led12.Update();
                    led_flag[12] = ledSelectFg;
                    break;
                case (13):
                    led13.BackColor = ledBkColor;
                    led13.Update();
                    led_flag[13] = ledSelectFg;
                    break;
                case (14):
                    led14.BackColor = ledBkColor;
                    led14.Update();
                    led_flag[14] = ledSelectFg;
                    break;
                case (15):
                    led15.BackColor = ledBkColor;
                    led15.Update();
                    led_flag[15] = ledSelectFg;
                    break;
                case (16):
                    led16.BackColor = ledBkColor;
                    led16.Update();
                    led_flag[16] = ledSelectFg;
                    break;
                case (17):
                    led17.BackColor = ledBkColor;
                    led17.Update();
                    led_flag[17] = ledSelectFg;
                    break;
                case (18):
                    led18.BackColor = ledBkColor;
                    led18.Update();
                    led_flag[18] = ledSelectFg;
                    break;
                case (19):
                    led19.BackColor = ledBkColor;
                    led19.Update();
                    led_flag[19] = ledSelectFg;
                    break;
                case (20):
                    led20.BackColor = ledBkColor;
                    led20.Update();
                    led_flag[20] = ledSelectFg;
                    break;
                case (21):
                    led21.BackColor = ledBkColor;
                    led21.Update();
                    led_flag[21] = ledSelectFg;
                    break;
                case (22):
                    led22.BackColor = ledBkColor;
                    led22.Update();
                    led_flag[22] = ledSelectFg;
                    break;
                case (23):
                    led23.BackColor = ledBkColor;
                    led23.Update();
                    led_flag[23] = ledSelectFg;
                    break;
                case (24):
                    led24.BackColor = ledBkColor;
                    led24.Update();
                    led_flag[24] = ledSelectFg;
                    break;
                case (25):
                    led25.BackColor = ledBkColor;
                    led25.Update();
                    led_flag[25] = ledSelectFg;
                    break;
                case (26):
                    led26.BackColor = ledBkColor;
                    led26.Update();
                    led_flag[26] = ledSelectFg;
                    break;
                case (27):
                    led27.BackColor = ledBkColor;
                    led27.Update();
                    led_flag[27] = ledSelectFg;
                    break;
                case (28):
                    led28.BackColor = ledBkColor;
                    led28.Update();
                    led_flag[28] = ledSelectFg;
                    break;
                case (29):
                    led29.BackColor = ledBkColor;
                    led29.Update();
                    led_flag[29] = ledSelectFg;
                    break;
                case (30):
                    led30.BackColor = ledBkColor;
                    led30.Update();
                    led_flag[30] = ledSelectFg;
                    break;
                case (31):
                    led31.BackColor = ledBkColor;
                    led31.Update();
                    led_flag[31] = ledSelectFg;
                    break;
                case (32):
                    led32.BackColor = ledBkColor;
                    led32.Update();
                    led_flag[32] = ledSelectFg;
                    break;
                case (33):
                    led33.BackColor = ledBkColor;
                    led33.Update();
                    led_flag[33] = ledSelectFg;
                    break;
                case (34):
                    led34.BackColor = ledBkColor;
                    led34.Update();
                    led_flag[34] = ledSelectFg;
                    break;
                case (35):
                    led35.BackColor = ledBkColor;
                    led35.Update();
                    led_flag[35] = ledSelectFg;
                    break;
                case (36):
                    led36.BackColor = ledBkColor;
                    led36.Update();
                    led_flag[36] = ledSelectFg;
                    break;
                case (37):
                    led37.BackColor = ledBkColor;
                    led37.Update();
                    led_flag[37] = ledSelectFg;
                    break;
                case (38):
                    led38.BackColor = ledBkColor;
                    led38.Update();
                    led_flag[38] = ledSelectFg;
                    break;
                case (39):
                    led39.BackColor = ledBkColor;
                    led39.Update();
                    led_flag[39] = ledSelectFg;
                    break;
                case (40):
                    led40.BackColor = ledBkColor;
                    led40.Update();
                    led_flag[40] = ledSelectFg;
                    break;
                case (41):
                    led41.BackColor = ledBkColor;
                    led41.Update();
                    led_flag[41] = ledSelectFg;
                    break;
                case (42):
                    led42.BackColor = ledBkColor;
                    led42.Update();
                    led_flag[42] = ledSelectFg;
                    break;
                case (43):
                    led43.BackColor = ledBkColor;
                    led43.Update();
                    led_flag[43] = ledSelectFg;
                    break;
                case (44):
                    led44.BackColor = ledBkColor;
                    led44.Update();
                    led_flag[44] = ledSelectFg;
                    break;
                case (45):
                    led45.BackColor = ledBkColor;
                    led45.Update();
                    led_flag[45] = ledSelectFg;
                    break;
                case (46):
                    led46.BackColor = ledBkColor;
                    led46.Update();
                    led_flag[46] = ledSelectFg;
                    break;
                case (47):
                    led47.BackColor = ledBkColor;
                    led47.Update();
                    led_flag[47] = ledSelectFg;
                    break;
                case (48):
                    led48.BackColor = ledBkColor;
                    led48.Update();
                    led_flag[48] = ledSelectFg;
                    break;
                case (49):
                    led49.BackColor = ledBkColor;
                    led49.Update();
                    led_flag[49] = ledSelectFg;
                    break;
                case (50):
                    led50.BackColor = ledBkColor;
                    led50.Update();
                    led_flag[50] = ledSelectFg;
                    break;
                case (51):
                    led51.BackColor = ledBkColor;
                    led51.Update();
                    led_flag[51] = ledSelectFg;
                    break;
                case (52):
                    led52.BackColor = ledBkColor;
                    led52.Update();
                    led_flag[52] = ledSelectFg;
                    break;
                case (53):
                    led53.BackColor = ledBkColor;
                    led53.Update();
                    led_flag[53] = ledSelectFg;
                    break;
                case (54):
                    led54.BackColor = ledBkColor;
                    led54.Update();
                    led_flag[54] = ledSelectFg;
                    break;
                case (55):
                    led55.BackColor = ledBkColor;
                    led55.Update();
                    led_flag[55] = ledSelectFg;
                    break;
                case (56):
                    led56.BackColor = ledBkColor;
                    led56.Update();
                    led_flag[56] = ledSelectFg;
                    break;
                case (57):
                    led57.BackColor = ledBkColor;
                    led57.Update();
                    led_flag[57] = ledSelectFg;
                    break;
                case (58):
                    led58.BackColor = ledBkColor;
                    led58.Update();
                    led_flag[58] = ledSelectFg;
                    break;
                case (59):
                    led59.BackColor = ledBkColor;
                    led59.Update();
                    led_flag[59] = ledSelectFg;
                    break;
                case (60):
                    led60.BackColor = ledBkColor;
                    led60.Update();
                    led_flag[60] = ledSelectFg;
                    break;
                case (61):
                    led61.BackColor = ledBkColor;
                    led61.Update();
                    led_flag[61] = ledSelectFg;
                    break;
                case (62):
                    led62.BackColor = ledBkColor;
                    led62.Update();
                    led_flag[62] = ledSelectFg;
                    break;
                case (63):
                    led63.BackColor = ledBkColor;
                    led63.Update();
                    led_flag[63] = ledSelectFg;
                    break;
            }
        }

        #endregion
    }
}
