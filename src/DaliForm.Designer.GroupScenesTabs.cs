/*
 * Sets layout, ranges and click handlers for the status, console, Group and Scenes controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GenericHid
{
    public partial class DaliForm : Form
    {
        /// <summary>
        /// Expects every control it touches to exist already, since it only sets properties and
        /// attaches handlers and creates none.
        /// </summary>
        private void InitializeComponentPart3()
        {
            //
            // label23
            //
            this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(112, 20);
            this.label23.TabIndex = 0;
            this.label23.Text = "Power failure:";
            //
            // label22
            //
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(63, 199);
            this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(180, 20);
            this.label22.TabIndex = 0;
            this.label22.Text = "Missing short address:";
            //
            // label21
            //
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(144, 179);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(102, 20);
            this.label21.TabIndex = 0;
            this.label21.Text = "Reset State:";
            //
            // label20
            //
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(144, 159);
            this.label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(97, 20);
            this.label20.TabIndex = 0;
            this.label20.Text = "Fade ready:";
            //
            // label19
            //
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(159, 139);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(94, 20);
            this.label19.TabIndex = 0;
            this.label19.Text = "Limit Error:";
            //
            // label18
            //
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(81, 119);
            this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(163, 20);
            this.label18.TabIndex = 0;
            this.label18.Text = "Lamp arc power on: ";
            //
            // label17
            //
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(140, 99);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(107, 20);
            this.label17.TabIndex = 0;
            this.label17.Text = "Lamp failure:";
            //
            // label16
            //
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(112, 79);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(135, 20);
            this.label16.TabIndex = 0;
            this.label16.Text = "Status of ballast:";
            //
            // Query
            //
            this.Query.Enabled = false;
            this.Query.Location = new System.Drawing.Point(281, 18);
            this.Query.Margin = new System.Windows.Forms.Padding(4);
            this.Query.Name = "Query";
            this.Query.Size = new System.Drawing.Size(88, 31);
            this.Query.TabIndex = 3;
            this.Query.Text = "Query";
            this.Query.UseVisualStyleBackColor = true;
            this.Query.Click += new System.EventHandler(this.Query_Click);
            //
            // label15
            //
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 50);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(107, 20);
            this.label15.TabIndex = 0;
            this.label15.Text = "Device Type:";
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 22);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(71, 20);
            this.label13.TabIndex = 0;
            this.label13.Text = "Version:";
            //
            // groupBox11
            //
            this.groupBox11.Controls.Add(this.groupBox15);
            this.groupBox11.Controls.Add(this.label78);
            this.groupBox11.Controls.Add(this.sceneChangeTime);
            this.groupBox11.Controls.Add(this.label77);
            this.groupBox11.Controls.Add(this.checkAuto);
            this.groupBox11.Controls.Add(this.goToSence);
            this.groupBox11.Controls.Add(this.button15);
            this.groupBox11.Controls.Add(this.button14);
            this.groupBox11.Controls.Add(this.button13);
            this.groupBox11.Controls.Add(this.button5);
            this.groupBox11.Controls.Add(this.button4);
            this.groupBox11.Controls.Add(this.button6);
            this.groupBox11.Controls.Add(this.button7);
            this.groupBox11.Controls.Add(this.OFF);
            this.groupBox11.Location = new System.Drawing.Point(435, 15);
            this.groupBox11.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox11.Size = new System.Drawing.Size(601, 385);
            this.groupBox11.TabIndex = 1;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Console";
            //
            // groupBox15
            //
            this.groupBox15.Controls.Add(this.radioButton3);
            this.groupBox15.Controls.Add(this.radioButton2);
            this.groupBox15.Controls.Add(this.radioButton1);
            this.groupBox15.Controls.Add(this.textBox44);
            this.groupBox15.Controls.Add(this.vScrollBar1);
            this.groupBox15.Controls.Add(this.button12);
            this.groupBox15.Controls.Add(this.button11);
            this.groupBox15.Controls.Add(this.button10);
            this.groupBox15.Controls.Add(this.button9);
            this.groupBox15.Controls.Add(this.button8);
            this.groupBox15.Location = new System.Drawing.Point(407, 12);
            this.groupBox15.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox15.Size = new System.Drawing.Size(187, 368);
            this.groupBox15.TabIndex = 11;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Master dimming curve tick";
            //
            // radioButton3
            //
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(13, 334);
            this.radioButton3.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(162, 24);
            this.radioButton3.TabIndex = 14;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "Exponential curve";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            //
            // radioButton2
            //
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(13, 300);
            this.radioButton2.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(164, 24);
            this.radioButton2.TabIndex = 13;
            this.radioButton2.Text = "Logarithmic curve";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            //
            // radioButton1
            //
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(13, 266);
            this.radioButton1.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(108, 24);
            this.radioButton1.TabIndex = 13;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Line curve";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            //
            // textBox44
            //
            this.textBox44.Location = new System.Drawing.Point(20, 230);
            this.textBox44.Margin = new System.Windows.Forms.Padding(4);
            this.textBox44.Name = "textBox44";
            this.textBox44.ReadOnly = true;
            this.textBox44.Size = new System.Drawing.Size(49, 26);
            this.textBox44.TabIndex = 12;
            this.textBox44.Text = "0%";
            this.textBox44.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // vScrollBar1
            //
            this.vScrollBar1.LargeChange = 1;
            this.vScrollBar1.Location = new System.Drawing.Point(32, 46);
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new System.Drawing.Size(20, 180);
            this.vScrollBar1.TabIndex = 11;
            this.vScrollBar1.Value = 100;
            this.vScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar1_Scroll);
            //
            // button12
            //
            this.button12.Location = new System.Drawing.Point(104, 46);
            this.button12.Margin = new System.Windows.Forms.Padding(4);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(67, 35);
            this.button12.TabIndex = 4;
            this.button12.Text = "100%";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            //
            // button11
            //
            this.button11.Location = new System.Drawing.Point(104, 90);
            this.button11.Margin = new System.Windows.Forms.Padding(4);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(67, 35);
            this.button11.TabIndex = 5;
            this.button11.Text = "75%";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            //
            // button10
            //
            this.button10.Location = new System.Drawing.Point(104, 134);
            this.button10.Margin = new System.Windows.Forms.Padding(4);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(67, 35);
            this.button10.TabIndex = 3;
            this.button10.Text = "50%";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            //
            // button9
            //
            this.button9.Location = new System.Drawing.Point(104, 178);
            this.button9.Margin = new System.Windows.Forms.Padding(4);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(67, 35);
            this.button9.TabIndex = 1;
            this.button9.Text = "25%";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            //
            // button8
            //
            this.button8.Location = new System.Drawing.Point(103, 221);
            this.button8.Margin = new System.Windows.Forms.Padding(4);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(67, 35);
            this.button8.TabIndex = 2;
            this.button8.Text = "0%";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            //
            // label78
            //
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(233, 342);
            this.label78.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(97, 20);
            this.label78.TabIndex = 8;
            this.label78.Text = "S (1-65535)";
            //
            // sceneChangeTime
            //
            this.sceneChangeTime.Location = new System.Drawing.Point(143, 340);
            this.sceneChangeTime.Margin = new System.Windows.Forms.Padding(4);
            this.sceneChangeTime.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.sceneChangeTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sceneChangeTime.Name = "sceneChangeTime";
            this.sceneChangeTime.Size = new System.Drawing.Size(83, 26);
            this.sceneChangeTime.TabIndex = 7;
            this.sceneChangeTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            //
            // label77
            //
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(17, 344);
            this.label77.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(110, 20);
            this.label77.TabIndex = 6;
            this.label77.Text = "Time interval:";
            //
            // checkAuto
            //
            this.checkAuto.AutoSize = true;
            this.checkAuto.Location = new System.Drawing.Point(259, 286);
            this.checkAuto.Margin = new System.Windows.Forms.Padding(4);
            this.checkAuto.Name = "checkAuto";
            this.checkAuto.Size = new System.Drawing.Size(126, 24);
            this.checkAuto.TabIndex = 5;
            this.checkAuto.Text = "Auto Scenes";
            this.checkAuto.UseVisualStyleBackColor = true;
            this.checkAuto.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged_1);
            //
            // goToSence
            //
            this.goToSence.FormattingEnabled = true;
            this.goToSence.Location = new System.Drawing.Point(191, 284);
            this.goToSence.Margin = new System.Windows.Forms.Padding(4);
            this.goToSence.Name = "goToSence";
            this.goToSence.Size = new System.Drawing.Size(52, 28);
            this.goToSence.TabIndex = 4;
            this.goToSence.Text = "0";
            this.goToSence.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            //
            // button15
            //
            this.button15.Location = new System.Drawing.Point(23, 276);
            this.button15.Margin = new System.Windows.Forms.Padding(4);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(160, 44);
            this.button15.TabIndex = 0;
            this.button15.Text = "GO TO SCENES";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            //
            // button14
            //
            this.button14.Location = new System.Drawing.Point(204, 205);
            this.button14.Margin = new System.Windows.Forms.Padding(4);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(188, 44);
            this.button14.TabIndex = 0;
            this.button14.Text = "Step Down And OFF";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            //
            // button13
            //
            this.button13.Location = new System.Drawing.Point(23, 205);
            this.button13.Margin = new System.Windows.Forms.Padding(4);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(160, 44);
            this.button13.TabIndex = 0;
            this.button13.Text = "ON And Step Up";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            //
            // button5
            //
            this.button5.Location = new System.Drawing.Point(159, 140);
            this.button5.Margin = new System.Windows.Forms.Padding(4);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(81, 44);
            this.button5.TabIndex = 0;
            this.button5.Text = "DOWN";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            //
            // button4
            //
            this.button4.Location = new System.Drawing.Point(159, 38);
            this.button4.Margin = new System.Windows.Forms.Padding(4);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(81, 44);
            this.button4.TabIndex = 0;
            this.button4.Text = "UP";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            //
            // button6
            //
            this.button6.Location = new System.Drawing.Point(248, 89);
            this.button6.Margin = new System.Windows.Forms.Padding(4);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(81, 44);
            this.button6.TabIndex = 0;
            this.button6.Text = "MAX";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            //
            // button7
            //
            this.button7.Location = new System.Drawing.Point(69, 89);
            this.button7.Margin = new System.Windows.Forms.Padding(4);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(81, 44);
            this.button7.TabIndex = 0;
            this.button7.Text = "MIN";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            //
            // OFF
            //
            this.OFF.Location = new System.Drawing.Point(159, 89);
            this.OFF.Margin = new System.Windows.Forms.Padding(4);
            this.OFF.Name = "OFF";
            this.OFF.Size = new System.Drawing.Size(81, 44);
            this.OFF.TabIndex = 0;
            this.OFF.Text = "OFF";
            this.OFF.UseVisualStyleBackColor = true;
            this.OFF.Click += new System.EventHandler(this.OFF_Click);
            //
            // groupBox5
            //
            this.groupBox5.Controls.Add(this.comboBox1);
            this.groupBox5.Controls.Add(this.checkBox2);
            this.groupBox5.Controls.Add(this.checkBox1);
            this.groupBox5.Location = new System.Drawing.Point(11, 15);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox5.Size = new System.Drawing.Size(188, 122);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Address choices";
            //
            // comboBox1
            //
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(112, 78);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox1.MaxDropDownItems = 15;
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(52, 28);
            this.comboBox1.TabIndex = 4;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            //
            // checkBox2
            //
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(12, 80);
            this.checkBox2.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(77, 24);
            this.checkBox2.TabIndex = 2;
            this.checkBox2.Text = "Group";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            //
            // checkBox1
            //
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(12, 36);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(108, 24);
            this.checkBox1.TabIndex = 2;
            this.checkBox1.Text = "Broadcast";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(405, 706);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 20);
            this.label4.TabIndex = 0;
            this.label4.Text = "Link status:";
            //
            // tabPage2
            //
            this.tabPage2.BackColor = System.Drawing.Color.Transparent;
            this.tabPage2.Controls.Add(this.label85);
            this.tabPage2.Controls.Add(this.addAddr);
            this.tabPage2.Controls.Add(this.Save);
            this.tabPage2.Controls.Add(this.read);
            this.tabPage2.Controls.Add(this.textG8To15);
            this.tabPage2.Controls.Add(this.textG0To7);
            this.tabPage2.Controls.Add(this.group15);
            this.tabPage2.Controls.Add(this.group7);
            this.tabPage2.Controls.Add(this.group14);
            this.tabPage2.Controls.Add(this.group6);
            this.tabPage2.Controls.Add(this.group13);
            this.tabPage2.Controls.Add(this.group5);
            this.tabPage2.Controls.Add(this.group12);
            this.tabPage2.Controls.Add(this.group4);
            this.tabPage2.Controls.Add(this.group11);
            this.tabPage2.Controls.Add(this.group3);
            this.tabPage2.Controls.Add(this.group10);
            this.tabPage2.Controls.Add(this.group2);
            this.tabPage2.Controls.Add(this.group9);
            this.tabPage2.Controls.Add(this.group1);
            this.tabPage2.Controls.Add(this.group8);
            this.tabPage2.Controls.Add(this.group0);
            this.tabPage2.Controls.Add(this.label26);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage2.Size = new System.Drawing.Size(1049, 739);
            this.tabPage2.TabIndex = 6;
            this.tabPage2.Text = "Group";
            this.tabPage2.UseVisualStyleBackColor = true;
            //
            // label85
            //
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(255, 74);
            this.label85.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(54, 20);
            this.label85.TabIndex = 89;
            this.label85.Text = "(0-63)";
            //
            // addAddr
            //
            this.addAddr.Location = new System.Drawing.Point(191, 66);
            this.addAddr.Margin = new System.Windows.Forms.Padding(4);
            this.addAddr.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.addAddr.Name = "addAddr";
            this.addAddr.Size = new System.Drawing.Size(51, 26);
            this.addAddr.TabIndex = 6;
            this.addAddr.ValueChanged += new System.EventHandler(this.addAddr_ValueChanged);
            //
            // Save
            //
            this.Save.Location = new System.Drawing.Point(487, 462);
            this.Save.Margin = new System.Windows.Forms.Padding(4);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(100, 29);
            this.Save.TabIndex = 4;
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = true;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            //
            // read
            //
            this.read.Location = new System.Drawing.Point(253, 462);
            this.read.Margin = new System.Windows.Forms.Padding(4);
            this.read.Name = "read";
            this.read.Size = new System.Drawing.Size(100, 29);
            this.read.TabIndex = 4;
            this.read.Text = "Read";
            this.read.UseVisualStyleBackColor = true;
            this.read.Click += new System.EventHandler(this.read_Click);
            //
            // textG8To15
            //
            this.textG8To15.BackColor = System.Drawing.SystemColors.Control;
            this.textG8To15.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textG8To15.Location = new System.Drawing.Point(505, 410);
            this.textG8To15.Margin = new System.Windows.Forms.Padding(4);
            this.textG8To15.Name = "textG8To15";
            this.textG8To15.Size = new System.Drawing.Size(96, 26);
            this.textG8To15.TabIndex = 3;
            //
            // textG0To7
            //
            this.textG0To7.BackColor = System.Drawing.SystemColors.Control;
            this.textG0To7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textG0To7.Location = new System.Drawing.Point(273, 410);
            this.textG0To7.Margin = new System.Windows.Forms.Padding(4);
            this.textG0To7.Name = "textG0To7";
            this.textG0To7.Size = new System.Drawing.Size(92, 26);
            this.textG0To7.TabIndex = 3;
            //
            // group15
            //
            this.group15.AutoSize = true;
            this.group15.Location = new System.Drawing.Point(483, 369);
            this.group15.Margin = new System.Windows.Forms.Padding(4);
            this.group15.Name = "group15";
            this.group15.Size = new System.Drawing.Size(95, 24);
            this.group15.TabIndex = 2;
            this.group15.Text = "Group15";
            this.group15.UseVisualStyleBackColor = true;
            this.group15.CheckedChanged += new System.EventHandler(this.group15_CheckedChanged);
            //
            // group7
            //
            this.group7.AutoSize = true;
            this.group7.Location = new System.Drawing.Point(259, 369);
            this.group7.Margin = new System.Windows.Forms.Padding(4);
            this.group7.Name = "group7";
            this.group7.Size = new System.Drawing.Size(86, 24);
            this.group7.TabIndex = 2;
            this.group7.Text = "Group7";
            this.group7.UseVisualStyleBackColor = true;
            this.group7.CheckedChanged += new System.EventHandler(this.group7_CheckedChanged);
            //
            // group14
            //
            this.group14.AutoSize = true;
            this.group14.Location = new System.Drawing.Point(483, 336);
            this.group14.Margin = new System.Windows.Forms.Padding(4);
            this.group14.Name = "group14";
            this.group14.Size = new System.Drawing.Size(95, 24);
            this.group14.TabIndex = 2;
            this.group14.Text = "Group14";
            this.group14.UseVisualStyleBackColor = true;
            this.group14.CheckedChanged += new System.EventHandler(this.group14_CheckedChanged);
            //
            // group6
            //
            this.group6.AutoSize = true;
            this.group6.Location = new System.Drawing.Point(259, 336);
            this.group6.Margin = new System.Windows.Forms.Padding(4);
            this.group6.Name = "group6";
            this.group6.Size = new System.Drawing.Size(86, 24);
            this.group6.TabIndex = 2;
            this.group6.Text = "Group6";
            this.group6.UseVisualStyleBackColor = true;
            this.group6.CheckedChanged += new System.EventHandler(this.group6_CheckedChanged);
            //
            // group13
            //
            this.group13.AutoSize = true;
            this.group13.Location = new System.Drawing.Point(483, 304);
            this.group13.Margin = new System.Windows.Forms.Padding(4);
            this.group13.Name = "group13";
            this.group13.Size = new System.Drawing.Size(95, 24);
            this.group13.TabIndex = 2;
            this.group13.Text = "Group13";
            this.group13.UseVisualStyleBackColor = true;
            this.group13.CheckedChanged += new System.EventHandler(this.group13_CheckedChanged);
            //
            // group5
            //
            this.group5.AutoSize = true;
            this.group5.Location = new System.Drawing.Point(259, 304);
            this.group5.Margin = new System.Windows.Forms.Padding(4);
            this.group5.Name = "group5";
            this.group5.Size = new System.Drawing.Size(86, 24);
            this.group5.TabIndex = 2;
            this.group5.Text = "Group5";
            this.group5.UseVisualStyleBackColor = true;
            this.group5.CheckedChanged += new System.EventHandler(this.group5_CheckedChanged);
            //
            // group12
            //
            this.group12.AutoSize = true;
            this.group12.Location = new System.Drawing.Point(483, 271);
            this.group12.Margin = new System.Windows.Forms.Padding(4);
            this.group12.Name = "group12";
            this.group12.Size = new System.Drawing.Size(95, 24);
            this.group12.TabIndex = 2;
            this.group12.Text = "Group12";
            this.group12.UseVisualStyleBackColor = true;
            this.group12.CheckedChanged += new System.EventHandler(this.group12_CheckedChanged);
            //
            // group4
            //
            this.group4.AutoSize = true;
            this.group4.Location = new System.Drawing.Point(259, 271);
            this.group4.Margin = new System.Windows.Forms.Padding(4);
            this.group4.Name = "group4";
            this.group4.Size = new System.Drawing.Size(86, 24);
            this.group4.TabIndex = 2;
            this.group4.Text = "Group4";
            this.group4.UseVisualStyleBackColor = true;
            this.group4.CheckedChanged += new System.EventHandler(this.group4_CheckedChanged);
            //
            // group11
            //
            this.group11.AutoSize = true;
            this.group11.Location = new System.Drawing.Point(483, 239);
            this.group11.Margin = new System.Windows.Forms.Padding(4);
            this.group11.Name = "group11";
            this.group11.Size = new System.Drawing.Size(95, 24);
            this.group11.TabIndex = 2;
            this.group11.Text = "Group11";
            this.group11.UseVisualStyleBackColor = true;
            this.group11.CheckedChanged += new System.EventHandler(this.group11_CheckedChanged);
            //
            // group3
            //
            this.group3.AutoSize = true;
            this.group3.Location = new System.Drawing.Point(259, 239);
            this.group3.Margin = new System.Windows.Forms.Padding(4);
            this.group3.Name = "group3";
            this.group3.Size = new System.Drawing.Size(86, 24);
            this.group3.TabIndex = 2;
            this.group3.Text = "Group3";
            this.group3.UseVisualStyleBackColor = true;
            this.group3.CheckedChanged += new System.EventHandler(this.group3_CheckedChanged);
            //
            // group10
            //
            this.group10.AutoSize = true;
            this.group10.Location = new System.Drawing.Point(483, 206);
            this.group10.Margin = new System.Windows.Forms.Padding(4);
            this.group10.Name = "group10";
            this.group10.Size = new System.Drawing.Size(95, 24);
            this.group10.TabIndex = 2;
            this.group10.Text = "Group10";
            this.group10.UseVisualStyleBackColor = true;
            this.group10.CheckedChanged += new System.EventHandler(this.group10_CheckedChanged);
            //
            // group2
            //
            this.group2.AutoSize = true;
            this.group2.Location = new System.Drawing.Point(259, 206);
            this.group2.Margin = new System.Windows.Forms.Padding(4);
            this.group2.Name = "group2";
            this.group2.Size = new System.Drawing.Size(86, 24);
            this.group2.TabIndex = 2;
            this.group2.Text = "Group2";
            this.group2.UseVisualStyleBackColor = true;
            this.group2.CheckedChanged += new System.EventHandler(this.group2_CheckedChanged);
            //
            // group9
            //
            this.group9.AutoSize = true;
            this.group9.Location = new System.Drawing.Point(483, 174);
            this.group9.Margin = new System.Windows.Forms.Padding(4);
            this.group9.Name = "group9";
            this.group9.Size = new System.Drawing.Size(86, 24);
            this.group9.TabIndex = 2;
            this.group9.Text = "Group9";
            this.group9.UseVisualStyleBackColor = true;
            this.group9.CheckedChanged += new System.EventHandler(this.group9_CheckedChanged);
            //
            // group1
            //
            this.group1.AutoSize = true;
            this.group1.Location = new System.Drawing.Point(259, 174);
            this.group1.Margin = new System.Windows.Forms.Padding(4);
            this.group1.Name = "group1";
            this.group1.Size = new System.Drawing.Size(86, 24);
            this.group1.TabIndex = 2;
            this.group1.Text = "Group1";
            this.group1.UseVisualStyleBackColor = true;
            this.group1.CheckedChanged += new System.EventHandler(this.group1_CheckedChanged);
            //
            // group8
            //
            this.group8.AutoSize = true;
            this.group8.Location = new System.Drawing.Point(483, 141);
            this.group8.Margin = new System.Windows.Forms.Padding(4);
            this.group8.Name = "group8";
            this.group8.Size = new System.Drawing.Size(86, 24);
            this.group8.TabIndex = 2;
            this.group8.Text = "Group8";
            this.group8.UseVisualStyleBackColor = true;
            this.group8.CheckedChanged += new System.EventHandler(this.group8_CheckedChanged);
            //
            // group0
            //
            this.group0.AutoSize = true;
            this.group0.Location = new System.Drawing.Point(259, 141);
            this.group0.Margin = new System.Windows.Forms.Padding(4);
            this.group0.Name = "group0";
            this.group0.Size = new System.Drawing.Size(86, 24);
            this.group0.TabIndex = 2;
            this.group0.Text = "Group0";
            this.group0.UseVisualStyleBackColor = true;
            this.group0.CheckedChanged += new System.EventHandler(this.group0_CheckedChanged);
            //
            // label26
            //
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(404, 414);
            this.label26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(88, 20);
            this.label26.TabIndex = 0;
            this.label26.Text = "Group8-15";
            //
            // label25
            //
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(181, 414);
            this.label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(79, 20);
            this.label25.TabIndex = 0;
            this.label25.Text = "Group0-7";
            //
            // label24
            //
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(84, 69);
            this.label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(88, 20);
            this.label24.TabIndex = 0;
            this.label24.Text = "Address：";
            //
            // tabSence
            //
            this.tabSence.BackColor = System.Drawing.Color.White;
            this.tabSence.Controls.Add(this.SenceSave);
            this.tabSence.Controls.Add(this.SenceRead);
            this.tabSence.Controls.Add(this.label36);
            this.tabSence.Controls.Add(this.label27);
            this.tabSence.Controls.Add(this.Choice);
            this.tabSence.Controls.Add(this.label44);
            this.tabSence.Controls.Add(this.label34);
            this.tabSence.Controls.Add(this.label43);
            this.tabSence.Controls.Add(this.label33);
            this.tabSence.Controls.Add(this.label42);
            this.tabSence.Controls.Add(this.label32);
            this.tabSence.Controls.Add(this.label41);
            this.tabSence.Controls.Add(this.label31);
            this.tabSence.Controls.Add(this.label40);
            this.tabSence.Controls.Add(this.label30);
            this.tabSence.Controls.Add(this.label39);
            this.tabSence.Controls.Add(this.label29);
            this.tabSence.Controls.Add(this.label38);
            this.tabSence.Controls.Add(this.label28);
            this.tabSence.Controls.Add(this.label37);
            this.tabSence.Controls.Add(this.label14);
            this.tabSence.Controls.Add(this.textBox16);
            this.tabSence.Controls.Add(this.textBox8);
            this.tabSence.Controls.Add(this.textBox15);
            this.tabSence.Controls.Add(this.textBox7);
            this.tabSence.Controls.Add(this.textBox14);
            this.tabSence.Controls.Add(this.textBox6);
            this.tabSence.Controls.Add(this.textBox13);
            this.tabSence.Controls.Add(this.textBox5);
            this.tabSence.Controls.Add(this.textBox12);
            this.tabSence.Controls.Add(this.textBox4);
            this.tabSence.Controls.Add(this.textBox11);
            this.tabSence.Controls.Add(this.textBox3);
            this.tabSence.Controls.Add(this.textBox10);
            this.tabSence.Controls.Add(this.textBox2);
            this.tabSence.Controls.Add(this.textBox9);
            this.tabSence.Controls.Add(this.Sence15);
            this.tabSence.Controls.Add(this.textBox1);
            this.tabSence.Controls.Add(this.Sence14);
            this.tabSence.Controls.Add(this.Sence7);
            this.tabSence.Controls.Add(this.Sence13);
            this.tabSence.Controls.Add(this.Sence6);
            this.tabSence.Controls.Add(this.Sence12);
            this.tabSence.Controls.Add(this.Sence5);
            this.tabSence.Controls.Add(this.Sence11);
            this.tabSence.Controls.Add(this.Sence4);
            this.tabSence.Controls.Add(this.Sence10);
            this.tabSence.Controls.Add(this.Sence3);
            this.tabSence.Controls.Add(this.Sence9);
            this.tabSence.Controls.Add(this.Sence2);
            this.tabSence.Controls.Add(this.hScrollBar16);
            this.tabSence.Controls.Add(this.Sence1);
            this.tabSence.Controls.Add(this.hScrollBar15);
            this.tabSence.Controls.Add(this.hScrollBar8);
            this.tabSence.Controls.Add(this.hScrollBar14);
            this.tabSence.Controls.Add(this.hScrollBar7);
            this.tabSence.Controls.Add(this.hScrollBar13);
            this.tabSence.Controls.Add(this.hScrollBar6);
            this.tabSence.Controls.Add(this.hScrollBar12);
            this.tabSence.Controls.Add(this.hScrollBar5);
            this.tabSence.Controls.Add(this.Sence8);
            this.tabSence.Controls.Add(this.hScrollBar4);
            this.tabSence.Controls.Add(this.Sence0);
            this.tabSence.Controls.Add(this.hScrollBar11);
            this.tabSence.Controls.Add(this.label35);
            this.tabSence.Controls.Add(this.hScrollBar3);
            this.tabSence.Controls.Add(this.hScrollBar10);
            this.tabSence.Controls.Add(this.Sence);
            this.tabSence.Controls.Add(this.hScrollBar9);
            this.tabSence.Controls.Add(this.hScrollBar2);
            this.tabSence.Controls.Add(this.hScrollBar1);
            this.tabSence.Location = new System.Drawing.Point(4, 29);
            this.tabSence.Margin = new System.Windows.Forms.Padding(4);
            this.tabSence.Name = "tabSence";
            this.tabSence.Padding = new System.Windows.Forms.Padding(4);
            this.tabSence.Size = new System.Drawing.Size(1049, 739);
            this.tabSence.TabIndex = 7;
            this.tabSence.Text = "Scenes";
            this.tabSence.UseVisualStyleBackColor = true;
            //
            // SenceSave
            //
            this.SenceSave.Location = new System.Drawing.Point(595, 629);
            this.SenceSave.Margin = new System.Windows.Forms.Padding(4);
            this.SenceSave.Name = "SenceSave";
            this.SenceSave.Size = new System.Drawing.Size(100, 29);
            this.SenceSave.TabIndex = 83;
            this.SenceSave.Text = "Save";
            this.SenceSave.UseVisualStyleBackColor = true;
            this.SenceSave.Click += new System.EventHandler(this.SenceSave_Click);
            //
            // SenceRead
            //
            this.SenceRead.Location = new System.Drawing.Point(335, 629);
            this.SenceRead.Margin = new System.Windows.Forms.Padding(4);
            this.SenceRead.Name = "SenceRead";
            this.SenceRead.Size = new System.Drawing.Size(100, 29);
            this.SenceRead.TabIndex = 83;
            this.SenceRead.Text = "Read";
            this.SenceRead.UseVisualStyleBackColor = true;
            this.SenceRead.Click += new System.EventHandler(this.SenceRead_Click);
            //
            // label36
            //
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(807, 211);
            this.label36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(106, 20);
            this.label36.TabIndex = 82;
            this.label36.Text = "light percent:";
            //
            // label27
            //
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(331, 211);
            this.label27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(106, 20);
            this.label27.TabIndex = 82;
            this.label27.Text = "light percent:";
            //
            // Choice
            //
            this.Choice.Controls.Add(this.label86);
            this.Choice.Controls.Add(this.GroupSence);
            this.Choice.Controls.Add(this.GroupChoice);
            this.Choice.Controls.Add(this.broaChoice);
            this.Choice.Controls.Add(this.indSence);
            this.Choice.Controls.Add(this.numericUpDown1);
            this.Choice.Location = new System.Drawing.Point(53, 26);
            this.Choice.Margin = new System.Windows.Forms.Padding(4);
            this.Choice.Name = "Choice";
            this.Choice.Padding = new System.Windows.Forms.Padding(4);
            this.Choice.Size = new System.Drawing.Size(292, 144);
            this.Choice.TabIndex = 81;
            this.Choice.TabStop = false;
            this.Choice.Text = "Address choice";
            //
            // label86
            //
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(232, 49);
            this.label86.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(54, 20);
            this.label86.TabIndex = 90;
            this.label86.Text = "(0-63)";
            //
            // GroupSence
            //
            this.GroupSence.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GroupSence.Enabled = false;
            this.GroupSence.FormattingEnabled = true;
            this.GroupSence.Location = new System.Drawing.Point(171, 100);
            this.GroupSence.Margin = new System.Windows.Forms.Padding(4);
            this.GroupSence.MaxDropDownItems = 15;
            this.GroupSence.Name = "GroupSence";
            this.GroupSence.Size = new System.Drawing.Size(52, 28);
            this.GroupSence.TabIndex = 80;
            this.GroupSence.SelectedIndexChanged += new System.EventHandler(this.GroupSence_SelectedIndexChanged);
            //
            // GroupChoice
            //
            this.GroupChoice.AutoSize = true;
            this.GroupChoice.Location = new System.Drawing.Point(41, 105);
            this.GroupChoice.Margin = new System.Windows.Forms.Padding(4);
            this.GroupChoice.Name = "GroupChoice";
            this.GroupChoice.Size = new System.Drawing.Size(82, 24);
            this.GroupChoice.TabIndex = 79;
            this.GroupChoice.Text = "Group:";
            this.GroupChoice.UseVisualStyleBackColor = true;
            this.GroupChoice.CheckedChanged += new System.EventHandler(this.GroupChoice_CheckedChanged);
            //
            // broaChoice
            //
            this.broaChoice.AutoSize = true;
            this.broaChoice.Location = new System.Drawing.Point(41, 74);
            this.broaChoice.Margin = new System.Windows.Forms.Padding(4);
            this.broaChoice.Name = "broaChoice";
            this.broaChoice.Size = new System.Drawing.Size(108, 24);
            this.broaChoice.TabIndex = 78;
            this.broaChoice.Text = "Broadcast";
            this.broaChoice.UseVisualStyleBackColor = true;
            this.broaChoice.CheckedChanged += new System.EventHandler(this.broaChoice_CheckedChanged);
            //
            // indSence
            //
            this.indSence.AutoSize = true;
            this.indSence.Location = new System.Drawing.Point(41, 41);
            this.indSence.Margin = new System.Windows.Forms.Padding(4);
            this.indSence.Name = "indSence";
            this.indSence.Size = new System.Drawing.Size(110, 24);
            this.indSence.TabIndex = 77;
            this.indSence.Text = "Address：";
            this.indSence.UseVisualStyleBackColor = true;
            this.indSence.CheckedChanged += new System.EventHandler(this.indSence_CheckedChanged);
            //
            // numericUpDown1
            //
            this.numericUpDown1.Enabled = false;
            this.numericUpDown1.Location = new System.Drawing.Point(173, 41);
            this.numericUpDown1.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(51, 26);
            this.numericUpDown1.TabIndex = 76;
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            //
            // label44
            //
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(540, 551);
            this.label44.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(32, 20);
            this.label44.TabIndex = 74;
            this.label44.Text = "15:";
            //
            // label34
            //
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(65, 551);
            this.label34.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(23, 20);
            this.label34.TabIndex = 74;
            this.label34.Text = "7:";
            //
            // label43
            //
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(540, 509);
            this.label43.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(32, 20);
            this.label43.TabIndex = 74;
            this.label43.Text = "14:";
            //
            // label33
            //
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(65, 509);
            this.label33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(23, 20);
            this.label33.TabIndex = 74;
            this.label33.Text = "6:";
            //
            // label42
            //
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(540, 466);
            this.label42.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(32, 20);
            this.label42.TabIndex = 74;
            this.label42.Text = "13:";
            //
            // label32
            //
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(65, 466);
            this.label32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(23, 20);
            this.label32.TabIndex = 74;
            this.label32.Text = "5:";
            //
            // label41
            //
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(540, 424);
            this.label41.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(32, 20);
            this.label41.TabIndex = 74;
            this.label41.Text = "12:";
            //
            // label31
            //
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(65, 424);
            this.label31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(23, 20);
            this.label31.TabIndex = 74;
            this.label31.Text = "4:";
            //
            // label40
            //
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(540, 381);
            this.label40.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(32, 20);
            this.label40.TabIndex = 74;
            this.label40.Text = "11:";
            //
            // label30
            //
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(65, 381);
            this.label30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(23, 20);
            this.label30.TabIndex = 74;
            this.label30.Text = "3:";
            //
            // label39
            //
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(540, 339);
            this.label39.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(32, 20);
            this.label39.TabIndex = 74;
            this.label39.Text = "10:";
            //
            // label29
            //
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(65, 339);
            this.label29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(23, 20);
            this.label29.TabIndex = 74;
            this.label29.Text = "2:";
            //
            // label38
            //
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(540, 296);
            this.label38.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(23, 20);
            this.label38.TabIndex = 74;
            this.label38.Text = "9:";
            //
            // label28
            //
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(65, 296);
            this.label28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(23, 20);
            this.label28.TabIndex = 74;
            this.label28.Text = "1:";
            //
            // label37
            //
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(540, 254);
            this.label37.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(23, 20);
            this.label37.TabIndex = 74;
            this.label37.Text = "8:";
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(65, 254);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(23, 20);
            this.label14.TabIndex = 74;
            this.label14.Text = "0:";
            //
            // textBox16
            //
            this.textBox16.Location = new System.Drawing.Point(627, 548);
            this.textBox16.Margin = new System.Windows.Forms.Padding(4);
            this.textBox16.Name = "textBox16";
            this.textBox16.ReadOnly = true;
            this.textBox16.Size = new System.Drawing.Size(53, 26);
            this.textBox16.TabIndex = 73;
            this.textBox16.Text = "OFF";
            //
            // textBox8
            //
            this.textBox8.Location = new System.Drawing.Point(151, 548);
            this.textBox8.Margin = new System.Windows.Forms.Padding(4);
            this.textBox8.Name = "textBox8";
            this.textBox8.ReadOnly = true;
            this.textBox8.Size = new System.Drawing.Size(53, 26);
            this.textBox8.TabIndex = 73;
            this.textBox8.Text = "OFF";
            //
            // textBox15
            //
            this.textBox15.Location = new System.Drawing.Point(627, 505);
            this.textBox15.Margin = new System.Windows.Forms.Padding(4);
            this.textBox15.Name = "textBox15";
            this.textBox15.ReadOnly = true;
            this.textBox15.Size = new System.Drawing.Size(53, 26);
            this.textBox15.TabIndex = 73;
            this.textBox15.Text = "OFF";
            //
            // textBox7
            //
            this.textBox7.Location = new System.Drawing.Point(151, 505);
            this.textBox7.Margin = new System.Windows.Forms.Padding(4);
            this.textBox7.Name = "textBox7";
            this.textBox7.ReadOnly = true;
            this.textBox7.Size = new System.Drawing.Size(53, 26);
            this.textBox7.TabIndex = 73;
            this.textBox7.Text = "OFF";
            //
            // textBox14
            //
            this.textBox14.Location = new System.Drawing.Point(627, 462);
            this.textBox14.Margin = new System.Windows.Forms.Padding(4);
            this.textBox14.Name = "textBox14";
            this.textBox14.ReadOnly = true;
            this.textBox14.Size = new System.Drawing.Size(53, 26);
            this.textBox14.TabIndex = 73;
            this.textBox14.Text = "OFF";
            //
            // textBox6
            //
            this.textBox6.Location = new System.Drawing.Point(151, 462);
            this.textBox6.Margin = new System.Windows.Forms.Padding(4);
            this.textBox6.Name = "textBox6";
            this.textBox6.ReadOnly = true;
            this.textBox6.Size = new System.Drawing.Size(53, 26);
            this.textBox6.TabIndex = 73;
            this.textBox6.Text = "OFF";
            //
            // textBox13
            //
            this.textBox13.Location = new System.Drawing.Point(627, 420);
            this.textBox13.Margin = new System.Windows.Forms.Padding(4);
            this.textBox13.Name = "textBox13";
            this.textBox13.ReadOnly = true;
            this.textBox13.Size = new System.Drawing.Size(53, 26);
            this.textBox13.TabIndex = 73;
            this.textBox13.Text = "OFF";
            //
            // textBox5
            //
            this.textBox5.Location = new System.Drawing.Point(151, 420);
            this.textBox5.Margin = new System.Windows.Forms.Padding(4);
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.Size = new System.Drawing.Size(53, 26);
            this.textBox5.TabIndex = 73;
            this.textBox5.Text = "OFF";
            //
            // textBox12
            //
            this.textBox12.Location = new System.Drawing.Point(627, 378);
            this.textBox12.Margin = new System.Windows.Forms.Padding(4);
            this.textBox12.Name = "textBox12";
            this.textBox12.ReadOnly = true;
            this.textBox12.Size = new System.Drawing.Size(53, 26);
            this.textBox12.TabIndex = 73;
            this.textBox12.Text = "OFF";
            //
            // textBox4
            //
            this.textBox4.Location = new System.Drawing.Point(151, 378);
            this.textBox4.Margin = new System.Windows.Forms.Padding(4);
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new System.Drawing.Size(53, 26);
            this.textBox4.TabIndex = 73;
            this.textBox4.Text = "OFF";
            //
            // textBox11
            //
            this.textBox11.Location = new System.Drawing.Point(627, 335);
            this.textBox11.Margin = new System.Windows.Forms.Padding(4);
            this.textBox11.Name = "textBox11";
            this.textBox11.ReadOnly = true;
            this.textBox11.Size = new System.Drawing.Size(53, 26);
            this.textBox11.TabIndex = 73;
            this.textBox11.Text = "OFF";
            //
            // textBox3
            //
            this.textBox3.Location = new System.Drawing.Point(151, 335);
            this.textBox3.Margin = new System.Windows.Forms.Padding(4);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(53, 26);
            this.textBox3.TabIndex = 73;
            this.textBox3.Text = "OFF";
            //
            // textBox10
            //
            this.textBox10.Location = new System.Drawing.Point(627, 292);
            this.textBox10.Margin = new System.Windows.Forms.Padding(4);
            this.textBox10.Name = "textBox10";
            this.textBox10.ReadOnly = true;
            this.textBox10.Size = new System.Drawing.Size(53, 26);
            this.textBox10.TabIndex = 73;
            this.textBox10.Text = "OFF";
            //
            // textBox2
            //
            this.textBox2.Location = new System.Drawing.Point(151, 292);
            this.textBox2.Margin = new System.Windows.Forms.Padding(4);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(53, 26);
            this.textBox2.TabIndex = 73;
            this.textBox2.Text = "OFF";
            //
            // textBox9
            //
            this.textBox9.Location = new System.Drawing.Point(627, 250);
            this.textBox9.Margin = new System.Windows.Forms.Padding(4);
            this.textBox9.Name = "textBox9";
            this.textBox9.ReadOnly = true;
            this.textBox9.Size = new System.Drawing.Size(53, 26);
            this.textBox9.TabIndex = 73;
            this.textBox9.Text = "OFF";
            //
            // Sence15
            //
            this.Sence15.AutoSize = true;
            this.Sence15.Location = new System.Drawing.Point(587, 552);
            this.Sence15.Margin = new System.Windows.Forms.Padding(4);
            this.Sence15.Name = "Sence15";
            this.Sence15.Size = new System.Drawing.Size(18, 17);
            this.Sence15.TabIndex = 72;
            this.Sence15.UseVisualStyleBackColor = true;
            this.Sence15.CheckedChanged += new System.EventHandler(this.Sence15_CheckedChanged);
            //
            // textBox1
            //
            this.textBox1.Location = new System.Drawing.Point(151, 250);
            this.textBox1.Margin = new System.Windows.Forms.Padding(4);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(53, 26);
            this.textBox1.TabIndex = 73;
            this.textBox1.Text = "OFF";
            //
            // Sence14
            //
            this.Sence14.AutoSize = true;
            this.Sence14.Location = new System.Drawing.Point(587, 510);
            this.Sence14.Margin = new System.Windows.Forms.Padding(4);
            this.Sence14.Name = "Sence14";
            this.Sence14.Size = new System.Drawing.Size(18, 17);
            this.Sence14.TabIndex = 72;
            this.Sence14.UseVisualStyleBackColor = true;
            this.Sence14.CheckedChanged += new System.EventHandler(this.Sence14_CheckedChanged);
            //
            // Sence7
            //
            this.Sence7.AutoSize = true;
            this.Sence7.Location = new System.Drawing.Point(112, 552);
            this.Sence7.Margin = new System.Windows.Forms.Padding(4);
            this.Sence7.Name = "Sence7";
            this.Sence7.Size = new System.Drawing.Size(18, 17);
            this.Sence7.TabIndex = 72;
            this.Sence7.UseVisualStyleBackColor = true;
            this.Sence7.CheckedChanged += new System.EventHandler(this.Sence7_CheckedChanged);
            //
            // Sence13
            //
            this.Sence13.AutoSize = true;
            this.Sence13.Location = new System.Drawing.Point(587, 468);
            this.Sence13.Margin = new System.Windows.Forms.Padding(4);
            this.Sence13.Name = "Sence13";
            this.Sence13.Size = new System.Drawing.Size(18, 17);
            this.Sence13.TabIndex = 72;
            this.Sence13.UseVisualStyleBackColor = true;
            this.Sence13.CheckedChanged += new System.EventHandler(this.Sence13_CheckedChanged);
            //
            // Sence6
            //
            this.Sence6.AutoSize = true;
            this.Sence6.Location = new System.Drawing.Point(112, 510);
            this.Sence6.Margin = new System.Windows.Forms.Padding(4);
            this.Sence6.Name = "Sence6";
            this.Sence6.Size = new System.Drawing.Size(18, 17);
            this.Sence6.TabIndex = 72;
            this.Sence6.UseVisualStyleBackColor = true;
            this.Sence6.CheckedChanged += new System.EventHandler(this.Sence6_CheckedChanged);
            //
            // Sence12
            //
            this.Sence12.AutoSize = true;
            this.Sence12.Location = new System.Drawing.Point(587, 425);
            this.Sence12.Margin = new System.Windows.Forms.Padding(4);
            this.Sence12.Name = "Sence12";
            this.Sence12.Size = new System.Drawing.Size(18, 17);
            this.Sence12.TabIndex = 72;
            this.Sence12.UseVisualStyleBackColor = true;
            this.Sence12.CheckedChanged += new System.EventHandler(this.Sence12_CheckedChanged);
            //
            // Sence5
            //
            this.Sence5.AutoSize = true;
            this.Sence5.Location = new System.Drawing.Point(112, 468);
            this.Sence5.Margin = new System.Windows.Forms.Padding(4);
            this.Sence5.Name = "Sence5";
            this.Sence5.Size = new System.Drawing.Size(18, 17);
            this.Sence5.TabIndex = 72;
            this.Sence5.UseVisualStyleBackColor = true;
            this.Sence5.CheckedChanged += new System.EventHandler(this.Sence5_CheckedChanged);
            //
            // Sence11
            //
            this.Sence11.AutoSize = true;
            this.Sence11.Location = new System.Drawing.Point(587, 382);
            this.Sence11.Margin = new System.Windows.Forms.Padding(4);
            this.Sence11.Name = "Sence11";
            this.Sence11.Size = new System.Drawing.Size(18, 17);
            this.Sence11.TabIndex = 72;
            this.Sence11.UseVisualStyleBackColor = true;
            this.Sence11.CheckedChanged += new System.EventHandler(this.Sence11_CheckedChanged);
            //
            // Sence4
            //
            this.Sence4.AutoSize = true;
            this.Sence4.Location = new System.Drawing.Point(112, 425);
            this.Sence4.Margin = new System.Windows.Forms.Padding(4);
            this.Sence4.Name = "Sence4";
            this.Sence4.Size = new System.Drawing.Size(18, 17);
            this.Sence4.TabIndex = 72;
            this.Sence4.UseVisualStyleBackColor = true;
            this.Sence4.CheckedChanged += new System.EventHandler(this.Sence4_CheckedChanged);
            //
            // Sence10
            //
            this.Sence10.AutoSize = true;
            this.Sence10.Location = new System.Drawing.Point(587, 340);
            this.Sence10.Margin = new System.Windows.Forms.Padding(4);
            this.Sence10.Name = "Sence10";
            this.Sence10.Size = new System.Drawing.Size(18, 17);
            this.Sence10.TabIndex = 72;
            this.Sence10.UseVisualStyleBackColor = true;
            this.Sence10.CheckedChanged += new System.EventHandler(this.Sence10_CheckedChanged);
            //
            // Sence3
            //
            this.Sence3.AutoSize = true;
            this.Sence3.Location = new System.Drawing.Point(112, 382);
            this.Sence3.Margin = new System.Windows.Forms.Padding(4);
            this.Sence3.Name = "Sence3";
            this.Sence3.Size = new System.Drawing.Size(18, 17);
            this.Sence3.TabIndex = 72;
            this.Sence3.UseVisualStyleBackColor = true;
            this.Sence3.CheckedChanged += new System.EventHandler(this.Sence3_CheckedChanged);
            //
            // Sence9
            //
            this.Sence9.AutoSize = true;
            this.Sence9.Location = new System.Drawing.Point(587, 298);
            this.Sence9.Margin = new System.Windows.Forms.Padding(4);
            this.Sence9.Name = "Sence9";
            this.Sence9.Size = new System.Drawing.Size(18, 17);
            this.Sence9.TabIndex = 72;
            this.Sence9.UseVisualStyleBackColor = true;
            this.Sence9.CheckedChanged += new System.EventHandler(this.Sence9_CheckedChanged);
            //
            // Sence2
            //
            this.Sence2.AutoSize = true;
            this.Sence2.Location = new System.Drawing.Point(112, 340);
            this.Sence2.Margin = new System.Windows.Forms.Padding(4);
            this.Sence2.Name = "Sence2";
            this.Sence2.Size = new System.Drawing.Size(18, 17);
            this.Sence2.TabIndex = 72;
            this.Sence2.UseVisualStyleBackColor = true;
            this.Sence2.CheckedChanged += new System.EventHandler(this.Sence2_CheckedChanged);
            //
            // hScrollBar16
            //
            this.hScrollBar16.Enabled = false;
            this.hScrollBar16.LargeChange = 1;
            this.hScrollBar16.Location = new System.Drawing.Point(697, 551);
            this.hScrollBar16.Maximum = 254;
            this.hScrollBar16.Name = "hScrollBar16";
            this.hScrollBar16.Size = new System.Drawing.Size(220, 17);
            this.hScrollBar16.TabIndex = 70;
            this.hScrollBar16.Value = 254;
            this.hScrollBar16.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar16_Scroll);
            //
            // Sence1
            //
            this.Sence1.AutoSize = true;
            this.Sence1.Location = new System.Drawing.Point(112, 298);
            this.Sence1.Margin = new System.Windows.Forms.Padding(4);
            this.Sence1.Name = "Sence1";
            this.Sence1.Size = new System.Drawing.Size(18, 17);
            this.Sence1.TabIndex = 72;
            this.Sence1.UseVisualStyleBackColor = true;
            this.Sence1.CheckedChanged += new System.EventHandler(this.Sence1_CheckedChanged);
            //
            // hScrollBar15
            //
            this.hScrollBar15.Enabled = false;
            this.hScrollBar15.LargeChange = 1;
            this.hScrollBar15.Location = new System.Drawing.Point(697, 509);
            this.hScrollBar15.Maximum = 254;
            this.hScrollBar15.Name = "hScrollBar15";
            this.hScrollBar15.Size = new System.Drawing.Size(220, 17);
            this.hScrollBar15.TabIndex = 70;
            this.hScrollBar15.Value = 254;
            this.hScrollBar15.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar15_Scroll);
            //
            // hScrollBar8
            //
            this.hScrollBar8.Enabled = false;
            this.hScrollBar8.LargeChange = 1;
            this.hScrollBar8.Location = new System.Drawing.Point(221, 551);
            this.hScrollBar8.Maximum = 254;
            this.hScrollBar8.Name = "hScrollBar8";
            this.hScrollBar8.Size = new System.Drawing.Size(220, 17);
            this.hScrollBar8.TabIndex = 70;
            this.hScrollBar8.Value = 254;
            this.hScrollBar8.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar8_Scroll);
            //
            // hScrollBar14
            //
            this.hScrollBar14.Enabled = false;
            this.hScrollBar14.LargeChange = 1;
            this.hScrollBar14.Location = new System.Drawing.Point(697, 466);
            this.hScrollBar14.Maximum = 254;
            this.hScrollBar14.Name = "hScrollBar14";
            this.hScrollBar14.Size = new System.Drawing.Size(220, 17);
            this.hScrollBar14.TabIndex = 70;
            this.hScrollBar14.Value = 254;
            this.hScrollBar14.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar14_Scroll);
            //
            // hScrollBar7
            //
            this.hScrollBar7.Enabled = false;
            this.hScrollBar7.LargeChange = 1;
            this.hScrollBar7.Location = new System.Drawing.Point(221, 509);
            this.hScrollBar7.Maximum = 254;
            this.hScrollBar7.Name = "hScrollBar7";
            this.hScrollBar7.Size = new System.Drawing.Size(220, 17);
            this.hScrollBar7.TabIndex = 70;
            this.hScrollBar7.Value = 254;
            this.hScrollBar7.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar7_Scroll);
            //
            // hScrollBar13
            //
            this.hScrollBar13.Enabled = false;
            this.hScrollBar13.LargeChange = 1;
            this.hScrollBar13.Location = new System.Drawing.Point(697, 424);
            this.hScrollBar13.Maximum = 254;
            this.hScrollBar13.Name = "hScrollBar13";
            this.hScrollBar13.Size = new System.Drawing.Size(220, 17);
            this.hScrollBar13.TabIndex = 70;
            this.hScrollBar13.Value = 254;
            this.hScrollBar13.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar13_Scroll);
            //
            // hScrollBar6
            //
            this.hScrollBar6.Enabled = false;
            this.hScrollBar6.LargeChange = 1;
            this.hScrollBar6.Location = new System.Drawing.Point(221, 466);
            this.hScrollBar6.Maximum = 254;
            this.hScrollBar6.Name = "hScrollBar6";
            this.hScrollBar6.Size = new System.Drawing.Size(220, 17);
            this.hScrollBar6.TabIndex = 70;
            this.hScrollBar6.Value = 254;
            this.hScrollBar6.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar6_Scroll);
            //
            // hScrollBar12
            //
            this.hScrollBar12.Enabled = false;
            this.hScrollBar12.LargeChange = 1;
            this.hScrollBar12.Location = new System.Drawing.Point(697, 381);
            this.hScrollBar12.Maximum = 254;
            this.hScrollBar12.Name = "hScrollBar12";
            this.hScrollBar12.Size = new System.Drawing.Size(220, 17);
            this.hScrollBar12.TabIndex = 70;
            this.hScrollBar12.Value = 254;
            this.hScrollBar12.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar12_Scroll);
            //
            // hScrollBar5
            //
            this.hScrollBar5.Enabled = false;
        }
    }
}
