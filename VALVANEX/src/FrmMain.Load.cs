/*
 * Gathers the main form's per-axis controls into arrays, connects whichever motion controller the
 * connection settings name, and handles the 5B stop button and 5B display timer. The constructor
 * fills six-entry arrays from the designer controls so the rest of the form can loop over axes by
 * index. The load handler then reads settings, shows a wait form, and branches on the controller
 * type to connect it, choose the visible group boxes, grid columns and menus, and start that
 * controller's timer. BtnStop_Click and Timer5B_Tick both depend on int5BAxisType, whose entries
 * all start at 0, so both skip every axis until those entries are set. BtnStop_Click writes
 * lng5BDesiredPos and bln5BFirstUseDesiredPos for other members to read.
 */
using System;
using System.Windows.Forms;
using System.Text;

using Leadshine;


namespace VALVANEX
{
    public partial class FrmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// All per-axis arrays hold six entries. A type of 0 marks an axis that BtnStop_Click and
        /// Timer5B_Tick skip.
        /// </summary>
        public int[] int5BAxisType = new int[6];                    //5B各轴类型
        public long[] lng5BGratingOffset = new long[6];             //5B各轴光栅偏移量
        public long[] lng5BLimitOffset = new long[6];               //5B各轴限位偏置量
        public long[] lng5BInitialSpeed = new long[6];              //5B各轴起始速度
        public long[] lng5BMaxSpeed = new long[6];                  //5B各轴最大速度
        public long[] lng5BTotalTravel = new long[6];               //5B各轴总行程
        /// <summary>
        /// Per-axis factor that BtnStop_Click multiplies an encoder reading by to get pulses. An
        /// entry left at its default of 0 makes that axis's stored stop position 0 whatever the
        /// reading is.
        /// </summary>
        public double[] dbl5BGratingAccuracy = new double[6];       //5B各轴光栅精度
        /// <summary>
        /// Per-axis factor that BtnStop_Click multiplies the command position by for axes without a
        /// grating ruler. As with the accuracy array, an entry of 0 turns every stored stop
        /// position for that axis into 0.
        /// </summary>
        public double[] dbl5BPulseEquivalent = new double[6];       //5B各轴脉冲当量
        public long[] lng5BLinearCalibration = new long[6];         //5B各轴线性校正
        /// <summary>
        /// Decides per axis which position source BtnStop_Click reads. The default of 0 sends every
        /// axis down the command-position path until an entry is set to 1.
        /// </summary>
        public short[] shr5BGratingRuler = new short[6];            //5B各轴光栅尺
        private long[] lng5BMovePos = new long[6];                  //5B各轴运动位置
        /// <summary>
        /// The constructor sets every entry to true, and BtnStop_Click sets an axis's entry back to
        /// true each time it stops that axis.
        /// </summary>
        public bool[] bln5BFirstUseDesiredPos = new bool[6];        //5B各轴首次使用期望位置标志
        /// <summary>
        /// Holds a target in pulses for each axis. BtnStop_Click overwrites only the entries of
        /// axes it stops, so entries of unticked or type-0 axes keep their earlier value.
        /// </summary>
        public long[] lng5BDesiredPos = new long[6];                //5B各轴期望位置
        public int[] int34AxisType = new int[6];                    //34各轴类型
        /// <summary>
        /// Built from StartupPath once at construction, so the ini files are looked up next to the
        /// executable regardless of the current directory.
        /// </summary>
        public string str5BFilePath = string.Concat(System.Windows.Forms.Application.StartupPath, "\\5BSysParam.ini");          //5B系统参数文件路径
        public string str34FilePath = string.Concat(System.Windows.Forms.Application.StartupPath, "\\34SysParam.ini");          //34系统参数文件路径
        /// <summary>
        /// The load handler reads every Connect entry through ContentValue with this full path,
        /// while the language and output-time entries are read through MainClass.GetFromIni with
        /// only the bare file name.
        /// </summary>
        public string strConnectFilePath = string.Concat(System.Windows.Forms.Application.StartupPath, "\\ConnectParam.ini");   //连接参数文件路径
        /// <summary>
        /// Encoding.Default is the system ANSI code page. For this ASCII-only name the bytes match
        /// under common code pages. No terminating zero byte is appended.
        /// </summary>
        public byte[] btyParamFileName = Encoding.Default.GetBytes("5BSysParam");
        public short[] shr5BAxisMoveStatus = new short[6];          //5B各轴运动状态
        public short[] shr5BMoveType = new short[6];                //5B各轴运动类型
        private long[] lng5BCommPos = new long[6];                  //5B各轴指令位置
        private long[] lng5BFeedPos = new long[6];                  //5B各轴反馈位置
        private uint[] int5BPositiveLimit = new uint[6];            //5B各轴正限位
        private uint[] int5BNegativeLimit = new uint[6];            //5B各轴负限位
        private ushort[] shr5BRetuZeroStatus = new ushort[6];       //5B各轴回零状态
        /// <summary>
        /// Filled in the constructor with the six designer combo boxes. The load handler sets
        /// SelectedIndex to 1 on each one, so every combo needs at least two items by then, or the
        /// assignment throws ArgumentOutOfRangeException.
        /// </summary>
        public System.Windows.Forms.ComboBox[] CboInitPos = new System.Windows.Forms.ComboBox[6];
        public System.Windows.Forms.CheckBox[] ChkAxis = new System.Windows.Forms.CheckBox[6];
        /// <summary>
        /// These three combos are created by the field initializers, not by the designer, so they
        /// already exist before InitializeComponent runs. They belong to no container until the
        /// load handler hides them and adds them to GrdProject.
        /// </summary>
        public System.Windows.Forms.ComboBox CboUseAxis = new System.Windows.Forms.ComboBox();
        public System.Windows.Forms.ComboBox CboWaitInputSignal = new System.Windows.Forms.ComboBox();
        public System.Windows.Forms.ComboBox CboDisplayPrompt = new System.Windows.Forms.ComboBox();
        /// <summary>
        /// Lbl5BCommPosi, Lbl5BFeedPosi and LblMaxSpeed receive the 5B group's value labels in the
        /// constructor, each paired at the same index with a unit label from the arrays filled
        /// after them.
        /// </summary>
        private System.Windows.Forms.Label[] Lbl5BCommPosi = new System.Windows.Forms.Label[6];
        private System.Windows.Forms.Label[] Lbl5BFeedPosi = new System.Windows.Forms.Label[6];
        private System.Windows.Forms.Label[] LblMaxSpeed = new System.Windows.Forms.Label[6];
        /// <summary>
        /// Typed as ToolStripLabel rather than Label because these status fields are tool strip
        /// items, so they cannot share an array with the other labels.
        /// </summary>
        public System.Windows.Forms.ToolStripLabel[] tStuCurrStatus = new System.Windows.Forms.ToolStripLabel[6];
        private System.Windows.Forms.Label[] Lbl5BCommPosiUnit = new System.Windows.Forms.Label[6];
        private System.Windows.Forms.Label[] Lbl5BFeedPosiUnit = new System.Windows.Forms.Label[6];
        private System.Windows.Forms.Label[] Lbl5BMaxSpeedUnit = new System.Windows.Forms.Label[6];
        private System.Windows.Forms.Label[] Lbl10CommPosi = new System.Windows.Forms.Label[6];
        private System.Windows.Forms.Label[] Lbl10FeedPosi = new System.Windows.Forms.Label[6];
        private System.Windows.Forms.Label[] Lbl10MaxSpeed = new System.Windows.Forms.Label[6];
        private System.Windows.Forms.Label[] Lbl10CommPosiUnit = new System.Windows.Forms.Label[6];
        private System.Windows.Forms.Label[] Lbl10FeedPosiUnit = new System.Windows.Forms.Label[6];
        private System.Windows.Forms.Label[] Lbl10MaxSpeedUnit = new System.Windows.Forms.Label[6];
        private long[] LngCurrStep = new long[6];
        private double[] DblCurrPosi = new double[6];
        public double[] DblPulseEqui = new double[6];
        public System.Windows.Forms.Label[] LblCurrPos = new System.Windows.Forms.Label[6];
        private System.Windows.Forms.Label[] LblCurrPosUnit = new System.Windows.Forms.Label[6];
        private System.Windows.Forms.Label[] LblAxisName = new System.Windows.Forms.Label[6];
        /// <summary>
        /// Filled with fixed English names in the constructor. StrAxisNameCh holds the Chinese
        /// names at the same indices, so index i names the same axis in both arrays.
        /// </summary>
        public string[] StrAxisNameEn = new string[6];
        public string[] StrAxisNameCh = new string[6];
        public short[] ShrStabNumb = new short[6];
        public System.Windows.Forms.Label[] LblSPCurrPos = new System.Windows.Forms.Label[6];
        private System.Windows.Forms.Label[] LblSPCurrPosUnit = new System.Windows.Forms.Label[6];
        private System.Windows.Forms.Label[] LblSPAxisName = new System.Windows.Forms.Label[6];
        public System.Windows.Forms.PictureBox[] Pic5BNegaLimiStatus = new System.Windows.Forms.PictureBox[6];
        public System.Windows.Forms.PictureBox[] Pic5BPosiLimiStatus = new System.Windows.Forms.PictureBox[6];
        /// <summary>
        /// NudAddOrSubValue and NudRunToValue hold the per-axis numeric inputs, each paired at the
        /// same index with its unit label in LblFixValueUnit or LblRunToValueUnit.
        /// </summary>
        public System.Windows.Forms.NumericUpDown[] NudAddOrSubValue = new System.Windows.Forms.NumericUpDown[6];
        public System.Windows.Forms.Label[] LblFixValueUnit = new System.Windows.Forms.Label[6];
        public System.Windows.Forms.NumericUpDown[] NudRunToValue = new System.Windows.Forms.NumericUpDown[6];
        public System.Windows.Forms.Label[] LblRunToValueUnit = new System.Windows.Forms.Label[6];
        /// <summary>
        /// The Manu arrays hold a second set of 5B command-position, feedback-position and
        /// maximum-speed labels with their unit labels. These are designer controls distinct from
        /// the ones in Lbl5BCommPosi and its siblings.
        /// </summary>
        public System.Windows.Forms.Label[] Lbl5BCommPosiManu = new System.Windows.Forms.Label[6];
        public System.Windows.Forms.Label[] Lbl5BCommPosiUnitManu = new System.Windows.Forms.Label[6];
        public System.Windows.Forms.Label[] Lbl5BFeedPosiManu = new System.Windows.Forms.Label[6];
        public System.Windows.Forms.Label[] Lbl5BFeedPosiUnitManu = new System.Windows.Forms.Label[6];
        public System.Windows.Forms.Label[] Lbl5BMaxSpeedManu = new System.Windows.Forms.Label[6];
        public System.Windows.Forms.Label[] Lbl5BMaxSpeedUnitManu = new System.Windows.Forms.Label[6];

