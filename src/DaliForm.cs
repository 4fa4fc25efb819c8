/*
 * Sets up the DALI master form and holds its state: the flag arrays for the 64 addresses, 16
 * groups and 16 scenes, a table of DALI command frames, and two helpers used in address search.
 * The constructor must build the designer controls before anything else touches the form. Each
 * daliCmd row carries the two bytes of a forward frame plus flags. The flags mark whether the row
 * needs a data value and whether it expects a reply. sendSearchAddr and compare send bytes through
 * WriteToDali and WriteToDali_ReturnResponse, and compare turns the reply status into a bool. The
 * status codes come from TsysDALIFlag, and the same numbers sit in the RESP_ constants.
 */
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;


namespace GenericHid
{
	public partial class DaliForm : Form
	{
		#region Constructor

		/// <summary>
		/// Field initializers such as MyHid and the daliCmd table run before this body, so they
		/// already exist when InitializeComponent wires up the event handlers.
		/// </summary>
		public DaliForm()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();

			// Created once here and kept in DialogAbout, so the same FormAbout instance lasts as
			// long as this form.
			DialogAbout = new FormAbout();
			// Runs after InitializeComponent, so the form passed in already holds every tab, group
			// box and control the designer code added; called earlier, it would see a form with no
			// child controls.
			AutoResize(this);
		}

		#endregion

		#region Member Variables

		private bool transferInProgress = false;
		/// <summary>
		/// Starts at 0, the value of LINECURVE, next to LOGCURVE (1) and EXPCURVE (2). Being a
		/// byte, it fits a single frame byte with no cast, like the value sent with row 229, SELECT
		/// DIMMING CURVE.
		/// </summary>
		private byte curve = 0;
        
        	private bool scanDetectFg = false;
		private int compareCnt=0;
		/// <summary>
		/// The table's GO TO SCENE rows use code 16 plus the scene index. A scene index of 5 maps
		/// to the row whose code is 21, and index 15 maps to 31.
		/// </summary>
		private byte goToSceneNum=0;
        	private uint timeInterval = 0;
        	private bool noAnswerFg = false;
        	private byte parametersChoice = 0;
        	private byte senceChoice = 0;
        	private byte checkBoxChoice = 0;
        	/// <summary>
        	/// Sixty-four entries, indexes 0 to 63. That is the same count as the led0 to led63
        	/// buttons and the 0 to 63 range the address boxes allow through Maximum 63. Every
        	/// entry starts false.
        	/// </summary>
        	private bool[] led_flag = new bool[64];
        	/// <summary>
        	/// Indexes 0 to 15, one per group0 to group15 check box. The table queries groups in
        	/// two halves, row 192 for groups 0-7 and row 193 for groups 8-15, so each reply byte
        	/// covers eight of these flags.
        	/// </summary>
        	private bool[] groupNumflag = new bool[16];
        	/// <summary>
        	/// Indexes 0 to 15, one per Sence0 to Sence15 check box. All start false, which matches
        	/// the designer, since none of those check boxes sets Checked.
        	/// </summary>
        	private bool[] senceNumflag = new bool[16];
        	/// <summary>
        	/// Starts all zero, while hScrollBar1 to hScrollBar16 start at 254, so the array and
        	/// the bars disagree until something writes one into the other. A byte holds the bars'
        	/// whole 0 to 254 range. Per scene n, the table stores with code 64 + n and queries
        	/// with 176 + n; for scene 3 that is 67 and 179.
        	/// </summary>
        	private byte[] senceLightLevel = new byte[16];

		/// <summary>
		/// Created by field initializers, which C# runs before the constructor body, so all three
		/// objects exist before InitializeComponent.
		/// </summary>
		private Hid MyHid = new Hid();
        	private Debugging MyDebugging = new Debugging();
        	private DeviceManagement MyDeviceManagement = new DeviceManagement();

