/*
 * Configures layout, value limits and event handlers for the DALI command, addressing and
 * device-grid controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GenericHid
{
    public partial class DaliForm : Form
    {
        /// <summary>
        /// Only sets properties, so every control used here must already be constructed.
        /// </summary>
        private void InitializeComponentPart2()
        {
            // 
            // label8
            // 
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 20);
            this.label8.TabIndex = 4;
            this.label8.Text = "Hex";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(29, 31);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 20);
            this.label7.TabIndex = 3;
            this.label7.Text = "Dec";
            // 
            // textBoxDaliCommandsSendDec
            // 
            this.textBoxDaliCommandsSendDec.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxDaliCommandsSendDec.Location = new System.Drawing.Point(81, 24);
            this.textBoxDaliCommandsSendDec.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBoxDaliCommandsSendDec.Name = "textBoxDaliCommandsSendDec";
            this.textBoxDaliCommandsSendDec.ReadOnly = true;
            this.textBoxDaliCommandsSendDec.Size = new System.Drawing.Size(205, 26);
            this.textBoxDaliCommandsSendDec.TabIndex = 1;
            // 
            // groupBoxDaliCommandsCmd
            // 
            this.groupBoxDaliCommandsCmd.Controls.Add(this.groupBoxDaliCommandDataValue);
            this.groupBoxDaliCommandsCmd.Controls.Add(this.comboBoxDaliCmds);
            this.groupBoxDaliCommandsCmd.Location = new System.Drawing.Point(12, 12);
            this.groupBoxDaliCommandsCmd.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxDaliCommandsCmd.Name = "groupBoxDaliCommandsCmd";
            this.groupBoxDaliCommandsCmd.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxDaliCommandsCmd.Size = new System.Drawing.Size(905, 226);
            this.groupBoxDaliCommandsCmd.TabIndex = 3;
            this.groupBoxDaliCommandsCmd.TabStop = false;
            this.groupBoxDaliCommandsCmd.Text = "Dali Command";
            // 
            // groupBoxDaliCommandDataValue
            // 
            this.groupBoxDaliCommandDataValue.Controls.Add(this.hScrollBarDaliCommandsValue);
            this.groupBoxDaliCommandDataValue.Controls.Add(this.textBoxDaliCommandsValueDec);
            this.groupBoxDaliCommandDataValue.Controls.Add(this.label10);
            this.groupBoxDaliCommandDataValue.Controls.Add(this.label9);
            this.groupBoxDaliCommandDataValue.Controls.Add(this.textBoxDaliCommandsValueHex);
            this.groupBoxDaliCommandDataValue.Location = new System.Drawing.Point(33, 82);
            this.groupBoxDaliCommandDataValue.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxDaliCommandDataValue.Name = "groupBoxDaliCommandDataValue";
            this.groupBoxDaliCommandDataValue.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxDaliCommandDataValue.Size = new System.Drawing.Size(552, 120);
            this.groupBoxDaliCommandDataValue.TabIndex = 4;
            this.groupBoxDaliCommandDataValue.TabStop = false;
            this.groupBoxDaliCommandDataValue.Text = "Data value";
            // 
            // hScrollBarDaliCommandsValue
            // 
            this.hScrollBarDaliCommandsValue.LargeChange = 1;
            this.hScrollBarDaliCommandsValue.Location = new System.Drawing.Point(20, 35);
            this.hScrollBarDaliCommandsValue.Maximum = 255;
            this.hScrollBarDaliCommandsValue.Name = "hScrollBarDaliCommandsValue";
            this.hScrollBarDaliCommandsValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.hScrollBarDaliCommandsValue.Size = new System.Drawing.Size(513, 26);
            this.hScrollBarDaliCommandsValue.TabIndex = 4;
            this.hScrollBarDaliCommandsValue.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarDaliCommandsValue_Scroll);
            // 
            // textBoxDaliCommandsValueDec
            // 
            this.textBoxDaliCommandsValueDec.Location = new System.Drawing.Point(188, 76);
            this.textBoxDaliCommandsValueDec.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBoxDaliCommandsValueDec.MaxLength = 3;
            this.textBoxDaliCommandsValueDec.Name = "textBoxDaliCommandsValueDec";
            this.textBoxDaliCommandsValueDec.Size = new System.Drawing.Size(65, 26);
            this.textBoxDaliCommandsValueDec.TabIndex = 1;
            this.textBoxDaliCommandsValueDec.Text = "0";
            this.textBoxDaliCommandsValueDec.TextChanged += new System.EventHandler(this.textBoxDaliCommandsValueDec_TextChanged);
            this.textBoxDaliCommandsValueDec.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxOnlyAcceptDecimalInput_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(293, 80);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(39, 20);
            this.label10.TabIndex = 2;
            this.label10.Text = "Hex";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(136, 80);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 20);
            this.label9.TabIndex = 2;
            this.label9.Text = "Dec";
            // 
            // textBoxDaliCommandsValueHex
            // 
            this.textBoxDaliCommandsValueHex.Location = new System.Drawing.Point(344, 76);
            this.textBoxDaliCommandsValueHex.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBoxDaliCommandsValueHex.MaxLength = 2;
            this.textBoxDaliCommandsValueHex.Name = "textBoxDaliCommandsValueHex";
            this.textBoxDaliCommandsValueHex.Size = new System.Drawing.Size(65, 26);
            this.textBoxDaliCommandsValueHex.TabIndex = 1;
            this.textBoxDaliCommandsValueHex.Text = "0";
            this.textBoxDaliCommandsValueHex.TextChanged += new System.EventHandler(this.textBoxDaliCommandsValueHex_TextChanged);
            this.textBoxDaliCommandsValueHex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxOnlyAcceptHexadecimalInput_KeyPress);
            // 
            // comboBoxDaliCmds
            // 
            this.comboBoxDaliCmds.FormattingEnabled = true;
            this.comboBoxDaliCmds.Location = new System.Drawing.Point(33, 36);
            this.comboBoxDaliCmds.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.comboBoxDaliCmds.Name = "comboBoxDaliCmds";
            this.comboBoxDaliCmds.Size = new System.Drawing.Size(533, 28);
            this.comboBoxDaliCmds.TabIndex = 0;
            this.comboBoxDaliCmds.SelectedIndexChanged += new System.EventHandler(this.comboBoxDaliCmds_SelectedIndexChanged);
            // 
            // groupBoxDaliCommandsAddress
            // 
            this.groupBoxDaliCommandsAddress.Controls.Add(this.numericUpDownDaliCommandAddress);
            this.groupBoxDaliCommandsAddress.Controls.Add(this.numericUpDownDaliCommandGroup);
            this.groupBoxDaliCommandsAddress.Controls.Add(this.radioButtonDaliAddress);
            this.groupBoxDaliCommandsAddress.Controls.Add(this.radioButtonDaliAddressGroup);
            this.groupBoxDaliCommandsAddress.Controls.Add(this.radioButtonDaliAddressBroadcast);
            this.groupBoxDaliCommandsAddress.Location = new System.Drawing.Point(12, 260);
            this.groupBoxDaliCommandsAddress.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxDaliCommandsAddress.Name = "groupBoxDaliCommandsAddress";
            this.groupBoxDaliCommandsAddress.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxDaliCommandsAddress.Size = new System.Drawing.Size(215, 132);
            this.groupBoxDaliCommandsAddress.TabIndex = 2;
            this.groupBoxDaliCommandsAddress.TabStop = false;
            this.groupBoxDaliCommandsAddress.Text = "Send command to:";
            // 
            // numericUpDownDaliCommandAddress
            // 
            this.numericUpDownDaliCommandAddress.Enabled = false;
            this.numericUpDownDaliCommandAddress.Location = new System.Drawing.Point(132, 95);
            this.numericUpDownDaliCommandAddress.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.numericUpDownDaliCommandAddress.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.numericUpDownDaliCommandAddress.Name = "numericUpDownDaliCommandAddress";
            this.numericUpDownDaliCommandAddress.Size = new System.Drawing.Size(59, 26);
            this.numericUpDownDaliCommandAddress.TabIndex = 2;
            // 
            // numericUpDownDaliCommandGroup
            // 
            this.numericUpDownDaliCommandGroup.Enabled = false;
            this.numericUpDownDaliCommandGroup.Location = new System.Drawing.Point(132, 65);
            this.numericUpDownDaliCommandGroup.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.numericUpDownDaliCommandGroup.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDownDaliCommandGroup.Name = "numericUpDownDaliCommandGroup";
            this.numericUpDownDaliCommandGroup.Size = new System.Drawing.Size(59, 26);
            this.numericUpDownDaliCommandGroup.TabIndex = 2;
            // 
            // radioButtonDaliAddress
            // 
            this.radioButtonDaliAddress.AutoSize = true;
            this.radioButtonDaliAddress.Location = new System.Drawing.Point(17, 95);
            this.radioButtonDaliAddress.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButtonDaliAddress.Name = "radioButtonDaliAddress";
            this.radioButtonDaliAddress.Size = new System.Drawing.Size(92, 24);
            this.radioButtonDaliAddress.TabIndex = 0;
            this.radioButtonDaliAddress.Text = "Address";
            this.radioButtonDaliAddress.UseVisualStyleBackColor = true;
            this.radioButtonDaliAddress.CheckedChanged += new System.EventHandler(this.radioButtonDaliAddress_CheckedChanged);
            // 
            // radioButtonDaliAddressGroup
            // 
            this.radioButtonDaliAddressGroup.AutoSize = true;
            this.radioButtonDaliAddressGroup.Location = new System.Drawing.Point(17, 65);
            this.radioButtonDaliAddressGroup.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButtonDaliAddressGroup.Name = "radioButtonDaliAddressGroup";
            this.radioButtonDaliAddressGroup.Size = new System.Drawing.Size(76, 24);
            this.radioButtonDaliAddressGroup.TabIndex = 0;
            this.radioButtonDaliAddressGroup.Text = "Group";
            this.radioButtonDaliAddressGroup.UseVisualStyleBackColor = true;
            this.radioButtonDaliAddressGroup.CheckedChanged += new System.EventHandler(this.radioButtonDaliAddress_CheckedChanged);
            // 
            // radioButtonDaliAddressBroadcast
            // 
            this.radioButtonDaliAddressBroadcast.AutoSize = true;
            this.radioButtonDaliAddressBroadcast.Checked = true;
            this.radioButtonDaliAddressBroadcast.Location = new System.Drawing.Point(17, 35);
            this.radioButtonDaliAddressBroadcast.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButtonDaliAddressBroadcast.Name = "radioButtonDaliAddressBroadcast";
            this.radioButtonDaliAddressBroadcast.Size = new System.Drawing.Size(140, 24);
            this.radioButtonDaliAddressBroadcast.TabIndex = 0;
            this.radioButtonDaliAddressBroadcast.TabStop = true;
            this.radioButtonDaliAddressBroadcast.Text = "All (broadcast)";
            this.radioButtonDaliAddressBroadcast.UseVisualStyleBackColor = true;
            this.radioButtonDaliAddressBroadcast.CheckedChanged += new System.EventHandler(this.radioButtonDaliAddress_CheckedChanged);
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Controls.Add(this.tabSence);
            this.tabControl.Controls.Add(this.tabPara);
            this.tabControl.Controls.Add(this.tabDali_ARC);
            this.tabControl.Controls.Add(this.tabDaliCmd);
            this.tabControl.Controls.Add(this.tabMonitor);
            this.tabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.Location = new System.Drawing.Point(0, 1);
            this.tabControl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1057, 772);
            this.tabControl.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tabControl.TabIndex = 7;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.Controls.Add(this.groupBox14);
            this.tabPage1.Controls.Add(this.masterLink);
            this.tabPage1.Controls.Add(this.controlText);
            this.tabPage1.Controls.Add(this.groupBox12);
            this.tabPage1.Controls.Add(this.groupBox11);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1049, 739);
            this.tabPage1.TabIndex = 5;
            this.tabPage1.Text = "Control";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.deleteAddr);
            this.groupBox14.Controls.Add(this.label88);
            this.groupBox14.Controls.Add(this.modifyAddr);
            this.groupBox14.Controls.Add(this.label12);
            this.groupBox14.Controls.Add(this.Change);
            this.groupBox14.Location = new System.Drawing.Point(211, 15);
            this.groupBox14.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox14.Size = new System.Drawing.Size(216, 122);
            this.groupBox14.TabIndex = 133;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Modify  short address";
            // 
            // deleteAddr
            // 
            this.deleteAddr.Enabled = false;
            this.deleteAddr.Location = new System.Drawing.Point(131, 74);
            this.deleteAddr.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.deleteAddr.Name = "deleteAddr";
            this.deleteAddr.Size = new System.Drawing.Size(77, 31);
            this.deleteAddr.TabIndex = 91;
            this.deleteAddr.Text = "Delete";
            this.deleteAddr.UseVisualStyleBackColor = true;
            this.deleteAddr.Click += new System.EventHandler(this.button17_Click);
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(160, 39);
            this.label88.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(54, 20);
            this.label88.TabIndex = 90;
            this.label88.Text = "(0-63)";
            // 
            // modifyAddr
            // 
            this.modifyAddr.Enabled = false;
            this.modifyAddr.Location = new System.Drawing.Point(111, 35);
            this.modifyAddr.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.modifyAddr.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.modifyAddr.Name = "modifyAddr";
            this.modifyAddr.Size = new System.Drawing.Size(49, 26);
            this.modifyAddr.TabIndex = 5;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(1, 39);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 20);
            this.label12.TabIndex = 0;
            this.label12.Text = "Target addr:";
            // 
            // Change
            // 
            this.Change.Enabled = false;
            this.Change.Location = new System.Drawing.Point(5, 74);
            this.Change.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Change.Name = "Change";
            this.Change.Size = new System.Drawing.Size(115, 31);
            this.Change.TabIndex = 3;
            this.Change.Text = "Start modify";
            this.Change.UseVisualStyleBackColor = true;
            this.Change.Click += new System.EventHandler(this.Change_Click);
            // 
            // masterLink
            // 
            this.masterLink.Location = new System.Drawing.Point(511, 702);
            this.masterLink.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.masterLink.Name = "masterLink";
            this.masterLink.ReadOnly = true;
            this.masterLink.Size = new System.Drawing.Size(93, 26);
            this.masterLink.TabIndex = 132;
            // 
            // controlText
            // 
            this.controlText.BackColor = System.Drawing.Color.Transparent;
            this.controlText.Controls.Add(this.button18);
            this.controlText.Controls.Add(this.button17);
            this.controlText.Controls.Add(this.progressBar2);
            this.controlText.Controls.Add(this.label94);
            this.controlText.Controls.Add(this.label91);
            this.controlText.Controls.Add(this.label93);
            this.controlText.Controls.Add(this.label90);
            this.controlText.Controls.Add(this.label92);
            this.controlText.Controls.Add(this.label89);
            this.controlText.Controls.Add(this.progressBar1);
            this.controlText.Controls.Add(this.led63);
            this.controlText.Controls.Add(this.led62);
            this.controlText.Controls.Add(this.led61);
            this.controlText.Controls.Add(this.led60);
            this.controlText.Controls.Add(this.led59);
            this.controlText.Controls.Add(this.led58);
            this.controlText.Controls.Add(this.led57);
            this.controlText.Controls.Add(this.led56);
            this.controlText.Controls.Add(this.led55);
            this.controlText.Controls.Add(this.led54);
            this.controlText.Controls.Add(this.led53);
            this.controlText.Controls.Add(this.led52);
            this.controlText.Controls.Add(this.led51);
            this.controlText.Controls.Add(this.led50);
            this.controlText.Controls.Add(this.led49);
            this.controlText.Controls.Add(this.led48);
            this.controlText.Controls.Add(this.led47);
            this.controlText.Controls.Add(this.led46);
            this.controlText.Controls.Add(this.led45);
            this.controlText.Controls.Add(this.led44);
            this.controlText.Controls.Add(this.led43);
            this.controlText.Controls.Add(this.led42);
            this.controlText.Controls.Add(this.led41);
            this.controlText.Controls.Add(this.led40);
            this.controlText.Controls.Add(this.led39);
            this.controlText.Controls.Add(this.led38);
            this.controlText.Controls.Add(this.led37);
            this.controlText.Controls.Add(this.led36);
            this.controlText.Controls.Add(this.led35);
            this.controlText.Controls.Add(this.led34);
            this.controlText.Controls.Add(this.led33);
            this.controlText.Controls.Add(this.led32);
            this.controlText.Controls.Add(this.led31);
            this.controlText.Controls.Add(this.led30);
            this.controlText.Controls.Add(this.led29);
            this.controlText.Controls.Add(this.led28);
            this.controlText.Controls.Add(this.led27);
            this.controlText.Controls.Add(this.led26);
            this.controlText.Controls.Add(this.led25);
            this.controlText.Controls.Add(this.led24);
            this.controlText.Controls.Add(this.led23);
            this.controlText.Controls.Add(this.led22);
            this.controlText.Controls.Add(this.led21);
            this.controlText.Controls.Add(this.led20);
            this.controlText.Controls.Add(this.led19);
            this.controlText.Controls.Add(this.led18);
            this.controlText.Controls.Add(this.led17);
            this.controlText.Controls.Add(this.led16);
            this.controlText.Controls.Add(this.led15);
            this.controlText.Controls.Add(this.led14);
            this.controlText.Controls.Add(this.led13);
            this.controlText.Controls.Add(this.led12);
            this.controlText.Controls.Add(this.led11);
            this.controlText.Controls.Add(this.led10);
            this.controlText.Controls.Add(this.led9);
            this.controlText.Controls.Add(this.led8);
            this.controlText.Controls.Add(this.led7);
            this.controlText.Controls.Add(this.led6);
            this.controlText.Controls.Add(this.led5);
            this.controlText.Controls.Add(this.led4);
            this.controlText.Controls.Add(this.led3);
            this.controlText.Controls.Add(this.led2);
            this.controlText.Controls.Add(this.led1);
            this.controlText.Controls.Add(this.led0);
            this.controlText.Controls.Add(this.button16);
            this.controlText.Controls.Add(this.button3);
            this.controlText.Location = new System.Drawing.Point(11, 408);
            this.controlText.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.controlText.Name = "controlText";
            this.controlText.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.controlText.Size = new System.Drawing.Size(1025, 288);
            this.controlText.TabIndex = 3;
            this.controlText.TabStop = false;
            this.controlText.Text = "DALI Device";
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(821, 245);
            this.button18.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(185, 31);
            this.button18.TabIndex = 137;
            this.button18.Text = "Clear Addr";
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(163, 245);
            this.button17.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(185, 31);
            this.button17.TabIndex = 136;
            this.button17.Text = "Extend Scan";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.button17_Click_1);
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(652, 262);
            this.progressBar2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(293, 12);
            this.progressBar2.TabIndex = 135;
            this.progressBar2.Visible = false;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(909, 239);
            this.label94.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(33, 20);
            this.label94.TabIndex = 134;
            this.label94.Text = "0%";
            this.label94.Visible = false;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(697, 239);
            this.label91.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(33, 20);
            this.label91.TabIndex = 134;
            this.label91.Text = "0%";
            this.label91.Visible = false;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(827, 239);
            this.label93.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(80, 20);
            this.label93.TabIndex = 133;
            this.label93.Text = "progress:";
            this.label93.Visible = false;
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(615, 239);
            this.label90.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(80, 20);
            this.label90.TabIndex = 133;
            this.label90.Text = "progress:";
            this.label90.Visible = false;
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(652, 239);
            this.label92.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(144, 20);
            this.label92.TabIndex = 132;
            this.label92.Text = "detecting device 0";
            this.label92.Visible = false;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(405, 239);
            this.label89.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(149, 20);
            this.label89.TabIndex = 132;
            this.label89.Text = "searching device 0";
            this.label89.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(405, 262);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(340, 12);
            this.progressBar1.TabIndex = 131;
            this.progressBar1.Visible = false;
            // 
            // led63
            // 
            this.led63.BackColor = System.Drawing.Color.Gray;
            this.led63.ForeColor = System.Drawing.Color.DeepPink;
            this.led63.Location = new System.Drawing.Point(952, 199);
            this.led63.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led63.Name = "led63";
            this.led63.Size = new System.Drawing.Size(41, 38);
            this.led63.TabIndex = 130;
            this.led63.Text = "63";
            this.led63.UseVisualStyleBackColor = false;
            this.led63.Click += new System.EventHandler(this.led63_Click);
            // 
            // led62
            // 
            this.led62.BackColor = System.Drawing.Color.Gray;
            this.led62.ForeColor = System.Drawing.Color.DeepPink;
            this.led62.Location = new System.Drawing.Point(889, 199);
            this.led62.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led62.Name = "led62";
            this.led62.Size = new System.Drawing.Size(41, 38);
            this.led62.TabIndex = 129;
            this.led62.Text = "62";
            this.led62.UseVisualStyleBackColor = false;
            this.led62.Click += new System.EventHandler(this.led62_Click);
            // 
            // led61
            // 
            this.led61.BackColor = System.Drawing.Color.Gray;
            this.led61.ForeColor = System.Drawing.Color.DeepPink;
            this.led61.Location = new System.Drawing.Point(827, 199);
            this.led61.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led61.Name = "led61";
            this.led61.Size = new System.Drawing.Size(41, 38);
            this.led61.TabIndex = 128;
            this.led61.Text = "61";
            this.led61.UseVisualStyleBackColor = false;
            this.led61.Click += new System.EventHandler(this.led61_Click);
            // 
            // led60
            // 
            this.led60.BackColor = System.Drawing.Color.Gray;
            this.led60.ForeColor = System.Drawing.Color.DeepPink;
            this.led60.Location = new System.Drawing.Point(764, 199);
            this.led60.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led60.Name = "led60";
            this.led60.Size = new System.Drawing.Size(41, 38);
            this.led60.TabIndex = 127;
            this.led60.Text = "60";
            this.led60.UseVisualStyleBackColor = false;
            this.led60.Click += new System.EventHandler(this.led60_Click);
            // 
            // led59
            // 
            this.led59.BackColor = System.Drawing.Color.Gray;
            this.led59.ForeColor = System.Drawing.Color.DeepPink;
            this.led59.Location = new System.Drawing.Point(701, 199);
            this.led59.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led59.Name = "led59";
            this.led59.Size = new System.Drawing.Size(41, 38);
            this.led59.TabIndex = 126;
            this.led59.Text = "59";
            this.led59.UseVisualStyleBackColor = false;
            this.led59.Click += new System.EventHandler(this.led59_Click);
            // 
            // led58
            // 
            this.led58.BackColor = System.Drawing.Color.Gray;
            this.led58.ForeColor = System.Drawing.Color.DeepPink;
            this.led58.Location = new System.Drawing.Point(639, 199);
            this.led58.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led58.Name = "led58";
            this.led58.Size = new System.Drawing.Size(41, 38);
            this.led58.TabIndex = 125;
            this.led58.Text = "58";
            this.led58.UseVisualStyleBackColor = false;
            this.led58.Click += new System.EventHandler(this.led58_Click);
            // 
            // led57
            // 
            this.led57.BackColor = System.Drawing.Color.Gray;
            this.led57.ForeColor = System.Drawing.Color.DeepPink;
            this.led57.Location = new System.Drawing.Point(576, 199);
            this.led57.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led57.Name = "led57";
            this.led57.Size = new System.Drawing.Size(41, 38);
            this.led57.TabIndex = 124;
            this.led57.Text = "57";
            this.led57.UseVisualStyleBackColor = false;
            this.led57.Click += new System.EventHandler(this.led57_Click);
            // 
            // led56
            // 
            this.led56.BackColor = System.Drawing.Color.Gray;
            this.led56.ForeColor = System.Drawing.Color.DeepPink;
            this.led56.Location = new System.Drawing.Point(513, 199);
            this.led56.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led56.Name = "led56";
            this.led56.Size = new System.Drawing.Size(41, 38);
            this.led56.TabIndex = 123;
            this.led56.Text = "56";
            this.led56.UseVisualStyleBackColor = false;
            this.led56.Click += new System.EventHandler(this.led56_Click);
            // 
            // led55
            // 
            this.led55.BackColor = System.Drawing.Color.Gray;
            this.led55.ForeColor = System.Drawing.Color.DeepPink;
            this.led55.Location = new System.Drawing.Point(451, 199);
            this.led55.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led55.Name = "led55";
            this.led55.Size = new System.Drawing.Size(41, 38);
            this.led55.TabIndex = 122;
            this.led55.Text = "55";
            this.led55.UseVisualStyleBackColor = false;
            this.led55.Click += new System.EventHandler(this.led55_Click);
            // 
            // led54
            // 
            this.led54.BackColor = System.Drawing.Color.Gray;
            this.led54.ForeColor = System.Drawing.Color.DeepPink;
            this.led54.Location = new System.Drawing.Point(388, 199);
            this.led54.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led54.Name = "led54";
            this.led54.Size = new System.Drawing.Size(41, 38);
            this.led54.TabIndex = 121;
            this.led54.Text = "54";
            this.led54.UseVisualStyleBackColor = false;
            this.led54.Click += new System.EventHandler(this.led54_Click);
            // 
            // led53
            // 
            this.led53.BackColor = System.Drawing.Color.Gray;
            this.led53.ForeColor = System.Drawing.Color.DeepPink;
            this.led53.Location = new System.Drawing.Point(325, 199);
            this.led53.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led53.Name = "led53";
            this.led53.Size = new System.Drawing.Size(41, 38);
            this.led53.TabIndex = 120;
            this.led53.Text = "53";
            this.led53.UseVisualStyleBackColor = false;
            this.led53.Click += new System.EventHandler(this.led53_Click);
            // 
            // led52
            // 
            this.led52.BackColor = System.Drawing.Color.Gray;
            this.led52.ForeColor = System.Drawing.Color.DeepPink;
            this.led52.Location = new System.Drawing.Point(263, 199);
            this.led52.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led52.Name = "led52";
            this.led52.Size = new System.Drawing.Size(41, 38);
            this.led52.TabIndex = 119;
            this.led52.Text = "52";
            this.led52.UseVisualStyleBackColor = false;
            this.led52.Click += new System.EventHandler(this.led52_Click);
            // 
            // led51
            // 
            this.led51.BackColor = System.Drawing.Color.Gray;
            this.led51.ForeColor = System.Drawing.Color.DeepPink;
            this.led51.Location = new System.Drawing.Point(200, 199);
            this.led51.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led51.Name = "led51";
            this.led51.Size = new System.Drawing.Size(41, 38);
            this.led51.TabIndex = 118;
            this.led51.Text = "51";
            this.led51.UseVisualStyleBackColor = false;
            this.led51.Click += new System.EventHandler(this.led51_Click);
            // 
            // led50
            // 
            this.led50.BackColor = System.Drawing.Color.Gray;
            this.led50.ForeColor = System.Drawing.Color.DeepPink;
            this.led50.Location = new System.Drawing.Point(137, 199);
            this.led50.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led50.Name = "led50";
            this.led50.Size = new System.Drawing.Size(41, 38);
            this.led50.TabIndex = 117;
            this.led50.Text = "50";
            this.led50.UseVisualStyleBackColor = false;
            this.led50.Click += new System.EventHandler(this.led50_Click);
            // 
            // led49
            // 
            this.led49.BackColor = System.Drawing.Color.Gray;
            this.led49.ForeColor = System.Drawing.Color.DeepPink;
            this.led49.Location = new System.Drawing.Point(75, 199);
            this.led49.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led49.Name = "led49";
            this.led49.Size = new System.Drawing.Size(41, 38);
            this.led49.TabIndex = 116;
            this.led49.Text = "49";
            this.led49.UseVisualStyleBackColor = false;
            this.led49.Click += new System.EventHandler(this.led49_Click);
            // 
            // led48
            // 
            this.led48.BackColor = System.Drawing.Color.Gray;
            this.led48.ForeColor = System.Drawing.Color.DeepPink;
            this.led48.Location = new System.Drawing.Point(21, 199);
            this.led48.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led48.Name = "led48";
            this.led48.Size = new System.Drawing.Size(41, 38);
            this.led48.TabIndex = 115;
            this.led48.Text = "48";
            this.led48.UseVisualStyleBackColor = false;
            this.led48.Click += new System.EventHandler(this.led48_Click);
            // 
            // led47
            // 
            this.led47.BackColor = System.Drawing.Color.Gray;
            this.led47.ForeColor = System.Drawing.Color.DeepPink;
            this.led47.Location = new System.Drawing.Point(952, 142);
            this.led47.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led47.Name = "led47";
            this.led47.Size = new System.Drawing.Size(41, 38);
            this.led47.TabIndex = 114;
            this.led47.Text = "47";
            this.led47.UseVisualStyleBackColor = false;
            this.led47.Click += new System.EventHandler(this.led47_Click);
            // 
            // led46
            // 
            this.led46.BackColor = System.Drawing.Color.Gray;
            this.led46.ForeColor = System.Drawing.Color.DeepPink;
            this.led46.Location = new System.Drawing.Point(889, 142);
            this.led46.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led46.Name = "led46";
            this.led46.Size = new System.Drawing.Size(41, 38);
            this.led46.TabIndex = 113;
            this.led46.Text = "46";
            this.led46.UseVisualStyleBackColor = false;
            this.led46.Click += new System.EventHandler(this.led46_Click);
            // 
            // led45
            // 
            this.led45.BackColor = System.Drawing.Color.Gray;
            this.led45.ForeColor = System.Drawing.Color.DeepPink;
            this.led45.Location = new System.Drawing.Point(827, 142);
            this.led45.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led45.Name = "led45";
            this.led45.Size = new System.Drawing.Size(41, 38);
            this.led45.TabIndex = 112;
            this.led45.Text = "45";
            this.led45.UseVisualStyleBackColor = false;
            this.led45.Click += new System.EventHandler(this.led45_Click);
            // 
            // led44
            // 
            this.led44.BackColor = System.Drawing.Color.Gray;
            this.led44.ForeColor = System.Drawing.Color.DeepPink;
            this.led44.Location = new System.Drawing.Point(764, 142);
            this.led44.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led44.Name = "led44";
            this.led44.Size = new System.Drawing.Size(41, 38);
            this.led44.TabIndex = 111;
            this.led44.Text = "44";
            this.led44.UseVisualStyleBackColor = false;
            this.led44.Click += new System.EventHandler(this.led44_Click);
            // 
            // led43
            // 
            this.led43.BackColor = System.Drawing.Color.Gray;
            this.led43.ForeColor = System.Drawing.Color.DeepPink;
            this.led43.Location = new System.Drawing.Point(701, 142);
            this.led43.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led43.Name = "led43";
            this.led43.Size = new System.Drawing.Size(41, 38);
            this.led43.TabIndex = 110;
            this.led43.Text = "43";
            this.led43.UseVisualStyleBackColor = false;
            this.led43.Click += new System.EventHandler(this.led43_Click);
            // 
            // led42
            // 
            this.led42.BackColor = System.Drawing.Color.Gray;
            this.led42.ForeColor = System.Drawing.Color.DeepPink;
            this.led42.Location = new System.Drawing.Point(639, 142);
            this.led42.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led42.Name = "led42";
            this.led42.Size = new System.Drawing.Size(41, 38);
            this.led42.TabIndex = 109;
            this.led42.Text = "42";
            this.led42.UseVisualStyleBackColor = false;
            this.led42.Click += new System.EventHandler(this.led42_Click);
            // 
            // led41
            // 
            this.led41.BackColor = System.Drawing.Color.Gray;
            this.led41.ForeColor = System.Drawing.Color.DeepPink;
            this.led41.Location = new System.Drawing.Point(576, 142);
            this.led41.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led41.Name = "led41";
            this.led41.Size = new System.Drawing.Size(41, 38);
            this.led41.TabIndex = 108;
            this.led41.Text = "41";
            this.led41.UseVisualStyleBackColor = false;
            this.led41.Click += new System.EventHandler(this.led41_Click);
            // 
            // led40
            // 
            this.led40.BackColor = System.Drawing.Color.Gray;
            this.led40.ForeColor = System.Drawing.Color.DeepPink;
            this.led40.Location = new System.Drawing.Point(513, 142);
            this.led40.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led40.Name = "led40";
            this.led40.Size = new System.Drawing.Size(41, 38);
            this.led40.TabIndex = 107;
            this.led40.Text = "40";
            this.led40.UseVisualStyleBackColor = false;
            this.led40.Click += new System.EventHandler(this.led40_Click);
            // 
            // led39
            // 
            this.led39.BackColor = System.Drawing.Color.Gray;
            this.led39.ForeColor = System.Drawing.Color.DeepPink;
            this.led39.Location = new System.Drawing.Point(451, 142);
            this.led39.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led39.Name = "led39";
            this.led39.Size = new System.Drawing.Size(41, 38);
            this.led39.TabIndex = 106;
            this.led39.Text = "39";
            this.led39.UseVisualStyleBackColor = false;
            this.led39.Click += new System.EventHandler(this.led39_Click);
            // 
            // led38
            // 
            this.led38.BackColor = System.Drawing.Color.Gray;
            this.led38.ForeColor = System.Drawing.Color.DeepPink;
            this.led38.Location = new System.Drawing.Point(388, 142);
            this.led38.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led38.Name = "led38";
            this.led38.Size = new System.Drawing.Size(41, 38);
            this.led38.TabIndex = 105;
            this.led38.Text = "38";
            this.led38.UseVisualStyleBackColor = false;
            this.led38.Click += new System.EventHandler(this.led38_Click);
            // 
            // led37
            // 
            this.led37.BackColor = System.Drawing.Color.Gray;
            this.led37.ForeColor = System.Drawing.Color.DeepPink;
            this.led37.Location = new System.Drawing.Point(325, 142);
            this.led37.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led37.Name = "led37";
            this.led37.Size = new System.Drawing.Size(41, 38);
            this.led37.TabIndex = 104;
            this.led37.Text = "37";
            this.led37.UseVisualStyleBackColor = false;
            this.led37.Click += new System.EventHandler(this.led37_Click);
            // 
            // led36
            // 
            this.led36.BackColor = System.Drawing.Color.Gray;
            this.led36.ForeColor = System.Drawing.Color.DeepPink;
            this.led36.Location = new System.Drawing.Point(263, 142);
            this.led36.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led36.Name = "led36";
            this.led36.Size = new System.Drawing.Size(41, 38);
            this.led36.TabIndex = 103;
            this.led36.Text = "36";
            this.led36.UseVisualStyleBackColor = false;
            this.led36.Click += new System.EventHandler(this.led36_Click);
            // 
            // led35
            // 
            this.led35.BackColor = System.Drawing.Color.Gray;
            this.led35.ForeColor = System.Drawing.Color.DeepPink;
            this.led35.Location = new System.Drawing.Point(200, 142);
            this.led35.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led35.Name = "led35";
            this.led35.Size = new System.Drawing.Size(41, 38);
            this.led35.TabIndex = 102;
            this.led35.Text = "35";
            this.led35.UseVisualStyleBackColor = false;
            this.led35.Click += new System.EventHandler(this.led35_Click);
            // 
            // led34
            // 
            this.led34.BackColor = System.Drawing.Color.Gray;
            this.led34.ForeColor = System.Drawing.Color.DeepPink;
            this.led34.Location = new System.Drawing.Point(137, 142);
            this.led34.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led34.Name = "led34";
            this.led34.Size = new System.Drawing.Size(41, 38);
            this.led34.TabIndex = 101;
            this.led34.Text = "34";
            this.led34.UseVisualStyleBackColor = false;
            this.led34.Click += new System.EventHandler(this.led34_Click);
            // 
            // led33
            // 
            this.led33.BackColor = System.Drawing.Color.Gray;
            this.led33.ForeColor = System.Drawing.Color.DeepPink;
            this.led33.Location = new System.Drawing.Point(75, 142);
            this.led33.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led33.Name = "led33";
            this.led33.Size = new System.Drawing.Size(41, 38);
            this.led33.TabIndex = 100;
            this.led33.Text = "33";
            this.led33.UseVisualStyleBackColor = false;
            this.led33.Click += new System.EventHandler(this.led33_Click);
            // 
            // led32
            // 
            this.led32.BackColor = System.Drawing.Color.Gray;
            this.led32.ForeColor = System.Drawing.Color.DeepPink;
            this.led32.Location = new System.Drawing.Point(21, 142);
            this.led32.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led32.Name = "led32";
            this.led32.Size = new System.Drawing.Size(41, 38);
            this.led32.TabIndex = 99;
            this.led32.Text = "32";
            this.led32.UseVisualStyleBackColor = false;
            this.led32.Click += new System.EventHandler(this.led32_Click);
            // 
            // led31
            // 
            this.led31.BackColor = System.Drawing.Color.Gray;
            this.led31.ForeColor = System.Drawing.Color.DeepPink;
            this.led31.Location = new System.Drawing.Point(952, 86);
            this.led31.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led31.Name = "led31";
            this.led31.Size = new System.Drawing.Size(41, 38);
            this.led31.TabIndex = 98;
            this.led31.Text = "31";
            this.led31.UseVisualStyleBackColor = false;
            this.led31.Click += new System.EventHandler(this.led31_Click);
            // 
            // led30
            // 
            this.led30.BackColor = System.Drawing.Color.Gray;
            this.led30.ForeColor = System.Drawing.Color.DeepPink;
            this.led30.Location = new System.Drawing.Point(889, 86);
            this.led30.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led30.Name = "led30";
            this.led30.Size = new System.Drawing.Size(41, 38);
            this.led30.TabIndex = 97;
            this.led30.Text = "30";
            this.led30.UseVisualStyleBackColor = false;
            this.led30.Click += new System.EventHandler(this.led30_Click);
            // 
            // led29
            // 
            this.led29.BackColor = System.Drawing.Color.Gray;
            this.led29.ForeColor = System.Drawing.Color.DeepPink;
            this.led29.Location = new System.Drawing.Point(827, 86);
            this.led29.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led29.Name = "led29";
            this.led29.Size = new System.Drawing.Size(41, 38);
            this.led29.TabIndex = 96;
            this.led29.Text = "29";
            this.led29.UseVisualStyleBackColor = false;
            this.led29.Click += new System.EventHandler(this.led29_Click);
            // 
            // led28
            // 
            this.led28.BackColor = System.Drawing.Color.Gray;
            this.led28.ForeColor = System.Drawing.Color.DeepPink;
            this.led28.Location = new System.Drawing.Point(764, 86);
            this.led28.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led28.Name = "led28";
            this.led28.Size = new System.Drawing.Size(41, 38);
            this.led28.TabIndex = 95;
            this.led28.Text = "28";
            this.led28.UseVisualStyleBackColor = false;
            this.led28.Click += new System.EventHandler(this.led28_Click);
            // 
            // led27
            // 
            this.led27.BackColor = System.Drawing.Color.Gray;
            this.led27.ForeColor = System.Drawing.Color.DeepPink;
            this.led27.Location = new System.Drawing.Point(701, 86);
            this.led27.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led27.Name = "led27";
            this.led27.Size = new System.Drawing.Size(41, 38);
            this.led27.TabIndex = 94;
            this.led27.Text = "27";
            this.led27.UseVisualStyleBackColor = false;
            this.led27.Click += new System.EventHandler(this.led27_Click);
            // 
            // led26
            // 
            this.led26.BackColor = System.Drawing.Color.Gray;
            this.led26.ForeColor = System.Drawing.Color.DeepPink;
            this.led26.Location = new System.Drawing.Point(639, 86);
            this.led26.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led26.Name = "led26";
            this.led26.Size = new System.Drawing.Size(41, 38);
            this.led26.TabIndex = 93;
            this.led26.Text = "26";
            this.led26.UseVisualStyleBackColor = false;
            this.led26.Click += new System.EventHandler(this.led26_Click);
            // 
            // led25
            // 
            this.led25.BackColor = System.Drawing.Color.Gray;
            this.led25.ForeColor = System.Drawing.Color.DeepPink;
            this.led25.Location = new System.Drawing.Point(576, 86);
            this.led25.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led25.Name = "led25";
            this.led25.Size = new System.Drawing.Size(41, 38);
            this.led25.TabIndex = 92;
            this.led25.Text = "25";
            this.led25.UseVisualStyleBackColor = false;
            this.led25.Click += new System.EventHandler(this.led25_Click);
            // 
            // led24
            // 
            this.led24.BackColor = System.Drawing.Color.Gray;
            this.led24.ForeColor = System.Drawing.Color.DeepPink;
            this.led24.Location = new System.Drawing.Point(513, 86);
            this.led24.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led24.Name = "led24";
            this.led24.Size = new System.Drawing.Size(41, 38);
            this.led24.TabIndex = 91;
            this.led24.Text = "24";
            this.led24.UseVisualStyleBackColor = false;
            this.led24.Click += new System.EventHandler(this.led24_Click);
            // 
            // led23
            // 
            this.led23.BackColor = System.Drawing.Color.Gray;
            this.led23.ForeColor = System.Drawing.Color.DeepPink;
            this.led23.Location = new System.Drawing.Point(451, 86);
            this.led23.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led23.Name = "led23";
            this.led23.Size = new System.Drawing.Size(41, 38);
            this.led23.TabIndex = 90;
            this.led23.Text = "23";
            this.led23.UseVisualStyleBackColor = false;
            this.led23.Click += new System.EventHandler(this.led23_Click);
            // 
            // led22
            // 
            this.led22.BackColor = System.Drawing.Color.Gray;
            this.led22.ForeColor = System.Drawing.Color.DeepPink;
            this.led22.Location = new System.Drawing.Point(388, 86);
            this.led22.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led22.Name = "led22";
            this.led22.Size = new System.Drawing.Size(41, 38);
            this.led22.TabIndex = 89;
            this.led22.Text = "22";
            this.led22.UseVisualStyleBackColor = false;
            this.led22.Click += new System.EventHandler(this.led22_Click);
            // 
            // led21
            // 
            this.led21.BackColor = System.Drawing.Color.Gray;
            this.led21.ForeColor = System.Drawing.Color.DeepPink;
            this.led21.Location = new System.Drawing.Point(325, 86);
            this.led21.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led21.Name = "led21";
            this.led21.Size = new System.Drawing.Size(41, 38);
            this.led21.TabIndex = 88;
            this.led21.Text = "21";
            this.led21.UseVisualStyleBackColor = false;
            this.led21.Click += new System.EventHandler(this.led21_Click);
            // 
            // led20
            // 
            this.led20.BackColor = System.Drawing.Color.Gray;
            this.led20.ForeColor = System.Drawing.Color.DeepPink;
            this.led20.Location = new System.Drawing.Point(263, 86);
            this.led20.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led20.Name = "led20";
            this.led20.Size = new System.Drawing.Size(41, 38);
            this.led20.TabIndex = 87;
            this.led20.Text = "20";
            this.led20.UseVisualStyleBackColor = false;
            this.led20.Click += new System.EventHandler(this.button20_Click);
            // 
            // led19
            // 
            this.led19.BackColor = System.Drawing.Color.Gray;
            this.led19.ForeColor = System.Drawing.Color.DeepPink;
            this.led19.Location = new System.Drawing.Point(200, 86);
            this.led19.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led19.Name = "led19";
            this.led19.Size = new System.Drawing.Size(41, 38);
            this.led19.TabIndex = 86;
            this.led19.Text = "19";
            this.led19.UseVisualStyleBackColor = false;
            this.led19.Click += new System.EventHandler(this.led19_Click);
            // 
            // led18
            // 
            this.led18.BackColor = System.Drawing.Color.Gray;
            this.led18.ForeColor = System.Drawing.Color.DeepPink;
            this.led18.Location = new System.Drawing.Point(137, 86);
            this.led18.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led18.Name = "led18";
            this.led18.Size = new System.Drawing.Size(41, 38);
            this.led18.TabIndex = 85;
            this.led18.Text = "18";
            this.led18.UseVisualStyleBackColor = false;
            this.led18.Click += new System.EventHandler(this.led18_Click);
            // 
            // led17
            // 
            this.led17.BackColor = System.Drawing.Color.Gray;
            this.led17.ForeColor = System.Drawing.Color.DeepPink;
            this.led17.Location = new System.Drawing.Point(75, 86);
            this.led17.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led17.Name = "led17";
            this.led17.Size = new System.Drawing.Size(41, 38);
            this.led17.TabIndex = 84;
            this.led17.Text = "17";
            this.led17.UseVisualStyleBackColor = false;
            this.led17.Click += new System.EventHandler(this.led17_Click);
            // 
            // led16
            // 
            this.led16.BackColor = System.Drawing.Color.Gray;
            this.led16.ForeColor = System.Drawing.Color.DeepPink;
            this.led16.Location = new System.Drawing.Point(21, 86);
            this.led16.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led16.Name = "led16";
            this.led16.Size = new System.Drawing.Size(41, 38);
            this.led16.TabIndex = 83;
            this.led16.Text = "16";
            this.led16.UseVisualStyleBackColor = false;
            this.led16.Click += new System.EventHandler(this.led16_Click);
            // 
            // led15
            // 
            this.led15.BackColor = System.Drawing.Color.Gray;
            this.led15.ForeColor = System.Drawing.Color.DeepPink;
            this.led15.Location = new System.Drawing.Point(952, 30);
            this.led15.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led15.Name = "led15";
            this.led15.Size = new System.Drawing.Size(41, 38);
            this.led15.TabIndex = 82;
            this.led15.Text = "15";
            this.led15.UseVisualStyleBackColor = false;
            this.led15.Click += new System.EventHandler(this.led15_Click);
            // 
            // led14
            // 
            this.led14.BackColor = System.Drawing.Color.Gray;
            this.led14.ForeColor = System.Drawing.Color.DeepPink;
            this.led14.Location = new System.Drawing.Point(889, 30);
            this.led14.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led14.Name = "led14";
            this.led14.Size = new System.Drawing.Size(41, 38);
            this.led14.TabIndex = 81;
            this.led14.Text = "14";
            this.led14.UseVisualStyleBackColor = false;
            this.led14.Click += new System.EventHandler(this.led14_Click);
            // 
            // led13
            // 
            this.led13.BackColor = System.Drawing.Color.Gray;
            this.led13.ForeColor = System.Drawing.Color.DeepPink;
            this.led13.Location = new System.Drawing.Point(827, 30);
            this.led13.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led13.Name = "led13";
            this.led13.Size = new System.Drawing.Size(41, 38);
            this.led13.TabIndex = 80;
            this.led13.Text = "13";
            this.led13.UseVisualStyleBackColor = false;
            this.led13.Click += new System.EventHandler(this.led13_Click);
            // 
            // led12
            // 
            this.led12.BackColor = System.Drawing.Color.Gray;
            this.led12.ForeColor = System.Drawing.Color.DeepPink;
            this.led12.Location = new System.Drawing.Point(764, 30);
            this.led12.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led12.Name = "led12";
            this.led12.Size = new System.Drawing.Size(41, 38);
            this.led12.TabIndex = 79;
            this.led12.Text = "12";
            this.led12.UseVisualStyleBackColor = false;
            this.led12.Click += new System.EventHandler(this.led12_Click);
            // 
            // led11
            // 
            this.led11.BackColor = System.Drawing.Color.Gray;
            this.led11.ForeColor = System.Drawing.Color.DeepPink;
            this.led11.Location = new System.Drawing.Point(701, 30);
            this.led11.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led11.Name = "led11";
            this.led11.Size = new System.Drawing.Size(41, 38);
            this.led11.TabIndex = 78;
            this.led11.Text = "11";
            this.led11.UseVisualStyleBackColor = false;
            this.led11.Click += new System.EventHandler(this.led11_Click);
            // 
            // led10
            // 
            this.led10.BackColor = System.Drawing.Color.Gray;
            this.led10.ForeColor = System.Drawing.Color.DeepPink;
            this.led10.Location = new System.Drawing.Point(639, 30);
            this.led10.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led10.Name = "led10";
            this.led10.Size = new System.Drawing.Size(41, 38);
            this.led10.TabIndex = 77;
            this.led10.Text = "10";
            this.led10.UseVisualStyleBackColor = false;
            this.led10.Click += new System.EventHandler(this.led10_Click);
            // 
            // led9
            // 
            this.led9.BackColor = System.Drawing.Color.Gray;
            this.led9.ForeColor = System.Drawing.Color.DeepPink;
            this.led9.Location = new System.Drawing.Point(576, 30);
            this.led9.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led9.Name = "led9";
            this.led9.Size = new System.Drawing.Size(41, 38);
            this.led9.TabIndex = 76;
            this.led9.Text = "9";
            this.led9.UseVisualStyleBackColor = false;
            this.led9.Click += new System.EventHandler(this.led9_Click);
            // 
            // led8
            // 
            this.led8.BackColor = System.Drawing.Color.Gray;
            this.led8.ForeColor = System.Drawing.Color.DeepPink;
            this.led8.Location = new System.Drawing.Point(513, 30);
            this.led8.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led8.Name = "led8";
            this.led8.Size = new System.Drawing.Size(41, 38);
            this.led8.TabIndex = 75;
            this.led8.Text = "8";
            this.led8.UseVisualStyleBackColor = false;
            this.led8.Click += new System.EventHandler(this.led8_Click);
            // 
            // led7
            // 
            this.led7.BackColor = System.Drawing.Color.Gray;
            this.led7.ForeColor = System.Drawing.Color.DeepPink;
            this.led7.Location = new System.Drawing.Point(451, 30);
            this.led7.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led7.Name = "led7";
            this.led7.Size = new System.Drawing.Size(41, 38);
            this.led7.TabIndex = 74;
            this.led7.Text = "7";
            this.led7.UseVisualStyleBackColor = false;
            this.led7.Click += new System.EventHandler(this.led7_Click);
            // 
            // led6
            // 
            this.led6.BackColor = System.Drawing.Color.Gray;
            this.led6.ForeColor = System.Drawing.Color.DeepPink;
            this.led6.Location = new System.Drawing.Point(388, 30);
            this.led6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led6.Name = "led6";
            this.led6.Size = new System.Drawing.Size(41, 38);
            this.led6.TabIndex = 73;
            this.led6.Text = "6";
            this.led6.UseVisualStyleBackColor = false;
            this.led6.Click += new System.EventHandler(this.led6_Click);
            // 
            // led5
            // 
            this.led5.BackColor = System.Drawing.Color.Gray;
            this.led5.ForeColor = System.Drawing.Color.DeepPink;
            this.led5.Location = new System.Drawing.Point(325, 30);
            this.led5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led5.Name = "led5";
            this.led5.Size = new System.Drawing.Size(41, 38);
            this.led5.TabIndex = 72;
            this.led5.Text = "5";
            this.led5.UseVisualStyleBackColor = false;
            this.led5.Click += new System.EventHandler(this.led5_Click);
            // 
            // led4
            // 
            this.led4.BackColor = System.Drawing.Color.Gray;
            this.led4.ForeColor = System.Drawing.Color.DeepPink;
            this.led4.Location = new System.Drawing.Point(263, 30);
            this.led4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led4.Name = "led4";
            this.led4.Size = new System.Drawing.Size(41, 38);
            this.led4.TabIndex = 71;
            this.led4.Text = "4";
            this.led4.UseVisualStyleBackColor = false;
            this.led4.Click += new System.EventHandler(this.led4_Click);
            // 
            // led3
            // 
            this.led3.BackColor = System.Drawing.Color.Gray;
            this.led3.ForeColor = System.Drawing.Color.DeepPink;
            this.led3.Location = new System.Drawing.Point(200, 30);
            this.led3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led3.Name = "led3";
            this.led3.Size = new System.Drawing.Size(41, 38);
            this.led3.TabIndex = 70;
            this.led3.Text = "3";
            this.led3.UseVisualStyleBackColor = false;
            this.led3.Click += new System.EventHandler(this.led3_Click);
            // 
            // led2
            // 
            this.led2.BackColor = System.Drawing.Color.Gray;
            this.led2.ForeColor = System.Drawing.Color.DeepPink;
            this.led2.Location = new System.Drawing.Point(137, 30);
            this.led2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led2.Name = "led2";
            this.led2.Size = new System.Drawing.Size(41, 38);
            this.led2.TabIndex = 69;
            this.led2.Text = "2";
            this.led2.UseVisualStyleBackColor = false;
            this.led2.Click += new System.EventHandler(this.led2_Click);
            // 
            // led1
            // 
            this.led1.BackColor = System.Drawing.Color.Gray;
            this.led1.ForeColor = System.Drawing.Color.DeepPink;
            this.led1.Location = new System.Drawing.Point(75, 30);
            this.led1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led1.Name = "led1";
            this.led1.Size = new System.Drawing.Size(41, 38);
            this.led1.TabIndex = 68;
            this.led1.Text = "1";
            this.led1.UseVisualStyleBackColor = false;
            this.led1.Click += new System.EventHandler(this.led1_Click);
            // 
            // led0
            // 
            this.led0.BackColor = System.Drawing.Color.Gray;
            this.led0.ForeColor = System.Drawing.Color.DeepPink;
            this.led0.Location = new System.Drawing.Point(21, 30);
            this.led0.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.led0.Name = "led0";
            this.led0.Size = new System.Drawing.Size(41, 38);
            this.led0.TabIndex = 67;
            this.led0.Text = "0";
            this.led0.UseVisualStyleBackColor = false;
            this.led0.Click += new System.EventHandler(this.led0_Click);
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(529, 244);
            this.button16.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(115, 31);
            this.button16.TabIndex = 18;
            this.button16.Text = "addr detect";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(21, 244);
            this.button3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(92, 31);
            this.button3.TabIndex = 1;
            this.button3.Text = "Scan";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.Q_PF);
            this.groupBox12.Controls.Add(this.Q_MSA);
            this.groupBox12.Controls.Add(this.Q_RS);
            this.groupBox12.Controls.Add(this.Q_FR);
            this.groupBox12.Controls.Add(this.Q_LE);
            this.groupBox12.Controls.Add(this.Q_LAPO);
            this.groupBox12.Controls.Add(this.Q_LF);
            this.groupBox12.Controls.Add(this.Q_SOB);
            this.groupBox12.Controls.Add(this.Q_devType);
            this.groupBox12.Controls.Add(this.Q_version);
            this.groupBox12.Controls.Add(this.label23);
            this.groupBox12.Controls.Add(this.label22);
            this.groupBox12.Controls.Add(this.label21);
            this.groupBox12.Controls.Add(this.label20);
            this.groupBox12.Controls.Add(this.label19);
            this.groupBox12.Controls.Add(this.label18);
            this.groupBox12.Controls.Add(this.label17);
            this.groupBox12.Controls.Add(this.label16);
            this.groupBox12.Controls.Add(this.Query);
            this.groupBox12.Controls.Add(this.label15);
            this.groupBox12.Controls.Add(this.label13);
            this.groupBox12.Location = new System.Drawing.Point(11, 145);
            this.groupBox12.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox12.Size = new System.Drawing.Size(416, 255);
            this.groupBox12.TabIndex = 2;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Status";
            // 
            // Q_PF
            // 
            this.Q_PF.AutoSize = true;
            this.Q_PF.Location = new System.Drawing.Point(259, 219);
            this.Q_PF.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Q_PF.Name = "Q_PF";
            this.Q_PF.Size = new System.Drawing.Size(0, 20);
            this.Q_PF.TabIndex = 6;
            // 
            // Q_MSA
            // 
            this.Q_MSA.AutoSize = true;
            this.Q_MSA.Location = new System.Drawing.Point(260, 199);
            this.Q_MSA.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Q_MSA.Name = "Q_MSA";
            this.Q_MSA.Size = new System.Drawing.Size(0, 20);
            this.Q_MSA.TabIndex = 6;
            // 
            // Q_RS
            // 
            this.Q_RS.AutoSize = true;
            this.Q_RS.Location = new System.Drawing.Point(259, 179);
            this.Q_RS.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Q_RS.Name = "Q_RS";
            this.Q_RS.Size = new System.Drawing.Size(0, 20);
            this.Q_RS.TabIndex = 6;
            // 
            // Q_FR
            // 
            this.Q_FR.AutoSize = true;
            this.Q_FR.Location = new System.Drawing.Point(259, 159);
            this.Q_FR.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Q_FR.Name = "Q_FR";
            this.Q_FR.Size = new System.Drawing.Size(0, 20);
            this.Q_FR.TabIndex = 6;
            // 
            // Q_LE
            // 
            this.Q_LE.AutoSize = true;
            this.Q_LE.Location = new System.Drawing.Point(259, 139);
            this.Q_LE.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Q_LE.Name = "Q_LE";
            this.Q_LE.Size = new System.Drawing.Size(0, 20);
            this.Q_LE.TabIndex = 6;
            // 
            // Q_LAPO
            // 
            this.Q_LAPO.AutoSize = true;
            this.Q_LAPO.Location = new System.Drawing.Point(259, 119);
            this.Q_LAPO.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Q_LAPO.Name = "Q_LAPO";
            this.Q_LAPO.Size = new System.Drawing.Size(0, 20);
            this.Q_LAPO.TabIndex = 6;
            // 
            // Q_LF
            // 
            this.Q_LF.AutoSize = true;
            this.Q_LF.Location = new System.Drawing.Point(260, 99);
            this.Q_LF.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Q_LF.Name = "Q_LF";
            this.Q_LF.Size = new System.Drawing.Size(0, 20);
            this.Q_LF.TabIndex = 6;
            // 
            // Q_SOB
            // 
            this.Q_SOB.AutoSize = true;
            this.Q_SOB.Location = new System.Drawing.Point(259, 79);
            this.Q_SOB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Q_SOB.Name = "Q_SOB";
            this.Q_SOB.Size = new System.Drawing.Size(0, 20);
            this.Q_SOB.TabIndex = 6;
            // 
            // Q_devType
            // 
            this.Q_devType.AutoSize = true;
            this.Q_devType.Location = new System.Drawing.Point(133, 50);
            this.Q_devType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Q_devType.Name = "Q_devType";
            this.Q_devType.Size = new System.Drawing.Size(0, 20);
            this.Q_devType.TabIndex = 5;
            // 
            // Q_version
            // 
            this.Q_version.AutoSize = true;
            this.Q_version.Location = new System.Drawing.Point(92, 22);
            this.Q_version.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Q_version.Name = "Q_version";
            this.Q_version.Size = new System.Drawing.Size(0, 20);
            this.Q_version.TabIndex = 4;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(135, 219);
        }
    }
}