        /// <summary>
        /// In every per-axis array of this class, index 0 to 5 means X, Y, Z, R, T1 and T2, as set
        /// up by the assignments below. InitializeComponent must run first, because the designer
        /// controls are null until it has.
        /// </summary>
        public FrmMain()    //构造函数负责初始化变量
        {
            // Every array assignment below reads a designer field, and those fields are null until
            // this call returns. An assignment moved above it would store null, and the first
            // handler to use that slot would throw NullReferenceException.
            InitializeComponent();                      //调用设计器创建的方法

            // Each block fills one array with the six matching designer controls. A swapped pair
            // would make any handler that uses one index across several arrays update a control
            // belonging to another axis.
            CboInitPos[0] = CboXInitPos; CboInitPos[1] = CboYInitPos;           //XY轴初始化位置组合框
            CboInitPos[2] = CboZInitPos; CboInitPos[3] = CboRInitPos;           //ZR轴初始化位置组合框
            CboInitPos[4] = CboT1InitPos; CboInitPos[5] = CboT2InitPos;         //T1T2轴初始化位置组合框
            // ChkAxis is the array BtnStop_Click reads to decide which axes to stop, so its order
            // must match int5BAxisType and the 5B parameter arrays.
            ChkAxis[0] = ChkXAxis; ChkAxis[1] = ChkYAxis;                       //XY轴选择复选框
            ChkAxis[2] = ChkZAxis; ChkAxis[3] = ChkRAxis;                       //ZR轴选择复选框
            ChkAxis[4] = ChkT1Axis; ChkAxis[5] = ChkT2Axis;                     //T1T2轴选择复选框

            // With DropDownList the user can only pick one of the listed items and cannot type
            // free text into these grid-hosted combos.
            CboUseAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;             //使用轴设置下拉框
            CboWaitInputSignal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;     //等待输入信号设置下拉框
            CboDisplayPrompt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;       //显示提示设置下拉框

            // The 5B value labels come in three sets, for command position, feedback position and
            // maximum speed. Each set has a matching unit-label array filled a few blocks further
            // down.
            Lbl5BCommPosi[0] = Lbl5BXCommPosi; Lbl5BCommPosi[1] = Lbl5BYCommPosi;               //X，Y轴，5B轴系列当前指令位置Label
            Lbl5BCommPosi[2] = Lbl5BZCommPosi; Lbl5BCommPosi[3] = Lbl5BRCommPosi;               //Z，R轴，5B轴系列当前指令位置Label
            Lbl5BCommPosi[4] = Lbl5BT1CommPosi; Lbl5BCommPosi[5] = Lbl5BT2CommPosi;             //T1,T2轴，5B轴系列当前指令位置Label

            Lbl5BFeedPosi[0] = Lbl5BXFeedPosi; Lbl5BFeedPosi[1] = Lbl5BYFeedPosi;               //X，Y轴，5B轴系列当前反馈位置Label
            Lbl5BFeedPosi[2] = Lbl5BZFeedPosi; Lbl5BFeedPosi[3] = Lbl5BRFeedPosi;               //Z，R轴，5B轴系列当前反馈位置Label
            Lbl5BFeedPosi[4] = Lbl5BT1FeedPosi; Lbl5BFeedPosi[5] = Lbl5BT2FeedPosi;             //T1,T2轴，5B轴系列当前反馈位置Label

            LblMaxSpeed[0] = Lbl5BXMaxSpeed; LblMaxSpeed[1] = Lbl5BYMaxSpeed;                   //X，Y轴，5B轴系列最大速度Label
            LblMaxSpeed[2] = Lbl5BZMaxSpeed; LblMaxSpeed[3] = Lbl5BRMaxSpeed;                   //Z，R轴，5B轴系列最大速度Label
            LblMaxSpeed[4] = Lbl5BT1MaxSpeed; LblMaxSpeed[5] = Lbl5BT2MaxSpeed;                 //T1,T2轴，5B轴系列最大速度Label

            // These status labels are filled for all six axes whatever controller type the load
            // handler later selects.
            tStuCurrStatus[0] = tStuXCurrStatus; tStuCurrStatus[1] = tStuYCurrStatus;           //X，Y轴，全系列轴状态ToolStripLabel
            tStuCurrStatus[2] = tStuZCurrStatus; tStuCurrStatus[3] = tStuRCurrStatus;           //Z，R轴，全系列轴状态ToolStripLabel
            tStuCurrStatus[4] = tStuT1CurrStatus; tStuCurrStatus[5] = tStuT2CurrStatus;         //T1,T2轴，全系列轴状态ToolStripLabel

            // Unit labels sit at the same index as the value labels they belong to, so index 2
            // here is the Z-axis unit for Lbl5BCommPosi[2].
            Lbl5BCommPosiUnit[0] = Lbl5BXCommPosiUnit; Lbl5BCommPosiUnit[1] = Lbl5BYCommPosiUnit;       //X，Y轴，5B轴系列当前指令位置单位Label     
            Lbl5BCommPosiUnit[2] = Lbl5BZCommPosiUnit; Lbl5BCommPosiUnit[3] = Lbl5BRCommPosiUnit;       //Z，R轴，5B轴系列当前指令位置单位Label 
            Lbl5BCommPosiUnit[4] = Lbl5BT1CommPosiUnit; Lbl5BCommPosiUnit[5] = Lbl5BT2CommPosiUnit;     //T1,T2轴，5B轴系列当前指令位置单位Label 

            Lbl5BFeedPosiUnit[0] = Lbl5BXFeedPosiUnit; Lbl5BFeedPosiUnit[1] = Lbl5BYFeedPosiUnit;       //X，Y轴，5B轴系列当前反馈位置单位Label  
            Lbl5BFeedPosiUnit[2] = Lbl5BZFeedPosiUnit; Lbl5BFeedPosiUnit[3] = Lbl5BRFeedPosiUnit;       //Z，R轴，5B轴系列当前反馈位置单位Label  
            Lbl5BFeedPosiUnit[4] = Lbl5BT1FeedPosiUnit; Lbl5BFeedPosiUnit[5] = Lbl5BT2FeedPosiUnit;     //T1,T2轴，5B轴系列当前反馈位置单位Label  

            Lbl5BMaxSpeedUnit[0] = Lbl5BXMaxSpeedUnit; Lbl5BMaxSpeedUnit[1] = Lbl5BYMaxSpeedUnit;       //X，Y轴，5B轴系列最大速度单位Label  
            Lbl5BMaxSpeedUnit[2] = Lbl5BZMaxSpeedUnit; Lbl5BMaxSpeedUnit[3] = Lbl5BRMaxSpeedUnit;       //Z，R轴，5B轴系列最大速度单位Label  
            Lbl5BMaxSpeedUnit[4] = Lbl5BT1MaxSpeedUnit; Lbl5BMaxSpeedUnit[5] = Lbl5BT2MaxSpeedUnit;     //T1,T2轴，5B轴系列最大速度单位Label 

            Lbl10CommPosi[0] = Lbl10XCommPosi; Lbl10CommPosi[1]= Lbl10YCommPosi;                //XY轴，10SCCR控制器，当前指令位置label
            Lbl10CommPosi[2] = Lbl10ZCommPosi; Lbl10CommPosi[3] = Lbl10RCommPosi;               //ZR轴，10SCCR控制器，当前指令位置label
            Lbl10CommPosi[4] = Lbl10T1CommPosi; Lbl10CommPosi[5] = Lbl10T2CommPosi;             //T1T2轴，10SCCR控制器，当前指令位置label
                                                                                                
            Lbl10FeedPosi[0] = Lbl10XFeedPosi; Lbl10FeedPosi[1] = Lbl10YFeedPosi;               //XY轴，10SCCR控制器，当前反馈位置label
            Lbl10FeedPosi[2] = Lbl10ZFeedPosi; Lbl10FeedPosi[3] = Lbl10RFeedPosi;               //ZR轴，10SCCR控制器，当前反馈位置label
            Lbl10FeedPosi[4] = Lbl10T1FeedPosi; Lbl10FeedPosi[5] = Lbl10T2FeedPosi;             //T1T2轴，10SCCR控制器，当前反馈位置label
                                                                                                
            Lbl10MaxSpeed[0] = Lbl10XMaxSpeed; Lbl10MaxSpeed[1] = Lbl10YMaxSpeed;               //XY轴，10SCCR控制器，最大速度label
            Lbl10MaxSpeed[2] = Lbl10ZMaxSpeed; Lbl10MaxSpeed[3] = Lbl10RMaxSpeed;               //ZR轴，10SCCR控制器，最大速度label
            Lbl10MaxSpeed[4] = Lbl10T1MaxSpeed; Lbl10MaxSpeed[5] = Lbl10T2MaxSpeed;             //T1T2轴，10SCCR控制器，最大速度label

            LblAxisName[0] = LblXAxisName; LblAxisName[1] = LblYAxisName;                       //XY轴轴名称label
            LblAxisName[2] = LblZAxisName; LblAxisName[3] = LblRAxisName;                       //ZR轴轴名称label
            LblAxisName[4] = LblT1AxisName; LblAxisName[5] = LblT2AxisName;                     //T1T2轴轴名称label

            // LblCurrPos, LblCurrPosUnit and LblAxisName point to different designer labels from
            // the SP-prefixed arrays filled next. Code that writes one set does not change the
            // other.
            LblCurrPos[0] = LblXCurrPos; LblCurrPos[1] = LblYCurrPos;                           //XY轴当前位置label
            LblCurrPos[2] = LblZCurrPos; LblCurrPos[3] = LblRCurrPos;                           //ZR轴当前位置label
            LblCurrPos[4] = LblT1CurrPos; LblCurrPos[5] = LblT2CurrPos;                         //T1T2轴当前位置label

            LblCurrPosUnit[0] = LblXCurrPosUnit; LblCurrPosUnit[1] = LblYCurrPosUnit;           //XY轴当前位置单位label
            LblCurrPosUnit[2] = LblZCurrPosUnit; LblCurrPosUnit[3] = LblRCurrPosUnit;           //ZR轴当前位置单位label
            LblCurrPosUnit[4] = LblT1CurrPosUnit; LblCurrPosUnit[5] = LblT2CurrPosUnit;         //T1T2轴当前位置单位label

            LblSPCurrPos[0] = LblSPXCurrPos; LblSPCurrPos[1] = LblSPYCurrPos;                   //XY轴当前位置label，双轴平台系列
            LblSPCurrPos[2] = LblSPZCurrPos; LblSPCurrPos[3] = LblSPRCurrPos;                   //ZR轴当前位置label，双轴平台系列
            LblSPCurrPos[4] = LblSPT1CurrPos; LblSPCurrPos[5] = LblSPT2CurrPos;                 //T1T2轴当前位置label，双轴平台系列

            LblSPCurrPosUnit[0] = LblSPXCurrPosUnit; LblSPCurrPosUnit[1] = LblSPYCurrPosUnit;   //XY轴当前位置单位label，双轴平台系列
            LblSPCurrPosUnit[2] = LblSPZCurrPosUnit; LblSPCurrPosUnit[3] = LblSPRCurrPosUnit;   //ZR轴当前位置单位label，双轴平台系列
            LblSPCurrPosUnit[4] = LblSPT1CurrPosUnit; LblSPCurrPosUnit[5] = LblSPT2CurrPosUnit; //T1T2轴当前位置单位label，双轴平台系列

            LblSPAxisName[0] = LblSPXAxisName; LblSPAxisName[1] = LblSPYAxisName;               //XY轴轴名称label，双轴平台系列
            LblSPAxisName[2] = LblSPZAxisName; LblSPAxisName[3] = LblSPRAxisName;               //ZR轴轴名称label，双轴平台系列
            LblSPAxisName[4] = LblSPT1AxisName; LblSPAxisName[5] = LblSPT2AxisName;             //T1T2轴轴名称label，双轴平台系列

            StrAxisNameEn[0] = "X-Axis"; StrAxisNameEn[1] = "Y-Axis";                           //XY轴轴英文名称string
            StrAxisNameEn[2] = "Z-Axis"; StrAxisNameEn[3] = "R-Axis";                           //ZR轴轴英文名称string
            StrAxisNameEn[4] = "T1-Axis"; StrAxisNameEn[5] = "T2-Axis";                         //T1T2轴英文轴名称string
                                                                                                
            StrAxisNameCh[0] = "X轴"; StrAxisNameCh[1] = "Y轴";                                 //XY轴轴中文名称string
            StrAxisNameCh[2] = "Z轴"; StrAxisNameCh[3] = "R轴";                                 //ZR轴轴中文名称
            StrAxisNameCh[4] = "T1轴"; StrAxisNameCh[5] = "T2轴";                               //T1T2轴轴中文名称

            // Negative and positive limit pictures are kept in two separate arrays that share the
            // same axis index.
            Pic5BNegaLimiStatus[0] = Pic5BXNegaLimiStatus; Pic5BNegaLimiStatus[1] = Pic5BYNegaLimiStatus;   //XY轴5B轴系列，负限位状态Picture
            Pic5BNegaLimiStatus[2] = Pic5BZNegaLimiStatus; Pic5BNegaLimiStatus[3] = Pic5BRNegaLimiStatus;   //ZR轴5B轴系列，负限位状态Picture
            Pic5BNegaLimiStatus[4] = Pic5BT1NegaLimiStatus; Pic5BNegaLimiStatus[5] = Pic5BT2NegaLimiStatus; //T1T2轴5B轴系列，负限位状态Picture

            Pic5BPosiLimiStatus[0] = Pic5BXPosiLimiStatus; Pic5BPosiLimiStatus[1] = Pic5BYPosiLimiStatus;   //XY轴5B轴系列，正限位状态Picture
            Pic5BPosiLimiStatus[2] = Pic5BZPosiLimiStatus; Pic5BPosiLimiStatus[3] = Pic5BRPosiLimiStatus;   //ZR轴5B轴系列，正限位状态Picture
            Pic5BPosiLimiStatus[4] = Pic5BT1PosiLimiStatus; Pic5BPosiLimiStatus[5] = Pic5BT2PosiLimiStatus; //T1T2轴5B轴系列，正限位状态Picture

            NudAddOrSubValue[0] = NudXAddOrSubValue; NudAddOrSubValue[1] = NudYAddOrSubValue;               //XY轴增减量数值输入框
            NudAddOrSubValue[2] = NudZAddOrSubValue; NudAddOrSubValue[3] = NudRAddOrSubValue;               //ZR轴增减量数值输入框
            NudAddOrSubValue[4] = NudT1AddOrSubValue; NudAddOrSubValue[5] = NudT2AddOrSubValue;             //T1T2轴增减量数值输入框

            LblFixValueUnit[0] = LblXFixValueUnit; LblFixValueUnit[1] = LblYFixValueUnit;                   //XY轴增减量单位label
            LblFixValueUnit[2] = LblZFixValueUnit; LblFixValueUnit[3] = LblRFixValueUnit;                   //ZR轴增减量单位label
            LblFixValueUnit[4] = LblT1FixValueUnit; LblFixValueUnit[5] = LblT2FixValueUnit;                 //T1T2轴增减量单位label

            NudRunToValue[0] = NudXRunToValue; NudRunToValue[1] = NudYRunToValue;                                //XY轴运行到数值输入框
            NudRunToValue[2] = NudZRunToValue; NudRunToValue[3] = NudRRunToValue;                                //ZR轴运行到数值输入框
            NudRunToValue[4] = NudT1RunToValue;NudRunToValue[5] = NudT2RunToValue;                               //T1T2轴运行到数值输入框

            LblRunToValueUnit[0] = LblXRunToValueUnit; LblRunToValueUnit[1] = LblYRunToValueUnit;               //XY轴运行到单位label
            LblRunToValueUnit[2] = LblZRunToValueUnit; LblRunToValueUnit[3] = LblRRunToValueUnit;               //ZR轴运行到单位label
            LblRunToValueUnit[4] = LblT1RunToValueUnit; LblRunToValueUnit[5] = LblT2RunToValueUnit;             //T1T2轴运行到单位label

            Lbl5BCommPosiManu[0] = Lbl5BXCommPosiManu; Lbl5BCommPosiManu[1] = Lbl5BYCommPosiManu;             //X，Y轴，5B轴系列当前指令位置Label
            Lbl5BCommPosiManu[2] = Lbl5BZCommPosiManu; Lbl5BCommPosiManu[3] = Lbl5BRCommPosiManu;             //Z，R轴，5B轴系列当前指令位置Label
            Lbl5BCommPosiManu[4] = Lbl5BT1CommPosiManu; Lbl5BCommPosiManu[5] = Lbl5BT2CommPosiManu;           //T1,T2轴，5B轴系列当前指令位置Label

            Lbl5BCommPosiUnitManu[0] = Lbl5BXCommPosiUnitManu; Lbl5BCommPosiUnitManu[1] = Lbl5BYCommPosiUnitManu;       //X，Y轴，5B轴系列当前指令位置单位Label     
            Lbl5BCommPosiUnitManu[2] = Lbl5BZCommPosiUnitManu; Lbl5BCommPosiUnitManu[3] = Lbl5BRCommPosiUnitManu;       //Z，R轴，5B轴系列当前指令位置单位Label 
            Lbl5BCommPosiUnitManu[4] = Lbl5BT1CommPosiUnitManu; Lbl5BCommPosiUnitManu[5] = Lbl5BT2CommPosiUnitManu;     //T1,T2轴，5B轴系列当前指令位置单位Label 

            Lbl5BFeedPosiManu[0] = Lbl5BXFeedPosiManu; Lbl5BFeedPosiManu[1] = Lbl5BYFeedPosiManu;       //X，Y轴，5B轴系列当前反馈位置Label
            Lbl5BFeedPosiManu[2] = Lbl5BZFeedPosiManu; Lbl5BFeedPosiManu[3] = Lbl5BRFeedPosiManu;       //Z，R轴，5B轴系列当前反馈位置Label
            Lbl5BFeedPosiManu[4] = Lbl5BT1FeedPosiManu; Lbl5BFeedPosiManu[5] = Lbl5BT2FeedPosiManu;     //T1,T2轴，5B轴系列当前反馈位置Label

            Lbl5BFeedPosiUnitManu[0] = Lbl5BXFeedPosiUnitManu; Lbl5BFeedPosiUnitManu[1] = Lbl5BYFeedPosiUnitManu;       //X，Y轴，5B轴系列当前反馈位置单位Label  
            Lbl5BFeedPosiUnitManu[2] = Lbl5BZFeedPosiUnitManu; Lbl5BFeedPosiUnitManu[3] = Lbl5BRFeedPosiUnitManu;       //Z，R轴，5B轴系列当前反馈位置单位Label  
            Lbl5BFeedPosiUnitManu[4] = Lbl5BT1FeedPosiUnitManu; Lbl5BFeedPosiUnitManu[5] = Lbl5BT2FeedPosiUnitManu;     //T1,T2轴，5B轴系列当前反馈位置单位Label  

            Lbl5BMaxSpeedManu[0] = Lbl5BXMaxSpeedManu; Lbl5BMaxSpeedManu[1] = Lbl5BYMaxSpeedManu;                    //X，Y轴，5B轴系列最大速度Label
            Lbl5BMaxSpeedManu[2] = Lbl5BZMaxSpeedManu; Lbl5BMaxSpeedManu[3] = Lbl5BRMaxSpeedManu;                    //Z，R轴，5B轴系列最大速度Label
            Lbl5BMaxSpeedManu[4] = Lbl5BT1MaxSpeedManu; Lbl5BMaxSpeedManu[5] = Lbl5BT2MaxSpeedManu;                  //T1,T2轴，5B轴系列最大速度Label

            Lbl5BMaxSpeedUnitManu[0] = Lbl5BXMaxSpeedUnitManu; Lbl5BMaxSpeedUnitManu[1] = Lbl5BYMaxSpeedUnitManu;       //X，Y轴，5B轴系列最大速度单位Label  
            Lbl5BMaxSpeedUnitManu[2] = Lbl5BZMaxSpeedUnitManu; Lbl5BMaxSpeedUnitManu[3] = Lbl5BRMaxSpeedUnitManu;       //Z，R轴，5B轴系列最大速度单位Label  
            Lbl5BMaxSpeedUnitManu[4] = Lbl5BT1MaxSpeedUnitManu; Lbl5BMaxSpeedUnitManu[5] = Lbl5BT2MaxSpeedUnitManu;     //T1,T2轴，5B轴系列最大速度单位Label 

            Lbl10CommPosi[0] = Lbl10XCommPosi; Lbl10CommPosi[1] = Lbl10YCommPosi;               //XY轴，10SCCR控制器，当前指令位置label
            Lbl10CommPosi[2] = Lbl10ZCommPosi; Lbl10CommPosi[3] = Lbl10RCommPosi;               //ZR轴，10SCCR控制器，当前指令位置label
            Lbl10CommPosi[4] = Lbl10T1CommPosi; Lbl10CommPosi[5] = Lbl10T2CommPosi;             //T1T2轴，10SCCR控制器，当前指令位置label

            Lbl10FeedPosi[0] = Lbl10XFeedPosi; Lbl10FeedPosi[1] = Lbl10YFeedPosi;               //XY轴，10SCCR控制器，当前反馈位置label
            Lbl10FeedPosi[2] = Lbl10ZFeedPosi; Lbl10FeedPosi[3] = Lbl10RFeedPosi;               //ZR轴，10SCCR控制器，当前反馈位置label
            Lbl10FeedPosi[4] = Lbl10T1FeedPosi; Lbl10FeedPosi[5] = Lbl10T2FeedPosi;             //T1T2轴，10SCCR控制器，当前反馈位置label

            Lbl10MaxSpeed[0] = Lbl10XMaxSpeed; Lbl10MaxSpeed[1] = Lbl10YMaxSpeed;               //XY轴，10SCCR控制器，最大速度label
            Lbl10MaxSpeed[2] = Lbl10ZMaxSpeed; Lbl10MaxSpeed[3] = Lbl10RMaxSpeed;               //ZR轴，10SCCR控制器，最大速度label
            Lbl10MaxSpeed[4] = Lbl10T1MaxSpeed; Lbl10MaxSpeed[5] = Lbl10T2MaxSpeed;             //T1T2轴，10SCCR控制器，最大速度label

            // The 10-series unit-label arrays are filled only here, after the value-label arrays
            // they pair with.
            Lbl10CommPosiUnit[0] = Lbl10XCommPosiUnit; Lbl10CommPosiUnit[1] = Lbl10YCommPosiUnit;       //XY轴，10SCCR控制器，当前指令位置单位label 
            Lbl10CommPosiUnit[2] = Lbl10ZCommPosiUnit; Lbl10CommPosiUnit[3] = Lbl10RCommPosiUnit;       //ZR轴，10SCCR控制器，当前指令位置单位label  
            Lbl10CommPosiUnit[4] = Lbl10T1CommPosiUnit; Lbl10CommPosiUnit[5] = Lbl10T2CommPosiUnit;     //T1,T2轴，10SCCR控制器，当前指令位置单位label

            Lbl10FeedPosiUnit[0] = Lbl10XFeedPosiUnit; Lbl10FeedPosiUnit[1] = Lbl10YFeedPosiUnit;       //XY轴，10SCCR控制器，当前反馈位置单位label
            Lbl10FeedPosiUnit[2] = Lbl10ZFeedPosiUnit; Lbl10FeedPosiUnit[3] = Lbl10RFeedPosiUnit;       //ZR轴，10SCCR控制器，当前反馈位置单位label
            Lbl10FeedPosiUnit[4] = Lbl10T1FeedPosiUnit; Lbl10FeedPosiUnit[5] = Lbl10T2FeedPosiUnit;     //T1T2轴，10SCCR控制器，当前反馈位置单位label

            Lbl10MaxSpeedUnit[0] = Lbl10XMaxSpeedUnit; Lbl10MaxSpeedUnit[1] = Lbl10YMaxSpeedUnit;       //XY轴，10SCCR控制器，最大速度单位label
            Lbl10MaxSpeedUnit[2] = Lbl10ZMaxSpeedUnit; Lbl10MaxSpeedUnit[3] = Lbl10RMaxSpeedUnit;       //ZR轴，10SCCR控制器，最大速度单位label
            Lbl10MaxSpeedUnit[4] = Lbl10T1MaxSpeedUnit; Lbl10MaxSpeedUnit[5] = Lbl10T2MaxSpeedUnit;     //T1T2轴，10SCCR控制器，最大速度单位label
            //参数初始化
            for (short i = 0; i < 6; i++)
            {
                // All six axes start with the flag set to true.
                bln5BFirstUseDesiredPos[i] = true;         //首次使用期望位置
            }
        }
        /// <summary>
        /// Runs on the UI thread when the form loads. It registers the hotkeys, reads language and
        /// connection settings, connects the chosen controller while a wait form is shown, and then
        /// sets the init-position selections, the language menu check and the layout. An exception
        /// from any settings conversion or from FileInfo.Length ends the handler at that point, and
        /// the later steps do not run.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Modifier 0x7 is MOD_ALT | MOD_CONTROL | MOD_SHIFT, so the key is Ctrl+Alt+Shift+F11.
            // Id 11 is what arrives as wParam in the WM_HOTKEY message. The registration is tied
            // to this form's window handle.
            RegisterHotKey(this.Handle, 11, 0x7, Keys.F11);   //加载紧急停止热键F11的注册
            // Likewise Ctrl+Alt+Shift+F12, reported with id 12.
            RegisterHotKey(this.Handle, 12, 0x7, Keys.F12);   //加载上电退热键F12的注册
            // Must exist before the handwheel block near the end of this method, which calls
            // HandShankConnect on it.
            frmHandShank = new FrmHandShank(this);            //创建窗口类
            // Read before ChangeLanguage and before any controller's Language property is set. A
            // non-numeric entry makes Convert.ToInt16 throw FormatException, which ends Load. 0
            // selects Chinese in the menu check below, and every other value selects English.
            ShrLanguage = Convert.ToInt16(MainClass.GetFromIni("SystemSet", "Language", "ConnectParam.ini"));