		/// <summary>
		/// Starts at 100, which is above every index of led_flag (0 to 63) and of groupNumflag and
		/// senceNumflag (0 to 15), so at start it equals none of them.
		/// </summary>
		private byte lastNum=100;
        	/// <summary>
        	/// Backed by byte, so a value casts to one byte with no loss. kDeviceTypeNone (0) marks
        	/// rows that apply to every device type. Any other value makes isExtendedCmd return
        	/// true.
        	/// </summary>
        	enum DeviceType: byte
        	{
            		kDeviceTypeNone = 0,
            		kDeviceTypeFluorescent = 1,
            		kDeviceTypeEmergency = 2,
            		kDeviceTypeExitSign = 3,
            		kDeviceTypeDischarge = 4,
            		/// <summary>
            		/// Besides kDeviceTypeNone, this is the only value any daliCmd row uses: the
            		/// rows with codes 224, 225, 229 and 238.
            		/// </summary>
            		kDeviceType5 = 5,
            		kDeviceType6 = 6,
            		kDeviceType7 = 7,
            		kDeviceType8 = 8
        	};
        	/// <summary>
        	/// Reply status in byte 1 of the master's Input report: 1 no answer, 2 a backward frame in
        	/// byte 2, 3 a framing error (more than one gear answered).
        	/// </summary>
        	enum TsysDALIFlag: byte
        	{
            		dlNoAnswer = 1,
            		dlDataFinish = 2,
            		/// <summary>
            		/// No RESP_ constant mirrors this value, so compare treats a framing error like
            		/// no answer and returns false.
            		/// </summary>
            		dlFramingErr = 3
        	};
        	/// <summary>
        	/// A cast of an enum member is a constant expression, so it may initialise a const. The
        	/// byte stays tied to TsysDALIFlag and follows it if the enum values change, so status
        	/// bytes can be compared with no cast at the call site.
        	/// </summary>
        	private const byte RESP_DALI_TIMEOUT = (byte)TsysDALIFlag.dlNoAnswer;
        	private const byte RESP_DALI_BACKWARD_FRAME_RECEIVED = (byte)TsysDALIFlag.dlDataFinish;
        	/// <summary>
        	/// DALI queries sent by name, the same numbers as their rows in daliCmd.
        	/// </summary>
        	private const byte DALI_QUERY_STATUS = 144;
        	/// <summary>
        	/// Matches the table row "151 QUERY VERSION NUMBER", whose first byte is 1 and whose
        	/// code is 151 with a response expected. Changing one without the other would split the
        	/// named query from its table row.
        	/// </summary>
        	private const byte DALI_QUERY_VERSION_NUMBER = 151;
        	/// <summary>
        	/// Matches row 153, "QUERY DEVICE TYPE", which also expects a response. The reply would
        	/// be compared against DeviceType values such as kDeviceType5.
        	/// </summary>
        	private const byte DALI_QUERY_DEVICE_TYPE = 153;
        	/// <summary>
        	/// Describes one table row. device_type is the device type the row applies to, and
        	/// daliCommandName is the text shown for it. daliCommandAddr and daliCommandCode are the
        	/// two bytes of the frame. daliValueExpected and daliResponseExpected are flags read
        	/// elsewhere.
        	/// </summary>
        	private struct daliCmd_t
        	{
           		/// <summary>
           		/// daliValueExpected and daliResponseExpected default to false, so most rows pass
           		/// only five arguments. daliResponseExpected is set on the query rows. A struct
           		/// constructor must assign every field before returning, so a new field also needs an
           		/// assignment here.
           		/// </summary>
           		public daliCmd_t(DeviceType device_type, int  daliCommandNumber, string daliCommandName, byte daliCommandAddr, byte daliCommandCode, bool daliValueExpected = false, bool daliResponseExpected = false )
            		{
              			// The this. prefix is needed because each parameter has the same name as
              			// its field. Without it each line would assign the parameter to itself and
              			// leave the field unset.
              			this.device_type = device_type;
                		this.daliCommandNumber = daliCommandNumber;
                		this.daliCommandName = daliCommandName;
                		this.daliCommandAddr = daliCommandAddr;
                		this.daliCommandCode = daliCommandCode;
                		// True on thirteen rows: 999, 229, 257, 258, 264 to 268, and 272 to 275.
                		// Row 268, VERIFY SHORT ADDRESS, is the only row that sets both this flag
                		// and daliResponseExpected.
                		this.daliValueExpected = daliValueExpected;
                		this.daliResponseExpected = daliResponseExpected;
            		}
            		public DeviceType device_type;
            		/// <summary>
            		/// An int rather than a byte, because the table uses values up to 999 and the
            		/// special rows run from 256 to 275.
            		/// </summary>
            		public int daliCommandNumber;
            		public string daliCommandName;
            		public byte daliCommandAddr;
            		public byte daliCommandCode;
            		public bool daliValueExpected;
            		public bool daliResponseExpected;
            		/// <summary>
            		/// Special commands are the rows 256 to 275, whose first byte is the command itself.
            		/// </summary>
            		public bool isSpecialCmd()
            		{
                		// Both bounds are inclusive. Row 267, PROGRAM SHORT ADDRESS, gives true,
                		// while 255 and the first row's 999 give false. In this range the first
                		// byte follows 161 + 2 × (number − 256): 256 gives 161, 264 gives 177 and
                		// 275 gives 199. Numbers 262, 263 and 271 have no row, so 173, 175 and 191
                		// never appear.
                		return daliCommandNumber >= 256 && daliCommandNumber <= 275;
            		}
            		/// <summary>
            		/// Extended commands are the rows meant for one device type only.
            		/// </summary>
            		public bool isExtendedCmd()
            		{
                		// True for just four rows, codes 224, 225, 229 and 238, all tagged
                		// kDeviceType5. Every other row, including the special commands and the
                		// first row, returns false.
                		return device_type != DeviceType.kDeviceTypeNone;
            		}
        	};

