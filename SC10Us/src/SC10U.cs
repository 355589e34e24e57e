/*
 * A WinForms user control that drives up to six motion axes over one serial port. Per-axis state
 * lives in parallel six-element arrays, always indexed 0 to 5 in the order X, Y, Z, R, T1, T2.
 * After the designer builds the individual controls, the constructor gathers them into arrays of
 * the same order, so any later code can reach a control by axis index. It then calls AxisEnabled
 * with false for each axis, fills the parameter boxes with default text and sets the axis display
 * names. The finalizer raises every axis's stop flag and then calls ClosePort.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace SC10Us
{
    /// <summary>
    /// SC10U组态
    /// </summary>
    public partial class SC10U : UserControl
    {
        #region//定义全局变量
        /// <summary>
        /// Created in the constructor right after InitializeComponent, and held for the life of the
        /// control.
        /// </summary>
        private MainClass mMainClass;
        /// <summary>
        /// A single connection flag for the whole control, separate from the per-axis flags in
        /// BlnAxisConnect.
        /// </summary>
        private Boolean BlnConnectStatus;
        /// <summary>
        /// One flag per axis, using the same 0 to 5 index order as every other six-element array
        /// here.
        /// </summary>
        private Boolean[] BlnAxisConnect = new Boolean[6];
        /// <summary>
        /// Created at field initialisation with default settings and not opened here; the finalizer
        /// calls ClosePort as its last step.
        /// </summary>
        private SerialPort SCPort = new SerialPort();
        private Int16 ShrPort;                  //串口通道号
        private Int16 ShrLanguage;              //界面语言
        /// <summary>
        /// Jagged arrays: each outer array has six slots, one per axis, but the inner byte arrays
        /// start as null until something assigns them.
        /// </summary>
        private byte[][] BytSend = new byte[6][];
        private byte[][] BytReceiver = new byte[6][];
        /// <summary>
        /// A receive length per axis, kept beside BytReceiver so each axis's expected reply size
        /// can differ.
        /// </summary>
        private int[] IntReceiverLength = new int[6];
        private Boolean BlnAdministratorMode;   //管理员权限驱动程序
        /// <summary>
        /// Per-axis flags, all false at construction.
        /// </summary>
        private Boolean[] BlnBusy = new Boolean[6];
        private Boolean[] BlnReadCom = new Boolean[6];
        /// <summary>
        /// Per-axis stop flags; the finalizer sets all six to true before closing the port.
        /// </summary>
        private Boolean[] BlnStopCommand = new Boolean[6];

        private Int16 ShrCurrUseAxis;
        /// <summary>
        /// The numeric per-axis parameters start at zero or false; the constructor writes defaults
        /// only into the text boxes, not into these arrays.
        /// </summary>
        private Int16[] ShrAxisType = new Int16[6];
        private Int16[] ShrAddress = new Int16[6];
        private double[] DblPulseEquivalent = new double[6];
        private Int64[] LngOffsetPosition = new Int64[6];
        private float[] FlaReturnZeroSpeed = new float[6];
        private float[] FlaStartSpeed = new float[6];
        private float[] FlaRunSpeed = new float[6];
        private Int64[] LngTotalTravel = new Int64[6];
        private Boolean[] BlnReturnZeroStatus = new Boolean[6];
        private Boolean[] BlnRunOffsetPosition = new Boolean[6];
        /// <summary>
        /// A bare file name with no directory, so any file API given this path resolves it against
        /// the process's current working directory, not the executable's folder.
        /// </summary>
        private String strFilePath = "10SysParam.ini";

        /// <summary>
        /// The control arrays below hold references to the designer's per-axis controls; element i
        /// always belongs to axis i, and all are filled in the constructor.
        /// </summary>
        private Label[] LblCommPosiManu = new Label[6];
        private Label[] LblCommPosiUnitManu = new Label[6];
        private Label[] LblFeedPosiManu = new Label[6];
        private Label[] LblFeedPosiUnitManu = new Label[6];
        private Label[] LblMaxSpeedManu = new Label[6];
        private Label[] LblMaxSpeedUnitManu = new Label[6];
        private Label[] LblFixValueUnit = new Label[6];
        private Label[] LblRunToValueUnit = new Label[6];
        /// <summary>
        /// Filled by the constructor with the run-speed unit labels (LblXRunSpeedUnit and so on).
        /// </summary>
        private Label[] LblMaxSpeedUnit = new Label[6];
        private PictureBox[] PicNegaLimiStatus = new PictureBox[6];
        private PictureBox[] PicPosiLimiStatus = new PictureBox[6];
        private CheckBox[] ChkAxis = new CheckBox[6];
        private TextBox[] TxtAddOrSubValue = new TextBox[6];
        private TextBox[] TxtRunToValue = new TextBox[6];
        private ComboBox[] CboType = new ComboBox[6];
        private ComboBox[] CboAddress = new ComboBox[6];
        private TextBox[] TxtStartSpeed = new TextBox[6];
        private TextBox[] TxtRunSpeed = new TextBox[6];
        private TextBox[] TxtTotalTravel = new TextBox[6];
        private TextBox[] TxtOffsetPosition = new TextBox[6];
        private Label[] LblStartSpeedUnit = new Label[6];
        private Label[] LblTotalTravelUnit = new Label[6];
        private TextBox[] TxtPulseEquivalent = new TextBox[6];
        private TextBox[] TxtReturnZeroSpeed = new TextBox[6];
        private Label[] LblReturnZeroSpeedUnit = new Label[6];
        private Label[] LblOffsetPositionUnit = new Label[6];

        /// <summary>
        /// Runtime status values per axis; the constructor does not fill them, so they stay zero or
        /// false until other code writes them.
        /// </summary>
        private Boolean[] BlnAxisMoveStatus = new Boolean[6];
        private Int64[] lngCommPos = new Int64[6];
        private Int64[] lngFeedPos = new Int64[6];
        private float[] FlaSpeed = new float[6];
        private Int32[] intPositiveLimit = new Int32[6];
        private Int32[] intNegativeLimit = new Int32[6];
        /// <summary>
        /// Display names per axis in English and Chinese; the constructor fills both with the same
        /// index order as the other arrays.
        /// </summary>
        private string[] StrAxisNameEn = new string[6];
        private string[] StrAxisNameCh = new string[6];
        #endregion
        #region//界面控件
        /// <summary>
        /// The standard designer container for components that need disposal.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The fields below are created by InitializeComponent; until it has run they are null.
        /// </summary>
        private Label LblXMaxSpeedManu;
        private Label LblXAxis;
        /// <summary>
        /// The limit indicator pictures are public, unlike most controls here, so code outside the
        /// class can reach them directly.
        /// </summary>
        public PictureBox PicXNegaLimiStatus;
        public PictureBox PicXPosiLimiStatus;
        private Label label2;
        private Label LblXMaxSpeedUnitManu;
        private Label label3;
        private Label LblXFeedPosiUnitManu;
        private Label label53;
        private Label LblXCommPosiUnitManu;
        private Label label52;
        private GroupBox groupBox2;
        private Button BtnParamSet;
        private Button BtnFixIncrease;
        private CheckBox ChkMoveTogether;
        private Button BtnLimitReturnZero;
        private Label LblT2RunToValueUnit;
        private Button BtnStop;
        private Label LblT1RunToValueUnit;
        private Label LblRRunToValueUnit;
        private Button BtnFreeDown;
        private Label LblZRunToValueUnit;
        private Button BtnFreeUp;
        private Label LblYRunToValueUnit;
        private Label LblT2FixValueUnit;
        private Label LblT1FixValueUnit;
        private Label LblRFixValueUnit;
        private Label LblZFixValueUnit;
        private Label LblYFixValueUnit;
        private CheckBox ChkXAxis;
        private CheckBox ChkT2Axis;
        private CheckBox ChkT1Axis;
        private CheckBox ChkRAxis;
        private CheckBox ChkZAxis;
        private CheckBox ChkYAxis;
        private Label LblXFixValueUnit;
        private Button BtnFixDecrease;
        private Button BtnRun;
        private Label LblXRunToValueUnit;
        private Label label7;
        private Label LblXCommPosiManu;
        private Label LblXFeedPosiManu;
        private TextBox TxtT2PulseEquivalent;
        private TextBox TxtT1PulseEquivalent;
        private TextBox TxtRPulseEquivalent;
        private TextBox TxtZPulseEquivalent;
        private TextBox TxtYPulseEquivalent;
        private TextBox TxtXPulseEquivalent;
        private Label label14;
        private Label LblT2TotalTravelUnit;
        private Label LblT1TotalTravelUnit;
        private Label LblRTotalTravelUnit;
        private Label LblZTotalTravelUnit;
        private Label LblYTotalTravelUnit;
        private Label LblXTotalTravelUnit;
        private Label LblT2RunSpeedUnit;
        private Label LblT2StartSpeedUnit;
        private Label LblT1RunSpeedUnit;
        private Label LblT1StartSpeedUnit;
        private Label LblRRunSpeedUnit;
        private Label LblRStartSpeedUnit;
        private Label LblZRunSpeedUnit;
        private Label LblZStartSpeedUnit;
        private Label LblYRunSpeedUnit;
        private Label LblYStartSpeedUnit;
        private Label LblXRunSpeedUnit;
        private Label LblXStartSpeedUnit;
        private Button BtnCancel;
        private Button BtnOk;
        private TextBox TxtT2TotalTravel;
        private TextBox TxtT2RunSpeed;
        private TextBox TxtT2StartSpeed;
        private ComboBox CboT2Type;
        private Label label13;
        private TextBox TxtT1TotalTravel;
        private TextBox TxtT1RunSpeed;
        private TextBox TxtT1StartSpeed;
        private ComboBox CboT1Type;
        private Label label12;
        private TextBox TxtRTotalTravel;
        private TextBox TxtRRunSpeed;
        private TextBox TxtRStartSpeed;
        private ComboBox CboRType;
        private Label label11;
        private TextBox TxtZTotalTravel;
        private TextBox TxtZRunSpeed;
        private TextBox TxtZStartSpeed;
        private ComboBox CboZType;
        private Label label10;
        private TextBox TxtYTotalTravel;
        private TextBox TxtYRunSpeed;
        private TextBox TxtYStartSpeed;
        private ComboBox CboYType;
        private Label label9;
        private TextBox TxtXTotalTravel;
        private TextBox TxtXRunSpeed;
        private TextBox TxtXStartSpeed;
        private Label label6;
        private Label label1;
        private Label label8;
        private ComboBox CboXType;
        private Label label17;
        private Label label18;
        private GroupBox groupBox1;
        /// <summary>
        /// Public, so the owner of the control can start or stop this timer.
        /// </summary>
        public System.Windows.Forms.Timer Timer10;
        private TextBox TxtXRunToValue;
        private TextBox TxtT2AddOrSubValue;
        private TextBox TxtT1AddOrSubValue;
        private TextBox TxtRAddOrSubValue;
        private TextBox TxtZAddOrSubValue;
        private TextBox TxtYAddOrSubValue;
        private TextBox TxtXAddOrSubValue;
        private Label label5;
        private TextBox TxtXReturnZeroSpeed;
        private TextBox TxtYReturnZeroSpeed;
        private TextBox TxtZReturnZeroSpeed;
        private Label LblT1ReturnZeroSpeedUnit;
        private TextBox TxtRReturnZeroSpeed;
        private Label LblT2ReturnZeroSpeedUnit;
        private Label LblRReturnZeroSpeedUnit;
        private TextBox TxtT1ReturnZeroSpeed;
        private Label LblZReturnZeroSpeedUnit;
        private Label LblYReturnZeroSpeedUnit;
        private TextBox TxtT2ReturnZeroSpeed;
        private Label LblXReturnZeroSpeedUnit;
        private ComboBox CboXAddress;
        private ComboBox CboYAddress;
        private ComboBox CboZAddress;
        private ComboBox CboRAddress;
        private ComboBox CboT1Address;
        private ComboBox CboT2Address;
        private Label label4;
        private TextBox TxtT2RunToValue;
        private TextBox TxtT1RunToValue;
        private TextBox TxtRRunToValue;
        private TextBox TxtZRunToValue;
        private TextBox TxtYRunToValue;
        private Label LblYMaxSpeedManu;
        private Label LblZMaxSpeedManu;
        private Label LblRMaxSpeedManu;
        private Label LblRFeedPosiManu;
        private Label LblT1MaxSpeedManu;
        private Label LblRCommPosiManu;
        private Label LblT1FeedPosiManu;
        private Label LblT1CommPosiManu;
        private Label LblZFeedPosiManu;
        private Label LblYFeedPosiManu;
        private Label LblZCommPosiManu;
        private Label LblYCommPosiManu;
        private Label LblYCommPosiUnitManu;
        private Label LblYFeedPosiUnitManu;
        private Label LblZCommPosiUnitManu;
        private Label LblZFeedPosiUnitManu;
        private Label LblRCommPosiUnitManu;
        private Label LblRFeedPosiUnitManu;
        private Label LblT1CommPosiUnitManu;
        private Label LblT1FeedPosiUnitManu;
        private Label LblT2CommPosiUnitManu;
        private Label LblT2CommPosiManu;
        private Label LblT2FeedPosiUnitManu;
        private Label LblT2FeedPosiManu;
        private Label LblYAxis;
        private Label LblZAxis;
        private Label LblRAxis;
        private Label LblT1Axis;
        private Label LblYMaxSpeedUnitManu;
        private Label LblT2Axis;
        private Label LblZMaxSpeedUnitManu;
        public PictureBox PicYPosiLimiStatus;
        public PictureBox PicYNegaLimiStatus;
        private Label LblRMaxSpeedUnitManu;
        public PictureBox PicZPosiLimiStatus;
        public PictureBox PicZNegaLimiStatus;
        public PictureBox PicRPosiLimiStatus;
        public PictureBox PicRNegaLimiStatus;
        private Label LblT1MaxSpeedUnitManu;
        public PictureBox PicT1PosiLimiStatus;
        public PictureBox PicT1NegaLimiStatus;
        private Label LblT2MaxSpeedUnitManu;
        public PictureBox PicT2PosiLimiStatus;
        private Label LblT2MaxSpeedManu;
        public PictureBox PicT2NegaLimiStatus;
        private Label LblT2OffsetPositionUnit;
        private Label LblT1OffsetPositionUnit;
        private Label LblROffsetPositionUnit;
        private Label LblZOffsetPositionUnit;
        private Label LblYOffsetPositionUnit;
        private Label LblXOffsetPositionUnit;
        private TextBox TxtT2OffsetPosition;
        private TextBox TxtT1OffsetPosition;
        private TextBox TxtROffsetPosition;
        private TextBox TxtZOffsetPosition;
        private TextBox TxtYOffsetPosition;
        private TextBox TxtXOffsetPosition;
        private Label label15;
        private Label label16;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        #endregion
        #region//构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public SC10U()
        {
            // Must run first: it creates every control that the array assignments below copy, and
            // without it each array slot would hold null.
            InitializeComponent();
            // Created after the controls exist but before any per-axis setup, so AxisEnabled in
            // the loop below can already use it.
            mMainClass = new MainClass();

            #region//把一些对象放在数组里面
            //轴是否使能
            ChkAxis[0] = ChkXAxis;
            // Each group follows the same order, index 0 for X through 5 for T2. An entry placed
            // out of order would make index-based code act on the wrong axis's control.
            ChkAxis[1] = ChkYAxis;
            ChkAxis[2] = ChkZAxis;
            ChkAxis[3] = ChkRAxis;
            ChkAxis[4] = ChkT1Axis;
            ChkAxis[5] = ChkT2Axis;

            //点动距离文本框
            TxtAddOrSubValue[0] = TxtXAddOrSubValue;
            // Jog distance boxes, one per axis.
            TxtAddOrSubValue[1] = TxtYAddOrSubValue;
            TxtAddOrSubValue[2] = TxtZAddOrSubValue;
            TxtAddOrSubValue[3] = TxtRAddOrSubValue;
            TxtAddOrSubValue[4] = TxtT1AddOrSubValue;
            TxtAddOrSubValue[5] = TxtT2AddOrSubValue;

            //点动距离脉冲单位
            LblFixValueUnit[0] = LblXFixValueUnit;
            // Unit labels beside the jog distance boxes.
            LblFixValueUnit[1] = LblYFixValueUnit;
            LblFixValueUnit[2] = LblZFixValueUnit;
            LblFixValueUnit[3] = LblRFixValueUnit;
            LblFixValueUnit[4] = LblT1FixValueUnit;
            LblFixValueUnit[5] = LblT2FixValueUnit;

            //定点运行脉冲数
            TxtRunToValue[0] = TxtXRunToValue;
            // Target position boxes for running an axis to a set point.
            TxtRunToValue[1] = TxtYRunToValue;
            TxtRunToValue[2] = TxtZRunToValue;
            TxtRunToValue[3] = TxtRRunToValue;
            TxtRunToValue[4] = TxtT1RunToValue;
            TxtRunToValue[5] = TxtT2RunToValue;

            //定点运行脉冲单位
            LblRunToValueUnit[0] = LblXRunToValueUnit;
            // Unit labels for the target position boxes.
            LblRunToValueUnit[1] = LblYRunToValueUnit;
            LblRunToValueUnit[2] = LblZRunToValueUnit;
            LblRunToValueUnit[3] = LblRRunToValueUnit;
            LblRunToValueUnit[4] = LblT1RunToValueUnit;
            LblRunToValueUnit[5] = LblT2RunToValueUnit;

            //类型
            CboType[0] = CboXType;
            // Type combo boxes; the loop below selects item 0 in each.
            CboType[1] = CboYType;
            CboType[2] = CboZType;
            CboType[3] = CboRType;
            CboType[4] = CboT1Type;
            CboType[5] = CboT2Type;

            //地址
            CboAddress[0] = CboXAddress;
            // Address combo boxes; the loop below writes the axis index into each.
            CboAddress[1] = CboYAddress;
            CboAddress[2] = CboZAddress;
            CboAddress[3] = CboRAddress;
            CboAddress[4] = CboT1Address;
            CboAddress[5] = CboT2Address;

            //返零速度
            TxtReturnZeroSpeed[0] = TxtXReturnZeroSpeed;
            // Return-to-zero speed boxes per axis.
            TxtReturnZeroSpeed[1] = TxtYReturnZeroSpeed;
            TxtReturnZeroSpeed[2] = TxtZReturnZeroSpeed;
            TxtReturnZeroSpeed[3] = TxtRReturnZeroSpeed;
            TxtReturnZeroSpeed[4] = TxtT1ReturnZeroSpeed;
            TxtReturnZeroSpeed[5] = TxtT2ReturnZeroSpeed;

            //返零速度单位
            LblReturnZeroSpeedUnit[0] = LblXReturnZeroSpeedUnit;
            // Unit labels for the return-to-zero speed boxes.
            LblReturnZeroSpeedUnit[1] = LblYReturnZeroSpeedUnit;
            LblReturnZeroSpeedUnit[2] = LblZReturnZeroSpeedUnit;
            LblReturnZeroSpeedUnit[3] = LblRReturnZeroSpeedUnit;
            LblReturnZeroSpeedUnit[4] = LblT1ReturnZeroSpeedUnit;
            LblReturnZeroSpeedUnit[5] = LblT2ReturnZeroSpeedUnit;


            //启动速度
            TxtStartSpeed[0] = TxtXStartSpeed;
            // Start speed boxes per axis.
            TxtStartSpeed[1] = TxtYStartSpeed;
            TxtStartSpeed[2] = TxtZStartSpeed;
            TxtStartSpeed[3] = TxtRStartSpeed;
            TxtStartSpeed[4] = TxtT1StartSpeed;
            TxtStartSpeed[5] = TxtT2StartSpeed;

            //启动速度单位
            LblStartSpeedUnit[0] = LblXStartSpeedUnit;
            // Unit labels for the start speed boxes.
            LblStartSpeedUnit[1] = LblYStartSpeedUnit;
            LblStartSpeedUnit[2] = LblZStartSpeedUnit;
            LblStartSpeedUnit[3] = LblRStartSpeedUnit;
            LblStartSpeedUnit[4] = LblT1StartSpeedUnit;
            LblStartSpeedUnit[5] = LblT2StartSpeedUnit;

            //运行速度
            TxtRunSpeed[0] = TxtXRunSpeed;
            // Run speed boxes per axis.
            TxtRunSpeed[1] = TxtYRunSpeed;
            TxtRunSpeed[2] = TxtZRunSpeed;
            TxtRunSpeed[3] = TxtRRunSpeed;
            TxtRunSpeed[4] = TxtT1RunSpeed;
            TxtRunSpeed[5] = TxtT2RunSpeed;

            //运行速度单位
            LblMaxSpeedUnit[0] = LblXRunSpeedUnit;
            // The run speed unit labels go into LblMaxSpeedUnit, so that array and TxtRunSpeed
            // share each index.
            LblMaxSpeedUnit[1] = LblYRunSpeedUnit;
            LblMaxSpeedUnit[2] = LblZRunSpeedUnit;
            LblMaxSpeedUnit[3] = LblRRunSpeedUnit;
            LblMaxSpeedUnit[4] = LblT1RunSpeedUnit;
            LblMaxSpeedUnit[5] = LblT2RunSpeedUnit;

            //总行程
            TxtTotalTravel[0] = TxtXTotalTravel;
            // Total travel boxes per axis.
            TxtTotalTravel[1] = TxtYTotalTravel;
            TxtTotalTravel[2] = TxtZTotalTravel;
            TxtTotalTravel[3] = TxtRTotalTravel;
            TxtTotalTravel[4] = TxtT1TotalTravel;
            TxtTotalTravel[5] = TxtT2TotalTravel;

            //总行程单位
            LblTotalTravelUnit[0] = LblXTotalTravelUnit;
            // Unit labels for the total travel boxes.
            LblTotalTravelUnit[1] = LblYTotalTravelUnit;
            LblTotalTravelUnit[2] = LblZTotalTravelUnit;
            LblTotalTravelUnit[3] = LblRTotalTravelUnit;
            LblTotalTravelUnit[4] = LblT1TotalTravelUnit;
            LblTotalTravelUnit[5] = LblT2TotalTravelUnit;

            //偏移位置
            TxtOffsetPosition[0] = TxtXOffsetPosition;
            // Offset position boxes per axis.
            TxtOffsetPosition[1] = TxtYOffsetPosition;
            TxtOffsetPosition[2] = TxtZOffsetPosition;
            TxtOffsetPosition[3] = TxtROffsetPosition;
            TxtOffsetPosition[4] = TxtT1OffsetPosition;
            TxtOffsetPosition[5] = TxtT2OffsetPosition;

            //偏移位置单位
            LblOffsetPositionUnit[0] = LblXOffsetPositionUnit;
            // Unit labels for the offset position boxes.
            LblOffsetPositionUnit[1] = LblYOffsetPositionUnit;
            LblOffsetPositionUnit[2] = LblZOffsetPositionUnit;
            LblOffsetPositionUnit[3] = LblROffsetPositionUnit;
            LblOffsetPositionUnit[4] = LblT1OffsetPositionUnit;
            LblOffsetPositionUnit[5] = LblT2OffsetPositionUnit;

            //脉冲当量
            TxtPulseEquivalent[0] = TxtXPulseEquivalent;
            // Pulse equivalent boxes per axis.
            TxtPulseEquivalent[1] = TxtYPulseEquivalent;
            TxtPulseEquivalent[2] = TxtZPulseEquivalent;
            TxtPulseEquivalent[3] = TxtRPulseEquivalent;
            TxtPulseEquivalent[4] = TxtT1PulseEquivalent;
            TxtPulseEquivalent[5] = TxtT2PulseEquivalent;

            //手动界面指令脉冲数
            LblCommPosiManu[0] = LblXCommPosiManu;
            // Command position labels shown on the manual panel.
            LblCommPosiManu[1] = LblYCommPosiManu;
            LblCommPosiManu[2] = LblZCommPosiManu;
            LblCommPosiManu[3] = LblRCommPosiManu;
            LblCommPosiManu[4] = LblT1CommPosiManu;
            LblCommPosiManu[5] = LblT2CommPosiManu;

            //手动界面指令脉冲单位
            LblCommPosiUnitManu[0] = LblXCommPosiUnitManu;
            // Unit labels for the command position labels.
            LblCommPosiUnitManu[1] = LblYCommPosiUnitManu;
            LblCommPosiUnitManu[2] = LblZCommPosiUnitManu;
            LblCommPosiUnitManu[3] = LblRCommPosiUnitManu;
            LblCommPosiUnitManu[4] = LblT1CommPosiUnitManu;
            LblCommPosiUnitManu[5] = LblT2CommPosiUnitManu;

            //手动界面反馈脉冲数
            LblFeedPosiManu[0] = LblXFeedPosiManu;
            // Feedback position labels shown on the manual panel.
            LblFeedPosiManu[1] = LblYFeedPosiManu;
            LblFeedPosiManu[2] = LblZFeedPosiManu;
            LblFeedPosiManu[3] = LblRFeedPosiManu;
            LblFeedPosiManu[4] = LblT1FeedPosiManu;
            LblFeedPosiManu[5] = LblT2FeedPosiManu;

            //手动界面反馈脉冲单位
            LblFeedPosiUnitManu[0] = LblXFeedPosiUnitManu;
            // Unit labels for the feedback position labels.
            LblFeedPosiUnitManu[1] = LblYFeedPosiUnitManu;
            LblFeedPosiUnitManu[2] = LblZFeedPosiUnitManu;
            LblFeedPosiUnitManu[3] = LblRFeedPosiUnitManu;
            LblFeedPosiUnitManu[4] = LblT1FeedPosiUnitManu;
            LblFeedPosiUnitManu[5] = LblT2FeedPosiUnitManu;

            //手动界面运行速度
            LblMaxSpeedManu[0] = LblXMaxSpeedManu;
            // Speed labels shown on the manual panel.
            LblMaxSpeedManu[1] = LblYMaxSpeedManu;
            LblMaxSpeedManu[2] = LblZMaxSpeedManu;
            LblMaxSpeedManu[3] = LblRMaxSpeedManu;
            LblMaxSpeedManu[4] = LblT1MaxSpeedManu;
            LblMaxSpeedManu[5] = LblT2MaxSpeedManu;

            //手动界面运行速度单位
            LblMaxSpeedUnitManu[0] = LblXMaxSpeedUnitManu;
            // Unit labels for the manual panel speed labels.
            LblMaxSpeedUnitManu[1] = LblYMaxSpeedUnitManu;
            LblMaxSpeedUnitManu[2] = LblZMaxSpeedUnitManu;
            LblMaxSpeedUnitManu[3] = LblRMaxSpeedUnitManu;
            LblMaxSpeedUnitManu[4] = LblT1MaxSpeedUnitManu;
            LblMaxSpeedUnitManu[5] = LblT2MaxSpeedUnitManu;

            //指示灯
            PicNegaLimiStatus[0] = PicXNegaLimiStatus;
            // Negative limit indicators per axis.
            PicNegaLimiStatus[1] = PicYNegaLimiStatus;
            PicNegaLimiStatus[2] = PicZNegaLimiStatus;
            PicNegaLimiStatus[3] = PicRNegaLimiStatus;
            PicNegaLimiStatus[4] = PicT1NegaLimiStatus;
            PicNegaLimiStatus[5] = PicT2NegaLimiStatus;

            //指示灯
            PicPosiLimiStatus[0] = PicXPosiLimiStatus;
            // Positive limit indicators per axis.
            PicPosiLimiStatus[1] = PicYPosiLimiStatus;
            PicPosiLimiStatus[2] = PicZPosiLimiStatus;
            PicPosiLimiStatus[3] = PicRPosiLimiStatus;
            PicPosiLimiStatus[4] = PicT1PosiLimiStatus;
            PicPosiLimiStatus[5] = PicT2PosiLimiStatus;
            #endregion

            // Runs only after every array above is filled, because each step indexes those arrays.
            // A byte counter is enough for the six axes, 0 to 5.
            for (byte i = 0; i < 6; i++)
            {
                // Each axis is set to disabled before its defaults are written, so the control
                // starts with no axis enabled.
                AxisEnabled(i, false);
                // Selects the first item in each type list. This needs the designer to have given
                // every type combo at least one item, because SelectedIndex 0 on an empty ComboBox
                // throws.
                CboType[i].SelectedIndex = 0;
                // Writes the index as text, so X gets "0" and T2 gets "5". Setting Text rather
                // than SelectedIndex works even when that value is not one of the list items.
                CboAddress[i].Text = i.ToString();
                // These defaults are the same for every axis and are stored only as text; no
                // parsing happens here, so the numeric arrays such as DblPulseEquivalent stay at
                // zero.
                TxtPulseEquivalent[i].Text = "25";
                TxtOffsetPosition[i].Text = "5000";
                // The return-to-zero and run speed defaults are equal, and the start speed default
                // on the line after is one tenth of them: 2500000 / 10 = 250000.
                TxtReturnZeroSpeed[i].Text = "2500000";
                TxtStartSpeed[i].Text = "250000";
                TxtRunSpeed[i].Text = "2500000";
                TxtTotalTravel[i].Text = "50000000";
            }

            // English names in the shared axis order, matching the X to T2 controls gathered
            // above.
            StrAxisNameEn[0] = "X-Axis";
            StrAxisNameEn[1] = "Y-Axis";
            StrAxisNameEn[2] = "Z-Axis";
            StrAxisNameEn[3] = "R-Axis";
            StrAxisNameEn[4] = "T1-Axis";
            StrAxisNameEn[5] = "T2-Axis";

            // Chinese names in the same order, so StrAxisNameEn[i] and StrAxisNameCh[i] always
            // name the same axis.
            StrAxisNameCh[0] = "X轴";
            StrAxisNameCh[1] = "Y轴";
            StrAxisNameCh[2] = "Z轴";
            StrAxisNameCh[3] = "R轴";
            StrAxisNameCh[4] = "T1轴";
            StrAxisNameCh[5] = "T2轴";
        }
        #endregion
        #region//析构函数
        /// <summary>
        /// A finalizer runs on the garbage collector's finalizer thread at a time that cannot be
        /// predicted, not when the control is closed or disposed.
        /// </summary>
        ~SC10U()
        {
            // Raises the stop flag for all six axes before the port is touched.
            for (byte i = 0; i < 6; i++)
            {
                BlnStopCommand[i] = true;
            }
            // Runs only after every stop flag is set, so the port is closed last.
            ClosePort();
        }
        #endregion
    }
}