            // A short counter reused by both six-axis loops below. The values 0 to 5 also serve as
            // the axis number passed to the SC-USB controller calls.
            short i;

            // The wait form takes this form as its constructor argument. It is closed near the end
            // of this handler, after every connection step.
            FrmWait frmWaitTemp = new FrmWait(this);
            // Show is modeless, so control returns at once and the connection work below runs
            // while the wait form is on screen.
            frmWaitTemp.Show();
            // Load runs on the UI thread and blocks it while the controller connects. Refresh
            // makes the wait form paint now instead of after Load returns.
            frmWaitTemp.Refresh();      //刷新等待窗体，突出显示
            // Timer5B_Tick stops its timer whenever this flag is false.
            frmMainShow = true;

            //程序主界面参数的初始化****************************************************************************
            CboUseAxis.Visible = false;                                                           //隐藏使用轴设置下拉框
            // Load runs once per form, so each handler is attached once here. Attaching it again
            // elsewhere would make it fire twice per event.
            CboUseAxis.SelectedIndexChanged += new System.EventHandler(this.CboUseAxis_SelectedIndexChanged);       //绑定选择项改变事件
            // Validating fires when focus leaves the combo. Its handler receives a CancelEventArgs
            // and can set Cancel to keep focus in the combo.
            CboUseAxis.Validating += new System.ComponentModel.CancelEventHandler(this.CboUseAxis_Validating);      //绑定失去焦点事件
            // The combo starts hidden and is added to GrdProject's Controls, so it is drawn inside
            // the grid rather than on the form.
            GrdProject.Controls.Add(CboUseAxis);                                                                    //将该列表框添加到表格控件中

