using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Microsoft.Win32.SafeHandles;

namespace GenericHid
{
    public partial class DaliForm : Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support. The layout is split over three methods:
        /// InitializeComponentPart2 and InitializeComponentPart3 set up the Control, Group and
        /// Scenes tabs and the command and address boxes of the DALI Cmd tab; the rest is here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStripStatusLabel_HID = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer_query_level = new System.Windows.Forms.Timer(this.components);
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.timerDemo = new System.Windows.Forms.Timer(this.components);
            this.MenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabMonitor = new System.Windows.Forms.TabPage();
            this.groupBoxID = new System.Windows.Forms.GroupBox();
            this.buttonFindDevice = new System.Windows.Forms.Button();
            this.labelProductID = new System.Windows.Forms.Label();
            this.labelVendorID = new System.Windows.Forms.Label();
            this.txtVendorID = new System.Windows.Forms.TextBox();
            this.txtProductID = new System.Windows.Forms.TextBox();
            this.groupBoxlstResults = new System.Windows.Forms.GroupBox();
            this.lstResults = new System.Windows.Forms.ListBox();
            this.groupBoxRcvd = new System.Windows.Forms.GroupBox();
            this.txtBytesReceived = new System.Windows.Forms.TextBox();
            this.tabDali_ARC = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.vScrollBarDemoSat = new System.Windows.Forms.VScrollBar();
            this.textBoxDemoSat = new System.Windows.Forms.TextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.vScrollBarDemoStep = new System.Windows.Forms.VScrollBar();
            this.textBoxDemoStep = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.vScrollBarDemoVal = new System.Windows.Forms.VScrollBar();
            this.textBoxDemoVal = new System.Windows.Forms.TextBox();
            this.buttonDemoColors = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.vScrollBar_ARC_BC = new System.Windows.Forms.VScrollBar();
            this.textBoxValue_ARC_BC = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.vScrollBar_ARC3 = new System.Windows.Forms.VScrollBar();
            this.textBoxValue_ARC3 = new System.Windows.Forms.TextBox();
            this.numericUpDown_Addr_ARC3 = new System.Windows.Forms.NumericUpDown();
            this.checkBox_group_ARC3 = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBox_group_ARC2 = new System.Windows.Forms.CheckBox();
            this.textBoxValue_ARC2 = new System.Windows.Forms.TextBox();
            this.numericUpDown_Addr_ARC2 = new System.Windows.Forms.NumericUpDown();
            this.vScrollBar_ARC2 = new System.Windows.Forms.VScrollBar();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBox_group_ARC1 = new System.Windows.Forms.CheckBox();
            this.textBoxValue_ARC1 = new System.Windows.Forms.TextBox();
            this.numericUpDown_Addr_ARC1 = new System.Windows.Forms.NumericUpDown();
            this.vScrollBar_ARC1 = new System.Windows.Forms.VScrollBar();
            this.ColorDial = new System.Windows.Forms.Button();
            this.buttonQueryOnce = new System.Windows.Forms.Button();
            this.checkBox_Enable_Query = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBoxColor = new System.Windows.Forms.PictureBox();
            this.tabDaliCmd = new System.Windows.Forms.TabPage();
            this.buttonDaliCommandsSend = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxDaliCommandsResponseHex = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxDaliCommandsResponseDec = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxDaliCommandsResponse = new System.Windows.Forms.TextBox();
            this.groupBoxDaliCommandsOutput = new System.Windows.Forms.GroupBox();
            this.textBoxDaliCommandsSendHex = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxDaliCommandsSendDec = new System.Windows.Forms.TextBox();
            this.groupBoxDaliCommandsCmd = new System.Windows.Forms.GroupBox();
            this.groupBoxDaliCommandDataValue = new System.Windows.Forms.GroupBox();
            this.hScrollBarDaliCommandsValue = new System.Windows.Forms.HScrollBar();
            this.textBoxDaliCommandsValueDec = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxDaliCommandsValueHex = new System.Windows.Forms.TextBox();
            this.comboBoxDaliCmds = new System.Windows.Forms.ComboBox();
            this.groupBoxDaliCommandsAddress = new System.Windows.Forms.GroupBox();
            this.numericUpDownDaliCommandAddress = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownDaliCommandGroup = new System.Windows.Forms.NumericUpDown();
            this.radioButtonDaliAddress = new System.Windows.Forms.RadioButton();
            this.radioButtonDaliAddressGroup = new System.Windows.Forms.RadioButton();
            this.radioButtonDaliAddressBroadcast = new System.Windows.Forms.RadioButton();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.Change = new System.Windows.Forms.Button();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.Query = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.controlText = new System.Windows.Forms.GroupBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.button3 = new System.Windows.Forms.Button();
            this.OFF = new System.Windows.Forms.Button();
            this.goToSence = new System.Windows.Forms.ComboBox();
            this.button15 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label24 = new System.Windows.Forms.Label();
            this.group0 = new System.Windows.Forms.CheckBox();
            this.group15 = new System.Windows.Forms.CheckBox();
            this.group7 = new System.Windows.Forms.CheckBox();
            this.group14 = new System.Windows.Forms.CheckBox();
            this.group6 = new System.Windows.Forms.CheckBox();
            this.group13 = new System.Windows.Forms.CheckBox();
            this.group5 = new System.Windows.Forms.CheckBox();
            this.group12 = new System.Windows.Forms.CheckBox();
            this.group4 = new System.Windows.Forms.CheckBox();
            this.group11 = new System.Windows.Forms.CheckBox();
            this.group3 = new System.Windows.Forms.CheckBox();
            this.group10 = new System.Windows.Forms.CheckBox();
            this.group2 = new System.Windows.Forms.CheckBox();
            this.group9 = new System.Windows.Forms.CheckBox();
            this.group1 = new System.Windows.Forms.CheckBox();
            this.group8 = new System.Windows.Forms.CheckBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.textG8To15 = new System.Windows.Forms.TextBox();
            this.textG0To7 = new System.Windows.Forms.TextBox();
            this.Save = new System.Windows.Forms.Button();
            this.read = new System.Windows.Forms.Button();
            this.modifyAddr = new System.Windows.Forms.NumericUpDown();
            this.Q_version = new System.Windows.Forms.Label();
            this.Q_devType = new System.Windows.Forms.Label();
            this.Q_PF = new System.Windows.Forms.Label();
            this.Q_MSA = new System.Windows.Forms.Label();
            this.Q_RS = new System.Windows.Forms.Label();
            this.Q_FR = new System.Windows.Forms.Label();
            this.Q_LE = new System.Windows.Forms.Label();
            this.Q_LAPO = new System.Windows.Forms.Label();
            this.Q_LF = new System.Windows.Forms.Label();
            this.Q_SOB = new System.Windows.Forms.Label();
            this.addAddr = new System.Windows.Forms.NumericUpDown();
            this.tabSence = new System.Windows.Forms.TabPage();
            this.tabPara = new System.Windows.Forms.TabPage();
            this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.Sence0 = new System.Windows.Forms.CheckBox();
            this.Sence = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.indSence = new System.Windows.Forms.CheckBox();
            this.broaChoice = new System.Windows.Forms.CheckBox();
            this.GroupSence = new System.Windows.Forms.ComboBox();
            this.GroupChoice = new System.Windows.Forms.CheckBox();
            this.Choice = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.Sence15 = new System.Windows.Forms.CheckBox();
            this.Sence14 = new System.Windows.Forms.CheckBox();
            this.Sence7 = new System.Windows.Forms.CheckBox();
            this.Sence13 = new System.Windows.Forms.CheckBox();
            this.Sence6 = new System.Windows.Forms.CheckBox();
            this.Sence12 = new System.Windows.Forms.CheckBox();
            this.Sence5 = new System.Windows.Forms.CheckBox();
            this.Sence11 = new System.Windows.Forms.CheckBox();
            this.Sence4 = new System.Windows.Forms.CheckBox();
            this.Sence10 = new System.Windows.Forms.CheckBox();
            this.Sence3 = new System.Windows.Forms.CheckBox();
            this.Sence9 = new System.Windows.Forms.CheckBox();
            this.Sence2 = new System.Windows.Forms.CheckBox();
            this.hScrollBar16 = new System.Windows.Forms.HScrollBar();
            this.Sence1 = new System.Windows.Forms.CheckBox();
            this.hScrollBar15 = new System.Windows.Forms.HScrollBar();
            this.hScrollBar8 = new System.Windows.Forms.HScrollBar();
            this.hScrollBar14 = new System.Windows.Forms.HScrollBar();
            this.hScrollBar7 = new System.Windows.Forms.HScrollBar();
            this.hScrollBar13 = new System.Windows.Forms.HScrollBar();
            this.hScrollBar6 = new System.Windows.Forms.HScrollBar();
            this.hScrollBar12 = new System.Windows.Forms.HScrollBar();
            this.hScrollBar5 = new System.Windows.Forms.HScrollBar();
            this.Sence8 = new System.Windows.Forms.CheckBox();
            this.hScrollBar4 = new System.Windows.Forms.HScrollBar();
            this.hScrollBar11 = new System.Windows.Forms.HScrollBar();
            this.label35 = new System.Windows.Forms.Label();
            this.hScrollBar3 = new System.Windows.Forms.HScrollBar();
            this.hScrollBar10 = new System.Windows.Forms.HScrollBar();
            this.hScrollBar9 = new System.Windows.Forms.HScrollBar();
            this.hScrollBar2 = new System.Windows.Forms.HScrollBar();
            this.SenceSave = new System.Windows.Forms.Button();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.P_CBox3 = new System.Windows.Forms.CheckBox();
            this.P_CBox2 = new System.Windows.Forms.CheckBox();
            this.P_CBox1 = new System.Windows.Forms.CheckBox();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.Dimlevel = new System.Windows.Forms.Label();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown6 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.label48 = new System.Windows.Forms.Label();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.numericUpDown8 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown7 = new System.Windows.Forms.NumericUpDown();
            this.label50 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.textBox29 = new System.Windows.Forms.TextBox();
            this.textBox27 = new System.Windows.Forms.TextBox();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.textBox28 = new System.Windows.Forms.TextBox();
            this.textBox26 = new System.Windows.Forms.TextBox();
            this.textBox24 = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.textBox43 = new System.Windows.Forms.TextBox();
            this.textBox39 = new System.Windows.Forms.TextBox();
            this.textBox32 = new System.Windows.Forms.TextBox();
            this.textBox42 = new System.Windows.Forms.TextBox();
            this.textBox38 = new System.Windows.Forms.TextBox();
            this.textBox31 = new System.Windows.Forms.TextBox();
            this.textBox41 = new System.Windows.Forms.TextBox();
            this.textBox37 = new System.Windows.Forms.TextBox();
            this.textBox36 = new System.Windows.Forms.TextBox();
            this.textBox40 = new System.Windows.Forms.TextBox();
            this.textBox35 = new System.Windows.Forms.TextBox();
            this.textBox30 = new System.Windows.Forms.TextBox();
            this.textBox34 = new System.Windows.Forms.TextBox();
            this.textBox33 = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SenceRead = new System.Windows.Forms.Button();
            this.label78 = new System.Windows.Forms.Label();
            this.sceneChangeTime = new System.Windows.Forms.NumericUpDown();
            this.label77 = new System.Windows.Forms.Label();
            this.checkAuto = new System.Windows.Forms.CheckBox();
            this.label79 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.timerScenesSwitch = new System.Windows.Forms.Timer(this.components);
            this.led0 = new System.Windows.Forms.Button();
            this.led1 = new System.Windows.Forms.Button();
            this.led2 = new System.Windows.Forms.Button();
            this.led16 = new System.Windows.Forms.Button();
            this.led15 = new System.Windows.Forms.Button();
            this.led14 = new System.Windows.Forms.Button();
            this.led13 = new System.Windows.Forms.Button();
            this.led12 = new System.Windows.Forms.Button();
            this.led11 = new System.Windows.Forms.Button();
            this.led10 = new System.Windows.Forms.Button();
            this.led9 = new System.Windows.Forms.Button();
            this.led8 = new System.Windows.Forms.Button();
            this.led7 = new System.Windows.Forms.Button();
            this.led6 = new System.Windows.Forms.Button();
            this.led5 = new System.Windows.Forms.Button();
            this.led4 = new System.Windows.Forms.Button();
            this.led3 = new System.Windows.Forms.Button();
            this.led63 = new System.Windows.Forms.Button();
            this.led62 = new System.Windows.Forms.Button();
            this.led61 = new System.Windows.Forms.Button();
            this.led60 = new System.Windows.Forms.Button();
            this.led59 = new System.Windows.Forms.Button();
            this.led58 = new System.Windows.Forms.Button();
            this.led57 = new System.Windows.Forms.Button();
            this.led56 = new System.Windows.Forms.Button();
            this.led55 = new System.Windows.Forms.Button();
            this.led54 = new System.Windows.Forms.Button();
            this.led53 = new System.Windows.Forms.Button();
            this.led52 = new System.Windows.Forms.Button();
            this.led51 = new System.Windows.Forms.Button();
            this.led50 = new System.Windows.Forms.Button();
            this.led49 = new System.Windows.Forms.Button();
            this.led48 = new System.Windows.Forms.Button();
            this.led47 = new System.Windows.Forms.Button();
            this.led46 = new System.Windows.Forms.Button();
            this.led45 = new System.Windows.Forms.Button();
            this.led44 = new System.Windows.Forms.Button();
            this.led43 = new System.Windows.Forms.Button();
            this.led42 = new System.Windows.Forms.Button();
            this.led41 = new System.Windows.Forms.Button();
            this.led40 = new System.Windows.Forms.Button();
            this.led39 = new System.Windows.Forms.Button();
            this.led38 = new System.Windows.Forms.Button();
            this.led37 = new System.Windows.Forms.Button();
            this.led36 = new System.Windows.Forms.Button();
            this.led35 = new System.Windows.Forms.Button();
            this.led34 = new System.Windows.Forms.Button();
            this.led33 = new System.Windows.Forms.Button();
            this.led32 = new System.Windows.Forms.Button();
            this.led31 = new System.Windows.Forms.Button();
            this.led30 = new System.Windows.Forms.Button();
            this.led29 = new System.Windows.Forms.Button();
            this.led28 = new System.Windows.Forms.Button();
            this.led27 = new System.Windows.Forms.Button();
            this.led26 = new System.Windows.Forms.Button();
            this.led25 = new System.Windows.Forms.Button();
            this.led24 = new System.Windows.Forms.Button();
            this.led23 = new System.Windows.Forms.Button();
            this.led22 = new System.Windows.Forms.Button();
            this.led21 = new System.Windows.Forms.Button();
            this.led20 = new System.Windows.Forms.Button();
            this.led19 = new System.Windows.Forms.Button();
            this.led18 = new System.Windows.Forms.Button();
            this.led17 = new System.Windows.Forms.Button();
            this.masterLink = new System.Windows.Forms.TextBox();
            this.timerDetect = new System.Windows.Forms.Timer(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.label88 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label89 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.label92 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.deleteAddr = new System.Windows.Forms.Button();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.button12 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.textBox44 = new System.Windows.Forms.TextBox();
            this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.button17 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tabMonitor.SuspendLayout();
            this.groupBoxID.SuspendLayout();
            this.groupBoxlstResults.SuspendLayout();
            this.groupBoxRcvd.SuspendLayout();
            this.tabDali_ARC.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabDaliCmd.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxDaliCommandsOutput.SuspendLayout();
            this.groupBoxDaliCommandsCmd.SuspendLayout();
            this.groupBoxDaliCommandDataValue.SuspendLayout();
            this.groupBoxDaliCommandsAddress.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.controlText.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabSence.SuspendLayout();
            this.tabPara.SuspendLayout();
            this.Choice.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Addr_ARC3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Addr_ARC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Addr_ARC1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaliCommandAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaliCommandGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modifyAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sceneChangeTime)).BeginInit();
            this.SuspendLayout();
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(29, 73);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            InitializeComponentPart2();
            InitializeComponentPart3();
            this.hScrollBar5.LargeChange = 1;
            this.hScrollBar5.Location = new System.Drawing.Point(221, 424);
            this.hScrollBar5.Maximum = 254;
            this.hScrollBar5.Name = "hScrollBar5";
            this.hScrollBar5.Size = new System.Drawing.Size(220, 17);
            this.hScrollBar5.TabIndex = 70;
            this.hScrollBar5.Value = 254;
            this.hScrollBar5.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar5_Scroll);
            // 
            // Sence8
            // 
            this.Sence8.AutoSize = true;
            this.Sence8.Location = new System.Drawing.Point(587, 256);
            this.Sence8.Margin = new System.Windows.Forms.Padding(4);
            this.Sence8.Name = "Sence8";
            this.Sence8.Size = new System.Drawing.Size(18, 17);
            this.Sence8.TabIndex = 72;
            this.Sence8.UseVisualStyleBackColor = true;
            this.Sence8.CheckedChanged += new System.EventHandler(this.Sence8_CheckedChanged);
            // 
            // hScrollBar4
            // 
            this.hScrollBar4.Enabled = false;
            this.hScrollBar4.LargeChange = 1;
            this.hScrollBar4.Location = new System.Drawing.Point(221, 381);
            this.hScrollBar4.Maximum = 254;
            this.hScrollBar4.Name = "hScrollBar4";
            this.hScrollBar4.Size = new System.Drawing.Size(220, 17);
            this.hScrollBar4.TabIndex = 70;
            this.hScrollBar4.Value = 254;
            this.hScrollBar4.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar4_Scroll);
            // 
            // Sence0
            // 
            this.Sence0.AutoSize = true;
            this.Sence0.Location = new System.Drawing.Point(112, 256);
            this.Sence0.Margin = new System.Windows.Forms.Padding(4);
            this.Sence0.Name = "Sence0";
            this.Sence0.Size = new System.Drawing.Size(18, 17);
            this.Sence0.TabIndex = 72;
            this.Sence0.UseVisualStyleBackColor = true;
            this.Sence0.CheckedChanged += new System.EventHandler(this.Sence0_CheckedChanged);
            // 
            // hScrollBar11
            // 
            this.hScrollBar11.Enabled = false;
            this.hScrollBar11.LargeChange = 1;
            this.hScrollBar11.Location = new System.Drawing.Point(697, 339);
            this.hScrollBar11.Maximum = 254;
            this.hScrollBar11.Name = "hScrollBar11";
            this.hScrollBar11.Size = new System.Drawing.Size(220, 17);
            this.hScrollBar11.TabIndex = 70;
            this.hScrollBar11.Value = 254;
            this.hScrollBar11.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar11_Scroll);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(540, 211);
            this.label35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(50, 20);
            this.label35.TabIndex = 0;
            this.label35.Text = "Scene";
            // 
            // hScrollBar3
            // 
            this.hScrollBar3.Enabled = false;
            this.hScrollBar3.LargeChange = 1;
            this.hScrollBar3.Location = new System.Drawing.Point(221, 339);
            this.hScrollBar3.Maximum = 254;
            this.hScrollBar3.Name = "hScrollBar3";
            this.hScrollBar3.Size = new System.Drawing.Size(220, 17);
            this.hScrollBar3.TabIndex = 70;
            this.hScrollBar3.Value = 254;
            this.hScrollBar3.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar3_Scroll);
            // 
            // hScrollBar10
            // 
            this.hScrollBar10.Enabled = false;
            this.hScrollBar10.LargeChange = 1;
            this.hScrollBar10.Location = new System.Drawing.Point(697, 296);
            this.hScrollBar10.Maximum = 254;
            this.hScrollBar10.Name = "hScrollBar10";
            this.hScrollBar10.Size = new System.Drawing.Size(220, 17);
            this.hScrollBar10.TabIndex = 70;
            this.hScrollBar10.Value = 254;
            this.hScrollBar10.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar10_Scroll);
            // 
            // Sence
            // 
            this.Sence.AutoSize = true;
            this.Sence.Location = new System.Drawing.Point(65, 211);
            this.Sence.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Sence.Name = "Sence";
            this.Sence.Size = new System.Drawing.Size(50, 20);
            this.Sence.TabIndex = 1;
            this.Sence.Text = "Scene";
            // 
            // hScrollBar9
            // 
            this.hScrollBar9.Enabled = false;
            this.hScrollBar9.LargeChange = 1;
            this.hScrollBar9.Location = new System.Drawing.Point(697, 254);
            this.hScrollBar9.Maximum = 254;
            this.hScrollBar9.Name = "hScrollBar9";
            this.hScrollBar9.Size = new System.Drawing.Size(220, 17);
            this.hScrollBar9.TabIndex = 70;
            this.hScrollBar9.Value = 254;
            this.hScrollBar9.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar9_Scroll);
            // 
            // hScrollBar2
            // 
            this.hScrollBar2.Enabled = false;
            this.hScrollBar2.LargeChange = 1;
            this.hScrollBar2.Location = new System.Drawing.Point(221, 296);
            this.hScrollBar2.Maximum = 254;
            this.hScrollBar2.Name = "hScrollBar2";
            this.hScrollBar2.Size = new System.Drawing.Size(220, 17);
            this.hScrollBar2.TabIndex = 70;
            this.hScrollBar2.Value = 254;
            this.hScrollBar2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar2_Scroll);
            // 
            // hScrollBar1
            // 
            this.hScrollBar1.Enabled = false;
            this.hScrollBar1.LargeChange = 1;
            this.hScrollBar1.Location = new System.Drawing.Point(221, 254);
            this.hScrollBar1.Maximum = 254;
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.Size = new System.Drawing.Size(220, 17);
            this.hScrollBar1.TabIndex = 70;
            this.hScrollBar1.Value = 254;
            this.hScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar1_Scroll);
            // 
            // tabPara
            // 
            this.tabPara.Controls.Add(this.groupBox13);
            this.tabPara.Controls.Add(this.button2);
            this.tabPara.Controls.Add(this.button1);
            this.tabPara.Controls.Add(this.label45);
            this.tabPara.Controls.Add(this.numericUpDown3);
            this.tabPara.Controls.Add(this.label79);
            this.tabPara.Controls.Add(this.label46);
            this.tabPara.Controls.Add(this.numericUpDown4);
            this.tabPara.Controls.Add(this.label80);
            this.tabPara.Controls.Add(this.label47);
            this.tabPara.Controls.Add(this.numericUpDown5);
            this.tabPara.Controls.Add(this.label81);
            this.tabPara.Controls.Add(this.label48);
            this.tabPara.Controls.Add(this.numericUpDown6);
            this.tabPara.Controls.Add(this.label82);
            this.tabPara.Controls.Add(this.label49);
            this.tabPara.Controls.Add(this.numericUpDown7);
            this.tabPara.Controls.Add(this.label83);
            this.tabPara.Controls.Add(this.label50);
            this.tabPara.Controls.Add(this.numericUpDown8);
            this.tabPara.Controls.Add(this.label84);
            this.tabPara.Controls.Add(this.Dimlevel);
            this.tabPara.Controls.Add(this.textBox17);
            this.tabPara.Controls.Add(this.label51);
            this.tabPara.Controls.Add(this.textBox18);
            this.tabPara.Controls.Add(this.label52);
            this.tabPara.Controls.Add(this.textBox19);
            this.tabPara.Controls.Add(this.label53);
            this.tabPara.Controls.Add(this.textBox20);
            this.tabPara.Controls.Add(this.label54);
            this.tabPara.Controls.Add(this.textBox21);
            this.tabPara.Controls.Add(this.label55);
            this.tabPara.Controls.Add(this.textBox22);
            this.tabPara.Controls.Add(this.label56);
            this.tabPara.Controls.Add(this.textBox23);
            this.tabPara.Controls.Add(this.label73);
            this.tabPara.Controls.Add(this.textBox41);
            this.tabPara.Controls.Add(this.label74);
            this.tabPara.Controls.Add(this.textBox40);
            this.tabPara.Controls.Add(this.label75);
            this.tabPara.Controls.Add(this.textBox42);
            this.tabPara.Controls.Add(this.label76);
            this.tabPara.Controls.Add(this.textBox43);
            this.tabPara.Controls.Add(this.label57);
            this.tabPara.Controls.Add(this.textBox24);
            this.tabPara.Controls.Add(this.label58);
            this.tabPara.Controls.Add(this.textBox25);
            this.tabPara.Controls.Add(this.label59);
            this.tabPara.Controls.Add(this.textBox26);
            this.tabPara.Controls.Add(this.label60);
            this.tabPara.Controls.Add(this.textBox27);
            this.tabPara.Controls.Add(this.label61);
            this.tabPara.Controls.Add(this.textBox28);
            this.tabPara.Controls.Add(this.label62);
            this.tabPara.Controls.Add(this.textBox29);
            this.tabPara.Controls.Add(this.label63);
            this.tabPara.Controls.Add(this.textBox30);
            this.tabPara.Controls.Add(this.label64);
            this.tabPara.Controls.Add(this.textBox31);
            this.tabPara.Controls.Add(this.label65);
            this.tabPara.Controls.Add(this.textBox32);
            this.tabPara.Controls.Add(this.label66);
            this.tabPara.Controls.Add(this.textBox33);
            this.tabPara.Controls.Add(this.label67);
            this.tabPara.Controls.Add(this.textBox36);
            this.tabPara.Controls.Add(this.label68);
            this.tabPara.Controls.Add(this.textBox34);
            this.tabPara.Controls.Add(this.label69);
            this.tabPara.Controls.Add(this.textBox37);
            this.tabPara.Controls.Add(this.label70);
            this.tabPara.Controls.Add(this.textBox35);
            this.tabPara.Controls.Add(this.label71);
            this.tabPara.Controls.Add(this.textBox38);
            this.tabPara.Controls.Add(this.label72);
            this.tabPara.Controls.Add(this.textBox39);
            this.tabPara.Location = new System.Drawing.Point(4, 29);
            this.tabPara.Margin = new System.Windows.Forms.Padding(4);
            this.tabPara.Name = "tabPara";
            this.tabPara.Padding = new System.Windows.Forms.Padding(4);
            this.tabPara.Size = new System.Drawing.Size(1049, 739);
            this.tabPara.TabIndex = 7;
            this.tabPara.Text = "Parameters";
            this.tabPara.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.P_CBox1);
            this.groupBox13.Controls.Add(this.numericUpDown2);
            this.groupBox13.Controls.Add(this.label87);
            this.groupBox13.Controls.Add(this.P_CBox2);
            this.groupBox13.Controls.Add(this.P_CBox3);
            this.groupBox13.Controls.Add(this.comboBox4);
            this.groupBox13.Location = new System.Drawing.Point(20, 15);
            this.groupBox13.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox13.Size = new System.Drawing.Size(400, 150);
            this.groupBox13.TabIndex = 0;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Address choice";
            // 
            // P_CBox1
            // 
            this.P_CBox1.AutoSize = true;
            this.P_CBox1.Location = new System.Drawing.Point(20, 35);
            this.P_CBox1.Margin = new System.Windows.Forms.Padding(4);
            this.P_CBox1.Name = "P_CBox1";
            this.P_CBox1.Size = new System.Drawing.Size(90, 24);
            this.P_CBox1.TabIndex = 0;
            this.P_CBox1.Text = "Ballast:";
            this.P_CBox1.UseVisualStyleBackColor = true;
            this.P_CBox1.CheckedChanged += new System.EventHandler(this.P_CBox1_CheckedChanged);
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Enabled = false;
            this.numericUpDown2.Location = new System.Drawing.Point(140, 33);
            this.numericUpDown2.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDown2.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(60, 26);
            this.numericUpDown2.TabIndex = 1;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(205, 37);
            this.label87.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(54, 20);
            this.label87.TabIndex = 2;
            this.label87.Text = "(0-63)";
            // 
            // P_CBox2
            // 
            this.P_CBox2.AutoSize = true;
            this.P_CBox2.Location = new System.Drawing.Point(20, 72);
            this.P_CBox2.Margin = new System.Windows.Forms.Padding(4);
            this.P_CBox2.Name = "P_CBox2";
            this.P_CBox2.Size = new System.Drawing.Size(108, 24);
            this.P_CBox2.TabIndex = 3;
            this.P_CBox2.Text = "Broadcast";
            this.P_CBox2.UseVisualStyleBackColor = true;
            this.P_CBox2.CheckedChanged += new System.EventHandler(this.P_CBox2_CheckedChanged);
            // 
            // P_CBox3
            // 
            this.P_CBox3.AutoSize = true;
            this.P_CBox3.Location = new System.Drawing.Point(20, 109);
            this.P_CBox3.Margin = new System.Windows.Forms.Padding(4);
            this.P_CBox3.Name = "P_CBox3";
            this.P_CBox3.Size = new System.Drawing.Size(82, 24);
            this.P_CBox3.TabIndex = 4;
            this.P_CBox3.Text = "Group:";
            this.P_CBox3.UseVisualStyleBackColor = true;
            this.P_CBox3.CheckedChanged += new System.EventHandler(this.P_CBox3_CheckedChanged);
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.Enabled = false;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Location = new System.Drawing.Point(140, 106);
            this.comboBox4.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox4.MaxDropDownItems = 15;
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(60, 28);
            this.comboBox4.TabIndex = 5;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(460, 40);
            this.button2.Margin = new System.Windows.Forms.Padding(4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(100, 32);
            this.button2.TabIndex = 1;
            this.button2.Text = "Read";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(460, 90);
            this.button1.Margin = new System.Windows.Forms.Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 32);
            this.button1.TabIndex = 2;
            this.button1.Text = "Save";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(20, 193);
            this.label45.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(160, 20);
            this.label45.TabIndex = 3;
            this.label45.Text = "Power on level:";
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Location = new System.Drawing.Point(200, 190);
            this.numericUpDown3.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDown3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(70, 26);
            this.numericUpDown3.TabIndex = 4;
            this.numericUpDown3.Value = new decimal(new int[] {
            254,
            0,
            0,
            0});
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(275, 193);
            this.label79.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(64, 20);
            this.label79.TabIndex = 5;
            this.label79.Text = "(0-255)";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(20, 233);
            this.label46.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(160, 20);
            this.label46.TabIndex = 6;
            this.label46.Text = "System failure level:";
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.Location = new System.Drawing.Point(200, 230);
            this.numericUpDown4.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDown4.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(70, 26);
            this.numericUpDown4.TabIndex = 7;
            this.numericUpDown4.Value = new decimal(new int[] {
            254,
            0,
            0,
            0});
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(275, 233);
            this.label80.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(64, 20);
            this.label80.TabIndex = 8;
            this.label80.Text = "(0-255)";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(20, 273);
            this.label47.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(160, 20);
            this.label47.TabIndex = 9;
            this.label47.Text = "Min level:";
            // 
            // numericUpDown5
            // 
            this.numericUpDown5.Location = new System.Drawing.Point(200, 270);
            this.numericUpDown5.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDown5.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.Size = new System.Drawing.Size(70, 26);
            this.numericUpDown5.TabIndex = 10;
            this.numericUpDown5.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(275, 273);
            this.label81.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(64, 20);
            this.label81.TabIndex = 11;
            this.label81.Text = "(0-255)";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(20, 313);
            this.label48.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(160, 20);
            this.label48.TabIndex = 12;
            this.label48.Text = "Max level:";
            // 
            // numericUpDown6
            // 
            this.numericUpDown6.Location = new System.Drawing.Point(200, 310);
            this.numericUpDown6.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDown6.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown6.Name = "numericUpDown6";
            this.numericUpDown6.Size = new System.Drawing.Size(70, 26);
            this.numericUpDown6.TabIndex = 13;
            this.numericUpDown6.Value = new decimal(new int[] {
            254,
            0,
            0,
            0});
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(275, 313);
            this.label82.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(64, 20);
            this.label82.TabIndex = 14;
            this.label82.Text = "(0-255)";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(20, 353);
            this.label49.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(160, 20);
            this.label49.TabIndex = 15;
            this.label49.Text = "Fade rate:";
            // 
            // numericUpDown7
            // 
            this.numericUpDown7.Location = new System.Drawing.Point(200, 350);
            this.numericUpDown7.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDown7.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDown7.Name = "numericUpDown7";
            this.numericUpDown7.Size = new System.Drawing.Size(70, 26);
            this.numericUpDown7.TabIndex = 16;
            this.numericUpDown7.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(275, 353);
            this.label83.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(64, 20);
            this.label83.TabIndex = 17;
            this.label83.Text = "(0-15)";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(20, 393);
            this.label50.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(160, 20);
            this.label50.TabIndex = 18;
            this.label50.Text = "Fade time:";
            // 
            // numericUpDown8
            // 
            this.numericUpDown8.Location = new System.Drawing.Point(200, 390);
            this.numericUpDown8.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDown8.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDown8.Name = "numericUpDown8";
            this.numericUpDown8.Size = new System.Drawing.Size(70, 26);
            this.numericUpDown8.TabIndex = 19;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(275, 393);
            this.label84.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(64, 20);
            this.label84.TabIndex = 20;
            this.label84.Text = "(0-15)";
            // 
            // Dimlevel
            // 
            this.Dimlevel.AutoSize = true;
            this.Dimlevel.Location = new System.Drawing.Point(20, 433);
            this.Dimlevel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Dimlevel.Name = "Dimlevel";
            this.Dimlevel.Size = new System.Drawing.Size(160, 20);
            this.Dimlevel.TabIndex = 21;
            this.Dimlevel.Text = "Actual level:";
            // 
            // textBox17
            // 
            this.textBox17.Location = new System.Drawing.Point(200, 430);
            this.textBox17.Margin = new System.Windows.Forms.Padding(4);
            this.textBox17.Name = "textBox17";
            this.textBox17.ReadOnly = true;
            this.textBox17.Size = new System.Drawing.Size(70, 26);
            this.textBox17.TabIndex = 22;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(20, 473);
            this.label51.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(160, 20);
            this.label51.TabIndex = 23;
            this.label51.Text = "DTR:";
            // 
            // textBox18
            // 
            this.textBox18.Location = new System.Drawing.Point(200, 470);
            this.textBox18.Margin = new System.Windows.Forms.Padding(4);
            this.textBox18.Name = "textBox18";
            this.textBox18.ReadOnly = true;
            this.textBox18.Size = new System.Drawing.Size(70, 26);
            this.textBox18.TabIndex = 24;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(20, 513);
            this.label52.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(160, 20);
            this.label52.TabIndex = 25;
            this.label52.Text = "Random address H:";
            // 
            // textBox19
            // 
            this.textBox19.Location = new System.Drawing.Point(200, 510);
            this.textBox19.Margin = new System.Windows.Forms.Padding(4);
            this.textBox19.Name = "textBox19";
            this.textBox19.ReadOnly = true;
            this.textBox19.Size = new System.Drawing.Size(70, 26);
            this.textBox19.TabIndex = 26;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(20, 553);
            this.label53.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(160, 20);
            this.label53.TabIndex = 27;
            this.label53.Text = "Random address M:";
            // 
            // textBox20
            // 
            this.textBox20.Location = new System.Drawing.Point(200, 550);
            this.textBox20.Margin = new System.Windows.Forms.Padding(4);
            this.textBox20.Name = "textBox20";
            this.textBox20.ReadOnly = true;
            this.textBox20.Size = new System.Drawing.Size(70, 26);
            this.textBox20.TabIndex = 28;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(20, 593);
            this.label54.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(160, 20);
            this.label54.TabIndex = 29;
            this.label54.Text = "Random address L:";
            // 
            // textBox21
            // 
            this.textBox21.Location = new System.Drawing.Point(200, 590);
            this.textBox21.Margin = new System.Windows.Forms.Padding(4);
            this.textBox21.Name = "textBox21";
            this.textBox21.ReadOnly = true;
            this.textBox21.Size = new System.Drawing.Size(70, 26);
            this.textBox21.TabIndex = 30;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(20, 633);
            this.label55.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(160, 20);
            this.label55.TabIndex = 31;
            this.label55.Text = "Groups 0-7:";
            // 
            // textBox22
            // 
            this.textBox22.Location = new System.Drawing.Point(200, 630);
            this.textBox22.Margin = new System.Windows.Forms.Padding(4);
            this.textBox22.Name = "textBox22";
            this.textBox22.ReadOnly = true;
            this.textBox22.Size = new System.Drawing.Size(70, 26);
            this.textBox22.TabIndex = 32;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(20, 673);
            this.label56.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(160, 20);
            this.label56.TabIndex = 33;
            this.label56.Text = "Groups 8-15:";
            // 
            // textBox23
            // 
            this.textBox23.Location = new System.Drawing.Point(200, 670);
            this.textBox23.Margin = new System.Windows.Forms.Padding(4);
            this.textBox23.Name = "textBox23";
            this.textBox23.ReadOnly = true;
            this.textBox23.Size = new System.Drawing.Size(70, 26);
            this.textBox23.TabIndex = 34;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(360, 193);
            this.label73.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(150, 20);
            this.label73.TabIndex = 35;
            this.label73.Text = "Status:";
            // 
            // textBox41
            // 
            this.textBox41.Location = new System.Drawing.Point(520, 190);
            this.textBox41.Margin = new System.Windows.Forms.Padding(4);
            this.textBox41.Name = "textBox41";
            this.textBox41.ReadOnly = true;
            this.textBox41.Size = new System.Drawing.Size(70, 26);
            this.textBox41.TabIndex = 36;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(360, 233);
            this.label74.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(150, 20);
            this.label74.TabIndex = 37;
            this.label74.Text = "Version:";
            // 
            // textBox40
            // 
            this.textBox40.Location = new System.Drawing.Point(520, 230);
            this.textBox40.Margin = new System.Windows.Forms.Padding(4);
            this.textBox40.Name = "textBox40";
            this.textBox40.ReadOnly = true;
            this.textBox40.Size = new System.Drawing.Size(70, 26);
            this.textBox40.TabIndex = 38;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(360, 273);
            this.label75.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(150, 20);
            this.label75.TabIndex = 39;
            this.label75.Text = "Device type:";
            // 
            // textBox42
            // 
            this.textBox42.Location = new System.Drawing.Point(520, 270);
            this.textBox42.Margin = new System.Windows.Forms.Padding(4);
            this.textBox42.Name = "textBox42";
            this.textBox42.ReadOnly = true;
            this.textBox42.Size = new System.Drawing.Size(70, 26);
            this.textBox42.TabIndex = 40;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(360, 313);
            this.label76.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(150, 20);
            this.label76.TabIndex = 41;
            this.label76.Text = "Physical min level:";
            // 
            // textBox43
            // 
            this.textBox43.Location = new System.Drawing.Point(520, 310);
            this.textBox43.Margin = new System.Windows.Forms.Padding(4);
            this.textBox43.Name = "textBox43";
            this.textBox43.ReadOnly = true;
            this.textBox43.Size = new System.Drawing.Size(70, 26);
            this.textBox43.TabIndex = 42;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(640, 193);
            this.label57.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(80, 20);
            this.label57.TabIndex = 43;
            this.label57.Text = "Scene 0:";
            // 
            // textBox24
            // 
            this.textBox24.Location = new System.Drawing.Point(735, 190);
            this.textBox24.Margin = new System.Windows.Forms.Padding(4);
            this.textBox24.Name = "textBox24";
            this.textBox24.ReadOnly = true;
            this.textBox24.Size = new System.Drawing.Size(70, 26);
            this.textBox24.TabIndex = 44;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(640, 233);
            this.label58.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(80, 20);
            this.label58.TabIndex = 45;
            this.label58.Text = "Scene 1:";
            // 
            // textBox25
            // 
            this.textBox25.Location = new System.Drawing.Point(735, 230);
            this.textBox25.Margin = new System.Windows.Forms.Padding(4);
            this.textBox25.Name = "textBox25";
            this.textBox25.ReadOnly = true;
            this.textBox25.Size = new System.Drawing.Size(70, 26);
            this.textBox25.TabIndex = 46;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(640, 273);
            this.label59.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(80, 20);
            this.label59.TabIndex = 47;
            this.label59.Text = "Scene 2:";
            // 
            // textBox26
            // 
            this.textBox26.Location = new System.Drawing.Point(735, 270);
            this.textBox26.Margin = new System.Windows.Forms.Padding(4);
            this.textBox26.Name = "textBox26";
            this.textBox26.ReadOnly = true;
            this.textBox26.Size = new System.Drawing.Size(70, 26);
            this.textBox26.TabIndex = 48;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(640, 313);
            this.label60.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(80, 20);
            this.label60.TabIndex = 49;
            this.label60.Text = "Scene 3:";
            // 
            // textBox27
            // 
            this.textBox27.Location = new System.Drawing.Point(735, 310);
            this.textBox27.Margin = new System.Windows.Forms.Padding(4);
            this.textBox27.Name = "textBox27";
            this.textBox27.ReadOnly = true;
            this.textBox27.Size = new System.Drawing.Size(70, 26);
            this.textBox27.TabIndex = 50;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(640, 353);
            this.label61.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(80, 20);
            this.label61.TabIndex = 51;
            this.label61.Text = "Scene 4:";
            // 
            // textBox28
            // 
            this.textBox28.Location = new System.Drawing.Point(735, 350);
            this.textBox28.Margin = new System.Windows.Forms.Padding(4);
            this.textBox28.Name = "textBox28";
            this.textBox28.ReadOnly = true;
            this.textBox28.Size = new System.Drawing.Size(70, 26);
            this.textBox28.TabIndex = 52;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(640, 393);
            this.label62.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(80, 20);
            this.label62.TabIndex = 53;
            this.label62.Text = "Scene 5:";
            // 
            // textBox29
            // 
            this.textBox29.Location = new System.Drawing.Point(735, 390);
            this.textBox29.Margin = new System.Windows.Forms.Padding(4);
            this.textBox29.Name = "textBox29";
            this.textBox29.ReadOnly = true;
            this.textBox29.Size = new System.Drawing.Size(70, 26);
            this.textBox29.TabIndex = 54;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(640, 433);
            this.label63.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(80, 20);
            this.label63.TabIndex = 55;
            this.label63.Text = "Scene 6:";
            // 
            // textBox30
            // 
            this.textBox30.Location = new System.Drawing.Point(735, 430);
            this.textBox30.Margin = new System.Windows.Forms.Padding(4);
            this.textBox30.Name = "textBox30";
            this.textBox30.ReadOnly = true;
            this.textBox30.Size = new System.Drawing.Size(70, 26);
            this.textBox30.TabIndex = 56;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(640, 473);
            this.label64.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(80, 20);
            this.label64.TabIndex = 57;
            this.label64.Text = "Scene 7:";
            // 
            // textBox31
            // 
            this.textBox31.Location = new System.Drawing.Point(735, 470);
            this.textBox31.Margin = new System.Windows.Forms.Padding(4);
            this.textBox31.Name = "textBox31";
            this.textBox31.ReadOnly = true;
            this.textBox31.Size = new System.Drawing.Size(70, 26);
            this.textBox31.TabIndex = 58;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(840, 193);
            this.label65.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(80, 20);
            this.label65.TabIndex = 59;
            this.label65.Text = "Scene 8:";
            // 
            // textBox32
            // 
            this.textBox32.Location = new System.Drawing.Point(935, 190);
            this.textBox32.Margin = new System.Windows.Forms.Padding(4);
            this.textBox32.Name = "textBox32";
            this.textBox32.ReadOnly = true;
            this.textBox32.Size = new System.Drawing.Size(70, 26);
            this.textBox32.TabIndex = 60;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(840, 233);
            this.label66.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(80, 20);
            this.label66.TabIndex = 61;
            this.label66.Text = "Scene 9:";
            // 
            // textBox33
            // 
            this.textBox33.Location = new System.Drawing.Point(935, 230);
            this.textBox33.Margin = new System.Windows.Forms.Padding(4);
            this.textBox33.Name = "textBox33";
            this.textBox33.ReadOnly = true;
            this.textBox33.Size = new System.Drawing.Size(70, 26);
            this.textBox33.TabIndex = 62;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(840, 273);
            this.label67.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(80, 20);
            this.label67.TabIndex = 63;
            this.label67.Text = "Scene 10:";
            // 
            // textBox36
            // 
            this.textBox36.Location = new System.Drawing.Point(935, 270);
            this.textBox36.Margin = new System.Windows.Forms.Padding(4);
            this.textBox36.Name = "textBox36";
            this.textBox36.ReadOnly = true;
            this.textBox36.Size = new System.Drawing.Size(70, 26);
            this.textBox36.TabIndex = 64;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(840, 313);
            this.label68.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(80, 20);
            this.label68.TabIndex = 65;
            this.label68.Text = "Scene 11:";
            // 
            // textBox34
            // 
            this.textBox34.Location = new System.Drawing.Point(935, 310);
            this.textBox34.Margin = new System.Windows.Forms.Padding(4);
            this.textBox34.Name = "textBox34";
            this.textBox34.ReadOnly = true;
            this.textBox34.Size = new System.Drawing.Size(70, 26);
            this.textBox34.TabIndex = 66;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(840, 353);
            this.label69.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(80, 20);
            this.label69.TabIndex = 67;
            this.label69.Text = "Scene 12:";
            // 
            // textBox37
            // 
            this.textBox37.Location = new System.Drawing.Point(935, 350);
            this.textBox37.Margin = new System.Windows.Forms.Padding(4);
            this.textBox37.Name = "textBox37";
            this.textBox37.ReadOnly = true;
            this.textBox37.Size = new System.Drawing.Size(70, 26);
            this.textBox37.TabIndex = 68;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(840, 393);
            this.label70.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(80, 20);
            this.label70.TabIndex = 69;
            this.label70.Text = "Scene 13:";
            // 
            // textBox35
            // 
            this.textBox35.Location = new System.Drawing.Point(935, 390);
            this.textBox35.Margin = new System.Windows.Forms.Padding(4);
            this.textBox35.Name = "textBox35";
            this.textBox35.ReadOnly = true;
            this.textBox35.Size = new System.Drawing.Size(70, 26);
            this.textBox35.TabIndex = 70;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(840, 433);
            this.label71.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(80, 20);
            this.label71.TabIndex = 71;
            this.label71.Text = "Scene 14:";
            // 
            // textBox38
            // 
            this.textBox38.Location = new System.Drawing.Point(935, 430);
            this.textBox38.Margin = new System.Windows.Forms.Padding(4);
            this.textBox38.Name = "textBox38";
            this.textBox38.ReadOnly = true;
            this.textBox38.Size = new System.Drawing.Size(70, 26);
            this.textBox38.TabIndex = 72;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(840, 473);
            this.label72.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(80, 20);
            this.label72.TabIndex = 73;
            this.label72.Text = "Scene 15:";
            // 
            // textBox39
            // 
            this.textBox39.Location = new System.Drawing.Point(935, 470);
            this.textBox39.Margin = new System.Windows.Forms.Padding(4);
            this.textBox39.Name = "textBox39";
            this.textBox39.ReadOnly = true;
            this.textBox39.Size = new System.Drawing.Size(70, 26);
            this.textBox39.TabIndex = 74;
            // 
            // tabDali_ARC
            // 
            this.tabDali_ARC.Controls.Add(this.groupBox2);
            this.tabDali_ARC.Controls.Add(this.groupBox3);
            this.tabDali_ARC.Controls.Add(this.groupBox4);
            this.tabDali_ARC.Controls.Add(this.groupBox6);
            this.tabDali_ARC.Controls.Add(this.label6);
            this.tabDali_ARC.Controls.Add(this.pictureBoxColor);
            this.tabDali_ARC.Controls.Add(this.ColorDial);
            this.tabDali_ARC.Controls.Add(this.buttonQueryOnce);
            this.tabDali_ARC.Controls.Add(this.checkBox_Enable_Query);
            this.tabDali_ARC.Controls.Add(this.groupBox7);
            this.tabDali_ARC.Location = new System.Drawing.Point(4, 29);
            this.tabDali_ARC.Margin = new System.Windows.Forms.Padding(4);
            this.tabDali_ARC.Name = "tabDali_ARC";
            this.tabDali_ARC.Padding = new System.Windows.Forms.Padding(4);
            this.tabDali_ARC.Size = new System.Drawing.Size(1049, 739);
            this.tabDali_ARC.TabIndex = 8;
            this.tabDali_ARC.Text = "DALI ARC";
            this.tabDali_ARC.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBox_group_ARC1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.numericUpDown_Addr_ARC1);
            this.groupBox2.Controls.Add(this.vScrollBar_ARC1);
            this.groupBox2.Controls.Add(this.textBoxValue_ARC1);
            this.groupBox2.Location = new System.Drawing.Point(20, 15);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(150, 470);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Channel 1";
            // 
            // checkBox_group_ARC1
            // 
            this.checkBox_group_ARC1.AutoSize = true;
            this.checkBox_group_ARC1.Location = new System.Drawing.Point(15, 30);
            this.checkBox_group_ARC1.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_group_ARC1.Name = "checkBox_group_ARC1";
            this.checkBox_group_ARC1.Size = new System.Drawing.Size(76, 24);
            this.checkBox_group_ARC1.TabIndex = 0;
            this.checkBox_group_ARC1.Text = "Group";
            this.checkBox_group_ARC1.UseVisualStyleBackColor = true;
            this.checkBox_group_ARC1.CheckedChanged += new System.EventHandler(this.checkBox_group_ARC_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 65);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "Address:";
            // 
            // numericUpDown_Addr_ARC1
            // 
            this.numericUpDown_Addr_ARC1.Location = new System.Drawing.Point(15, 90);
            this.numericUpDown_Addr_ARC1.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDown_Addr_ARC1.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.numericUpDown_Addr_ARC1.Name = "numericUpDown_Addr_ARC1";
            this.numericUpDown_Addr_ARC1.Size = new System.Drawing.Size(60, 26);
            this.numericUpDown_Addr_ARC1.TabIndex = 2;
            this.numericUpDown_Addr_ARC1.ValueChanged += new System.EventHandler(this.numericUpDown_Addr_ARC_ValueChanged);
            // 
            // vScrollBar_ARC1
            // 
            this.vScrollBar_ARC1.LargeChange = 1;
            this.vScrollBar_ARC1.Location = new System.Drawing.Point(60, 130);
            this.vScrollBar_ARC1.Maximum = 254;
            this.vScrollBar_ARC1.Name = "vScrollBar_ARC1";
            this.vScrollBar_ARC1.Size = new System.Drawing.Size(26, 280);
            this.vScrollBar_ARC1.TabIndex = 3;
            this.vScrollBar_ARC1.Value = 254;
            this.vScrollBar_ARC1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar_ARC1_Scroll);
            // 
            // textBoxValue_ARC1
            // 
            this.textBoxValue_ARC1.Location = new System.Drawing.Point(45, 425);
            this.textBoxValue_ARC1.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxValue_ARC1.Name = "textBoxValue_ARC1";
            this.textBoxValue_ARC1.ReadOnly = true;
            this.textBoxValue_ARC1.Size = new System.Drawing.Size(60, 26);
            this.textBoxValue_ARC1.TabIndex = 4;
            this.textBoxValue_ARC1.Text = "0";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkBox_group_ARC2);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.numericUpDown_Addr_ARC2);
            this.groupBox3.Controls.Add(this.vScrollBar_ARC2);
            this.groupBox3.Controls.Add(this.textBoxValue_ARC2);
            this.groupBox3.Location = new System.Drawing.Point(180, 15);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox3.Size = new System.Drawing.Size(150, 470);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Channel 2";
            // 
            // checkBox_group_ARC2
            // 
            this.checkBox_group_ARC2.AutoSize = true;
            this.checkBox_group_ARC2.Location = new System.Drawing.Point(15, 30);
            this.checkBox_group_ARC2.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_group_ARC2.Name = "checkBox_group_ARC2";
            this.checkBox_group_ARC2.Size = new System.Drawing.Size(76, 24);
            this.checkBox_group_ARC2.TabIndex = 0;
            this.checkBox_group_ARC2.Text = "Group";
            this.checkBox_group_ARC2.UseVisualStyleBackColor = true;
            this.checkBox_group_ARC2.CheckedChanged += new System.EventHandler(this.checkBox_group_ARC_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 65);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 20);
            this.label3.TabIndex = 1;
            this.label3.Text = "Address:";
            // 
            // numericUpDown_Addr_ARC2
            // 
            this.numericUpDown_Addr_ARC2.Location = new System.Drawing.Point(15, 90);
            this.numericUpDown_Addr_ARC2.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDown_Addr_ARC2.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.numericUpDown_Addr_ARC2.Name = "numericUpDown_Addr_ARC2";
            this.numericUpDown_Addr_ARC2.Size = new System.Drawing.Size(60, 26);
            this.numericUpDown_Addr_ARC2.TabIndex = 2;
            this.numericUpDown_Addr_ARC2.ValueChanged += new System.EventHandler(this.numericUpDown_Addr_ARC_ValueChanged);
            // 
            // vScrollBar_ARC2
            // 
            this.vScrollBar_ARC2.LargeChange = 1;
            this.vScrollBar_ARC2.Location = new System.Drawing.Point(60, 130);
            this.vScrollBar_ARC2.Maximum = 254;
            this.vScrollBar_ARC2.Name = "vScrollBar_ARC2";
            this.vScrollBar_ARC2.Size = new System.Drawing.Size(26, 280);
            this.vScrollBar_ARC2.TabIndex = 3;
            this.vScrollBar_ARC2.Value = 254;
            this.vScrollBar_ARC2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar_ARC2_Scroll);
            // 
            // textBoxValue_ARC2
            // 
            this.textBoxValue_ARC2.Location = new System.Drawing.Point(45, 425);
            this.textBoxValue_ARC2.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxValue_ARC2.Name = "textBoxValue_ARC2";
            this.textBoxValue_ARC2.ReadOnly = true;
            this.textBoxValue_ARC2.Size = new System.Drawing.Size(60, 26);
            this.textBoxValue_ARC2.TabIndex = 4;
            this.textBoxValue_ARC2.Text = "0";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkBox_group_ARC3);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.numericUpDown_Addr_ARC3);
            this.groupBox4.Controls.Add(this.vScrollBar_ARC3);
            this.groupBox4.Controls.Add(this.textBoxValue_ARC3);
            this.groupBox4.Location = new System.Drawing.Point(340, 15);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox4.Size = new System.Drawing.Size(150, 470);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Channel 3";
            // 
            // checkBox_group_ARC3
            // 
            this.checkBox_group_ARC3.AutoSize = true;
            this.checkBox_group_ARC3.Location = new System.Drawing.Point(15, 30);
            this.checkBox_group_ARC3.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_group_ARC3.Name = "checkBox_group_ARC3";
            this.checkBox_group_ARC3.Size = new System.Drawing.Size(76, 24);
            this.checkBox_group_ARC3.TabIndex = 0;
            this.checkBox_group_ARC3.Text = "Group";
            this.checkBox_group_ARC3.UseVisualStyleBackColor = true;
            this.checkBox_group_ARC3.CheckedChanged += new System.EventHandler(this.checkBox_group_ARC_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 65);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 20);
            this.label5.TabIndex = 1;
            this.label5.Text = "Address:";
            // 
            // numericUpDown_Addr_ARC3
            // 
            this.numericUpDown_Addr_ARC3.Location = new System.Drawing.Point(15, 90);
            this.numericUpDown_Addr_ARC3.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDown_Addr_ARC3.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.numericUpDown_Addr_ARC3.Name = "numericUpDown_Addr_ARC3";
            this.numericUpDown_Addr_ARC3.Size = new System.Drawing.Size(60, 26);
            this.numericUpDown_Addr_ARC3.TabIndex = 2;
            this.numericUpDown_Addr_ARC3.ValueChanged += new System.EventHandler(this.numericUpDown_Addr_ARC_ValueChanged);
            // 
            // vScrollBar_ARC3
            // 
            this.vScrollBar_ARC3.LargeChange = 1;
            this.vScrollBar_ARC3.Location = new System.Drawing.Point(60, 130);
            this.vScrollBar_ARC3.Maximum = 254;
            this.vScrollBar_ARC3.Name = "vScrollBar_ARC3";
            this.vScrollBar_ARC3.Size = new System.Drawing.Size(26, 280);
            this.vScrollBar_ARC3.TabIndex = 3;
            this.vScrollBar_ARC3.Value = 254;
            this.vScrollBar_ARC3.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar_ARC3_Scroll);
            // 
            // textBoxValue_ARC3
            // 
            this.textBoxValue_ARC3.Location = new System.Drawing.Point(45, 425);
            this.textBoxValue_ARC3.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxValue_ARC3.Name = "textBoxValue_ARC3";
            this.textBoxValue_ARC3.ReadOnly = true;
            this.textBoxValue_ARC3.Size = new System.Drawing.Size(60, 26);
            this.textBoxValue_ARC3.TabIndex = 4;
            this.textBoxValue_ARC3.Text = "0";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.vScrollBar_ARC_BC);
            this.groupBox6.Controls.Add(this.textBoxValue_ARC_BC);
            this.groupBox6.Location = new System.Drawing.Point(500, 15);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox6.Size = new System.Drawing.Size(120, 470);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Broadcast";
            // 
            // vScrollBar_ARC_BC
            // 
            this.vScrollBar_ARC_BC.LargeChange = 1;
            this.vScrollBar_ARC_BC.Location = new System.Drawing.Point(47, 130);
            this.vScrollBar_ARC_BC.Maximum = 254;
            this.vScrollBar_ARC_BC.Name = "vScrollBar_ARC_BC";
            this.vScrollBar_ARC_BC.Size = new System.Drawing.Size(26, 280);
            this.vScrollBar_ARC_BC.TabIndex = 0;
            this.vScrollBar_ARC_BC.Value = 254;
            this.vScrollBar_ARC_BC.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar_ARC_BC_Scroll);
            // 
            // textBoxValue_ARC_BC
            // 
            this.textBoxValue_ARC_BC.Location = new System.Drawing.Point(30, 425);
            this.textBoxValue_ARC_BC.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxValue_ARC_BC.Name = "textBoxValue_ARC_BC";
            this.textBoxValue_ARC_BC.ReadOnly = true;
            this.textBoxValue_ARC_BC.Size = new System.Drawing.Size(60, 26);
            this.textBoxValue_ARC_BC.TabIndex = 1;
            this.textBoxValue_ARC_BC.Text = "0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(660, 20);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 20);
            this.label6.TabIndex = 4;
            this.label6.Text = "Colour:";
            // 
            // pictureBoxColor
            // 
            this.pictureBoxColor.BackColor = System.Drawing.Color.Black;
            this.pictureBoxColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxColor.Location = new System.Drawing.Point(660, 45);
            this.pictureBoxColor.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBoxColor.Name = "pictureBoxColor";
            this.pictureBoxColor.Size = new System.Drawing.Size(150, 100);
            this.pictureBoxColor.TabIndex = 5;
            this.pictureBoxColor.TabStop = false;
            // 
            // ColorDial
            // 
            this.ColorDial.Location = new System.Drawing.Point(830, 45);
            this.ColorDial.Margin = new System.Windows.Forms.Padding(4);
            this.ColorDial.Name = "ColorDial";
            this.ColorDial.Size = new System.Drawing.Size(150, 32);
            this.ColorDial.TabIndex = 6;
            this.ColorDial.Text = "Colour...";
            this.ColorDial.UseVisualStyleBackColor = true;
            this.ColorDial.Click += new System.EventHandler(this.ColorDial_Click);
            // 
            // buttonQueryOnce
            // 
            this.buttonQueryOnce.Location = new System.Drawing.Point(830, 85);
            this.buttonQueryOnce.Margin = new System.Windows.Forms.Padding(4);
            this.buttonQueryOnce.Name = "buttonQueryOnce";
            this.buttonQueryOnce.Size = new System.Drawing.Size(150, 32);
            this.buttonQueryOnce.TabIndex = 7;
            this.buttonQueryOnce.Text = "Query once";
            this.buttonQueryOnce.UseVisualStyleBackColor = true;
            this.buttonQueryOnce.Click += new System.EventHandler(this.buttonQueryOnce_Click);
            // 
            // checkBox_Enable_Query
            // 
            this.checkBox_Enable_Query.AutoSize = true;
            this.checkBox_Enable_Query.Location = new System.Drawing.Point(830, 125);
            this.checkBox_Enable_Query.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_Enable_Query.Name = "checkBox_Enable_Query";
            this.checkBox_Enable_Query.Size = new System.Drawing.Size(130, 24);
            this.checkBox_Enable_Query.TabIndex = 8;
            this.checkBox_Enable_Query.Text = "enable query";
            this.checkBox_Enable_Query.UseVisualStyleBackColor = true;
            this.checkBox_Enable_Query.CheckedChanged += new System.EventHandler(this.checkBox_Enable_Query_CheckedChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.groupBox10);
            this.groupBox7.Controls.Add(this.groupBox8);
            this.groupBox7.Controls.Add(this.groupBox9);
            this.groupBox7.Controls.Add(this.buttonDemoColors);
            this.groupBox7.Location = new System.Drawing.Point(660, 170);
            this.groupBox7.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox7.Size = new System.Drawing.Size(370, 315);
            this.groupBox7.TabIndex = 9;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Colour demo";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.vScrollBarDemoSat);
            this.groupBox10.Controls.Add(this.textBoxDemoSat);
            this.groupBox10.Location = new System.Drawing.Point(10, 25);
            this.groupBox10.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox10.Size = new System.Drawing.Size(110, 235);
            this.groupBox10.TabIndex = 0;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Saturation";
            // 
            // vScrollBarDemoSat
            // 
            this.vScrollBarDemoSat.LargeChange = 1;
            this.vScrollBarDemoSat.Location = new System.Drawing.Point(42, 28);
            this.vScrollBarDemoSat.Maximum = 100;
            this.vScrollBarDemoSat.Name = "vScrollBarDemoSat";
            this.vScrollBarDemoSat.Size = new System.Drawing.Size(26, 160);
            this.vScrollBarDemoSat.TabIndex = 0;
            this.vScrollBarDemoSat.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBarDemoSat_Scroll);
            // 
            // textBoxDemoSat
            // 
            this.textBoxDemoSat.Location = new System.Drawing.Point(15, 198);
            this.textBoxDemoSat.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxDemoSat.Name = "textBoxDemoSat";
            this.textBoxDemoSat.ReadOnly = true;
            this.textBoxDemoSat.Size = new System.Drawing.Size(80, 26);
            this.textBoxDemoSat.TabIndex = 1;
            this.textBoxDemoSat.Text = "100 %";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.vScrollBarDemoVal);
            this.groupBox8.Controls.Add(this.textBoxDemoVal);
            this.groupBox8.Location = new System.Drawing.Point(130, 25);
            this.groupBox8.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox8.Size = new System.Drawing.Size(110, 235);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Value";
            // 
            // vScrollBarDemoVal
            // 
            this.vScrollBarDemoVal.LargeChange = 1;
            this.vScrollBarDemoVal.Location = new System.Drawing.Point(42, 28);
            this.vScrollBarDemoVal.Maximum = 100;
            this.vScrollBarDemoVal.Name = "vScrollBarDemoVal";
            this.vScrollBarDemoVal.Size = new System.Drawing.Size(26, 160);
            this.vScrollBarDemoVal.TabIndex = 0;
            this.vScrollBarDemoVal.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBarDemoVal_Scroll);
            // 
            // textBoxDemoVal
            // 
            this.textBoxDemoVal.Location = new System.Drawing.Point(15, 198);
            this.textBoxDemoVal.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxDemoVal.Name = "textBoxDemoVal";
            this.textBoxDemoVal.ReadOnly = true;
            this.textBoxDemoVal.Size = new System.Drawing.Size(80, 26);
            this.textBoxDemoVal.TabIndex = 1;
            this.textBoxDemoVal.Text = "100 %";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.vScrollBarDemoStep);
            this.groupBox9.Controls.Add(this.textBoxDemoStep);
            this.groupBox9.Location = new System.Drawing.Point(250, 25);
            this.groupBox9.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox9.Size = new System.Drawing.Size(110, 235);
            this.groupBox9.TabIndex = 2;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Step";
            // 
            // vScrollBarDemoStep
            // 
            this.vScrollBarDemoStep.LargeChange = 1;
            this.vScrollBarDemoStep.Location = new System.Drawing.Point(42, 28);
            this.vScrollBarDemoStep.Maximum = 59;
            this.vScrollBarDemoStep.Name = "vScrollBarDemoStep";
            this.vScrollBarDemoStep.Size = new System.Drawing.Size(26, 160);
            this.vScrollBarDemoStep.TabIndex = 0;
            this.vScrollBarDemoStep.Value = 50;
            this.vScrollBarDemoStep.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBarDemoStep_Scroll);
            // 
            // textBoxDemoStep
            // 
            this.textBoxDemoStep.Location = new System.Drawing.Point(15, 198);
            this.textBoxDemoStep.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxDemoStep.Name = "textBoxDemoStep";
            this.textBoxDemoStep.ReadOnly = true;
            this.textBoxDemoStep.Size = new System.Drawing.Size(80, 26);
            this.textBoxDemoStep.TabIndex = 1;
            this.textBoxDemoStep.Text = "10";
            // 
            // buttonDemoColors
            // 
            this.buttonDemoColors.Location = new System.Drawing.Point(250, 270);
            this.buttonDemoColors.Margin = new System.Windows.Forms.Padding(4);
            this.buttonDemoColors.Name = "buttonDemoColors";
            this.buttonDemoColors.Size = new System.Drawing.Size(110, 32);
            this.buttonDemoColors.TabIndex = 3;
            this.buttonDemoColors.Text = "Start";
            this.buttonDemoColors.UseVisualStyleBackColor = true;
            this.buttonDemoColors.Click += new System.EventHandler(this.buttonDemoColors_Click);
            // 
            // tabDaliCmd
            // 
            this.tabDaliCmd.Controls.Add(this.buttonDaliCommandsSend);
            this.tabDaliCmd.Controls.Add(this.groupBox1);
            this.tabDaliCmd.Controls.Add(this.groupBoxDaliCommandsOutput);
            this.tabDaliCmd.Controls.Add(this.groupBoxDaliCommandsCmd);
            this.tabDaliCmd.Controls.Add(this.groupBoxDaliCommandsAddress);
            this.tabDaliCmd.Location = new System.Drawing.Point(4, 29);
            this.tabDaliCmd.Margin = new System.Windows.Forms.Padding(4);
            this.tabDaliCmd.Name = "tabDaliCmd";
            this.tabDaliCmd.Padding = new System.Windows.Forms.Padding(4);
            this.tabDaliCmd.Size = new System.Drawing.Size(1049, 739);
            this.tabDaliCmd.TabIndex = 9;
            this.tabDaliCmd.Text = "DALI Cmd";
            this.tabDaliCmd.UseVisualStyleBackColor = true;
            // 
            // buttonDaliCommandsSend
            // 
            this.buttonDaliCommandsSend.Location = new System.Drawing.Point(12, 410);
            this.buttonDaliCommandsSend.Margin = new System.Windows.Forms.Padding(4);
            this.buttonDaliCommandsSend.Name = "buttonDaliCommandsSend";
            this.buttonDaliCommandsSend.Size = new System.Drawing.Size(215, 40);
            this.buttonDaliCommandsSend.TabIndex = 0;
            this.buttonDaliCommandsSend.Text = "Send";
            this.buttonDaliCommandsSend.UseVisualStyleBackColor = true;
            this.buttonDaliCommandsSend.Click += new System.EventHandler(this.buttonDaliCommandsSend_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBoxDaliCommandsResponseHex);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.textBoxDaliCommandsResponseDec);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBoxDaliCommandsResponse);
            this.groupBox1.Location = new System.Drawing.Point(595, 260);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(322, 150);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Response";
            // 
            // textBoxDaliCommandsResponseHex
            // 
            this.textBoxDaliCommandsResponseHex.Location = new System.Drawing.Point(81, 106);
            this.textBoxDaliCommandsResponseHex.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxDaliCommandsResponseHex.Name = "textBoxDaliCommandsResponseHex";
            this.textBoxDaliCommandsResponseHex.ReadOnly = true;
            this.textBoxDaliCommandsResponseHex.Size = new System.Drawing.Size(100, 26);
            this.textBoxDaliCommandsResponseHex.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(29, 110);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(39, 20);
            this.label11.TabIndex = 1;
            this.label11.Text = "Hex";
            // 
            // textBoxDaliCommandsResponseDec
            // 
            this.textBoxDaliCommandsResponseDec.Location = new System.Drawing.Point(81, 68);
            this.textBoxDaliCommandsResponseDec.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxDaliCommandsResponseDec.Name = "textBoxDaliCommandsResponseDec";
            this.textBoxDaliCommandsResponseDec.ReadOnly = true;
            this.textBoxDaliCommandsResponseDec.Size = new System.Drawing.Size(100, 26);
            this.textBoxDaliCommandsResponseDec.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 72);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "Dec";
            // 
            // textBoxDaliCommandsResponse
            // 
            this.textBoxDaliCommandsResponse.Location = new System.Drawing.Point(29, 30);
            this.textBoxDaliCommandsResponse.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxDaliCommandsResponse.Name = "textBoxDaliCommandsResponse";
            this.textBoxDaliCommandsResponse.ReadOnly = true;
            this.textBoxDaliCommandsResponse.Size = new System.Drawing.Size(270, 26);
            this.textBoxDaliCommandsResponse.TabIndex = 4;
            // 
            // groupBoxDaliCommandsOutput
            // 
            this.groupBoxDaliCommandsOutput.Controls.Add(this.textBoxDaliCommandsSendHex);
            this.groupBoxDaliCommandsOutput.Controls.Add(this.label8);
            this.groupBoxDaliCommandsOutput.Controls.Add(this.label7);
            this.groupBoxDaliCommandsOutput.Controls.Add(this.textBoxDaliCommandsSendDec);
            this.groupBoxDaliCommandsOutput.Location = new System.Drawing.Point(245, 260);
            this.groupBoxDaliCommandsOutput.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxDaliCommandsOutput.Name = "groupBoxDaliCommandsOutput";
            this.groupBoxDaliCommandsOutput.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxDaliCommandsOutput.Size = new System.Drawing.Size(330, 132);
            this.groupBoxDaliCommandsOutput.TabIndex = 2;
            this.groupBoxDaliCommandsOutput.TabStop = false;
            this.groupBoxDaliCommandsOutput.Text = "Sent";
            // 
            // textBoxDaliCommandsSendHex
            // 
            this.textBoxDaliCommandsSendHex.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxDaliCommandsSendHex.Location = new System.Drawing.Point(81, 66);
            this.textBoxDaliCommandsSendHex.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxDaliCommandsSendHex.Name = "textBoxDaliCommandsSendHex";
            this.textBoxDaliCommandsSendHex.ReadOnly = true;
            this.textBoxDaliCommandsSendHex.Size = new System.Drawing.Size(205, 26);
            this.textBoxDaliCommandsSendHex.TabIndex = 2;
            // 
            // tabMonitor
            // 
            this.tabMonitor.Controls.Add(this.groupBoxID);
            this.tabMonitor.Controls.Add(this.groupBoxlstResults);
            this.tabMonitor.Controls.Add(this.groupBoxRcvd);
            this.tabMonitor.Location = new System.Drawing.Point(4, 29);
            this.tabMonitor.Margin = new System.Windows.Forms.Padding(4);
            this.tabMonitor.Name = "tabMonitor";
            this.tabMonitor.Padding = new System.Windows.Forms.Padding(4);
            this.tabMonitor.Size = new System.Drawing.Size(1049, 739);
            this.tabMonitor.TabIndex = 10;
            this.tabMonitor.Text = "Monitor";
            this.tabMonitor.UseVisualStyleBackColor = true;
            // 
            // groupBoxID
            // 
            this.groupBoxID.Controls.Add(this.labelVendorID);
            this.groupBoxID.Controls.Add(this.txtVendorID);
            this.groupBoxID.Controls.Add(this.labelProductID);
            this.groupBoxID.Controls.Add(this.txtProductID);
            this.groupBoxID.Controls.Add(this.buttonFindDevice);
            this.groupBoxID.Location = new System.Drawing.Point(12, 12);
            this.groupBoxID.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxID.Name = "groupBoxID";
            this.groupBoxID.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxID.Size = new System.Drawing.Size(420, 110);
            this.groupBoxID.TabIndex = 0;
            this.groupBoxID.TabStop = false;
            this.groupBoxID.Text = "Device";
            // 
            // labelVendorID
            // 
            this.labelVendorID.AutoSize = true;
            this.labelVendorID.Location = new System.Drawing.Point(15, 32);
            this.labelVendorID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelVendorID.Name = "labelVendorID";
            this.labelVendorID.Size = new System.Drawing.Size(130, 20);
            this.labelVendorID.TabIndex = 0;
            this.labelVendorID.Text = "Vendor ID (hex):";
            // 
            // txtVendorID
            // 
            this.txtVendorID.Location = new System.Drawing.Point(160, 28);
            this.txtVendorID.Margin = new System.Windows.Forms.Padding(4);
            this.txtVendorID.Name = "txtVendorID";
            this.txtVendorID.Size = new System.Drawing.Size(80, 26);
            this.txtVendorID.TabIndex = 1;
            this.txtVendorID.TextChanged += new System.EventHandler(this.txtVendorID_TextChanged);
            // 
            // labelProductID
            // 
            this.labelProductID.AutoSize = true;
            this.labelProductID.Location = new System.Drawing.Point(15, 68);
            this.labelProductID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelProductID.Name = "labelProductID";
            this.labelProductID.Size = new System.Drawing.Size(130, 20);
            this.labelProductID.TabIndex = 2;
            this.labelProductID.Text = "Product ID (hex):";
            // 
            // txtProductID
            // 
            this.txtProductID.Location = new System.Drawing.Point(160, 64);
            this.txtProductID.Margin = new System.Windows.Forms.Padding(4);
            this.txtProductID.Name = "txtProductID";
            this.txtProductID.Size = new System.Drawing.Size(80, 26);
            this.txtProductID.TabIndex = 3;
            this.txtProductID.TextChanged += new System.EventHandler(this.txtProductID_TextChanged);
            // 
            // buttonFindDevice
            // 
            this.buttonFindDevice.Location = new System.Drawing.Point(265, 28);
            this.buttonFindDevice.Margin = new System.Windows.Forms.Padding(4);
            this.buttonFindDevice.Name = "buttonFindDevice";
            this.buttonFindDevice.Size = new System.Drawing.Size(135, 62);
            this.buttonFindDevice.TabIndex = 4;
            this.buttonFindDevice.Text = "Find device";
            this.buttonFindDevice.UseVisualStyleBackColor = true;
            this.buttonFindDevice.Click += new System.EventHandler(this.buttonFindDevice_Click);
            // 
            // groupBoxlstResults
            // 
            this.groupBoxlstResults.Controls.Add(this.lstResults);
            this.groupBoxlstResults.Location = new System.Drawing.Point(12, 130);
            this.groupBoxlstResults.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxlstResults.Name = "groupBoxlstResults";
            this.groupBoxlstResults.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxlstResults.Size = new System.Drawing.Size(1020, 300);
            this.groupBoxlstResults.TabIndex = 1;
            this.groupBoxlstResults.TabStop = false;
            this.groupBoxlstResults.Text = "Results";
            // 
            // lstResults
            // 
            this.lstResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstResults.FormattingEnabled = true;
            this.lstResults.HorizontalScrollbar = true;
            this.lstResults.ItemHeight = 20;
            this.lstResults.Location = new System.Drawing.Point(4, 23);
            this.lstResults.Margin = new System.Windows.Forms.Padding(4);
            this.lstResults.Name = "lstResults";
            this.lstResults.Size = new System.Drawing.Size(1012, 273);
            this.lstResults.TabIndex = 0;
            // 
            // groupBoxRcvd
            // 
            this.groupBoxRcvd.Controls.Add(this.txtBytesReceived);
            this.groupBoxRcvd.Location = new System.Drawing.Point(12, 440);
            this.groupBoxRcvd.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxRcvd.Name = "groupBoxRcvd";
            this.groupBoxRcvd.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxRcvd.Size = new System.Drawing.Size(1020, 285);
            this.groupBoxRcvd.TabIndex = 2;
            this.groupBoxRcvd.TabStop = false;
            this.groupBoxRcvd.Text = "Bytes received (click to clear)";
            // 
            // txtBytesReceived
            // 
            this.txtBytesReceived.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBytesReceived.Location = new System.Drawing.Point(4, 23);
            this.txtBytesReceived.Margin = new System.Windows.Forms.Padding(4);
            this.txtBytesReceived.Multiline = true;
            this.txtBytesReceived.Name = "txtBytesReceived";
            this.txtBytesReceived.ReadOnly = true;
            this.txtBytesReceived.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBytesReceived.Size = new System.Drawing.Size(1012, 258);
            this.txtBytesReceived.TabIndex = 0;
            this.txtBytesReceived.Click += new System.EventHandler(this.txtBytesReceived_TextClicked);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemHelp});
            this.menuStrip1.Location = new System.Drawing.Point(0, 773);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1057, 28);
            this.menuStrip1.TabIndex = 8;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // MenuItemHelp
            // 
            this.MenuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.MenuItemHelp.Name = "MenuItemHelp";
            this.MenuItemHelp.Size = new System.Drawing.Size(53, 24);
            this.MenuItemHelp.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(133, 26);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_HID});
            this.statusStrip1.Location = new System.Drawing.Point(0, 801);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1057, 26);
            this.statusStrip1.TabIndex = 9;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel_HID
            // 
            this.toolStripStatusLabel_HID.Name = "toolStripStatusLabel_HID";
            this.toolStripStatusLabel_HID.Size = new System.Drawing.Size(96, 20);
            this.toolStripStatusLabel_HID.Text = "DALI Master:";
            // 
            // timer_query_level
            // 
            this.timer_query_level.Interval = 1000;
            this.timer_query_level.Tick += new System.EventHandler(this.timer_query_level_Tick);
            // 
            // timerDemo
            // 
            this.timerDemo.Interval = 200;
            this.timerDemo.Tick += new System.EventHandler(this.timerDemo_Tick);
            // 
            // timerScenesSwitch
            // 
            this.timerScenesSwitch.Tick += new System.EventHandler(this.timerScenesSwitch_Tick);
            // 
            // timerDetect
            // 
            this.timerDetect.Tick += new System.EventHandler(this.timerDetect_Tick);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // DaliForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1057, 827);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.statusStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "DaliForm";
            this.Text = "DALI Master Control";
            this.Load += new System.EventHandler(this.DaliForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Addr_ARC3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Addr_ARC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Addr_ARC1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaliCommandAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaliCommandGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modifyAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sceneChangeTime)).EndInit();
            this.tabMonitor.ResumeLayout(false);
            this.tabMonitor.PerformLayout();
            this.groupBoxID.ResumeLayout(false);
            this.groupBoxID.PerformLayout();
            this.groupBoxlstResults.ResumeLayout(false);
            this.groupBoxlstResults.PerformLayout();
            this.groupBoxRcvd.ResumeLayout(false);
            this.groupBoxRcvd.PerformLayout();
            this.tabDali_ARC.ResumeLayout(false);
            this.tabDali_ARC.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabDaliCmd.ResumeLayout(false);
            this.tabDaliCmd.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxDaliCommandsOutput.ResumeLayout(false);
            this.groupBoxDaliCommandsOutput.PerformLayout();
            this.groupBoxDaliCommandsCmd.ResumeLayout(false);
            this.groupBoxDaliCommandsCmd.PerformLayout();
            this.groupBoxDaliCommandDataValue.ResumeLayout(false);
            this.groupBoxDaliCommandDataValue.PerformLayout();
            this.groupBoxDaliCommandsAddress.ResumeLayout(false);
            this.groupBoxDaliCommandsAddress.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.controlText.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabSence.ResumeLayout(false);
            this.tabSence.PerformLayout();
            this.tabPara.ResumeLayout(false);
            this.tabPara.PerformLayout();
            this.Choice.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Starts false, so nothing is treated as connected until detection succeeds.
        /// </summary>
        private bool myDeviceDetected = false;
        private FileStream fileStreamDeviceData;
        /// <summary>
        /// SafeFileHandle releases the native handle when it is disposed or finalized, so a closed
        /// handle must not be reused; a new one has to be opened.
        /// </summary>
        private SafeFileHandle hidHandle;
        private String myDevicePathName;
        /// <summary>
        /// A plain IntPtr has no finalizer, so nothing releases this registration on its own; it
        /// stays live until it is explicitly undone.
        /// </summary>
        private IntPtr deviceNotificationHandle;
        private string hidUsage = "";
        /// <summary>
        /// Starts false.
        /// </summary>
        private bool exclusiveAccess = false;
        /// <summary>
        /// Curve selectors are byte codes 0, 1 and 2. They must stay distinct, because code
        /// comparing against them cannot tell two equal codes apart.
        /// </summary>
        private const byte LINECURVE = 0;
        private const byte LOGCURVE = 1;
        private const byte EXPCURVE = 2;
        /// <summary>
        /// Mask for the lowest bit. For example, (value &amp; BIT0) is 1 for 5 and 0 for 4.
        /// </summary>
        private const byte BIT0 = 1;
        /// <summary>
        /// Starts at 0, so before any selection is made, code reading it sees the same value as an
        /// explicit selection of 0.
        /// </summary>
        private byte groupSelect = 0;
        private Color notSelectColor;
        
        /// <summary>
        /// Holds a reference of the form's own type.
        /// </summary>
        internal DaliForm FrmMy;

        /// <summary>
        /// Each level is a byte, so it holds 0 to 255. Unchecked arithmetic wraps rather than
        /// clamping: (byte)(250 + 10) gives 4, not 255.
        /// </summary>
        private byte Value_ARC1 = 0;
        private byte Value_ARC2 = 0;
        private byte Value_ARC3 = 0;
        private byte Value_ARC_BC = 0;

        /// <summary>
        /// Addresses are bytes as well, so any bus range narrower than 0 to 255 has to be enforced
        /// where they are assigned.
        /// </summary>
        private byte Address_ARC1 = 0;
        private byte Address_ARC2 = 0;
        private byte Address_ARC3 = 0;
        private byte Address_ARC_BC = 0;

        /// <summary>
        /// Declared as the base Form type, so only Form members are reachable through it without a
        /// cast.
        /// </summary>
        Form DialogAbout;                                       // secondary dialog box for "About"
        private ToolStripStatusLabel toolStripStatusLabel_HID;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so its handler can touch controls
        /// directly. A slow handler freezes the window for as long as it runs.
        /// </summary>
        private System.Windows.Forms.Timer timer_query_level;   // Timer: For query level
        private ColorDialog colorDialog1;
        /// <summary>
        /// UI-thread timer, like timer_query_level. Ticks cannot overlap each other or other UI
        /// events.
        /// </summary>
        private System.Windows.Forms.Timer timerDemo;
        private ToolStripMenuItem MenuItemHelp;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private TabPage tabMonitor;
        private GroupBox groupBoxID;
        private Button buttonFindDevice;
        private Label labelProductID;
        private Label labelVendorID;
        private TextBox txtVendorID;
        private TextBox txtProductID;
        private GroupBox groupBoxlstResults;
        private ListBox lstResults;
        private GroupBox groupBoxRcvd;
        private TextBox txtBytesReceived;
        private TabPage tabDali_ARC;
        private GroupBox groupBox7;
        private GroupBox groupBox10;
        private VScrollBar vScrollBarDemoSat;
        private TextBox textBoxDemoSat;
        private GroupBox groupBox9;
        private VScrollBar vScrollBarDemoStep;
        private TextBox textBoxDemoStep;
        private GroupBox groupBox8;
        private VScrollBar vScrollBarDemoVal;
        private TextBox textBoxDemoVal;
        private Button buttonDemoColors;
        private GroupBox groupBox6;
        private VScrollBar vScrollBar_ARC_BC;
        private TextBox textBoxValue_ARC_BC;
        private GroupBox groupBox4;
        private VScrollBar vScrollBar_ARC3;
        private TextBox textBoxValue_ARC3;
        private NumericUpDown numericUpDown_Addr_ARC3;
        private CheckBox checkBox_group_ARC3;
        private GroupBox groupBox3;
        private CheckBox checkBox_group_ARC2;
        private TextBox textBoxValue_ARC2;
        private NumericUpDown numericUpDown_Addr_ARC2;
        private VScrollBar vScrollBar_ARC2;
        private GroupBox groupBox2;
        private CheckBox checkBox_group_ARC1;
        private TextBox textBoxValue_ARC1;
        private NumericUpDown numericUpDown_Addr_ARC1;
        private VScrollBar vScrollBar_ARC1;
        private Button ColorDial;
        private Button buttonQueryOnce;
        private CheckBox checkBox_Enable_Query;
        private Label label6;
        private Label label5;
        private Label label3;
        private Label label2;
        private PictureBox pictureBoxColor;
        private TabPage tabDaliCmd;
        private Button buttonDaliCommandsSend;
        private GroupBox groupBox1;
        private TextBox textBoxDaliCommandsResponseHex;
        private Label label11;
        private TextBox textBoxDaliCommandsResponseDec;
        private Label label1;
        private TextBox textBoxDaliCommandsResponse;
        private GroupBox groupBoxDaliCommandsOutput;
        private TextBox textBoxDaliCommandsSendHex;
        private Label label8;
        private Label label7;
        private TextBox textBoxDaliCommandsSendDec;
        private GroupBox groupBoxDaliCommandsCmd;
        private GroupBox groupBoxDaliCommandDataValue;
        private HScrollBar hScrollBarDaliCommandsValue;
        private TextBox textBoxDaliCommandsValueDec;
        private Label label10;
        private Label label9;
        private TextBox textBoxDaliCommandsValueHex;
        private ComboBox comboBoxDaliCmds;
        private GroupBox groupBoxDaliCommandsAddress;
        private NumericUpDown numericUpDownDaliCommandAddress;
        private NumericUpDown numericUpDownDaliCommandGroup;
        private RadioButton radioButtonDaliAddress;
        private RadioButton radioButtonDaliAddressGroup;
        private RadioButton radioButtonDaliAddressBroadcast;
        private TabControl tabControl;
        private TabPage tabPage1;
        private GroupBox groupBox5;
        private CheckBox checkBox1;
        private Label label12;
        private Button Change;
        private CheckBox checkBox2;
        private ComboBox comboBox1;
        private GroupBox groupBox12;
        private GroupBox groupBox11;
        private Label label13;
        private Label label23;
        private Label label22;
        private Label label21;
        private Label label20;
        private Label label19;
        private Label label18;
        private Label label17;
        private Label label16;
        private Button Query;
        private Label label15;
        private GroupBox controlText;
        /// <summary>
        /// Fully qualified names here and elsewhere are equivalent to the short forms, because
        /// System.Windows.Forms is already imported.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button OFF;
        private System.Windows.Forms.ComboBox goToSence;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label24;
        /// <summary>
        /// Sixteen group check boxes, group0 to group15, are declared out of numeric order. Any
        /// code mapping them to a group number must use the name or an explicit table, never
        /// declaration order.
        /// </summary>
        private System.Windows.Forms.CheckBox group0;
        private System.Windows.Forms.CheckBox group15;
        private System.Windows.Forms.CheckBox group7;
        private System.Windows.Forms.CheckBox group14;
        private System.Windows.Forms.CheckBox group6;
        private System.Windows.Forms.CheckBox group13;
        private System.Windows.Forms.CheckBox group5;
        private System.Windows.Forms.CheckBox group12;
        private System.Windows.Forms.CheckBox group4;
        private System.Windows.Forms.CheckBox group11;
        private System.Windows.Forms.CheckBox group3;
        private System.Windows.Forms.CheckBox group10;
        private System.Windows.Forms.CheckBox group2;
        private System.Windows.Forms.CheckBox group9;
        private System.Windows.Forms.CheckBox group1;
        private System.Windows.Forms.CheckBox group8;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox textG8To15;
        private System.Windows.Forms.TextBox textG0To7;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Button read;
        private System.Windows.Forms.NumericUpDown modifyAddr;
        private System.Windows.Forms.Label Q_version;
        private System.Windows.Forms.Label Q_devType;
        private System.Windows.Forms.Label Q_PF;
        private System.Windows.Forms.Label Q_MSA;
        private System.Windows.Forms.Label Q_RS;
        private System.Windows.Forms.Label Q_FR;
        private System.Windows.Forms.Label Q_LE;
        private System.Windows.Forms.Label Q_LAPO;
        private System.Windows.Forms.Label Q_LF;
        private System.Windows.Forms.Label Q_SOB;
        private System.Windows.Forms.NumericUpDown addAddr;
        private System.Windows.Forms.TabPage tabSence;
        private System.Windows.Forms.TabPage tabPara;
        private System.Windows.Forms.HScrollBar hScrollBar1;
        private System.Windows.Forms.TextBox textBox1;
        /// <summary>
        /// Sixteen scene check boxes, Sence0 to Sence15, are also declared out of numeric order, so
        /// they must not be indexed by declaration position.
        /// </summary>
        private System.Windows.Forms.CheckBox Sence0;
        private System.Windows.Forms.Label Sence;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.CheckBox indSence;
        private System.Windows.Forms.CheckBox broaChoice;
        private System.Windows.Forms.ComboBox GroupSence;
        private System.Windows.Forms.CheckBox GroupChoice;
        private System.Windows.Forms.GroupBox Choice;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label37;
        /// <summary>
        /// textBox2 to textBox16 and hScrollBar2 to hScrollBar16 appear interleaved here. Their
        /// order carries no pairing.
        /// </summary>
        private System.Windows.Forms.TextBox textBox16;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.CheckBox Sence15;
        private System.Windows.Forms.CheckBox Sence14;
        private System.Windows.Forms.CheckBox Sence7;
        private System.Windows.Forms.CheckBox Sence13;
        private System.Windows.Forms.CheckBox Sence6;
        private System.Windows.Forms.CheckBox Sence12;
        private System.Windows.Forms.CheckBox Sence5;
        private System.Windows.Forms.CheckBox Sence11;
        private System.Windows.Forms.CheckBox Sence4;
        private System.Windows.Forms.CheckBox Sence10;
        private System.Windows.Forms.CheckBox Sence3;
        private System.Windows.Forms.CheckBox Sence9;
        private System.Windows.Forms.CheckBox Sence2;
        private System.Windows.Forms.HScrollBar hScrollBar16;
        private System.Windows.Forms.CheckBox Sence1;
        private System.Windows.Forms.HScrollBar hScrollBar15;
        private System.Windows.Forms.HScrollBar hScrollBar8;
        private System.Windows.Forms.HScrollBar hScrollBar14;
        private System.Windows.Forms.HScrollBar hScrollBar7;
        private System.Windows.Forms.HScrollBar hScrollBar13;
        private System.Windows.Forms.HScrollBar hScrollBar6;
        private System.Windows.Forms.HScrollBar hScrollBar12;
        private System.Windows.Forms.HScrollBar hScrollBar5;
        private System.Windows.Forms.CheckBox Sence8;
        private System.Windows.Forms.HScrollBar hScrollBar4;
        private System.Windows.Forms.HScrollBar hScrollBar11;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.HScrollBar hScrollBar3;
        private System.Windows.Forms.HScrollBar hScrollBar10;
        private System.Windows.Forms.HScrollBar hScrollBar9;
        private System.Windows.Forms.HScrollBar hScrollBar2;
        private System.Windows.Forms.Button SenceSave;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.CheckBox P_CBox3;
        private System.Windows.Forms.CheckBox P_CBox2;
        private System.Windows.Forms.CheckBox P_CBox1;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.Label Dimlevel;
        private System.Windows.Forms.TextBox textBox17;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.NumericUpDown numericUpDown6;
        private System.Windows.Forms.NumericUpDown numericUpDown5;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.NumericUpDown numericUpDown8;
        private System.Windows.Forms.NumericUpDown numericUpDown7;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox textBox21;
        private System.Windows.Forms.TextBox textBox20;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox textBox19;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox textBox18;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox textBox29;
        private System.Windows.Forms.TextBox textBox27;
        private System.Windows.Forms.TextBox textBox25;
        private System.Windows.Forms.TextBox textBox28;
        private System.Windows.Forms.TextBox textBox26;
        private System.Windows.Forms.TextBox textBox24;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox textBox23;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox textBox22;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox textBox43;
        private System.Windows.Forms.TextBox textBox39;
        private System.Windows.Forms.TextBox textBox32;
        private System.Windows.Forms.TextBox textBox42;
        private System.Windows.Forms.TextBox textBox38;
        private System.Windows.Forms.TextBox textBox31;
        private System.Windows.Forms.TextBox textBox41;
        private System.Windows.Forms.TextBox textBox37;
        private System.Windows.Forms.TextBox textBox36;
        private System.Windows.Forms.TextBox textBox40;
        private System.Windows.Forms.TextBox textBox35;
        private System.Windows.Forms.TextBox textBox30;
        private System.Windows.Forms.TextBox textBox34;
        private System.Windows.Forms.TextBox textBox33;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label66;
        private Button button1;
        private Button button2;
        private Button SenceRead;
        private Label label78;
        private NumericUpDown sceneChangeTime;
        private Label label77;
        private CheckBox checkAuto;
        private Label label79;
        private Label label84;
        private Label label83;
        private Label label82;
        private Label label81;
        private Label label80;
        /// <summary>
        /// UI-thread timer. Its Tick handler runs between other UI events, never alongside them.
        /// </summary>
        private System.Windows.Forms.Timer timerScenesSwitch;
        /// <summary>
        /// Sixty-four buttons, led0 to led63, are declared out of numeric order. Lookup by number
        /// has to go through the name.
        /// </summary>
        private Button led0;
        private Button led1;
        private Button led2;
        private Button led16;
        private Button led15;
        private Button led14;
        private Button led13;
        private Button led12;
        private Button led11;
        private Button led10;
        private Button led9;
        private Button led8;
        private Button led7;
        private Button led6;
        private Button led5;
        private Button led4;
        private Button led3;
        private Button led63;
        private Button led62;
        private Button led61;
        private Button led60;
        private Button led59;
        private Button led58;
        private Button led57;
        private Button led56;
        private Button led55;
        private Button led54;
        private Button led53;
        private Button led52;
        private Button led51;
        private Button led50;
        private Button led49;
        private Button led48;
        private Button led47;
        private Button led46;
        private Button led45;
        private Button led44;
        private Button led43;
        private Button led42;
        private Button led41;
        private Button led40;
        private Button led39;
        private Button led38;
        private Button led37;
        private Button led36;
        private Button led35;
        private Button led34;
        private Button led33;
        private Button led32;
        private Button led31;
        private Button led30;
        private Button led29;
        private Button led28;
        private Button led27;
        private Button led26;
        private Button led25;
        private Button led24;
        private Button led23;
        private Button led22;
        private Button led21;
        private Button led20;
        private Button led19;
        private Button led18;
        private Button led17;
        private TextBox masterLink;
        /// <summary>
        /// UI-thread timer. A blocking call inside its handler stalls the whole form.
        /// </summary>
        private System.Windows.Forms.Timer timerDetect;
        private Label label4;
        private Label label85;
        private Label label86;
        private Label label87;
        private GroupBox groupBox14;
        private Label label88;
        private ProgressBar progressBar1;
        private Label label89;
        private Label label90;
        private Label label91;
        private ProgressBar progressBar2;
        private Label label92;
        private Label label94;
        private Label label93;
        private Button deleteAddr;
        private GroupBox groupBox15;
        private Button button12;
        private Button button11;
        private Button button10;
        private Button button9;
        private Button button8;
        private TextBox textBox44;
        private VScrollBar vScrollBar1;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private RadioButton radioButton3;
        private Button button17;
        private Button button18;
        private MenuStrip menuStrip1;
        private StatusStrip statusStrip1;
    }

}
