/*
 * Keeps the per-axis settings, live state and control lookups for six axes, always indexed 0 to 5
 * in the order X, Y, Z, R, T1, T2, and drives manual moves through them. On load it reads the
 * connection settings from the ini file and picks one of two controller paths: the 34 series path
 * runs through the sC3U1 component and Timer34, while the 5B path connects, may load axis
 * parameters and shows the 5B panels. The run, jog and stop handlers act on each axis whose type
 * is non-zero and whose enable box is checked, through the LTSMC motion library. Run stops
 * Timer5B, starts the moves, waits in Delay5B, then restarts Timer5B, whose tick redraws each axis
 * through InfoShow5B.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Leadshine.SMC.IDE.Motion;
using SC3U;

namespace VALVANEX
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Every loop in this file skips an axis whose type is 0. Run applies the total-travel
        /// check only when the type is not 2.
        /// </summary>
        public int[] int5BAxisType = new int[6];              //5B系列控制器XYZRT1T2轴类型：0为无效轴；1为旋转运动；2为直线运动
        public long[] lng5BGratingOffset = new long[6];  //5B系列控制器XYZRT1T2轴编码器偏移量：编码器计数值
        public long[] lng5BLimitOffset = new long[6];   //5B系列控制器XYZRT1T2轴限位偏移量：编码器计数值
        public long[] lng5BInitialSpeed = new long[6];   //5B系列控制器XYZRT1T2轴运行起始速度：当量值
        public long[] lng5BMaxSpeed = new long[6];      //5B系列控制器XYZRT1T2轴运行最大速度：当量值
        /// <summary>
        /// Run rejects a target above this value only for axes whose type is not 2. The target is
        /// Convert.ToInt64 of the run-to control's Value, compared with this value before any axis
        /// moves.
        /// </summary>
        public long[] lng5BTotalTravel = new long[6];   //5B系列控制器XYZRT1T2轴总行程：旋转运动为7个脉冲对应位置，直线运动为通过介质时的距离
        public double[] dbl5BGratingAccuracy = new double[6]; //5B系列控制器XYZRT1T2轴编码器精度：编码器计数值
        /// <summary>
        /// Run takes its reciprocal to turn counts into library units. With 2.5, the factor is 0.4,
        /// so a 1000-count distance is sent as 400 units. It also multiplies the commanded position
        /// read back from the library to get counts.
        /// </summary>
        public double[] dbl5BPulseEquivalent = new double[6]; //5B系列控制器XYZRT1T2轴脉冲当量：编码器计数值
        /// <summary>
        /// Used only on single-encoder axes in Run, as the divisor of the target with long integer
        /// division. Target 10000 with 1000 gives 10, and the sum 10010 is not negative, so the
        /// target becomes Abs(10 - 10000) = 9990. Target -10000 gives -10, and the sum -10010 is
        /// negative, so that sum becomes the target.
        /// </summary>
        public long[] lng5BLinearCalibration = new long[6];  //5B系列控制器XYZRT1T2轴直线校正：旋转运动无效，直线运动时使用

        /// <summary>
        /// Run checks for the value 1. With 1, the current position comes from the encoder scaled
        /// by the grating accuracy, and the linear calibration is applied. With any other value,
        /// the commanded position scaled by the pulse equivalent is used and no calibration is
        /// applied.
        /// </summary>
        public short[] shr5BGratingRuler = new short[6];   //5B系列控制器XYZRT1T2轴编码器个数：1为单编码器运行；2为双编码器运行
        /// <summary>
        /// Run fills this from the run-to control, after calibration on single-encoder axes.
        /// </summary>
        private long[] lng5BMovePos = new long[6];       //5B系列控制器XYZRT1T2轴目标移动位置
        /// <summary>
        /// Run stores the smc_check_done result here. A 0 for any enabled axis stops Run before any
        /// axis moves.
        /// </summary>
        private short[] shr5BAxisMoveStatus = new short[6];   //5B系列控制器XYZRT1T2轴移动状态：0为移动中；1为移动停止
        /// <summary>
        /// Run sets 4 on each axis it moves and will not start while the value is non-zero.
        /// FormClosing resets all six by replacing the array.
        /// </summary>
        private short[] shr5BMoveType = new short[6];        //5B系列控制器XYZRT1T2轴移动类型：0为无移动；4为位置调整移动中
        private long[] lng5BCommPos = new long[6];       //5B系列控制器XYZRT1T2轴使用编码器计数值：编码器计数值
        private long[] lng5BFeedPos = new long[6];       //5B系列控制器XYZRT1T2轴脉冲计数值：编码器计数值
        private uint[] int5BPositiveLimit = new uint[6];    //5B系列控制器XYZRT1T2轴正向硬限位状态：bit数据位数为1 表示限位报警
        private uint[] int5BNegativeLimit = new uint[6];    //5B系列控制器XYZRT1T2轴负向硬限位状态：bit数据位数为1 表示限位报警
        private ushort[] shr5BRetuZeroStatus = new ushort[6]; //5B系列控制器XYZRT1T2轴回原点状态：1为回原点模式正在执行或者回原点完成
        public int[] int34AxisType = new int[6];              //34系列控制器XYZRT1T2轴类型：0为无效轴；1为旋转运动；2为直线运动
        /// <summary>
        /// Full paths under the executable's folder. Load reads the connection keys from the
        /// connection file, and the 5B parameter file is loaded only when it exists and is longer
        /// than 1000 bytes.
        /// </summary>
        public string str5BFilePath = Application.StartupPath + @"\5BSysParam.ini"; //5B系列参数文件路径
        public string str34FilePath = Application.StartupPath + @"\34SysParam.ini"; //34系列参数文件路径
        public string strConnectFilePath = Application.StartupPath + @"\ConnectParam.ini"; //连接参数文件路径
        /// <summary>
        /// The bytes come from Encoding.Default, which is the system's current code page.
        /// </summary>
        public byte[] btyParamFileName = Encoding.Default.GetBytes("5BSysParam");//参数文件名
        /// <summary>
        /// Load selects index 1 in all six of these, on both controller paths.
        /// </summary>
        public ComboBox[] CboInitPos = new ComboBox[6];  //初始化运行位置
        public CheckBox[] ChkAxis = new CheckBox[6];     //轴使能
        /// <summary>
        /// Created in code, not by the designer. Load hides it, hooks its change and validating
        /// events, and places it inside GrdProject. DropDownList lets the user pick only listed
        /// items.
        /// </summary>
        public ComboBox cboUseAxis = new ComboBox();   //轴通道选择
        private Label[] Lbl5BCommPosi = new Label[6];    //通道编码器值
        private Label[] Lbl5BFeedPosi = new Label[6];    //脉冲计数值
        private Label[] LblMaxSpeed = new Label[6];      //最大运动速度
        /// <summary>
        /// Run writes a per-axis "moving to target" message here in the active language.
        /// </summary>
        public ToolStripLabel[] tStuCurrStatus = new ToolStripLabel[6]; //当前状态
        private Label[] Lbl5BCommPosiUnit = new Label[6]; //通道编码器值单位
        private Label[] Lbl5BFeedPosiUnit = new Label[6]; //脉冲计数值单位
        private Label[] Lbl5BMaxSpeedUnit = new Label[6];   //最大运动速度单位
        private long[] LngCurrStep = new long[6];        //当前脉冲计数
        private double[] DblCurrPosi = new double[6];    //当前编码器
        public double[] DblPulseEqui = new double[6];    //脉冲当量
        public Label[] LblCurrPos = new Label[6];        //位置编码器值
        private Label[] LblCurrPosUnit = new Label[6];   //当前位置单位
        private Label[] LblAxisName = new Label[6];      //轴名称
        public string[] StrAxisNameEn = new string[6];       //轴名称英文
        public string[] StrAxisNameCh = new string[6];       //轴名称中文
        /// <summary>
        /// Run resets this to 0 for each axis it starts moving.
        /// </summary>
        private short[] ShrStabNumb = new short[6]; //稳定停止次数
        public PictureBox[] Pic5BNegaLimiStatus = new PictureBox[6]; //负限位
        public PictureBox[] Pic5BPosiLimiStatus = new PictureBox[6]; //正限位
        /// <summary>
        /// Both jog handlers read Value from these through Convert.ToInt64, so a fractional step
        /// becomes a whole count.
        /// </summary>
        public NumericUpDown[] NudAddOrSubValue = new NumericUpDown[6]; //位置点动脉冲数
        public Label[] LblFixValueUnit = new Label[6];          //位置点动脉冲数
        /// <summary>
        /// Run refuses to start if any enabled axis has empty Text here, which happens when the
        /// user clears the box.
        /// </summary>
        public NumericUpDown[] NudRunToValue = new NumericUpDown[6]; //运行至目标位置
        public Label[] LblRunToValueUnit = new Label[6];             //运行至目标位置单位
        public Label[] Lbl5BCommPosiManu = new Label[6];             //手动使用通道编码器值
        public Label[] Lbl5BCommPosiUnitManu = new Label[6];         //手动使用通道编码器值单位
        public Label[] Lbl5BFeedPosiManu = new Label[6];             //手动脉冲计数值
        public Label[] Lbl5BFeedPosiUnitManu = new Label[6];         //手动脉冲计数值单位
        public Label[] Lbl5BMaxSpeedManu = new Label[6];             //手动最大运动速度
        public Label[] Lbl5BMaxSpeedUnitManu = new Label[6];         //手动最大运动速度单位

        /// <summary>
        /// Puts the designer's per-axis controls into arrays so other code can loop over an axis
        /// index. Each array is filled in the same X, Y, Z, R, T1, T2 order, so index i means the
        /// same axis in every array.
        /// </summary>
        public FrmMain()
        {
            // Must run first, because the designer fields copied below are null until it has built
            // the controls.
            InitializeComponent();

            CboInitPos[0] = this.CboXInitPos;
            CboInitPos[1] = this.CboYInitPos;
            CboInitPos[2] = this.CboZInitPos;
            CboInitPos[3] = this.CboRInitPos;
            CboInitPos[4] = this.CboT1InitPos;
            CboInitPos[5] = this.CboT2InitPos;

            ChkAxis[0] = this.ChkXAxis;
            ChkAxis[1] = this.ChkYAxis;
            ChkAxis[2] = this.ChkZAxis;
            ChkAxis[3] = this.ChkRAxis;
            ChkAxis[4] = this.ChkT1Axis;
            ChkAxis[5] = this.ChkT2Axis;
            cboUseAxis.DropDownStyle = ComboBoxStyle.DropDownList;

            Lbl5BCommPosi[0] = this.Lbl5BXCommPosi;
            Lbl5BCommPosi[1] = this.Lbl5BYCommPosi;
            Lbl5BCommPosi[2] = this.Lbl5BZCommPosi;
            Lbl5BCommPosi[3] = this.Lbl5BRCommPosi;
            Lbl5BCommPosi[4] = this.Lbl5BT1CommPosi;
            Lbl5BCommPosi[5] = this.Lbl5BT2CommPosi;

            Lbl5BFeedPosi[0] = this.Lbl5BXFeedPosi;
            Lbl5BFeedPosi[1] = this.Lbl5BYFeedPosi;
            Lbl5BFeedPosi[2] = this.Lbl5BZFeedPosi;
            Lbl5BFeedPosi[3] = this.Lbl5BRFeedPosi;
            Lbl5BFeedPosi[4] = this.Lbl5BT1FeedPosi;
            Lbl5BFeedPosi[5] = this.Lbl5BT2FeedPosi;

            LblMaxSpeed[0] = this.Lbl5BXMaxSpeed;
            LblMaxSpeed[1] = this.Lbl5BYMaxSpeed;
            LblMaxSpeed[2] = this.Lbl5BZMaxSpeed;
            LblMaxSpeed[3] = this.Lbl5BRMaxSpeed;
            LblMaxSpeed[4] = this.Lbl5BT1MaxSpeed;
            LblMaxSpeed[5] = this.Lbl5BT2MaxSpeed;

            tStuCurrStatus[0] = this.tStuXCurrStatus;
            tStuCurrStatus[1] = this.tStuYCurrStatus;
            tStuCurrStatus[2] = this.tStuZCurrStatus;
            tStuCurrStatus[3] = this.tStuRCurrStatus;
            tStuCurrStatus[4] = this.tStuT1CurrStatus;
            tStuCurrStatus[5] = this.tStuT2CurrStatus;

            Lbl5BCommPosiUnit[0] = this.Lbl5BXCommPosiUnit;
            Lbl5BCommPosiUnit[1] = this.Lbl5BYCommPosiUnit;
            Lbl5BCommPosiUnit[2] = this.Lbl5BZCommPosiUnit;
            Lbl5BCommPosiUnit[3] = this.Lbl5BRCommPosiUnit;
            Lbl5BCommPosiUnit[4] = this.Lbl5BT1CommPosiUnit;
            Lbl5BCommPosiUnit[5] = this.Lbl5BT2CommPosiUnit;

            Lbl5BFeedPosiUnit[0] = this.Lbl5BXFeedPosiUnit;
            Lbl5BFeedPosiUnit[1] = this.Lbl5BYFeedPosiUnit;
            Lbl5BFeedPosiUnit[2] = this.Lbl5BZFeedPosiUnit;
            Lbl5BFeedPosiUnit[3] = this.Lbl5BRFeedPosiUnit;
            Lbl5BFeedPosiUnit[4] = this.Lbl5BT1FeedPosiUnit;
            Lbl5BFeedPosiUnit[5] = this.Lbl5BT2FeedPosiUnit;

            Lbl5BMaxSpeedUnit[0] = this.Lbl5BXMaxSpeedUnit;
            Lbl5BMaxSpeedUnit[1] = this.Lbl5BYMaxSpeedUnit;
            Lbl5BMaxSpeedUnit[2] = this.Lbl5BZMaxSpeedUnit;
            Lbl5BMaxSpeedUnit[3] = this.Lbl5BRMaxSpeedUnit;
            Lbl5BMaxSpeedUnit[4] = this.Lbl5BT1MaxSpeedUnit;
            Lbl5BMaxSpeedUnit[5] = this.Lbl5BT2MaxSpeedUnit;

            LblAxisName[0] = this.LblXAxisName;
            LblAxisName[1] = this.LblYAxisName;
            LblAxisName[2] = this.LblZAxisName;
            LblAxisName[3] = this.LblRAxisName;
            LblAxisName[4] = this.LblT1AxisName;
            LblAxisName[5] = this.LblT2AxisName;

            LblCurrPos[0] = this.LblXCurrPos;
            LblCurrPos[1] = this.LblYCurrPos;
            LblCurrPos[2] = this.LblZCurrPos;
            LblCurrPos[3] = this.LblRCurrPos;
            LblCurrPos[4] = this.LblT1CurrPos;
            LblCurrPos[5] = this.LblT2CurrPos;

            LblCurrPosUnit[0] = this.LblXCurrPosUnit;
            LblCurrPosUnit[1] = this.LblYCurrPosUnit;
            LblCurrPosUnit[2] = this.LblZCurrPosUnit;
            LblCurrPosUnit[3] = this.LblRCurrPosUnit;
            LblCurrPosUnit[4] = this.LblT1CurrPosUnit;
            LblCurrPosUnit[5] = this.LblT2CurrPosUnit;

            // Run builds its status text from these names: the English set when ShrLanguage is
            // non-zero, the Chinese set below when it is 0.
            StrAxisNameEn[0] = "X-Axis";
            StrAxisNameEn[1] = "Y-Axis";
            StrAxisNameEn[2] = "Z-Axis";
            StrAxisNameEn[3] = "R-Axis";
            StrAxisNameEn[4] = "T1-Axis";
            StrAxisNameEn[5] = "T2-Axis";

            StrAxisNameCh[0] = "X轴";
            StrAxisNameCh[1] = "Y轴";
            StrAxisNameCh[2] = "Z轴";
            StrAxisNameCh[3] = "R轴";
            StrAxisNameCh[4] = "T1轴";
            StrAxisNameCh[5] = "T2轴";

            Pic5BNegaLimiStatus[0] = this.Pic5BXNegaLimiStatus;
            Pic5BNegaLimiStatus[1] = this.Pic5BYNegaLimiStatus;
            Pic5BNegaLimiStatus[2] = this.Pic5BZNegaLimiStatus;
            Pic5BNegaLimiStatus[3] = this.Pic5BRNegaLimiStatus;
            Pic5BNegaLimiStatus[4] = this.Pic5BT1NegaLimiStatus;
            Pic5BNegaLimiStatus[5] = this.Pic5BT2NegaLimiStatus;

            Pic5BPosiLimiStatus[0] = this.Pic5BXPosiLimiStatus;
            Pic5BPosiLimiStatus[1] = this.Pic5BYPosiLimiStatus;
            Pic5BPosiLimiStatus[2] = this.Pic5BZPosiLimiStatus;
            Pic5BPosiLimiStatus[3] = this.Pic5BRPosiLimiStatus;
            Pic5BPosiLimiStatus[4] = this.Pic5BT1PosiLimiStatus;
            Pic5BPosiLimiStatus[5] = this.Pic5BT2PosiLimiStatus;

            NudAddOrSubValue[0] = this.NudXAddOrSubValue;
            NudAddOrSubValue[1] = this.NudYAddOrSubValue;
            NudAddOrSubValue[2] = this.NudZAddOrSubValue;
            NudAddOrSubValue[3] = this.NudRAddOrSubValue;
            NudAddOrSubValue[4] = this.NudT1AddOrSubValue;
            NudAddOrSubValue[5] = this.NudT2AddOrSubValue;

            LblFixValueUnit[0] = this.LblXFixValueUnit;
            LblFixValueUnit[1] = this.LblYFixValueUnit;
            LblFixValueUnit[2] = this.LblZFixValueUnit;
            LblFixValueUnit[3] = this.LblRFixValueUnit;
            LblFixValueUnit[4] = this.LblT1FixValueUnit;
            LblFixValueUnit[5] = this.LblT2FixValueUnit;

            NudRunToValue[0] = this.NudXRunToValue;
            NudRunToValue[1] = this.NudYRunToValue;
            NudRunToValue[2] = this.NudZRunToValue;
            NudRunToValue[3] = this.NudRRunToValue;
            NudRunToValue[4] = this.NudT1RunToValue;
            NudRunToValue[5] = this.NudT2RunToValue;

            LblRunToValueUnit[0] = this.LblXRunToValueUnit;
            LblRunToValueUnit[1] = this.LblYRunToValueUnit;
            LblRunToValueUnit[2] = this.LblZRunToValueUnit;
            LblRunToValueUnit[3] = this.LblRRunToValueUnit;
            LblRunToValueUnit[4] = this.LblT1RunToValueUnit;
            LblRunToValueUnit[5] = this.LblT2RunToValueUnit;

            Lbl5BCommPosiManu[0] = this.Lbl5BXCommPosiManu;
            Lbl5BCommPosiManu[1] = this.Lbl5BYCommPosiManu;
            Lbl5BCommPosiManu[2] = this.Lbl5BZCommPosiManu;
            Lbl5BCommPosiManu[3] = this.Lbl5BRCommPosiManu;
            Lbl5BCommPosiManu[4] = this.Lbl5BT1CommPosiManu;
            Lbl5BCommPosiManu[5] = this.Lbl5BT2CommPosiManu;

            Lbl5BCommPosiUnitManu[0] = this.Lbl5BXCommPosiUnitManu;
            Lbl5BCommPosiUnitManu[1] = this.Lbl5BYCommPosiUnitManu;
            Lbl5BCommPosiUnitManu[2] = this.Lbl5BZCommPosiUnitManu;
            Lbl5BCommPosiUnitManu[3] = this.Lbl5BRCommPosiUnitManu;
            Lbl5BCommPosiUnitManu[4] = this.Lbl5BT1CommPosiUnitManu;
            Lbl5BCommPosiUnitManu[5] = this.Lbl5BT2CommPosiUnitManu;

            Lbl5BFeedPosiManu[0] = this.Lbl5BXFeedPosiManu;
            Lbl5BFeedPosiManu[1] = this.Lbl5BYFeedPosiManu;
            Lbl5BFeedPosiManu[2] = this.Lbl5BZFeedPosiManu;
            Lbl5BFeedPosiManu[3] = this.Lbl5BRFeedPosiManu;
            Lbl5BFeedPosiManu[4] = this.Lbl5BT1FeedPosiManu;
            Lbl5BFeedPosiManu[5] = this.Lbl5BT2FeedPosiManu;

            Lbl5BFeedPosiUnitManu[0] = this.Lbl5BXFeedPosiUnitManu;
            Lbl5BFeedPosiUnitManu[1] = this.Lbl5BYFeedPosiUnitManu;
            Lbl5BFeedPosiUnitManu[2] = this.Lbl5BZFeedPosiUnitManu;
            Lbl5BFeedPosiUnitManu[3] = this.Lbl5BRFeedPosiUnitManu;
            Lbl5BFeedPosiUnitManu[4] = this.Lbl5BT1FeedPosiUnitManu;
            Lbl5BFeedPosiUnitManu[5] = this.Lbl5BT2FeedPosiUnitManu;

            Lbl5BMaxSpeedManu[0] = this.Lbl5BXMaxSpeedManu;
            Lbl5BMaxSpeedManu[1] = this.Lbl5BYMaxSpeedManu;
            Lbl5BMaxSpeedManu[2] = this.Lbl5BZMaxSpeedManu;
            Lbl5BMaxSpeedManu[3] = this.Lbl5BRMaxSpeedManu;
            Lbl5BMaxSpeedManu[4] = this.Lbl5BT1MaxSpeedManu;
            Lbl5BMaxSpeedManu[5] = this.Lbl5BT2MaxSpeedManu;

            Lbl5BMaxSpeedUnitManu[0] = this.Lbl5BXMaxSpeedUnitManu;
            Lbl5BMaxSpeedUnitManu[1] = this.Lbl5BYMaxSpeedUnitManu;
            Lbl5BMaxSpeedUnitManu[2] = this.Lbl5BZMaxSpeedUnitManu;
            Lbl5BMaxSpeedUnitManu[3] = this.Lbl5BRMaxSpeedUnitManu;
            Lbl5BMaxSpeedUnitManu[4] = this.Lbl5BT1MaxSpeedUnitManu;
            Lbl5BMaxSpeedUnitManu[5] = this.Lbl5BT2MaxSpeedUnitManu;
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Val turns empty or non-numeric text into 0, so a missing Language key gives 0.
            // Elsewhere in this file, 0 selects the Chinese texts and menu item.
            ShrLanguage = Convert.ToInt16(Microsoft.VisualBasic.Conversion.Val(MainClass.GetFromIni("SystemSet", "Language", "ConnectParam.ini")));

            // Refresh paints the wait window at once, because the connection work below runs on
            // the UI thread before the window is closed.
            FrmWait frmwait = new FrmWait(this);
            frmwait.Show();
            frmwait.Refresh();

            // Timer5B_Tick stops the timer once this flag is false again, and FormClosing clears
            // it.
            frmMainShow = true;
            cboUseAxis.Visible = false;
            this.cboUseAxis.SelectedIndexChanged += cboUseAxis_SelectedIndexChanged;
            this.cboUseAxis.Validating += cboUseAxis_Validating;
            this.GrdProject.Controls.Add(this.cboUseAxis);
            // These keys go through Convert.ToInt16 instead of Val. A missing key returns an empty
            // string from ContentValue, and that raises FormatException here.
            shr5BConnMode = Convert.ToInt16(ContentValue("Connect", "Mode5B", strConnectFilePath));
            shr232Port5B = Convert.ToInt16(ContentValue("Connect", "232Port5B", strConnectFilePath));
            shr485Port5B = Convert.ToInt16(ContentValue("Connect", "485Port5B", strConnectFilePath));
            shrSCType = Convert.ToInt16(ContentValue("Connect", "SCType", strConnectFilePath));
            shr232Port34 = Convert.ToInt16(ContentValue("Connect", "232Port34", strConnectFilePath));
            str5BIPAddress = ContentValue("Connect", "IPAddress", strConnectFilePath);

            // Runs after ShrLanguage is read, so the texts match the stored language.
            ChangeLanguage();

            // SCType 0 selects the 34 series controller through sC3U1, and any other value selects
            // the 5B path.
            if (shrSCType == 0)
            {
                short i;
                sC3U1.Language = ShrLanguage;
                sC3U1.ConnectPort(shr232Port34);

                // Positions refresh only when the port is open and parameters are present, and
                // only for axes whose type is non-zero.
                if (sC3U1.ConnectStatus && sC3U1.ParameterFlag)
                {
                    for (i = 0; i < 6; i++)
                    {
                        if (sC3U1.GetType(i) != 0)
                        {
                            sC3U1.RefreshCurrentPosition(i);
                        }
                    }
                }
                Grp34.Visible = true;
                Grp5B.Visible = false;
                GrpOperat34.Visible = true;
                GrpOperat5B.Visible = false;
                // Grid column 3 and the parameter save and load menus show only on the 5B path.
                GrdProject.Columns[3].Visible = false;
                MnuSaveParam.Visible = false;
                MnuLoadParam.Visible = false;
                Timer34.Start();
            }
            else
            {
                // The parameter-load test below reads bln5BConnect after this call.
                Connect5BController(shr5BConnMode, shr232Port5B, shr485Port5B);

                System.IO.FileInfo fi = new System.IO.FileInfo(str5BFilePath);
                // Axis parameters load only when connected, in administrator mode, and when the
                // parameter file exists and is longer than 1000 bytes.
                if (bln5BConnect == true && BlnAdmi == true && fi.Exists && fi.Length > 1000)
                {
                    Load5BParam();
                }
                Grp34.Visible = false;
                Grp5B.Visible = true;
                GrpOperat34.Visible = false;
                GrpOperat5B.Visible = true;
                GrdProject.Columns[3].Visible = true;
                MnuSaveParam.Visible = true;
                MnuLoadParam.Visible = true;
            }
            short j;
            for (j = 0; j < 6; j++)
            {
                // Needs at least two items in each combo box, or the setter throws.
                CboInitPos[j].SelectedIndex = 1;
            }

            if (ShrLanguage == 0)
            {
                MnuChinese.Checked = true;
            }
            else
            {
                MnuEnglish.Checked = true;
            }

            frmwait.Close();

            // Called directly so the layout is worked out once, after the group and column
            // visibility changes above.
            FrmMain_Resize(sender, e);

        }

        /// <summary>
        /// 急停
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnStop_Click(object sender, EventArgs e)
        {
            ushort i;

            // Set before the stop calls. Run clears it before starting new moves.
            bln5BStop = true;
            for (i = 0; i < 6; i++)
            {
                if (int5BAxisType[i] != 0 && ChkAxis[i].Checked == true)
                {
                    // Only axes that are typed and enabled get a stop. FormClosing stops all six.
                    LTSMC.smc_stop(_ConnectNo, i, 1);//0平缓停止；1立即停止
                }
            }
        }

        /// <summary>
        /// 5B主界面定时刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Timer5B_Tick(object sender, EventArgs e)
        {
            short i;
            // Stopping the timer does not return, so this tick still refreshes the axes if the
            // controller is connected.
            if (frmMainShow == false)
            {
                Timer5B.Stop();
            }

            if (!bln5BConnect) { return; }

            for (i = 0; i < 6; i++)
            {
                if (int5BAxisType[i] != 0)
                {
                    InfoShow5B(i);
                }
            }
        }

        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            ushort i;
            // Replaces the array, which clears every move type to 0 before shutdown.
            shr5BMoveType = new short[6];
            frmMainShow = false;
            Timer5B.Stop();
            Timer34.Stop();
            // Called whichever controller series is in use.
            sC3U1.ClosePort();
            if (bln5BConnect == true)
            {
                // All six axes get the stop, whatever their type or enable box, before the board
                // is closed.
                for (i = 0; i < 6; i++)
                {
                    LTSMC.smc_stop(_ConnectNo, i, 1);
                }
                LTSMC.smc_board_close(_ConnectNo);
            }
            // Open child windows are closed through their shown flags.
            if (frmAboutShow == true)
            {
                frmAbout.Close();
            }
            if (frmConnectShow == true)
            {
                frmConnect.Close();
            }
            if (frm5BParamShow == true)
            {
                frm5BParam.Close();
            }
        }

        /// <summary>
        /// 启动运动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnRun_Click(object sender, EventArgs e)
        {
            short i;

            if (!bln5BConnect)
            {
                if (ShrLanguage == 0)
                {
                    MessageBox.Show("设备未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("Device not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                }
                return;
            }

            // Run makes two passes. The first only validates and returns on the first problem, so
            // no axis moves unless every enabled axis passes. The second pass sets the profile and
            // starts the moves.
            double[] dblPluEqui = new double[6];
            long[] lngCurrEncoderPosi = new long[6];
            double CurrPosi = 0;
            long[] CurrEncoderPosi = new long[6];
            short[] shrFirstMoveFlag = new short[6];
            for (i = 0; i < 6; i++)
            {
                if (int5BAxisType[i] != 0 && ChkAxis[i].Checked == true)
                {
                    if (string.IsNullOrEmpty(NudRunToValue[i].Text.ToString()))
                    {
                        if (ShrLanguage == 0)
                        {
                            MessageBox.Show("请输入数值！", "提示", MessageBoxButtons.OK);
                        }
                        else
                        {
                            MessageBox.Show("Pls enter value!", "Prompt", MessageBoxButtons.OK);
                        }
                        NudRunToValue[i].Focus();
                        return;
                    }

                    // A result of 0 means the axis is still moving. Either that or a non-zero move
                    // type blocks the whole run.
                    shr5BAxisMoveStatus[i] = LTSMC.smc_check_done(_ConnectNo, (ushort)i);
                    if (shr5BAxisMoveStatus[i] == 0 || shr5BMoveType[i] != 0)
                    {
                        if (ShrLanguage == 0)
                        {
                            MessageBox.Show("当前移动轴仍在运行中，请等待!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("Movement axis is running, pls wait!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        return;
                    }
                    //校验总行程
                    if (int5BAxisType[i] != 2)
                    {
                        // Only rotary axes reach this check, because of the type test above.
                        if (Convert.ToInt64(NudRunToValue[i].Value) > lng5BTotalTravel[i])
                        {
                            if (ShrLanguage == 0)
                            {
                                MessageBox.Show("最终位置将大于总行程，请修改!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                MessageBox.Show("Final position will be greater than stroke, pls modify!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            NudRunToValue[i].Focus();
                            return;
                        }
                    }
                }
            }

            // Records which axes will move, for Delay5B, and gets their commanded positions in
            // counts. With 400 units and a pulse equivalent of 2.5, that is 1000 counts. CurrPosi
            // is reused by each axis and again in the next loop.
            for (i = 0; i < 6; i++)
            {
                shrFirstMoveFlag[i] = 0;
                if (int5BAxisType[i] != 0 && ChkAxis[i].Checked && ChkAxis[i].Checked == true)
                {
                    shrFirstMoveFlag[i] = 1;

                    dblPluEqui[i] = 1 / dbl5BPulseEquivalent[i];

                    LTSMC.smc_get_position_unit(_ConnectNo, (ushort)i, ref CurrPosi);
                    CurrEncoderPosi[i] = Convert.ToInt64(CurrPosi * dbl5BPulseEquivalent[i]);
                }
            }

            // Timer5B is stopped while moves are issued and waited on, and restarted only after
            // Delay5B returns.
            bln5BStop = false;
            ControlEnabled(false);
            Timer5B.Stop();
            for (i = 0; i < 6; i++)
            {
                if (int5BAxisType[i] != 0 && ChkAxis[i].Checked && ChkAxis[i].Checked == true)
                {
                    // Encoder reading in library units, turned into counts with the grating
                    // accuracy. Only the single-encoder branch uses it.
                    LTSMC.smc_get_encoder_unit(_ConnectNo, (ushort)i, ref CurrPosi);
                    lngCurrEncoderPosi[i] = Convert.ToInt64(CurrPosi * dbl5BGratingAccuracy[i]);

                    // Start and maximum speeds are stored in counts and scaled by the reciprocal
                    // pulse equivalent. A maximum of 5000 with a pulse equivalent of 2.5 is sent
                    // as 2000.
                    LTSMC.smc_set_profile_unit(_ConnectNo, (ushort)i, lng5BInitialSpeed[i] * dblPluEqui[i], lng5BMaxSpeed[i] * dblPluEqui[i], 0.2, 0.1, 100);

                    if (shr5BGratingRuler[i] == 1)
                    {
                        lng5BMovePos[i] = Convert.ToInt64(NudRunToValue[i].Value);
                        // The correction is integer division of the target by the calibration. The
                        // sign of the sum picks between adding the correction and the absolute
                        // difference (see the field comment for traced numbers).
                        if (lng5BMovePos[i] + Convert.ToInt64(lng5BMovePos[i] / lng5BLinearCalibration[i]) < 0)
                        {
                            lng5BMovePos[i] = lng5BMovePos[i] + Convert.ToInt64(lng5BMovePos[i] / lng5BLinearCalibration[i]);
                        }
                        else
                        {
                            lng5BMovePos[i] = Math.Abs(Convert.ToInt64(lng5BMovePos[i] / lng5BLinearCalibration[i]) - lng5BMovePos[i]);
                        }
                        // Distance is the target minus the current encoder count, in units. A
                        // target of 9990 from 4000 counts with a pulse equivalent of 2.5 is sent
                        // as 5990 × 0.4 = 2396.
                        LTSMC.smc_pmove_unit(_ConnectNo, (ushort)i, (lng5BMovePos[i] - lngCurrEncoderPosi[i]) * dblPluEqui[i], 0);
                    }
                    else
                    {
                        lng5BMovePos[i] = Convert.ToInt64(NudRunToValue[i].Value);
                        // Same offset form, measured from the commanded position in counts, with
                        // no calibration.
                        LTSMC.smc_pmove_unit(_ConnectNo, (ushort)i, (lng5BMovePos[i] - CurrEncoderPosi[i]) * dblPluEqui[i], 0);
                    }
                    if (ShrLanguage == 0)
                    {
                        tStuCurrStatus[i].Text = StrAxisNameCh[i] + "状态：向目标位置移动中...";
                    }
                    else
                    {
                        tStuCurrStatus[i].Text = "Status of " + StrAxisNameEn[i] + " axis: Heading toward target position...";
                    }
                    // Marks the axis as moving to a target, so another Run click is rejected until
                    // the value is cleared.
                    shr5BMoveType[i] = 4;
                    ShrStabNumb[i] = 0;
                }
            }
            // Gives focus to the stop button, so a key press during the move goes to stop.
            BtnStop.Focus();

            // Only axes flagged 1 were moved. The timer restarts after this call returns.
            Delay5B(10000000, shrFirstMoveFlag);

            Timer5B.Start();
        }

        /// <summary>
        /// 点动加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnFixAdd_Click(object sender, EventArgs e)
        {
            short i;
            short[] shrFirstMoveFlag = new short[6];
            NumericUpDown tNud;
            long[] lngMove = new long[6];

            if (!bln5BConnect)
            {
                if (ShrLanguage == 0)
                {
                    MessageBox.Show("设备未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("Device not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                }
                return;
            }

            // Axes that are untyped or disabled keep flag 0 and a step of 0.
            for (i = 0; i < 6; i++)
            {
                if (int5BAxisType[i] != 0 && ChkAxis[i].Checked && ChkAxis[i].Checked == true)
                {
                    shrFirstMoveFlag[i] = 1;

                    tNud = NudAddOrSubValue[i];
                    // The step size is the control's Value, rounded to a whole number.
                    lngMove[i] = Convert.ToInt64(tNud.Value);
                }
            }

            // Direction +1 means add. The speed arrays are passed in counts, not converted here,
            // and no check for a running axis is made before the call.
            FixValueChange(shrFirstMoveFlag, lngMove, 1, lng5BInitialSpeed, lng5BMaxSpeed);
        }

        /// <summary>
        /// 点动减
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnFixSub_Click(object sender, EventArgs e)
        {
            short i;
            short[] shrFirstMoveFlag = new short[6];
            NumericUpDown tNud;
            long[] lngMove = new long[6];

            if (!bln5BConnect)
            {
                if (ShrLanguage == 0)
                {
                    MessageBox.Show("设备未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("Device not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                }
                return;
            }

            for (i = 0; i < 6; i++)
            {
                // Same selection as the add handler. Only the direction passed below differs.
                if (int5BAxisType[i] != 0 && ChkAxis[i].Checked && ChkAxis[i].Checked == true)
                {
                    shrFirstMoveFlag[i] = 1;

                    tNud = NudAddOrSubValue[i];
                    lngMove[i] = Convert.ToInt64(tNud.Value);
                }
            }

            // Direction -1 means subtract, with the same steps and speeds as the add handler.
            FixValueChange(shrFirstMoveFlag, lngMove, -1, lng5BInitialSpeed, lng5BMaxSpeed);
        }

        /// <summary>
        /// 从ini文件中返回字符串
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="key"></param>
        /// <param name="sFileName"></param>
        /// <returns></returns>
        private string ContentValue(string Section, string key, string sFileName)
        {
            // Win32 GetPrivateProfileString with an empty default, so a missing section or key
            // returns an empty string. The buffer holds 1024 characters, and longer values are cut
            // short.
            StringBuilder temp = new StringBuilder(1024);
            Program.GetPrivateProfileString(Section, key, "", temp, 1024, sFileName);
            return temp.ToString();
        }
    }
}
