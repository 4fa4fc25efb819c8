using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Microsoft.Win32.SafeHandles;

namespace GenericHid
{
    public partial class DaliForm : Form
    {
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
    }

}