            // Set up the same way as CboUseAxis: hidden, with both handlers attached once, then
            // placed inside GrdProject.
            CboWaitInputSignal.Visible = false;                                                           //隐藏等待输入设置下拉框
            CboWaitInputSignal.SelectedIndexChanged += new System.EventHandler(this.CboWaitInputSignal_SelectedIndexChanged);       //绑定选择项改变事件
            CboWaitInputSignal.Validating += new System.ComponentModel.CancelEventHandler(this.CboWaitInputSignal_Validating);      //绑定失去焦点事件
            GrdProject.Controls.Add(CboWaitInputSignal);                                                                    //将该列表框添加到表格控件中

            CboDisplayPrompt.Visible = false;                                                           //隐藏显示提示设置下拉框
            CboDisplayPrompt.SelectedIndexChanged += new System.EventHandler(this.CboDisplayPrompt_SelectedIndexChanged);       //绑定选择项改变事件
            CboDisplayPrompt.Validating += new System.ComponentModel.CancelEventHandler(this.CboDisplayPrompt_Validating);      //绑定失去焦点事件
            GrdProject.Controls.Add(CboDisplayPrompt);                                                                    //将该列表框添加到表格控件中
            //*************************************************************************************************
            //连接模式
            shr5BConnMode = Convert.ToInt16(ContentValue("Connect", "Mode5B", strConnectFilePath));            //读取配置文档中5B控制器连接方式
            shr232Port5B = Convert.ToInt16(ContentValue("Connect", "232Port5B", strConnectFilePath));        //读取配置文档中5B模拟串口连接号
            shr485Port5B = Convert.ToInt16(ContentValue("Connect", "485Port5B", strConnectFilePath));        //读取配置文档中5B真实串口连接号
            // ShrSCType picks the branch below. The values 0, 1 and 2 each select their own
            // branch, and any other value, such as 3 or -1, falls to the final else.
            ShrSCType = Convert.ToInt16(ContentValue("Connect", "SCType", strConnectFilePath));              //读取配置文档中所使用控制器类型
            shr232Port34 = Convert.ToInt16(ContentValue("Connect", "232Port34", strConnectFilePath));        //读取配置文档中34控制器模拟串口连接号
            // The IP address and handwheel type are kept as text without conversion.
            str5BIPAddress = ContentValue("Connect", "IPAddress", strConnectFilePath);                       //读取配置文档中5B IP地址
            shr485Port10 = Convert.ToInt16(ContentValue("Connect", "485Port10", strConnectFilePath));        //读取配置文档中10SC串口连接号
            shr485PortSP = Convert.ToInt16(ContentValue("Connect", "485PortSP", strConnectFilePath));        //读取配置文档中SP系列串口连接号
            // The handwheel block near the end connects only when at least one of these two values
            // is exactly 1. For example, the values 0 and 2 both skip it.
            shrUse7SCUSBPS1 = Convert.ToInt16(ContentValue("Connect", "Use7SC-USB-PS1", strConnectFilePath));//读取配置文档中USB-PS1的使用状态
            shrUse7SCUSBPS2 = Convert.ToInt16(ContentValue("Connect", "Use7SC-USB-PS2", strConnectFilePath));//读取配置文档中USB-PS2的使用状态
            // An empty string here also skips the handwheel connection, even when one of the two
            // USB-PS flags is 1.
            StrHandShank = ContentValue("Connect", "HandShank", strConnectFilePath);                        //读取配置文档中使用的手脉类型
            ChangeLanguage();                                                                                //切换界面语言

