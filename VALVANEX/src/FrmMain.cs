/*
 * Holds the main window's state: connection settings, references to child windows with flags that
 * record whether each is shown, stop and save flags for four controller panels, numeric port and
 * mode settings, and the controls of those panels with their timers and controller components.
 * Every field is an instance field of this one form, so all of its methods share the same values.
 * The public fields can be read and written by any class that holds the form, and nothing here
 * checks what is assigned. Two user32 imports register and release a system-wide hot key, and a
 * release must use the same window handle and id as the registration.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;


namespace VALVANEX
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// ushort covers 0 to 65535 and can never be negative, so a negative int cannot be stored
        /// here without a cast.
        /// </summary>
        public ushort _ConnectNo;

        /// <summary>
        /// A bool field starts false and a string field starts null. Until they are assigned, this
        /// flag reports no connection and the address below is null rather than empty, so calling
        /// Length or Trim on it first throws NullReferenceException.
        /// </summary>
        public bool bln5BConnect;
        /// <summary>
        /// As a public string it accepts any text. Nothing in these declarations checks that the
        /// value parses as an address before it is used.
        /// </summary>
        public string str5BIPAddress;

        /// <summary>
        /// It starts false like every bool field here. Being public, it matches the form's real
        /// visibility only if every caller that shows or hides the form also updates it.
        /// </summary>
        public bool frmMainShow;

        /// <summary>
        /// A form reference stays null until an instance is assigned. After that form is closed and
        /// disposed, the field still points to the disposed object, and calling Show on it throws
        /// ObjectDisposedException. Check both null and IsDisposed before reuse.
        /// </summary>
        public Frm5BParam frm5BParam;
        /// <summary>
        /// The explicit false matches the default for a bool field; the other show flags start
        /// false without it.
        /// </summary>
        public bool frm5BParamShow = false;
        /// <summary>
        /// Nothing ties this flag to frm5BParamShow, so each one must be set and cleared on its
        /// own.
        /// </summary>
        public bool frm34ParamShow = false;

        /// <summary>
        /// This reference is private, so only this class can create or show the connection window.
        /// The flag after it is public and can be changed from outside, which can leave the two out
        /// of step.
        /// </summary>
        FrmConnect frmConnect;
        public bool frmConnectShow;

        /// <summary>
        /// It follows the same pattern as the connection window: a private reference that starts
        /// null, paired with a public shown flag that starts false.
        /// </summary>
        FrmAbout frmAbout;
        public bool frmAboutShow;

        /// <summary>
        /// Unlike frmConnect and frmAbout, this reference is public, so code outside this class can
        /// assign it or call into it. It is null until assigned.
        /// </summary>
        public FrmHandShank frmHandShank;                                                           //握手信号窗体

        /// <summary>
        /// There is one stop flag per controller panel. Only bln5BStop is public; the other three
        /// can be read and set only inside this class.
        /// </summary>
        public bool bln5BStop;
        bool bln34Stop;
        bool bln10Stop;
        bool blnSPStop;

        /// <summary>
        /// Mode and port settings are stored as short (-32768 to 32767). Assigning from int or
        /// decimal needs an explicit cast, and in unchecked code an out-of-range int wraps
        /// silently, e.g. 40000 becomes -25536.
        /// </summary>
        public short shr5BConnMode;
        /// <summary>
        /// Each port value is a separate short that starts at 0 until it is assigned. Setting one
        /// controller's port has no effect on the others, even when two panels use the same
        /// interface.
        /// </summary>
        public short shr232Port5B;
        public short shr485Port5B;
        public short shr232Port34;
        public short shr485Port10;
        public short shr485PortSP;
        /// <summary>
        /// These two settings are shorts rather than bools, so any value from -32768 to 32767 can
        /// be stored, not just 0 and 1. Any test on them has to decide how other values are
        /// treated.
        /// </summary>
        public short shrUse7SCUSBPS1;
        public short shrUse7SCUSBPS2;

        /// <summary>
        /// It starts null, so a string operation on it before assignment throws
        /// NullReferenceException. string.IsNullOrEmpty covers both the null start and an empty
        /// value.
        /// </summary>
        public string StrHandShank;

        /// <summary>
        /// There are four private save flags, one per controller panel, and all start false. They
        /// can be changed only by code inside this class.
        /// </summary>
        bool Bln5BSaveFlag;
        bool Bln34SaveFlag;
        bool Bln10SaveFlag;
        bool BlnSPSaveFlag;

        /// <summary>
        /// These public shorts follow the same range and cast rules as the port settings. A value
        /// taken from a ComboBox index (int) or a NumericUpDown (decimal) must be converted
        /// explicitly before it is stored here.
        /// </summary>
        public short ShrSCType;
        public short ShrProjectCurrAxis;
        public short ShrLanguage;

        /// <summary>
        /// A float keeps about 7 significant digits, so a time such as 0.1 is stored approximately.
        /// An equality test against this value can fail where the decimal text looks equal.
        /// </summary>
        float FlaOutputTime;
        /// <summary>
        /// BlnAutoRun is private while BlnAdmi below is public. Outside code can therefore set the
        /// admin state but not the auto-run state.
        /// </summary>
        bool BlnAutoRun;
        public bool BlnAdmi;

        /// <summary>
        /// It is the container for designer components. Disposing it disposes every component that
        /// was added to it, which releases timers registered there and stops their Tick events.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread through the message loop. Tick
        /// handlers can therefore update labels and picture boxes directly, and two ticks of the
        /// same timer never run at once. A handler that blocks, for example while waiting on
        /// controller I/O, freezes painting and input until it returns.
        /// </summary>
        public System.Windows.Forms.Timer Timer5B;
        /// <summary>
        /// Of the menu items, only MnuSaveParam and MnuLoadParam are public. Any class holding the
        /// form can enable, disable or relabel those two, while the rest can be changed only here.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem MnuParam;
        private System.Windows.Forms.ToolStripMenuItem MnuAbout;
        private System.Windows.Forms.ToolStripMenuItem MnuConnect;
        public System.Windows.Forms.ToolStripMenuItem MnuSaveParam;
        public System.Windows.Forms.ToolStripMenuItem MnuLoadParam;
        private System.Windows.Forms.ToolStripMenuItem MnuLanguage;
        /// <summary>
        /// ToolStripMenuItem check marks are not grouped like radio buttons: checking one language
        /// item does not uncheck the other. Code that marks the current language has to clear the
        /// other item itself.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem MnuChinese;
        private System.Windows.Forms.ToolStripMenuItem MnuEnglish;
        /// <summary>
        /// Same UI-thread Tick behaviour as Timer5B.
        /// </summary>
        public System.Windows.Forms.Timer Timer34;
        /// <summary>
        /// Setting Enabled to false on a GroupBox disables every control inside it, and setting
        /// Visible to false hides them all. A single assignment to this field therefore locks or
        /// hides a whole operation panel.
        /// </summary>
        public System.Windows.Forms.GroupBox GrpOperat5B;
        private System.Windows.Forms.Label Lbl5BXMaxSpeedManu;
        private System.Windows.Forms.Label Lbl5BXMaxSpeedUnitManu;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label Lbl5BXFeedPosiManu;
        private System.Windows.Forms.Label Lbl5BXFeedPosiUnitManu;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label Lbl5BXCommPosiManu;
        /// <summary>
        /// The limit indicators are public PictureBox fields, so any class holding the form can
        /// swap their images. Assigning a new Image does not dispose the one it replaces, so images
        /// created for each update have to be disposed by the caller.
        /// </summary>
        public System.Windows.Forms.PictureBox Pic5BXPosiLimiStatus;
        public System.Windows.Forms.PictureBox Pic5BXNegaLimiStatus;
        private System.Windows.Forms.Label Lbl5BXCommPosiUnitManu;
        private System.Windows.Forms.Label label52;
        /// <summary>
        /// These buttons are private, so only this class can change their Enabled state.
        /// BtnGratingReturnZero below is the one button in this panel that is public.
        /// </summary>
        private System.Windows.Forms.Button BtnFreeIncrease;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button BtnRun;
        private System.Windows.Forms.Button BtnLimitReturnZero;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button BtnFreeDecrease;
        /// <summary>
        /// NumericUpDown.Value is a decimal kept between Minimum and Maximum. Setting it from code
        /// outside that range throws ArgumentOutOfRangeException, so clamp any computed value
        /// first. The same rule holds for every Add/Sub and RunTo box below. Passing the value on
        /// as float or short needs an explicit conversion, which can lose precision or range.
        /// </summary>
        private System.Windows.Forms.NumericUpDown NudXRunToValue;
        private System.Windows.Forms.Button BtnFixSub;
        private System.Windows.Forms.Button BtnStop;
        private System.Windows.Forms.Button BtnFixAdd;
        private System.Windows.Forms.Label LblXRunToValueUnit;
        private System.Windows.Forms.Label LblXFixValueUnit;
        public System.Windows.Forms.Button BtnGratingReturnZero;
        private System.Windows.Forms.NumericUpDown NudXAddOrSubValue;
        /// <summary>
        /// Every GroupBox field for the four panels is public, covering both the display groups and
        /// the operation groups. Any class holding the form can switch a whole panel on or off.
        /// </summary>
        public System.Windows.Forms.GroupBox GrpOperat34;
        public System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label LblCurrTime;
        private System.Windows.Forms.Label LblCurrStep;
        private System.Windows.Forms.Label LblCurrCycle;
        /// <summary>
        /// ProgressBar.Value must stay between Minimum and Maximum, and assigning a value outside
        /// that range throws ArgumentOutOfRangeException. With the default range 0 to 100, a value
        /// of 101 throws, so clamp cycle, step and time counts or raise Maximum before setting
        /// Value.
        /// </summary>
        private System.Windows.Forms.ProgressBar PgsCurrCycle;
        private System.Windows.Forms.ProgressBar PgsCurrStep;
        private System.Windows.Forms.ProgressBar PgsCurrTime;
        private System.Windows.Forms.Button BtnDelete;
        private System.Windows.Forms.Button BtnAdd;
        private System.Windows.Forms.Button BtnInsert;
        private System.Windows.Forms.Button BtnSaveProject;
        private System.Windows.Forms.Button BtnNewProject;
        private System.Windows.Forms.Button BtnOpenProject;
        private System.Windows.Forms.Button BtnStopProject;
        private System.Windows.Forms.Button BtnRunProject;
        /// <summary>
        /// ComboBox.SelectedIndex is -1 when nothing is selected, and SelectedItem is then null.
        /// Reading an initial position from any of these six boxes must handle that case before
        /// converting the selection.
        /// </summary>
        private System.Windows.Forms.ComboBox CboT2InitPos;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox CboT1InitPos;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox CboRInitPos;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox CboZInitPos;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox CboYInitPos;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox CboXInitPos;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label LblPath;
        /// <summary>
        /// This is free text. int.Parse throws FormatException on an empty box or on input such as
        /// 12a, while int.TryParse returns false and leaves the result at 0.
        /// </summary>
        private System.Windows.Forms.TextBox TxtTotalCycle;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// While AllowUserToAddRows is true, Rows includes the blank new-row placeholder.
        /// Rows.Count is then one higher than the number of steps entered, and that last row's
        /// cells hold null.
        /// </summary>
        public System.Windows.Forms.DataGridView GrdProject;
        public System.Windows.Forms.GroupBox Grp5B;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label Lbl5BXCommPosi;
        private System.Windows.Forms.Label Lbl5BXMaxSpeed;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label Lbl5BXFeedPosi;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label Lbl5BXMaxSpeedUnit;
        private System.Windows.Forms.Label Lbl5BXCommPosiUnit;
        private System.Windows.Forms.Label Lbl5BXFeedPosiUnit;
        private System.Windows.Forms.Label Lbl5BYMaxSpeed;
        private System.Windows.Forms.Label Lbl5BYFeedPosi;
        private System.Windows.Forms.Label Lbl5BYCommPosi;
        private System.Windows.Forms.Label Lbl5BYMaxSpeedUnit;
        private System.Windows.Forms.Label Lbl5BYFeedPosiUnit;
        private System.Windows.Forms.Label Lbl5BYCommPosiUnit;
        private System.Windows.Forms.Label Lbl5BZMaxSpeed;
        private System.Windows.Forms.Label Lbl5BZFeedPosi;
        private System.Windows.Forms.Label Lbl5BZCommPosi;
        private System.Windows.Forms.Label Lbl5BZMaxSpeedUnit;
        private System.Windows.Forms.Label Lbl5BZFeedPosiUnit;
        private System.Windows.Forms.Label Lbl5BZCommPosiUnit;
        private System.Windows.Forms.Label Lbl5BRMaxSpeed;
        private System.Windows.Forms.Label Lbl5BRFeedPosi;
        private System.Windows.Forms.Label Lbl5BRCommPosi;
        private System.Windows.Forms.Label Lbl5BRMaxSpeedUnit;
        private System.Windows.Forms.Label Lbl5BRFeedPosiUnit;
        private System.Windows.Forms.Label Lbl5BRCommPosiUnit;
        private System.Windows.Forms.Label Lbl5BT1MaxSpeed;
        private System.Windows.Forms.Label Lbl5BT1FeedPosi;
        private System.Windows.Forms.Label Lbl5BT1CommPosi;
        private System.Windows.Forms.Label Lbl5BT1MaxSpeedUnit;
        private System.Windows.Forms.Label Lbl5BT1FeedPosiUnit;
        private System.Windows.Forms.Label Lbl5BT1CommPosiUnit;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label Lbl5BT2MaxSpeed;
        private System.Windows.Forms.Label Lbl5BT2FeedPosi;
        private System.Windows.Forms.Label Lbl5BT2CommPosi;
        private System.Windows.Forms.Label Lbl5BT2MaxSpeedUnit;
        private System.Windows.Forms.Label Lbl5BT2FeedPosiUnit;
        private System.Windows.Forms.Label Lbl5BT2CommPosiUnit;
        public System.Windows.Forms.GroupBox Grp34;
        private System.Windows.Forms.Label LblT2AxisName;
        private System.Windows.Forms.Label LblT1AxisName;
        private System.Windows.Forms.Label LblRAxisName;
        private System.Windows.Forms.Label LblZAxisName;
        private System.Windows.Forms.Label LblYAxisName;
        private System.Windows.Forms.Label LblXAxisName;
        private System.Windows.Forms.Label LblT2CurrPos;
        private System.Windows.Forms.Label LblT1CurrPos;
        private System.Windows.Forms.Label LblRCurrPos;
        private System.Windows.Forms.Label LblZCurrPos;
        private System.Windows.Forms.Label LblT2CurrPosUnit;
        private System.Windows.Forms.Label LblT1CurrPosUnit;
        private System.Windows.Forms.Label LblRCurrPosUnit;
        private System.Windows.Forms.Label LblZCurrPosUnit;
        private System.Windows.Forms.Label LblYCurrPosUnit;
        private System.Windows.Forms.Label LblXCurrPosUnit;
        private System.Windows.Forms.Label LblYCurrPos;
        private System.Windows.Forms.Label LblXCurrPos;
        private System.Windows.Forms.ToolStripMenuItem MnuSetParam;
        /// <summary>
        /// The StatusStrip is public, but its six status labels are private fields. Outside code
        /// can reach those labels only through statusStrip.Items.
        /// </summary>
        public System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tStuXCurrStatus;
        private System.Windows.Forms.ToolStripStatusLabel tStuYCurrStatus;
        private System.Windows.Forms.ToolStripStatusLabel tStuZCurrStatus;
        private System.Windows.Forms.ToolStripStatusLabel tStuRCurrStatus;
        private System.Windows.Forms.ToolStripStatusLabel tStuT1CurrStatus;
        private System.Windows.Forms.ToolStripStatusLabel tStuT2CurrStatus;
        private System.Windows.Forms.PictureBox PicLogo;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// CheckBox.Checked is a plain bool while ThreeState is false. With ThreeState set to true,
        /// an indeterminate box still reports Checked as true, so read CheckState to tell the two
        /// apart.
        /// </summary>
        private System.Windows.Forms.CheckBox ChkXAxis;
        private System.Windows.Forms.CheckBox ChkT2Axis;
        private System.Windows.Forms.CheckBox ChkT1Axis;
        private System.Windows.Forms.CheckBox ChkRAxis;
        private System.Windows.Forms.CheckBox ChkZAxis;
        private System.Windows.Forms.CheckBox ChkYAxis;
        private System.Windows.Forms.Label Lbl5BT2FeedPosiManu;
        private System.Windows.Forms.Label Lbl5BT2FeedPosiUnitManu;
        private System.Windows.Forms.Label Lbl5BT2CommPosiManu;
        private System.Windows.Forms.Label Lbl5BT2CommPosiUnitManu;
        private System.Windows.Forms.Label Lbl5BT1FeedPosiManu;
        private System.Windows.Forms.Label Lbl5BT1FeedPosiUnitManu;
        private System.Windows.Forms.Label Lbl5BT1CommPosiManu;
        private System.Windows.Forms.Label Lbl5BT1CommPosiUnitManu;
        private System.Windows.Forms.Label Lbl5BRFeedPosiManu;
        private System.Windows.Forms.Label Lbl5BRFeedPosiUnitManu;
        private System.Windows.Forms.Label Lbl5BRCommPosiManu;
        private System.Windows.Forms.Label Lbl5BRCommPosiUnitManu;
        private System.Windows.Forms.Label Lbl5BZFeedPosiManu;
        private System.Windows.Forms.Label Lbl5BZFeedPosiUnitManu;
        private System.Windows.Forms.Label Lbl5BZCommPosiManu;
        private System.Windows.Forms.Label Lbl5BZCommPosiUnitManu;
        private System.Windows.Forms.Label Lbl5BYFeedPosiManu;
        private System.Windows.Forms.Label Lbl5BYFeedPosiUnitManu;
        private System.Windows.Forms.Label Lbl5BYCommPosiManu;
        private System.Windows.Forms.Label Lbl5BYCommPosiUnitManu;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.NumericUpDown NudT2AddOrSubValue;
        private System.Windows.Forms.Label LblT2FixValueUnit;
        private System.Windows.Forms.NumericUpDown NudT1AddOrSubValue;
        private System.Windows.Forms.Label LblT1FixValueUnit;
        private System.Windows.Forms.NumericUpDown NudRAddOrSubValue;
        private System.Windows.Forms.Label LblRFixValueUnit;
        private System.Windows.Forms.NumericUpDown NudZAddOrSubValue;
        private System.Windows.Forms.Label LblZFixValueUnit;
        private System.Windows.Forms.NumericUpDown NudYAddOrSubValue;
        private System.Windows.Forms.Label LblYFixValueUnit;
        private System.Windows.Forms.Label LblT2RunToValueUnit;
        private System.Windows.Forms.NumericUpDown NudT2RunToValue;
        private System.Windows.Forms.Label LblT1RunToValueUnit;
        private System.Windows.Forms.NumericUpDown NudT1RunToValue;
        private System.Windows.Forms.Label LblRRunToValueUnit;
        private System.Windows.Forms.NumericUpDown NudRRunToValue;
        private System.Windows.Forms.Label LblZRunToValueUnit;
        private System.Windows.Forms.NumericUpDown NudZRunToValue;
        private System.Windows.Forms.Label LblYRunToValueUnit;
        private System.Windows.Forms.NumericUpDown NudYRunToValue;
        public System.Windows.Forms.PictureBox Pic5BT2NegaLimiStatus;
        public System.Windows.Forms.PictureBox Pic5BT2PosiLimiStatus;
        public System.Windows.Forms.PictureBox Pic5BT1NegaLimiStatus;
        public System.Windows.Forms.PictureBox Pic5BT1PosiLimiStatus;
        public System.Windows.Forms.PictureBox Pic5BRNegaLimiStatus;
        public System.Windows.Forms.PictureBox Pic5BRPosiLimiStatus;
        public System.Windows.Forms.PictureBox Pic5BZNegaLimiStatus;
        public System.Windows.Forms.PictureBox Pic5BZPosiLimiStatus;
        public System.Windows.Forms.PictureBox Pic5BYNegaLimiStatus;
        public System.Windows.Forms.PictureBox Pic5BYPosiLimiStatus;
        private System.Windows.Forms.Label Lbl5BT2MaxSpeedManu;
        private System.Windows.Forms.Label Lbl5BT2MaxSpeedUnitManu;
        private System.Windows.Forms.Label Lbl5BT1MaxSpeedManu;
        private System.Windows.Forms.Label Lbl5BT1MaxSpeedUnitManu;
        private System.Windows.Forms.Label Lbl5BRMaxSpeedManu;
        private System.Windows.Forms.Label Lbl5BRMaxSpeedUnitManu;
        private System.Windows.Forms.Label Lbl5BZMaxSpeedManu;
        private System.Windows.Forms.Label Lbl5BZMaxSpeedUnitManu;
        private System.Windows.Forms.Label Lbl5BYMaxSpeedManu;
        private System.Windows.Forms.Label Lbl5BYMaxSpeedUnitManu;
        /// <summary>
        /// CheckedChanged fires on every change, including one made from code. A handler that sets
        /// Checked on this box itself is re-entered.
        /// </summary>
        private System.Windows.Forms.CheckBox ChkMoveTogether;
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// The field is public, so any class holding the form reaches this component through it, as
        /// it does for sC10U1 and SPU1 below.
        /// </summary>
        public SC3Us.SC3U sC3U1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TolConnect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton TolSetParam;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// ToolStripButton.CheckOnClick is false by default, so TolManual and TolAutoRun do not
        /// toggle Checked when clicked. Any mode highlight has to be set in code.
        /// </summary>
        private System.Windows.Forms.ToolStripButton TolManual;
        private System.Windows.Forms.ToolStripButton TolAutoRun;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton TolAbout;
        public System.Windows.Forms.GroupBox GrpOperat10;
        public System.Windows.Forms.GroupBox Grp10;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label Lbl10T2MaxSpeed;
        private System.Windows.Forms.Label Lbl10T2FeedPosi;
        private System.Windows.Forms.Label Lbl10T2CommPosi;
        private System.Windows.Forms.Label Lbl10T2MaxSpeedUnit;
        private System.Windows.Forms.Label Lbl10T2FeedPosiUnit;
        private System.Windows.Forms.Label Lbl10T2CommPosiUnit;
        private System.Windows.Forms.Label Lbl10T1MaxSpeed;
        private System.Windows.Forms.Label Lbl10T1FeedPosi;
        private System.Windows.Forms.Label Lbl10T1CommPosi;
        private System.Windows.Forms.Label Lbl10T1MaxSpeedUnit;
        private System.Windows.Forms.Label Lbl10T1FeedPosiUnit;
        private System.Windows.Forms.Label Lbl10T1CommPosiUnit;
        private System.Windows.Forms.Label Lbl10RMaxSpeed;
        private System.Windows.Forms.Label Lbl10RFeedPosi;
        private System.Windows.Forms.Label Lbl10RCommPosi;
        private System.Windows.Forms.Label Lbl10RMaxSpeedUnit;
        private System.Windows.Forms.Label Lbl10RFeedPosiUnit;
        private System.Windows.Forms.Label Lbl10RCommPosiUnit;
        private System.Windows.Forms.Label Lbl10ZMaxSpeed;
        private System.Windows.Forms.Label Lbl10ZFeedPosi;
        private System.Windows.Forms.Label Lbl10ZCommPosi;
        private System.Windows.Forms.Label Lbl10ZMaxSpeedUnit;
        private System.Windows.Forms.Label Lbl10ZFeedPosiUnit;
        private System.Windows.Forms.Label Lbl10ZCommPosiUnit;
        private System.Windows.Forms.Label Lbl10YMaxSpeed;
        private System.Windows.Forms.Label Lbl10YFeedPosi;
        private System.Windows.Forms.Label Lbl10YCommPosi;
        private System.Windows.Forms.Label Lbl10YMaxSpeedUnit;
        private System.Windows.Forms.Label Lbl10YFeedPosiUnit;
        private System.Windows.Forms.Label Lbl10YCommPosiUnit;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label Lbl10XCommPosi;
        private System.Windows.Forms.Label Lbl10XMaxSpeed;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label Lbl10XFeedPosi;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label Lbl10XMaxSpeedUnit;
        private System.Windows.Forms.Label Lbl10XCommPosiUnit;
        private System.Windows.Forms.Label Lbl10XFeedPosiUnit;
        /// <summary>
        /// Like sC3U1, this component is public, and the panel that uses it has its own timer,
        /// Timer10, declared next.
        /// </summary>
        public SC10Us.SC10U sC10U1;
        /// <summary>
        /// Same UI-thread Tick behaviour as Timer5B.
        /// </summary>
        public System.Windows.Forms.Timer Timer10;
        public System.Windows.Forms.GroupBox GrpSP;
        private System.Windows.Forms.Label LblSPT2AxisName;
        private System.Windows.Forms.Label LblSPT1AxisName;
        private System.Windows.Forms.Label LblSPRAxisName;
        private System.Windows.Forms.Label LblSPZAxisName;
        private System.Windows.Forms.Label LblSPYAxisName;
        private System.Windows.Forms.Label LblSPXAxisName;
        private System.Windows.Forms.Label LblSPT2CurrPos;
        private System.Windows.Forms.Label LblSPT1CurrPos;
        private System.Windows.Forms.Label LblSPRCurrPos;
        private System.Windows.Forms.Label LblSPZCurrPos;
        private System.Windows.Forms.Label LblSPT2CurrPosUnit;
        private System.Windows.Forms.Label LblSPT1CurrPosUnit;
        private System.Windows.Forms.Label LblSPRCurrPosUnit;
        private System.Windows.Forms.Label LblSPZCurrPosUnit;
        private System.Windows.Forms.Label LblSPYCurrPosUnit;
        private System.Windows.Forms.Label LblSPXCurrPosUnit;
        private System.Windows.Forms.Label LblSPYCurrPos;
        private System.Windows.Forms.Label LblSPXCurrPos;
        public System.Windows.Forms.GroupBox GrpOperatSP;
        /// <summary>
        /// Same UI-thread Tick behaviour as Timer5B.
        /// </summary>
        public System.Windows.Forms.Timer TimerSP;
        public SPUs.SPU SPU1;
        /// <summary>
        /// These output and input buttons are private. LblInStatus is an ordinary Label, so its
        /// Text must be set on the UI thread, for example from a Click handler or a Windows Forms
        /// timer Tick, or Windows Forms raises a cross-thread error.
        /// </summary>
        private System.Windows.Forms.Button BtnOutputHigh;
        private System.Windows.Forms.Button BtnOutputLow;
        private System.Windows.Forms.Button BtnInput;
        private System.Windows.Forms.Label LblInStatus;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ToolStripMenuItem MnuHandShank;
        /// <summary>
        /// Each text box column stores whatever object is put in a cell, and values typed by the
        /// user arrive as strings by default. Numeric step values read back from GrdProject
        /// therefore need conversion, plus a null check for cells left empty.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;


        #region function 注册和去掉快捷键  RegisterHotKey和UnregisterHotKey 

        /// <summary>
        /// Registers a system-wide hot key for hWnd. When it is pressed, Windows posts WM_HOTKEY to
        /// that window with id in wParam, and the key does not reach the focused control. control
        /// carries the modifier flags OR-ed together (Alt 1, Control 2, Shift 4, Win 8), and vk
        /// must be a plain virtual-key code. Keys is int-backed, so it marshals as its 32-bit
        /// value. A Keys value that includes modifier bits such as Keys.Control (0x20000) is not a
        /// plain key code, so modifiers belong in control only. Returns false if the combination is
        /// already registered elsewhere.
        /// </summary>
        [DllImport("user32", EntryPoint = "RegisterHotKey")]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id,
                uint control, Keys vk);


        /// <summary>
        /// Takes the same hWnd and id that were passed to RegisterHotKey. A hot key belongs to the
        /// thread that registered it, so unregister it from the same UI thread while the window
        /// handle still exists. Returns false if nothing is registered under that pair.
        /// </summary>
        [DllImport("user32", EntryPoint = "UnregisterHotKey")]
        private static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        #endregion
    }
}