        	/// <summary>
        	/// Each row's label starts with its type number padded to four characters, for example
        	/// "16  " + "GO TO SCENE  0". Keep the prefix and daliCommandNumber in step when adding
        	/// rows. For numbers 0 to 255, daliCommandAddr is 1 and daliCommandCode equals the number.
        	/// From 256 on, daliCommandAddr holds the special command byte and daliCommandCode is 0 or
        	/// 1. Those numbers no longer fit in a byte, which is why daliCommandNumber is an int. The
        	/// first row uses number 999 and bytes 0, 0, outside the
        	/// 0 to 275 numbering of the rest, and its label starts with "-" instead of a number.
        	/// </summary>
        	private daliCmd_t[] daliCmd = new daliCmd_t[]
        	{
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 999, "-   " + "DIRECT ARC POWER CONTROL", 0, 0, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 0,   "0   " + "OFF",   1,  0),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 1,   "1   " + "UP",    1,  1),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 2,   "2   " + "DOWN",  1,  2),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 3,   "3   " + "STEP UP",  1,  3),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 4,   "4   " + "STEP DOWN",  1,  4),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 5,   "5   " + "RECALL MAX LEVEL",  1,  5),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 6,   "6   " + "RECALL MIN LEVEL",  1,  6),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 7,   "7   " + "STEP DOWN AND OFF",  1,  7),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 8,   "8   " + "ON AND STEP UP",  1,  8),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 9,   "9   " + "ENABLE DAPC SEQUENCE", 1,  9),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 16,  "16  " + "GO TO SCENE  0",  1,  16),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 17,  "17  " + "GO TO SCENE  1",  1,  17),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 18,  "18  " + "GO TO SCENE  2",  1,  18),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 19,  "19  " + "GO TO SCENE  3",  1,  19),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 20,  "20  " + "GO TO SCENE  4",  1,  20),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 21,  "21  " + "GO TO SCENE  5",  1,  21),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 22,  "22  " + "GO TO SCENE  6",  1,  22),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 23,  "23  " + "GO TO SCENE  7",  1,  23),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 24,  "24  " + "GO TO SCENE  8",  1,  24),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 25,  "25  " + "GO TO SCENE  9",  1,  25),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 26,  "26  " + "GO TO SCENE 10",  1,  26),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 27,  "27  " + "GO TO SCENE 11",  1,  27),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 28,  "28  " + "GO TO SCENE 12",  1,  28),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 29,  "29  " + "GO TO SCENE 13",  1,  29),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 30,  "30  " + "GO TO SCENE 14",  1,  30),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 31,  "31  " + "GO TO SCENE 15",  1,  31),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 32,  "32  " + "RESET",  1,  32),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 33,  "33  " + "STORE ACTUAL LEVEL IN THE DTR",  1,  33),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 42,  "42  " + "STORE THE DTR AS MAX LEVEL",  1,  42),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 43,  "43  " + "STORE THE DTR AS MIN LEVE",  1,  43),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 44,  "44  " + "STORE THE DTR AS SYSTEM FAILURE LEVEL",  1,  44),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 45,  "45  " + "STORE THE DTR AS POWER ON LEVEL",  1,  45),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 46,  "46  " + "STORE THE DTR AS FADE TIME",  1,  46),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 47,  "47  " + "STORE THE DTR AS FADE RATE",  1,  47),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 64,  "64  " + "STORE THE DTR AS SCENE  0",  1,  64),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 65,  "65  " + "STORE THE DTR AS SCENE  1",  1,  65),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 66,  "66  " + "STORE THE DTR AS SCENE  2",  1,  66),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 67,  "67  " + "STORE THE DTR AS SCENE  3",  1,  67),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 68,  "68  " + "STORE THE DTR AS SCENE  4",  1,  68),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 69,  "69  " + "STORE THE DTR AS SCENE  5",  1,  69),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 70,  "70  " + "STORE THE DTR AS SCENE  6",  1,  70),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 71,  "71  " + "STORE THE DTR AS SCENE  7",  1,  71),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 72,  "72  " + "STORE THE DTR AS SCENE  8",  1,  72),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 73,  "73  " + "STORE THE DTR AS SCENE  9",  1,  73),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 74,  "74  " + "STORE THE DTR AS SCENE 10",  1,  74),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 75,  "75  " + "STORE THE DTR AS SCENE 11",  1,  75),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 76,  "76  " + "STORE THE DTR AS SCENE 12",  1,  76),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 77,  "77  " + "STORE THE DTR AS SCENE 13",  1,  77),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 78,  "78  " + "STORE THE DTR AS SCENE 14",  1,  78),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 79,  "79  " + "STORE THE DTR AS SCENE 15",  1,  79),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 80,  "80  " + "REMOVE FROM SCENE  0",  1,  80),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 81,  "81  " + "REMOVE FROM SCENE  1",  1,  81),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 82,  "82  " + "REMOVE FROM SCENE  2",  1,  82),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 83,  "83  " + "REMOVE FROM SCENE  3",  1,  83),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 84,  "84  " + "REMOVE FROM SCENE  4",  1,  84),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 85,  "85  " + "REMOVE FROM SCENE  5",  1,  85),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 86,  "86  " + "REMOVE FROM SCENE  6",  1,  86),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 87,  "87  " + "REMOVE FROM SCENE  7",  1,  87),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 88,  "88  " + "REMOVE FROM SCENE  8",  1,  88),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 89,  "89  " + "REMOVE FROM SCENE  9",  1,  89),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 90,  "90  " + "REMOVE FROM SCENE 10",  1,  90),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 91,  "91  " + "REMOVE FROM SCENE 11",  1,  91),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 92,  "92  " + "REMOVE FROM SCENE 12",  1,  92),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 93,  "93  " + "REMOVE FROM SCENE 13",  1,  93),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 94,  "94  " + "REMOVE FROM SCENE 14",  1,  94),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 95,  "95  " + "REMOVE FROM SCENE 15",  1,  95),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 96,  "96  " + "ADD TO GROUP  0",  1,  96),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 97,  "97  " + "ADD TO GROUP  1",  1,  97),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 98,  "98  " + "ADD TO GROUP  2",  1,  98),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 99,  "99  " + "ADD TO GROUP  3",  1,  99),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 100, "100 " + "ADD TO GROUP  4", 1, 100),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 101, "101 " + "ADD TO GROUP  5", 1, 101),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 102, "102 " + "ADD TO GROUP  6", 1, 102),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 103, "103 " + "ADD TO GROUP  7", 1, 103),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 104, "104 " + "ADD TO GROUP  8", 1, 104),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 105, "105 " + "ADD TO GROUP  9", 1, 105),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 106, "106 " + "ADD TO GROUP 10", 1, 106),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 107, "107 " + "ADD TO GROUP 11", 1, 107),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 108, "108 " + "ADD TO GROUP 12", 1, 108),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 109, "109 " + "ADD TO GROUP 13", 1, 109),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 110, "110 " + "ADD TO GROUP 14", 1, 110),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 111, "111 " + "ADD TO GROUP 15", 1, 111),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 112, "112 " + "REMOVE FROM GROUP  0", 1, 112),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 113, "113 " + "REMOVE FROM GROUP  1", 1, 113),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 114, "114 " + "REMOVE FROM GROUP  2", 1, 114),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 115, "115 " + "REMOVE FROM GROUP  3", 1, 115),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 116, "116 " + "REMOVE FROM GROUP  4", 1, 116),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 117, "117 " + "REMOVE FROM GROUP  5", 1, 117),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 118, "118 " + "REMOVE FROM GROUP  6", 1, 118),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 119, "119 " + "REMOVE FROM GROUP  7", 1, 119),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 120, "120 " + "REMOVE FROM GROUP  8", 1, 120),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 121, "121 " + "REMOVE FROM GROUP  9", 1, 121),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 122, "122 " + "REMOVE FROM GROUP 10", 1, 122),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 123, "123 " + "REMOVE FROM GROUP 11", 1, 123),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 124, "124 " + "REMOVE FROM GROUP 12", 1, 124),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 125, "125 " + "REMOVE FROM GROUP 13", 1, 125),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 126, "126 " + "REMOVE FROM GROUP 14", 1, 126),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 127, "127 " + "REMOVE FROM GROUP 15", 1, 127),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 128, "128 " + "STORE DTR AS SHORT ADDRESS", 1, 128),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 129, "129 " + "ENABLE WRITE MEMORY", 1, 129),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 144, "144 " + "QUERY STATUS",  1, 144, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 145, "145 " + "QUERY CONTROL GEAR", 1, 145, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 146, "146 " + "QUERY LAMP FAILURE", 1, 146, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 147, "147 " + "QUERY LAMP POWER ON", 1, 147, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 148, "148 " + "QUERY LIMIT ERROR", 1, 148, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 149, "149 " + "QUERY RESET STATE", 1, 149, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 150, "150 " + "QUERY MISSING SHORT ADDRESS", 1, 150, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 151, "151 " + "QUERY VERSION NUMBER", 1, 151, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 152, "152 " + "QUERY CONTENT DTR", 1, 152, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 153, "153 " + "QUERY DEVICE TYPE",  1, 153, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 154, "154 " + "QUERY PHYSICAL MINIMUM LEVEL", 1, 154, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 155, "155 " + "QUERY POWER FAILURE", 1, 155, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 156, "156 " + "QUERY CONTENT DTR1", 1, 156, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 157, "157 " + "QUERY CONTENT DTR2", 1, 157, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 160, "160 " + "QUERY ACTUAL LEVEL",  1, 160, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 161, "161 " + "QUERY MAX LEVEL", 1, 161, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 162, "162 " + "QUERY MIN LEVEL",  1, 162, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 163, "163 " + "QUERY POWER ON LEVEL",  1, 163, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 164, "164 " + "QUERY SYSTEM FAILURE LEVEL",  1, 164, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 165, "165 " + "QUERY FADE TIME/FADE RATE",  1, 165, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 176, "176 " + "QUERY SCENE LEVEL  0", 1, 176, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 177, "177 " + "QUERY SCENE LEVEL  1", 1, 177, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 178, "178 " + "QUERY SCENE LEVEL  2", 1, 178, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 179, "179 " + "QUERY SCENE LEVEL  3", 1, 179, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 180, "180 " + "QUERY SCENE LEVEL  4", 1, 180, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 181, "181 " + "QUERY SCENE LEVEL  5", 1, 181, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 182, "182 " + "QUERY SCENE LEVEL  6", 1, 182, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 183, "183 " + "QUERY SCENE LEVEL  7", 1, 183, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 184, "184 " + "QUERY SCENE LEVEL  8", 1, 184, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 185, "185 " + "QUERY SCENE LEVEL  9", 1, 185, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 186, "186 " + "QUERY SCENE LEVEL 10", 1, 186, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 187, "187 " + "QUERY SCENE LEVEL 11", 1, 187, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 188, "188 " + "QUERY SCENE LEVEL 12", 1, 188, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 189, "189 " + "QUERY SCENE LEVEL 13", 1, 189, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 190, "190 " + "QUERY SCENE LEVEL 14", 1, 190, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 191, "191 " + "QUERY SCENE LEVEL 15", 1, 191, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 192, "192 " + "QUERY GROUPS 0-7",  1, 192, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 193, "193 " + "QUERY GROUPS 8-15", 1, 193, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 194, "194 " + "QUERY RANDOM ADDRESS (H)", 1, 194, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 195, "195 " + "QUERY RANDOM ADDRESS (M)", 1, 195, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 196, "196 " + "QUERY RANDOM ADDRESS (L)", 1, 196, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 197, "197 " + "READ MEMORY LOCATION", 1, 197, false, true),
            		new daliCmd_t (DeviceType.kDeviceType5, 224, "224 " + "SET OUTPUT RANGE TO 1-10V ", 1, 224),
            		new daliCmd_t (DeviceType.kDeviceType5, 225, "225 " + "SET OUTPUT RANGE TO 0-10V ", 1, 225),
            		new daliCmd_t (DeviceType.kDeviceType5, 229, "229 " + "SELECT DIMMING CURVE ", 1, 229, true),
            		new daliCmd_t (DeviceType.kDeviceType5, 238, "238 " + "QUERY DIMMING CURVE ", 1, 238, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 255, "255 " + "QUERY EXTENDED VERSION NUM",  1, 255, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 256, "256 " + "TERMINATE", 161, 0),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 257, "257 " + "DATA TRANSFER REGISTER (DTR)", 163, 0, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 258, "258 " + "INITIALISE", 165, 0, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 259, "259 " + "RANDOMISE", 167, 0),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 260, "260 " + "COMPARE", 169, 0, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 261, "261 " + "WITHDRAW", 171, 0),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 264, "264 " + "SEARCHADDRH", 177, 0, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 265, "265 " + "SEARCHADDRM", 179, 0, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 266, "266 " + "SEARCHADDRL", 181, 0, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 267, "267 " + "PROGRAM SHORT ADDRESS", 183, 1, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 268, "268 " + "VERIFY SHORT ADDRESS", 185, 1, true, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 269, "269 " + "QUERY SHORT ADDRESS", 187, 0, false, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 270, "270 " + "PHYSICAL SELECTION", 189, 0),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 272, "272 " + "ENABLE DEVICE TYPE X", 193, 0, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 273, "273 " + "DATA TRANSFER REGISTER 1 (DTR1)", 195, 0, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 274, "274 " + "DATA TRANSFER REGISTER 2 (DTR2)", 197, 0, true),
            		new daliCmd_t (DeviceType.kDeviceTypeNone, 275, "275 " + "WRITE MEMORY LOCATION", 199, 0, true),
       		 };

		/// <summary>
		/// Starts at 0 and, being a field, keeps its value between calls. It sits with demoColor as
		/// state for the colour demo, whose timerDemo ticks every 200 ms.
		/// </summary>
		private int hue360 = 0;
		/// <summary>
		/// Starts as Gray, while pictureBoxColor starts with a black BackColor. The two differ
		/// until code copies one into the other.
		/// </summary>
		private Color demoColor = Color.Gray;
		/// <summary>
		/// Null only until InitializeComponent, whose first step assigns a new Container to it. The
		/// designer then creates timer_query_level, timerDemo, timerScenesSwitch, timerDetect and
		/// imageList1 with that container, so it is set once the constructor returns.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region DeviceCommands
		/// <summary>
		/// Sends the two bytes as given and then waits 25 ms. The first argument is the frame's
		/// first byte, like rows 264 to 266, whose first bytes are 177, 179 and 181 with the value
		/// following.
		/// </summary>
		public void sendSearchAddr(byte searchAddr, byte searchValue)
		{
			// Sends the frame and reads no reply; the search-address rows in the table expect a
			// value but no response.
			WriteToDali(searchAddr, searchValue);
			// Blocks the calling thread for 25 ms after each send. Three calls, one each for high,
			// middle and low, wait at least 75 ms in all. On the UI thread, the form stops
			// repainting for that time.
			Thread.Sleep(25);
		}
		/// <summary>
		/// Unlike sendSearchAddr, this adds no sleep after the send, so any gap before the next
		/// frame is left to whatever the call itself waits for.
		/// </summary>
		public bool  compare()
		{
            		byte DaliResponse=0, DaliResponseStatus=0;
			// 169 is the same first byte as the COMPARE row in daliCmd, and the second byte is 0
			// as in that row. If that row's bytes ever change, change this call to match. The
			// result depends only on DaliResponseStatus: it is true when a backward frame came
			// back and false for any other status.
			WriteToDali_ReturnResponse(169, 0, out DaliResponse,out DaliResponseStatus);
			return RESP_DALI_BACKWARD_FRAME_RECEIVED == DaliResponseStatus;
		}
		#endregion
    	}
}