            // Convert.ToSingle parses with the current culture, so the entry's decimal separator
            // must match the system's. For example, "0.5" is read as one half only where the
            // period is the decimal separator.
            FlaOutputTime = Convert.ToSingle(MainClass.GetFromIni("SystemSet", "OutputTime", "ConnectParam.ini"));  //OUTPUT指令执行时间
            //************************控制器类型选择***********************************************************************  
            if (ShrSCType == 0)           //SC-USB控制器
            {
                // The language is assigned before ConnectPort, the same order used in the
                // 10-series and SP branches.
                sC3U1.Language = ShrLanguage;
                // The call's outcome is read afterwards through ConnectStatus in the condition
                // below.
                sC3U1.ConnectPort(shr232Port34);                                                    //连接34控制器,得到控制器的连接号        

                // Positions are refreshed only when the port is connected and the parameter flag
                // is set, and only for axes whose type is not 0.
                if (sC3U1.ConnectStatus && sC3U1.ParameterFlag)
                {
                    // The loop passes axis indices 0 to 5 in the same order as the form's per-axis
                    // arrays.
                    for (i = 0; i < 6; i++)
                    {
                        // This GetType is the controller's own method taking an axis index, not
                        // object.GetType.
                        if (sC3U1.GetType(i) != 0)
                        {
                            sC3U1.RefreshCurrentPosition(i);
                        }
                    }
                }

                //选择控制器类型并显示对应的组合框**********************************************************
                Grp34.Visible = true;
                // Each branch makes exactly one of the four run groups and exactly one of the four
                // operation groups visible and hides the other three of each.
                Grp5B.Visible = false;
                Grp10.Visible = false;
                GrpSP.Visible = false;
                //打开34控制器操作窗口
                GrpOperat34.Visible = true;
                GrpOperat5B.Visible = false;
                GrpOperat10.Visible = false;
                GrpOperatSP.Visible = false;
                //********************************************************************************************************

                GrdProject.Columns[3].Visible = false;      //此步骤项目不可用
                GrdProject.Columns[7].Visible = false;      //单步执行时运动距离不可用
                GrdProject.Columns[8].Visible = false;      //单步执行时到位状态不可用

                // Only the 5B branch shows the save and load parameter menu items.
                MnuSaveParam.Visible = false;           //隐藏保存系统参数
                MnuLoadParam.Visible = false;           //隐藏装载系统参数

                // Started whether or not the connection succeeded.
                Timer34.Start();                //启动34控制器定时器
            }
            else if (ShrSCType == 1)     //5B控制器
            {
                // Unlike the other branches, this branch starts no timer within Load.
                Connect5BController(shr5BConnMode, shr232Port5B, shr485Port5B);     //连接5B系列控制器
                // FileInfo only records the path. Nothing reads the disk until Length is evaluated
                // in the condition below.
                System.IO.FileInfo FilLastType = new System.IO.FileInfo(str5BFilePath);    //建立文件操作类对象，并指向5B系统文件目录
                // The && chain short-circuits, so the parameter file's length is read only when
                // the controller is connected and BlnAdmi is set. If the file is missing at that
                // point, FileInfo.Length throws FileNotFoundException. A file of 1000 bytes or
                // less is treated as invalid, and Load5BParam is skipped.
                if (bln5BConnect == true && BlnAdmi == true && FilLastType.Length > 1000) //权限允许、已连上5B控制器以及5B系统参数文件有效
                    Load5BParam();           //加载5B控制器系统参数
                               
                //选择控制器类型并显示对应的组合框**********************************************************
                Grp34.Visible = false;                 //不打开34控制器运行窗口
                Grp5B.Visible = true;               //打开5B控制器运行窗口
                Grp10.Visible = false;
                GrpSP.Visible = false;
                GrpOperat34.Visible = false;           //不打开34控制器操作窗口
                GrpOperat5B.Visible = true;         //打开5B控制器操作窗口
                GrpOperat10.Visible = false;
                GrpOperatSP.Visible = false;

                GrdProject.Columns[3].Visible = true;       //此步骤项目可用
                GrdProject.Columns[7].Visible = true;       //单步执行时运动距离可用
                GrdProject.Columns[8].Visible = true;       //单步执行时到位状态可用

                MnuSaveParam.Visible = true;            //显示保存系统参数
                MnuLoadParam.Visible = true;            //显示装载系统参数
                //****************************************************************************************
            }
            else if (ShrSCType == 2)
            {
                // Uses the same order as the SC-USB branch, language first and then ConnectPort,
                // but no status check or position refresh follows the connect here.
                sC10U1.Language = ShrLanguage;
                sC10U1.ConnectPort(shr485Port10);

                //选择控制器类型并显示对应的组合框**********************************************************
                Grp34.Visible = false;                 //不打开34控制器运行窗口
                Grp5B.Visible = false;
                Grp10.Visible = true;
                GrpSP.Visible = false;
                GrpOperat34.Visible = false;           //不打开34控制器操作窗口
                GrpOperat5B.Visible = false;         //不打开5B控制器操作窗口
                GrpOperat10.Visible = true;
                GrpOperatSP.Visible = false;

                GrdProject.Columns[3].Visible = true;       //此步骤项目可用
                GrdProject.Columns[7].Visible = false;       //单步执行时运动距离不可用
                GrdProject.Columns[8].Visible = false;       //单步执行时到位状态不可用

                MnuSaveParam.Visible = false;            //不显示保存系统参数
                MnuLoadParam.Visible = false;            //不显示装载系统参数    
                //****************************************************************************************
                Timer10.Start();
            }
            else
            {
                SPU1.Language = ShrLanguage;
                // Connects on the port read from the 485PortSP entry.
                SPU1.ConnectPort(shr485PortSP);

                //选择控制器类型并显示对应的组合框**********************************************************
                Grp34.Visible = false;                 //不打开34控制器运行窗口
                Grp5B.Visible = false;
                Grp10.Visible = false;
                GrpSP.Visible = true;
                GrpOperat34.Visible = false;           //不打开34控制器操作窗口
                GrpOperat5B.Visible = false;         //不打开5B控制器操作窗口
                GrpOperat10.Visible = false;
                GrpOperatSP.Visible = true;

                GrdProject.Columns[3].Visible = false;       //此步骤项目不可用
                GrdProject.Columns[7].Visible = false;       //单步执行时运动距离不可用
                GrdProject.Columns[8].Visible = false;       //单步执行时到位状态不可用

                MnuSaveParam.Visible = false;            //不显示保存系统参数
                MnuLoadParam.Visible = false;            //不显示装载系统参数    
                //****************************************************************************************
                TimerSP.Start();
            }
            //*************************手脉连接设置***********************************************************
            if (shrUse7SCUSBPS1 == 1 || shrUse7SCUSBPS2 == 1)
            {
                if (StrHandShank != "")
                {
                    // Uses the FrmHandShank instance created at the top of this handler.
                    frmHandShank.HandShankConnect(StrHandShank);
                }
            }
            //***********************************************************************************************
            for (i = 0; i < 6; i++)
            {
                //轴名称选择项初始化为轴名称
                CboInitPos[i].SelectedIndex = 1;
            }

            // Only the matching menu item is set here. The other keeps whatever Checked value it
            // already had.
            if (ShrLanguage == 0)
            {

                MnuChinese.Checked = true;

            }
            else
            {

                MnuEnglish.Checked = true;

            }

            // Closed only after the controller branch and the handwheel step, so the wait form
            // stays up for the whole connection.
            frmWaitTemp.Close();

            // Called directly so the layout is computed for whichever group boxes were made
            // visible above.
            FrmMain_Resize(sender, e);

        }
        /// <summary>
        /// Stops each ticked 5B axis with deceleration and stores its position at stop time, in
        /// pulses, as the desired position.
        /// </summary>
        private void BtnStop_Click(object sender, EventArgs e)
        {
            // A ushort counter that serves as both the array index and the axis number passed to
            // the LTSMC calls.
            ushort i;        //计数变量

            // Shared by all axes. Each read overwrites it before it is used.
            double dblPos = 0;
            // The flag is set even when no axis is selected and nothing is sent to the controller.
            bln5BStop = true;
            // Axes are handled in index order 0 to 5. Each axis is stopped and its position read
            // before the next axis's stop is sent.
            for (i = 0; i < 6; i++)
            {
                // Axes of type 0 are never stopped, even when their box is ticked. Unticked axes
                // are left moving and keep their stored desired position.
                if ((int5BAxisType[i] != 0) && (ChkAxis[i].Checked == true))    //轴已选择
                {
                    // The stop is sent before the position is read, so lng5BDesiredPos is replaced
                    // with the position at stop time rather than keeping the previous target. The
                    // axis is still decelerating then, so, as after a free move, the next fixed move
                    // seeds its target again from where the axis rests.
                    Leadshine.SMC.IDE.Motion.LTSMC.smc_stop(_ConnectNo, i, 1);      //1 表示减速停止, 0 表示立即停止
                    // Set for each stopped axis, alongside the new desired position written below.
                    bln5BFirstUseDesiredPos[i] = true;
                    // Only the value 1 takes the encoder path. Any other value reads the command
                    // position instead.
                    if (shr5BGratingRuler[i] == 1)          //带有光栅尺
                    {
                        // The reading comes back in dblPos through the ref argument.
                        Leadshine.SMC.IDE.Motion.LTSMC.smc_get_encoder_unit(_ConnectNo, i, ref dblPos);   //读取编码器值，即反馈位置
                        // Converts the encoder reading to pulses by multiplying by the grating
                        // accuracy. For example, 12.5 units at an accuracy of 200 gives 2500.
                        // Convert.ToInt64 rounds to the nearest whole number, taking the even one
                        // on an exact half. It throws OverflowException if the product lies
                        // outside the long range.
                        long value = Convert.ToInt64(dblPos * dbl5BGratingAccuracy[i]);                       //实际应用标度单位为脉冲
                        // Stored in pulses, the same unit used by the command-position branch
                        // below.
                        lng5BDesiredPos[i] = value;
                    }
                    else                                    //不带光栅尺
                    {
                        // Used for every stopped axis whose grating ruler entry is anything other
                        // than 1.
                        Leadshine.SMC.IDE.Motion.LTSMC.smc_get_position_unit(_ConnectNo, i, ref dblPos);  //读取指令位置
                        // The same conversion, but from the command position and scaled by the
                        // pulse equivalent. For example, 3.2 units at 500 gives 1600.
                        long draw = Convert.ToInt64(dblPos * dbl5BPulseEquivalent[i]);                                //实际应用标度单位为脉冲
                        lng5BDesiredPos[i] = draw;
                    }

                }
            }
        }
        /// <summary>
        /// Refreshes the display of every 5B axis with a nonzero type. Nothing is shown while the
        /// controller is not connected.
        /// </summary>
        private void Timer5B_Tick(object sender, EventArgs e)
        {
            short i;             //计数变量
            // frmMainShow is set to true in the load handler before any controller branch runs.
            if (!frmMainShow)   //主窗体非显示状态
            {
                // Stopping the timer does not end this tick. The connection check and the refresh
                // below still run this time.
                Timer5B.Stop();  //禁止定时器运作
            }
            // bln5BConnect is checked on every tick, so the display starts updating once it
            // becomes true, as long as the timer is still running.
            if (!bln5BConnect)  //未连接控制器
            {
                return;
            }
            // The range 0 to 5 covers the six entries of the per-axis arrays.
            for (i = 0; i <= 5; i++)    //遍历所有轴
            {
                // Each axis with a nonzero type is passed by index to InfoShow5B. While all types
                // are still 0, a tick with the controller connected updates nothing.
                if (int5BAxisType[i] != 0)    //轴使能
                    InfoShow5B(i);       //5B轴系列信息显示
            }

        }
    }
}
