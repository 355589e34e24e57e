/*
 * A WinForms user control that drives up to six stage axes (X, Y, Z, R, T1, T2) over one serial
 * port using fixed 10-byte frames. ReadData and WriteData build and send each frame, then
 * busy-wait in Delay. Meanwhile SPPort_DataReceived, on the serial event thread, stores the reply
 * in the per-axis arrays and raises the flags Delay is watching. ConnectPort must run first: it
 * opens the port, loads each axis from the ini file and marks an axis connected only when a
 * position read answers. After that Timer10 polls the checked axis and refreshes its position
 * label, while the move methods convert user units to pulses through the pulse equivalent. All
 * per-axis state lives in six-element arrays indexed 0–5 in X, Y, Z, R, T1, T2 order, and
 * ShrCurrUseAxis names the axis every button acts on.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.IO.Ports;
using System.Windows.Forms;

namespace SPUs
{
    public partial class SPU : UserControl
    {
        private bool[] BlnAxisConnect = new bool[6];                                             // 执行器连接状态信息
        private SerialPort SPPort = new SerialPort();                                            // 定义串口类型的变量SPPort
        /// <summary>
        /// Holds the last frame built for each axis; ReadData and WriteData replace the slot before
        /// every send.
        /// </summary>
        private byte[][] BytSend = new byte[6][];                                                // 发送指令里的数据数组            
        /// <summary>
        /// Written only by SPPort_DataReceived, and only for a reply whose checksum matches.
        /// GetPosition decodes bytes 4 to 8 of it, and ReadData and WriteData zero the old contents
        /// before a new request.
        /// </summary>
        private byte[][] BytReceiver = new byte[6][];                                            // 设备返回的数据数组
        /// <summary>
        /// Set to 10 before every request; GetPosition accepts a stored reply only when its length
        /// equals this value.
        /// </summary>
        private int[] IntReceiverLength = new int[6];                                            // 请求终端返回的数据长度
        private bool[] BlnBusy = new bool[6];                                                    // 忙状态标志
        /// <summary>
        /// Handshake between the serial event thread and Delay. The handler sets it for any reply
        /// it can place, including one with a bad checksum, and Delay clears it when it wakes.
        /// </summary>
        private bool[] BlnReadCom = new bool[6];                                                 // 接收到设备返回的结果
        /// <summary>
        /// Starts each request as true and is cleared only by a reply with a valid checksum, so it
        /// stays true after a timeout or a checksum mismatch; GetPosition retries while it is true.
        /// </summary>
        private bool[] BlnReadError = new bool[6];                                               // 读通信错误
        /// <summary>
        /// When raised, Delay stops waiting for that axis at once. StopRun and the finalizer raise
        /// it, and Delay lowers it again at the start of every wait.
        /// </summary>
        private bool[] BlnStopCommand = new bool[6];                                             // 停止发送指令标志位
        /// <summary>
        /// 0 means no stage. Values 1 to 3 match the type combo box indexes: 0 and 1 show nm units,
        /// 2 and 3 show s units.
        /// </summary>
        private short[] ShrAxisType = new short[6];                                              // 电移台类型
        private short[] ShrAddress = new short[6];                                               // 电移台地址
        /// <summary>
        /// User units per pulse. Targets are divided by it before sending and read-back pulses are
        /// multiplied by it; SetRunSpeed also branches on the values 50 and 100.
        /// </summary>
        private double[] DblPulseEquivalent = new double[6];                                     // 脉冲当量
        private float[] FlaRunSpeed = new float[6];                                              // 运行速度
        /// <summary>
        /// Full travel in user units; FreeUp, FreeDown, FixIncrease, FixDecrease and BtnRun all
        /// keep targets within plus or minus half of it.
        /// </summary>
        private long[] LngTotalTravel = new long[6];                                             // 总行程
        /// <summary>
        /// Relative file name passed to mMainClass for every per-axis Type, Address,
        /// PulseEquivalent, RunSpeed and TotalTravel read and write.
        /// </summary>
        private string strFilePath = "SPSysParam.ini";                                           // 参数文件名
        //----------------------------------------------------------------------------------------
        private bool[] BlnAxisMoveStatus = new bool[6];                                          // 电移台运动状态
        /// <summary>
        /// Together with the three flags below, refreshed from bits of status byte 8 on every
        /// successful GetPosition; the fields are not read from the device on their own.
        /// </summary>
        private bool[] BlnAxisError = new bool[6];                                               // 电移台错误状态
        private bool[] BlnMotorConnect = new bool[6];                                            // 电移台连接状态
        private bool[] BlnDriveEnable = new bool[6];                                             // 电移台使能状态
        private long[] lngCommPos = new long[6];                                                 // 电移台指令位置值
        /// <summary>
        /// Last position in user units, set by ConnectPort and RefreshShow and shown in
        /// LblFeedPosiManu.
        /// </summary>
        private long[] lngFeedPos = new long[6];                                                 // 电移台实际位置值
        private float[] FlaSpeed = new float[6];                                                 // 电移台实时速度
        private int[] intPositiveLimit = new int[6];                                             // 电移台正限位值
        private int[] intNegativeLimit = new int[6];                                             // 电移台负限位值
        /// <summary>
        /// Axis names used only in message boxes: the English set when ShrLanguage is non-zero, the
        /// Chinese set when it is 0.
        /// </summary>
        private string[] StrAxisNameEn = new string[6];                                          // 电移台英文名称
        private string[] StrAxisNameCh = new string[6];                                          // 电移台中文名称
        /// <summary>
        /// These control arrays are filled in the constructor in X, Y, Z, R, T1, T2 order, so
        /// per-axis code can index a control by axis number instead of naming each one.
        /// </summary>
        private Label[] LblFeedPosiManu = new Label[6];                                          // 电移台实时位置指针
        private Label[] LblFeedPosiUnitManu = new Label[6];                                      // 电移台实时位置单位指针
        private Label[] LblFixValueUnit = new Label[6];                                          // 电移台定值单位指针
        private Label[] LblRunToValueUnit = new Label[6];                                        // 电移台运行到值单位指针
        private CheckBox[] ChkAxis = new CheckBox[6];                                            // 电移台选择指针
        private TextBox[] TxtAddOrSubValue = new TextBox[6];                                     // 电移台自由值指针
        private TextBox[] TxtRunToValue = new TextBox[6];                                        // 电移台运行到值指针
        private ComboBox[] CboType = new ComboBox[6];                                            // 电移台类型指针
        private ComboBox[] CboAddress = new ComboBox[6];                                         // 电移台地址指针
        private TextBox[] TxtRunSpeed = new TextBox[6];                                          // 电移台运行速度指针
        private TextBox[] TxtTotalTravel = new TextBox[6];                                       // 电移台总行程指针
        /// <summary>
        /// Holds the run speed unit labels; CboType_SelectedIndexChanged switches them between nm/s
        /// and s/s.
        /// </summary>
        private Label[] LblMaxSpeedUnit = new Label[6];                                          // 电移台速度指针
        private Label[] LblTotalTravelUnit = new Label[6];                                       // 电移台总行程单位指针
        private TextBox[] TxtPulseEquivalent = new TextBox[6];                                   // 电移台脉冲当量指针
       
        /// <summary>
        /// Helper that reads and writes the ini keys; every parameter load and save in this control
        /// goes through it.
        /// </summary>
        private MainClass mMainClass;                                                            // 定义自定义函数类
 //-----------Data---------------
        private bool BlnConnectStatus = false;                                                   // 标识连接装置状态
        /// <summary>
        /// Set only when an axis answers during ConnectPort, so Port keeps reporting the last port
        /// that produced a working axis.
        /// </summary>
        private short ShrPort;                                                                   // 标识连接串口使用端口号
        /// <summary>
        /// 0 selects the Chinese texts and messages; any other value selects English.
        /// </summary>
        private short ShrLanguage;                                                               // 语言
        /// <summary>
        /// The axis acted on by every button and by FreeUp, FreeDown, FixIncrease and FixDecrease.
        /// ChkAxis_CheckedChanged keeps it equal to the checked box.
        /// </summary>
        private short ShrCurrUseAxis;                                                            // 电移台当前使用的轴
        /// <summary>
        /// While true, GetPosition skips its connected check so an axis not yet marked connected
        /// can be probed. ConnectPort and BtnOk_Click raise it only around their probes.
        /// </summary>
        private bool BlnFirstConnect = true;                                                      // 标识是否是首次连接
//------------------------
        public SPU()
        {
            // Must run first, because the arrays below copy the designer fields it creates and
            // would otherwise hold nulls.
            InitializeComponent();
            // Created before any LoadParam or ini write can run.
            mMainClass = new MainClass();

            // Index order X, Y, Z, R, T1, T2 must match the order of the section names mapped in
            // ConnectPort, LoadParam and BtnOk_Click.
            ChkAxis[0] = ChkXAxis;
            ChkAxis[1] = ChkYAxis;
            ChkAxis[2] = ChkZAxis;
            ChkAxis[3] = ChkRAxis;
            ChkAxis[4] = ChkT1Axis;
            ChkAxis[5] = ChkT2Axis;

            TxtAddOrSubValue[0] = TxtXAddOrSubValue;
            TxtAddOrSubValue[1] = TxtYAddOrSubValue;
            TxtAddOrSubValue[2] = TxtZAddOrSubValue;
            TxtAddOrSubValue[3] = TxtRAddOrSubValue;
            TxtAddOrSubValue[4] = TxtT1AddOrSubValue;
            TxtAddOrSubValue[5] = TxtT2AddOrSubValue;

            LblFixValueUnit[0] = LblXFixValueUnit;
            LblFixValueUnit[1] = LblYFixValueUnit;
            LblFixValueUnit[2] = LblZFixValueUnit;
            LblFixValueUnit[3] = LblRFixValueUnit;
            LblFixValueUnit[4] = LblT1FixValueUnit;
            LblFixValueUnit[5] = LblT2FixValueUnit;

            TxtRunToValue[0] = TxtXRunToValue;
            TxtRunToValue[1] = TxtYRunToValue;
            TxtRunToValue[2] = TxtZRunToValue;
            TxtRunToValue[3] = TxtRRunToValue;
            TxtRunToValue[4] = TxtT1RunToValue;
            TxtRunToValue[5] = TxtT2RunToValue;

            CboType[0] = CboXType;
            CboType[1] = CboYType;
            CboType[2] = CboZType;
            CboType[3] = CboRType;
            CboType[4] = CboT1Type;
            CboType[5] = CboT2Type;

            CboAddress[0] = CboXAddress;
            CboAddress[1] = CboYAddress;
            CboAddress[2] = CboZAddress;
            CboAddress[3] = CboRAddress;
            CboAddress[4] = CboT1Address;
            CboAddress[5] = CboT2Address;

            TxtRunSpeed[0] = TxtXRunSpeed;
            TxtRunSpeed[1] = TxtYRunSpeed;
            TxtRunSpeed[2] = TxtZRunSpeed;
            TxtRunSpeed[3] = TxtRRunSpeed;
            TxtRunSpeed[4] = TxtT1RunSpeed;
            TxtRunSpeed[5] = TxtT2RunSpeed;

            TxtTotalTravel[0] = TxtXTotalTravel;
            TxtTotalTravel[1] = TxtYTotalTravel;
            TxtTotalTravel[2] = TxtZTotalTravel;
            TxtTotalTravel[3] = TxtRTotalTravel;
            TxtTotalTravel[4] = TxtT1TotalTravel;
            TxtTotalTravel[5] = TxtT2TotalTravel;

            LblTotalTravelUnit[0] = LblXTotalTravelUnit;
            LblTotalTravelUnit[1] = LblYTotalTravelUnit;
            LblTotalTravelUnit[2] = LblZTotalTravelUnit;
            LblTotalTravelUnit[3] = LblRTotalTravelUnit;
            LblTotalTravelUnit[4] = LblT1TotalTravelUnit;
            LblTotalTravelUnit[5] = LblT2TotalTravelUnit;

            TxtPulseEquivalent[0] = TxtXPulseEquivalent;
            TxtPulseEquivalent[1] = TxtYPulseEquivalent;
            TxtPulseEquivalent[2] = TxtZPulseEquivalent;
            TxtPulseEquivalent[3] = TxtRPulseEquivalent;
            TxtPulseEquivalent[4] = TxtT1PulseEquivalent;
            TxtPulseEquivalent[5] = TxtT2PulseEquivalent;

            LblFeedPosiManu[0] = LblXFeedPosiManu;
            LblFeedPosiManu[1] = LblYFeedPosiManu;
            LblFeedPosiManu[2] = LblZFeedPosiManu;
            LblFeedPosiManu[3] = LblRFeedPosiManu;
            LblFeedPosiManu[4] = LblT1FeedPosiManu;
            LblFeedPosiManu[5] = LblT2FeedPosiManu;

            LblFeedPosiUnitManu[0] = LblXFeedPosiUnitManu;
            LblFeedPosiUnitManu[1] = LblYFeedPosiUnitManu;
            LblFeedPosiUnitManu[2] = LblZFeedPosiUnitManu;
            LblFeedPosiUnitManu[3] = LblRFeedPosiUnitManu;
            LblFeedPosiUnitManu[4] = LblT1FeedPosiUnitManu;
            LblFeedPosiUnitManu[5] = LblT2FeedPosiUnitManu;

            LblRunToValueUnit[0] = LblXRunToValueUnit;
            LblRunToValueUnit[1] = LblYRunToValueUnit;
            LblRunToValueUnit[2] = LblZRunToValueUnit;
            LblRunToValueUnit[3] = LblRRunToValueUnit;
            LblRunToValueUnit[4] = LblT1RunToValueUnit;
            LblRunToValueUnit[5] = LblT2RunToValueUnit;

            LblMaxSpeedUnit[0] = LblXRunSpeedUnit;
            LblMaxSpeedUnit[1] = LblYRunSpeedUnit;
            LblMaxSpeedUnit[2] = LblZRunSpeedUnit;
            LblMaxSpeedUnit[3] = LblRRunSpeedUnit;
            LblMaxSpeedUnit[4] = LblT1RunSpeedUnit;
            LblMaxSpeedUnit[5] = LblT2RunSpeedUnit;

            // Puts every axis row in a neutral state until ConnectPort loads the ini values.
            // Setting SelectedIndex to 0 fires CboType_SelectedIndexChanged, which disables the
            // address and parameter boxes and sets nm units.
            for (byte i = 0; i < 6; i++)
            {
                AxisEnabled(i, false);
                CboType[i].SelectedIndex = 0;
                // Address text "1" to "6" matches the fixed items of the drop-down lists.
                CboAddress[i].Text = (i + 1).ToString();
                // These defaults only fill the text boxes; the working arrays stay zero until
                // LoadParam or BtnOk_Click sets them.
                TxtPulseEquivalent[i].Text = "50";          
                TxtRunSpeed[i].Text = "2500000";             
                TxtTotalTravel[i].Text = "50000000";
            }

            // Used in the "not connected" message boxes, chosen by ShrLanguage.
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
        }

        /// <summary>
        /// Runs on the finalizer thread. Every stop flag is raised before the port closes, so any
        /// Delay still spinning for an axis returns.
        /// </summary>
        ~SPU()
        {
            for (byte i = 0; i < 6; i++)                                                         // 防止退出程序时出错，避免删除对象之后还执行对象的函数
            {
                BlnStopCommand[i] = true;                                                        // 使用发送串口数据指令无效
            }
            ClosePort();
        }


        //-------------------------------------------------------------------------------------------------------------------------------------------
        public void ConnectPort(short sPort)                                                      
        {
            // Opens COM<sPort> and probes each axis whose stored Type is non-zero; only axes that
            // answer a position read are marked connected. An exception leaves the panel disabled
            // and shows a message.
            string strAxis = "";
            byte i;
            byte shrConnectCount = 0;
            long lngFeedPosiManu = 0;

            try
            {
                // PortName cannot be changed while the port is open, so an open port is closed
                // before being reconfigured.
                if (SPPort.IsOpen)                                                               
                {
                    SPPort.Close();                                                              
                }
                //-----------------------------------
                SPPort.PortName = "COM" + sPort.ToString();                                      // 给串口类型的变量SPPort赋值
                SPPort.BaudRate = 115200;                                                           
                SPPort.DataBits = 8;                                                             
                SPPort.StopBits = StopBits.One;                                                 
                SPPort.Parity = Parity.None;                                                     
                SPPort.ReadBufferSize = 2048;                                                    // 读缓冲区的大小
                SPPort.WriteBufferSize = 1024;                                                   // 写缓冲区的大小

                SPPort.DtrEnable = true;                                                         // Dtr信号使能
                SPPort.Handshake = Handshake.None;                                               // 管脚信号类型

                // At a threshold of 1 the event can fire before a whole frame has arrived; the
                // handler returns until at least 10 bytes are waiting.
                SPPort.ReceivedBytesThreshold = 1;                                               // 接收引发时的最低字节数
                SPPort.RtsEnable = false;                                                        // Rts信号无效
                SPPort.DataReceived += new SerialDataReceivedEventHandler(SPPort_DataReceived); // 为串口数据接收事件添加事件处理程序
                //-----------------------------------

                Timer10.Stop();                                                                  // 关闭定时器
                BlnConnectStatus = false;                                                        // 标识关闭连接装置
                // Each axis is marked disconnected and its move-panel controls are disabled.
                // Refresh redraws now because the probe below blocks the UI thread.
                for (i = 0; i < 6; i++)
                {
                    BlnAxisConnect[i] = false;                                                   // 标识关闭电移台连接设备
                    groupBox2.Enabled = false;                                                   // 设置单轴控制盒为不可用状态
                    AxisEnabled(i, false);
                    this.Refresh();
                }
                // Lets GetPosition probe axes that are not marked connected yet.
                BlnFirstConnect = true;                                                          // 标识是首次连接设备
                SPPort.Open();                                                                   // 打开串口

                if (SPPort.IsOpen)                                                               // 表示串口已经打开
                {
                    // Each axis is tried once per connect; only axes with a non-zero stored Type
                    // are probed.
                    for (i = 0; i < 6; i++)                                                      // 第一次查找容错处理
                    {
                        // Maps the axis index to its ini section name.
                        switch (i)
                        {
                            case 0: strAxis = "XAxis";
                                break;
                            case 1: strAxis = "YAxis";
                                break;
                            case 2: strAxis = "ZAxis";
                                break;
                            case 3: strAxis = "RAxis";
                                break;
                            case 4: strAxis = "T1Axis";
                                break;
                            case 5: strAxis = "T2Axis";
                                break;
                            default:
                                break;
                        }

                        // Runs before the probe so DblPulseEquivalent is loaded when GetPosition
                        // scales the reply; it also fills the parameter panel for this axis.
                        LoadParam(i);
                        ShrAxisType[i] = Convert.ToInt16(mMainClass.GetFromIni(strAxis, "Type", strFilePath));
                        if (ShrAxisType[i] != 0)
                        {
                            // GetPosition tries up to five times and each try waits up to 1000 ms,
                            // so an axis that never answers costs about 5 s here.
                            if (GetPosition(i, ref lngFeedPosiManu) != -1)
                            {
                                shrConnectCount++;
                                BlnAxisConnect[i] = true;                                        // 标识对应的电移台已经连接设备
                                BlnConnectStatus = true;                                         // 标识连接装置
                                AxisEnabled(i, true);                                            // 设置对应本轴单轴控制盒为可用状态
                                ShrPort = sPort;                                                 // 保存连接上的端口号
                                // Written each time an axis answers, so ConnectParam.ini ends up
                                // holding the port that produced a working axis.
                                mMainClass.WriteToIni("Connect", "485PortSP", ShrPort.ToString(), "ConnectParam.ini");
                                // Already in user units, because GetPosition multiplies by the
                                // pulse equivalent.
                                lngFeedPos[i] = lngFeedPosiManu;
                                LblFeedPosiManu[i].Text = lngFeedPos[i].ToString();
                                LblFeedPosiManu[i].Refresh();
                            } 
                            else
                            {
                                // An axis that does not answer gets type 0, both in memory and in
                                // the ini file, so later connects skip it until a type is chosen
                                // again in the panel.
                                ShrAxisType[i] = 0;
                                mMainClass.WriteToIni(strAxis, "Type", ShrAxisType[i].ToString(), strFilePath);
                            }
                        }
                    }
                }
                // From here on, GetPosition again requires an axis to be marked connected.
                BlnFirstConnect = false;                                                         // 标识不再是首次连接
                // Polling and the move panel start only if at least one axis answered; otherwise
                // both stay off.
                if (shrConnectCount != 0)
                {
                    Timer10.Start();                                                             // 打开定时器
                    groupBox2.Enabled = true;                                                    // 设置单轴控制盒为可用状态
                }
            }
            catch (Exception ex)
            {
                if (ShrLanguage == 0) MessageBox.Show("函数ConnectPort出现错误！", "提示", MessageBoxButtons.OK);
                else MessageBox.Show("The ConnectPort function has an error!", "Prompt", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Only the connection flags are reset, and only when the port was open.
        /// </summary>
        public void ClosePort()
        {
            if (SPPort.IsOpen)                                                                   // 如果串口为打开状态
            {
                SPPort.Close();                                                                  // 关闭串口
                BlnConnectStatus = false;                                                        // 标识关闭连接装置
                for (byte i = 0; i < 6; i++)
                {
                    BlnAxisConnect[i] = false;                                                   // 标识关闭电移台连接设备
                }
            }
        }

        public short RunToPosition(short sAxis, long lPosition)
        {
            // Receives the pulse count as four big-endian bytes.
            byte[] bytPositionValue = new byte[4];
            try
            {
                // An axis not marked connected gets a message box and -1, and no frame is sent.
                if (!BlnAxisConnect[sAxis])
                {
                    if (ShrLanguage == 0) MessageBox.Show("运动控制器"  + StrAxisNameCh[sAxis] + "未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    else MessageBox.Show("Motion controller " + StrAxisNameEn[sAxis] + " not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                    return -1;
                }
                if ((sAxis < 0) || (sAxis > 5))
                {
                    if (ShrLanguage == 0) MessageBox.Show("轴索引只能是0到5之间的整数！", "提示", MessageBoxButtons.OK);
                    else MessageBox.Show("Axis indexes can only be integers between 0 and 5!", "Prompt", MessageBoxButtons.OK);
                    return -1;
                }

                // Polling pauses so Timer10_Tick cannot start a position read while this command
                // waits for its reply; it restarts after the write.
                Timer10.Stop();                                                                  // 关闭定时器
                BtnStop.Focus();

                // The reply to this command is expected to be 10 bytes.
                IntReceiverLength[sAxis] = 10;
                
                // Converts user units to pulses. For example, 1,000,000 nm with a pulse equivalent
                // of 50 gives 20,000 pulses. Convert.ToInt64 rounds to the nearest value with ties
                // to even, so 125 / 50 = 2.5 becomes 2.
                lPosition = Convert.ToInt64(lPosition / DblPulseEquivalent[sAxis]);    
                // The masks split the low 32 bits, high byte first. For example, 20,000 =
                // 0x00004E20 gives 00 00 4E 20, and -20,000 gives FF FF B1 E0 in two's complement.
                bytPositionValue[0] = (byte)((lPosition & 0xFF000000) >> 24);
                bytPositionValue[1] = (byte)((lPosition & 0x00FF0000) >> 16);
                bytPositionValue[2] = (byte)((lPosition & 0x0000FF00) >> 8);
                bytPositionValue[3] = (byte)(lPosition & 0x000000FF);

                // Sends code 0x82 with the target and a final byte of 0x03; RunToZero sends the
                // same frame with zero data.
                WriteData(sAxis, 0x82, bytPositionValue[0], bytPositionValue[1], bytPositionValue[2], bytPositionValue[3], 0x03);
                Timer10.Start();                                                                 // 打开定时器
                // Returns 1 once the frame has been written; the reply flags left by WriteData are
                // not examined.
                return 1;
            }
            catch (Exception ex)
            {
                if (ShrLanguage == 0) MessageBox.Show("函数RunToPosition出现错误！", "提示", MessageBoxButtons.OK);
                else MessageBox.Show("The RunToPosition function has an error!", "Prompt", MessageBoxButtons.OK);
                return -1;
            }
        }
        public double GetPulseEquivalent(short sAxis)
        {
            try
            {
                if (!BlnAxisConnect[sAxis])
                {
                    if (ShrLanguage == 0) MessageBox.Show("运动控制器" + StrAxisNameCh[sAxis] + "未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    else MessageBox.Show("Motion controller " + StrAxisNameEn[sAxis] + " not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                    // Returns 0 for a disconnected axis or an error. BtnOk_Click stores only
                    // values above 0 for typed axes, so 0 never matches a valid setting there.
                    return 0;
                }
                return DblPulseEquivalent[sAxis];
            }
            catch (Exception ex)
            {
                if (ShrLanguage == 0) MessageBox.Show("函数GetPulseEquivalent出现错误！", "提示", MessageBoxButtons.OK);
                else MessageBox.Show("The GetPulseEquivalent function has an error!", "Prompt", MessageBoxButtons.OK);
                return 0;
            }
        }
        public short RunToZero(short sAxis)
        {
            try
            {
                if (!BlnAxisConnect[sAxis])
                {
                    if (ShrLanguage == 0) MessageBox.Show("运动控制器" + StrAxisNameCh[sAxis] + "未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    else MessageBox.Show("Motion controller " + StrAxisNameEn[sAxis] + " not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                    return -1;
                }
                if ((sAxis < 0) || (sAxis > 5))
                {
                    if (ShrLanguage == 0) MessageBox.Show("轴索引只能是0到5之间的整数！", "提示", MessageBoxButtons.OK);
                    else MessageBox.Show("Axis indexes can only be integers between 0 and 5!", "Prompt", MessageBoxButtons.OK);
                    return -1;
                }

                Timer10.Stop();                                                                  // 关闭定时器
                BtnStop.Focus();

                IntReceiverLength[sAxis] = 10;
                // Same command as RunToPosition with all four position bytes zero, so no
                // pulse-equivalent scaling is needed.
                WriteData(sAxis, 0x82, 0x00, 0x00, 0x00, 0x00, 0x03);
                Timer10.Start();                                                                 // 打开定时器
                return 1;
            }
            catch (Exception ex)
            {
                if (ShrLanguage == 0) MessageBox.Show("函数RunToNegativeLimit出现错误！", "提示", MessageBoxButtons.OK);
                else MessageBox.Show("The RunToNegativeLimit function has an error!", "Prompt", MessageBoxButtons.OK);
                return -1;
            }
        }
        public short StopRun(short sAxis)
        {
            try
            {
                if (!BlnAxisConnect[sAxis])
                {
                    if (ShrLanguage == 0) MessageBox.Show("运动控制器" + StrAxisNameCh[sAxis] + "未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    else MessageBox.Show("Motion controller " + StrAxisNameEn[sAxis] + " not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                    return -1;
                }
                // Raised before anything else so a Delay still waiting on this axis returns.
                // WriteData's own Delay lowers the flag again while it waits for the stop reply.
                BlnStopCommand[sAxis] = true;

                // Remembers whether polling was on and restarts it only in that case, unlike the
                // move methods, which always restart it.
                bool blnTimer10Enabled = Timer10.Enabled;
                Timer10.Stop();                                                                  // 关闭定时器

                IntReceiverLength[sAxis] = 10;                                                  // 请求终端返回的数据长度
                // Uses the same code and data bytes as the position read in GetPosition and
                // differs only in the last byte, 0x02 instead of 0x03.
                WriteData(sAxis, 0x81, 0x00, 0x00, 0x54, 0x50, 0x02);                           // STOP
                if (blnTimer10Enabled)
                {
                    Timer10.Start();                                                             // 打开定时器
                }
                return 1;
            }
            catch (Exception ex)
            {
                if (ShrLanguage == 0) MessageBox.Show("函数StopRun出现错误！", "提示", MessageBoxButtons.OK);
                else MessageBox.Show("The StopRun function has an error!", "Prompt", MessageBoxButtons.OK);
                return -1;
            }
        }
        public short SaveParameter(short sAxis)
        {
            try
            {
                if (!BlnAxisConnect[sAxis])
                {
                    if (ShrLanguage == 0) MessageBox.Show("运动控制器" + StrAxisNameCh[sAxis] + "未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    else MessageBox.Show("Motion controller " + StrAxisNameEn[sAxis] + " not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                    return -1;
                }
                if ((sAxis < 0) || (sAxis > 5))
                {
                    if (ShrLanguage == 0) MessageBox.Show("轴索引只能是0到5之间的整数！", "提示", MessageBoxButtons.OK);
                    else MessageBox.Show("Axis indexes can only be integers between 0 and 5!", "Prompt", MessageBoxButtons.OK);
                    return -1;
                }

                Timer10.Stop();                                                                  // 关闭定时器
                BtnStop.Focus();

                IntReceiverLength[sAxis] = 10;
                // BtnOk_Click sends this right after SetRunSpeed, and only for connected axes.
                WriteData(sAxis, 0x84, 0x00, 0x00, 0x00, 0x57, 0x03);
                Timer10.Start();                                                                 // 打开定时器
                return 1;
            }
            catch (Exception ex)
            {
                if (ShrLanguage == 0) MessageBox.Show("函数RunToPosition出现错误！", "提示", MessageBoxButtons.OK);
                else MessageBox.Show("The RunToPosition function has an error!", "Prompt", MessageBoxButtons.OK);
                return -1;
            }
        }
        public void DisplayParameterInterface()
        {
            try
            {
                // The panel opens only after at least one axis has answered.
                if (!BlnConnectStatus)
                {
                    if (ShrLanguage == 0) MessageBox.Show("运动控制器未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    else MessageBox.Show("Motion controller not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                    return;
                }

                // Moves groupBox1 to the top so it covers the move panel;
                // DisplayOperationInterface, BtnCancel_Click and BtnOk_Click move it back to 434
                // and hide it.
                groupBox1.Top = 5;
                groupBox1.Visible = true;
            }
            catch (Exception ex)
            {
                if (ShrLanguage == 0) MessageBox.Show("函数DisplayParameterInterface出现错误！", "提示", MessageBoxButtons.OK);
                else MessageBox.Show("The DisplayParameterInterface function has an error!", "Prompt", MessageBoxButtons.OK);
                return;
            }
        }
        public void DisplayOperationInterface()
        {
            groupBox1.Top = 434;
            groupBox1.Visible = false;
        }

        public short GetPosition(short sAxis, ref long lPosition)
        {
            long lPositionTmp = 0;

            try
            {
                // During a probe (BlnFirstConnect true) this check is skipped, so the axis can be
                // read before it is marked connected.
                if (!BlnFirstConnect && !BlnAxisConnect[sAxis])
                {
                    if (ShrLanguage == 0) MessageBox.Show("运动控制器" +  StrAxisNameCh[sAxis] + "未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    else MessageBox.Show("Motion controller " + StrAxisNameEn[sAxis] + " not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                    return -1;
                }
                if ((sAxis < 0) || (sAxis > 5))
                {
                    if (ShrLanguage == 0) MessageBox.Show("轴索引只能是0到5之间的整数！", "提示", MessageBoxButtons.OK);
                    else MessageBox.Show("Axis indexes can only be integers between 0 and 5!", "Prompt", MessageBoxButtons.OK);
                    return -1;
                }

                // Presetting the error flag makes the loop below send at least once; only a
                // checksum-valid reply for this axis clears it.
                IntReceiverLength[sAxis] = 10;
                BlnReadError[sAxis] = true;
                // Up to five reads, each waiting up to 1000 ms; the loop ends as soon as a valid
                // reply has cleared BlnReadError.
                for (short i = 0; i < 5; i++)                                                    // 重复取5次数据
                {
                    if (!BlnReadError[sAxis])
                    {
                        break;
                    }
                    ReadData(sAxis, 0x81, 0x00, 0x00, 0x54, 0x50, 0x03);
                }
                if (BlnReadError[sAxis])
                {
                    return -1;
                }
                // The reply must exist and be exactly 10 bytes long. A read that caught more than
                // one frame is longer and is rejected, returning -1.
                if ((BytReceiver[sAxis] != null) && (BytReceiver[sAxis].Length == IntReceiverLength[sAxis]))
                {
                    // Bytes 4 to 7 form a signed 32-bit big-endian count. Byte 4 shifted left 24
                    // becomes a negative int when its top bit is set, and that sign carries into
                    // the long. Example: FF FF B1 E0 gives -20,000.
                    lPositionTmp = BytReceiver[sAxis][4] << 24;
                    lPositionTmp = (BytReceiver[sAxis][5] << 16) | lPositionTmp;
                    lPositionTmp = (BytReceiver[sAxis][6] << 8) | lPositionTmp;
                    lPositionTmp = BytReceiver[sAxis][7] | lPositionTmp;
                    // Scales pulses to user units. For example, 20,000 pulses with a pulse
                    // equivalent of 50 gives 1,000,000, and -20,000 gives -1,000,000.
                    lPosition = Convert.ToInt64(lPositionTmp * DblPulseEquivalent[sAxis]);
                    #region 更新电移台运行状态
                    // Status byte 8: bit 6 is the error flag, bit 3 the motion flag, bit 1 the
                    // motor connection flag and bit 0 the drive enable flag, all read through
                    // GetBitValue.
                    BlnAxisError[sAxis] = GetBitValue(BytReceiver[sAxis][8], 6);
                    BlnAxisMoveStatus[sAxis] = GetBitValue(BytReceiver[sAxis][8], 3);
                    BlnMotorConnect[sAxis] = GetBitValue(BytReceiver[sAxis][8], 1);
                    BlnDriveEnable[sAxis] = GetBitValue(BytReceiver[sAxis][8], 0);
                    #endregion
                    return 1;
                }
                return -1;
            }
            catch (Exception ex)
            {
                if (ShrLanguage == 0) MessageBox.Show("函数GetRealTimePosition出现错误！", "提示", MessageBoxButtons.OK);
                else MessageBox.Show("The GetRealTimePosition function has an error!", "Prompt", MessageBoxButtons.OK);
                return -1;
            }
        }
        public short SetRunSpeed(short sAxis, float fSpeed)
        {
            byte bySpeed=0;
            try
            {
                if (!BlnAxisConnect[sAxis])
                {
                    if (ShrLanguage == 0) MessageBox.Show("运动控制器" + StrAxisNameCh[sAxis] + "未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    else MessageBox.Show("Motion controller " + StrAxisNameEn[sAxis] + " not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                    return -1;
                }
                if ((sAxis < 0) || (sAxis > 5))
                {
                    if (ShrLanguage == 0) MessageBox.Show("轴索引只能是0到5之间的整数！", "提示", MessageBoxButtons.OK);
                    else MessageBox.Show("Axis indexes can only be integers between 0 and 5!", "Prompt", MessageBoxButtons.OK);
                    return -1;
                }

                IntReceiverLength[sAxis] = 10;
                // Pulse equivalent 50 halves the speed before scaling; 100 and every other value
                // use fSpeed × 1,000,000 directly. For example, fSpeed 0.0001 gives 100 at 100 and
                // 50 at 50.
                if (DblPulseEquivalent[sAxis] == 100)
                {
                    // The speed travels in the single lowest data byte, so only rounded results
                    // from 0 to 255 are represented there.
                    bySpeed = (byte)Math.Round(fSpeed * 1000000);
                }
                else if (DblPulseEquivalent[sAxis] == 50)
                {
                    bySpeed = (byte)Math.Round((fSpeed / 2) * 1000000);
                }
                else
                {
                    bySpeed = (byte)Math.Round(fSpeed * 1000000);
                }

                // Code 0x85. Unlike the move commands, polling is not paused around this write.
                WriteData(sAxis, 0x85, 0x00, 0x00, 0x00, bySpeed, 0x03); 
                return 1;
            }
            catch (Exception ex)
            {
                if (ShrLanguage == 0) MessageBox.Show("函数SetRunSpeed出现错误！", "提示", MessageBoxButtons.OK);
                else MessageBox.Show("The SetRunSpeed function has an error!", "Prompt", MessageBoxButtons.OK);
                return -1;
            }
        }
        public short GetType(short sIndex)
        {
            try
            {
                if ((sIndex < 0) || (sIndex > 5))
                {
                    if (ShrLanguage == 0) MessageBox.Show("sIndex只能是0到5之间的整数！", "提示", MessageBoxButtons.OK);
                    else MessageBox.Show("sIndex must be an integer from 0 to 5!", "Prompt", MessageBoxButtons.OK);
                    return -1;
                }
                // Returns 0 to 3 as stored by LoadParam, ConnectPort or BtnOk_Click, or -1 for an
                // index outside 0 to 5.
                return ShrAxisType[sIndex];
            }
            catch (Exception ex)
            {
                if (ShrLanguage == 0) MessageBox.Show("函数GetType出现错误！", "提示", MessageBoxButtons.OK);
                else MessageBox.Show("The GetType function has an error!", "Prompt", MessageBoxButtons.OK);
                return -1;
            }
        }
        public long GetTotalTravel(short sIndex)
        {
            try
            {
                if ((sIndex < 0) || (sIndex > 5))
                {
                    if (ShrLanguage == 0) MessageBox.Show("sIndex只能是0到5之间的整数！", "提示", MessageBoxButtons.OK);
                    else MessageBox.Show("sIndex must be an integer from 0 to 5!", "Prompt", MessageBoxButtons.OK);
                    return -1;
                }
                // Returns the stored travel in user units, not a value read from the device.
                return LngTotalTravel[sIndex];
            }
            catch (Exception ex)
            {
                if (ShrLanguage == 0) MessageBox.Show("函数GetTotalTravel出现错误！", "提示", MessageBoxButtons.OK);
                else MessageBox.Show("The GetTotalTravel function has an error!", "Prompt", MessageBoxButtons.OK);
                return -1;
            }
        }
        public float GetRunSpeed(short sIndex)
        {
            try
            {
                if ((sIndex < 0) || (sIndex > 5))
                {
                    if (ShrLanguage == 0) MessageBox.Show("sIndex只能是0到5之间的整数！", "提示", MessageBoxButtons.OK);
                    else MessageBox.Show("sIndex must be an integer from 0 to 5!", "Prompt", MessageBoxButtons.OK);
                    return -1;
                }
                return FlaRunSpeed[sIndex];
            }
            catch (Exception ex)
            {
                if (ShrLanguage == 0) MessageBox.Show("函数GetRunSpeed出现错误！", "提示", MessageBoxButtons.OK);
                else MessageBox.Show("The GetRunSpeed function has an error!", "Prompt", MessageBoxButtons.OK);
                return -1;
            }
        }
        public bool GetMoveStatus(short sAxis)
        {
            try
            {
                if (!BlnAxisConnect[sAxis])
                {
                    if (ShrLanguage == 0) MessageBox.Show("运动控制器" + StrAxisNameCh[sAxis] + "未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    else MessageBox.Show("Motion controller " + StrAxisNameEn[sAxis] + " not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                    return false;
                }
                // Returns the motion bit from the last successful GetPosition, not a fresh read;
                // polling keeps it current only for the checked axis.
                return BlnAxisMoveStatus[sAxis];
            }
            catch (Exception ex)
            {
                if (ShrLanguage == 0) MessageBox.Show("函数GetMoveStatus出现错误！", "提示", MessageBoxButtons.OK);
                else MessageBox.Show("The GetMoveStatus function has an error!", "Prompt", MessageBoxButtons.OK);
                return false;
            }
        }
        public void RefreshShow(short sAxis)
        {
            long lngPositionTmp = 0;
            try
            {
                // A failed read leaves the label and the button states unchanged.
                if (GetPosition(sAxis, ref lngPositionTmp) == -1)
                {
                    return;
                }
                lngFeedPos[sAxis] = lngPositionTmp;
                LblFeedPosiManu[sAxis].Text = lngFeedPos[sAxis].ToString();
                LblFeedPosiManu[sAxis].Refresh();
                // A disabled BtnFixIncrease marks a move started from this control. Once the
                // device reports the axis is not moving, the buttons come back on.
                if (!BlnAxisMoveStatus[sAxis] && !BtnFixIncrease.Enabled)
                {
                    SetEnable(true);
                }
                // Pumps pending window messages between blocking serial reads so clicks such as
                // Stop are handled.
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                if (ShrLanguage == 0) MessageBox.Show("函数RefreshShow出现错误！", "提示", MessageBoxButtons.OK);
                else MessageBox.Show("The RefreshShow function has an error!", "Prompt", MessageBoxButtons.OK);
            }
        }
        public bool GetAxisConnectStatus(short sAxis)
        {
            try
            {
                if ((sAxis < 0) || (sAxis > 5))
                {
                    if (ShrLanguage == 0) MessageBox.Show("轴索引只能是0到5之间的整数！", "提示", MessageBoxButtons.OK);
                    else MessageBox.Show("Axis indexes can only be integers between 0 and 5!", "Prompt", MessageBoxButtons.OK);
                    return false;
                }
                return BlnAxisConnect[sAxis];
            }
            catch (Exception ex)
            {
                if (ShrLanguage == 0) MessageBox.Show("函数GetAxisConnectStatus出现错误！", "提示", MessageBoxButtons.OK);
                else MessageBox.Show("The GetAxisConnectStatus function has an error!", "Prompt", MessageBoxButtons.OK);
                return false;
            }
        }
        public short FreeUp()
        {
            try
            {
                SetEnable(false);
                // Runs to the positive end of the allowed range. For example, travel 50,000,000
                // gives a target of 25,000,000.
                return RunToPosition(ShrCurrUseAxis, LngTotalTravel[ShrCurrUseAxis] / 2);
            }
            catch (Exception ex)
            {
                // Only an exception re-enables the buttons here; after a normal call they come
                // back when RefreshShow sees the axis stop.
                SetEnable(true);
                return -1;
            }
        }
        public short FreeDown()
        {
            try
            {
                SetEnable(false);
                // The mirror of FreeUp. Integer division truncates toward zero, so travel
                // 50,000,001 still gives -25,000,000.
                return RunToPosition(ShrCurrUseAxis, -LngTotalTravel[ShrCurrUseAxis] / 2);
            }
            catch (Exception ex)
            {
                SetEnable(true);
                return -1;
            }
        }
        /// <summary>
        /// Moves the current axis by sFixValue from its read-back position. Returns -1 with the
        /// reason in sInfo when the target would leave ±TotalTravel/2.
        /// </summary>
        public short FixIncrease(string sFixValue, ref string sInfo)
        {
            long lngFixValue = 0;
            long lngFeedPosition = 0;
            try
            {
                // For an axis with type 0 this check is skipped and the step stays 0, so the range
                // checks below run on the current position alone.
                if ((ShrAxisType[ShrCurrUseAxis] != 0) && (!BlnAxisConnect[ShrCurrUseAxis]))
                {
                    if (ShrLanguage == 0) sInfo = "地址是" + ShrCurrUseAxis.ToString() + "的设备未连接，请连接后再重试！";
                    else sInfo = "The device whose address is " + ShrCurrUseAxis.ToString() + " is disconnected. Please connect the device and try again!";
                    return -1;
                }
                if (ShrAxisType[ShrCurrUseAxis] != 0)
                {
                    // Text that is not a whole number, such as "1.5", throws here and ends in the
                    // catch, which returns -1 and leaves sInfo as the caller passed it.
                    lngFixValue = Convert.ToInt64(sFixValue);
                }
                // A fresh read is used instead of the last displayed value, so the step is applied
                // from where the axis actually is.
                if (GetPosition(ShrCurrUseAxis, ref lngFeedPosition) == -1)
                {
                    if (ShrLanguage == 0) sInfo = "地址是" + ShrCurrUseAxis.ToString() + "的设备未连接，请连接后再重试！";
                    else sInfo = "The device whose address is " + ShrCurrUseAxis.ToString() + " is disconnected. Please connect the device and try again!";
                    return -1;
                }
                // Example: travel 50,000,000, position 24,000,000 and step 2,000,000 give
                // 26,000,000, which exceeds 25,000,000 and is rejected. A negative step is caught
                // by the lower check.
                if (lngFeedPosition + lngFixValue > LngTotalTravel[ShrCurrUseAxis] / 2)
                {
                    if (ShrLanguage == 0) sInfo = "目标位置将大于" + (LngTotalTravel[ShrCurrUseAxis] / 2).ToString() + "，请修改！";
                    else sInfo = "The target location will be greater than " + (LngTotalTravel[ShrCurrUseAxis] / 2).ToString() + ", please modify!";
                    return -1;
                }
                if (lngFeedPosition + lngFixValue < -LngTotalTravel[ShrCurrUseAxis] / 2)
                {
                    if (ShrLanguage == 0) sInfo = "目标位置将小于" + (-LngTotalTravel[ShrCurrUseAxis] / 2).ToString() + "，请修改！";
                    else sInfo = "The target position will be less than " + (-LngTotalTravel[ShrCurrUseAxis] / 2).ToString() + ", please modify!";
                    return -1;
                }

                // The buttons stay disabled until RefreshShow sees the motion bit clear.
                SetEnable(false);
                // The result of RunToPosition is not checked; 1 is returned once the command has
                // been issued.
                RunToPosition(ShrCurrUseAxis, lngFeedPosition + lngFixValue);
                return 1;
            }
            catch (Exception ex)
            {
                SetEnable(true);
                return -1;
            }
        }
        public short FixDecrease(string sFixValue, ref string sInfo)
        {
            long lngFixValue = 0;
            long lngFeedPosition = 0;
            try
            {
                // Same order of checks as FixIncrease, but the step is subtracted from the fresh
                // position.
                if ((ShrAxisType[ShrCurrUseAxis] != 0) && (!BlnAxisConnect[ShrCurrUseAxis]))
                {
                    if (ShrLanguage == 0) sInfo = "地址是" + ShrCurrUseAxis.ToString() + "的设备未连接，请连接后再重试！";
                    else sInfo = "The device whose address is " + ShrCurrUseAxis.ToString() + " is disconnected. Please connect the device and try again!";
                    return -1;
                }
                if (ShrAxisType[ShrCurrUseAxis] != 0)
                {
                    lngFixValue = Convert.ToInt64(sFixValue);
                }
                if (GetPosition(ShrCurrUseAxis, ref lngFeedPosition) == -1)
                {
                    if (ShrLanguage == 0) sInfo = "地址是" + ShrCurrUseAxis.ToString() + "的设备未连接，请连接后再重试！";
                    else sInfo = "The device whose address is " + ShrCurrUseAxis.ToString() + " is disconnected. Please connect the device and try again!";
                    return -1;
                }
                // Example: travel 50,000,000, position -24,000,000 and step 2,000,000 give
                // -26,000,000, below -25,000,000, so the call is rejected. A negative step moves
                // upward and is caught by the next check.
                if (lngFeedPosition - lngFixValue < -LngTotalTravel[ShrCurrUseAxis] / 2)
                {
                    if (ShrLanguage == 0) sInfo = "目标位置将小于" + (-LngTotalTravel[ShrCurrUseAxis] / 2).ToString() + "，请修改！";
                    else sInfo = "The target position will be less than " + (-LngTotalTravel[ShrCurrUseAxis] / 2).ToString() + ", please modify!";
                    return -1;
                }
                if (lngFeedPosition - lngFixValue > LngTotalTravel[ShrCurrUseAxis] / 2)
                {
                    if (ShrLanguage == 0) sInfo = "目标位置将大于" + (LngTotalTravel[ShrCurrUseAxis] / 2).ToString() + "，请修改！";
                    else sInfo = "The target location will be greater than " + (LngTotalTravel[ShrCurrUseAxis] / 2).ToString() + ", please modify!";
                    return -1;
                }

                SetEnable(false);
                RunToPosition(ShrCurrUseAxis, lngFeedPosition - lngFixValue);
                return 1;
            }
            catch (Exception ex)
            {
                SetEnable(true);
                return -1;
            }
        }
        /// <summary>
        /// The port number stored when an axis last answered in ConnectPort; 0 until then.
        /// </summary>
        public short Port//----属性：连接端口号---------
        {
            [Browsable(true)]
            get { return ShrPort; }
        }
        public bool ConnectStatus//----属性：连接装置状态---------
        {
            [Browsable(true)]
            get { return BlnConnectStatus; }
        }
        /// <summary>
        /// Reads and sets the polling timer directly; the move methods also stop and restart it
        /// around each command.
        /// </summary>
        public bool RealTimeRefresh//----属性：实时刷新---------
        {
            get
            {
                return Timer10.Enabled;
            }
            [Browsable(true)]
            set
            {
                Timer10.Enabled = value;
            }
        }
        public short Language//----属性：语言-----------------
        {
            [Browsable(true)]
            get
            {
                return ShrLanguage;
            }
            // Setting the language rebuilds every caption and the type combo items at once through
            // ChangeLanguage.
            set
            {
                ShrLanguage = value;
                ChangeLanguage();
            }
        }
        public short CurrentAxis//----属性：当前轴---------
        {
            [Browsable(true)]
            get
            {
                return ShrCurrUseAxis;
            }

            set 
            {                           
                // A value is accepted only for a typed, connected axis; any other value is ignored
                // and the current axis stays as it was.
                if ((ShrAxisType[value] != 0) && (BlnAxisConnect[value]))
                {
                    ShrCurrUseAxis = value;

                    // Checking the box runs ChkAxis_CheckedChanged, which unchecks the other five
                    // boxes.
                    ChkAxis[ShrCurrUseAxis].Checked = true;
                }
            }
        }

        //-------------------------------------------------------------------------------------------------------------------------------------------
        // 处理串口通信协议，接收到的数据处理函数
        void SPPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // This handler runs on the serial port's event thread; it only fills arrays and flags
            // and touches no controls.
            byte[] bytReceiver;
            int intReceiverIndex = 0;

            try
            {
                // A frame is read only once all 10 bytes are waiting; a later event picks up the rest.
                if (SPPort.BytesToRead < 10) return;
                // Sized to the bytes waiting now, which can exceed 10 when more than one frame has
                // arrived; GetPosition then rejects the reply by its length.
                bytReceiver = new byte[SPPort.BytesToRead];

                while (SPPort.BytesToRead > 0)//如果串口缓冲区里的字节数not null
                {
                    bytReceiver[intReceiverIndex++] = (byte)SPPort.ReadByte();               //将字节从缓冲区数组中读出，赋给记录输入数据的数组
                }
                if (bytReceiver.Length != 0)//读到数据
                {
                    // Byte 2 carries the axis number plus one, as sent by ReadData and WriteData.
                    // For example, byte 2 = 3 stores the reply for index 2, the Z axis.
                    intReceiverIndex = bytReceiver[2] - 0x01;
                    if (bytReceiver.All(element => element == 0))
                    {
                        BlnReadCom[intReceiverIndex] = true;                                 //接受行完成标志
                        return;
                    }

                    // Recomputes the checksum over bytes 2 to 8 and compares it with byte 9. A
                    // mismatch wakes Delay but leaves BlnReadError true, so GetPosition sends
                    // again.
                    if (JudgmentCheckSum(bytReceiver[2], bytReceiver[3], bytReceiver[4], bytReceiver[5], bytReceiver[6], bytReceiver[7], bytReceiver[8]) != bytReceiver[9])
                    {
                        BlnReadCom[intReceiverIndex] = true;                                 //校验错误
                        return;
                    }

                    // The frame is copied into BytReceiver before BlnReadCom is raised, so when
                    // Delay wakes the caller already has the complete reply.
                    BlnReadError[intReceiverIndex] = false;
                    BytReceiver[intReceiverIndex] = new byte[bytReceiver.Length];
                    Array.Copy(bytReceiver, BytReceiver[intReceiverIndex], bytReceiver.Length);
                    BlnReadCom[intReceiverIndex] = true;                               //接受行完成标志
                }
            }
            catch (Exception ex)
            {
            }
        }

        // 通过串口发送指令
        void SendCommand(byte[] Commandbyte)
        {
            // When the port is closed the frame is dropped without an error, and Delay then waits
            // out its full timeout.
            if (SPPort.IsOpen)
            {
                SPPort.Write(Commandbyte, 0, Commandbyte.Length);                            // 发送串口指令
                SPPort.DiscardOutBuffer();
            }
        }
        // 延迟一段时间
        private void Delay(short sAxis, long milliSecond = 500)                                 // 设置默认值
        {
            // Busy-waits on the calling thread without pumping messages, so the UI freezes for up
            // to milliSecond. The wait ends early when the serial handler raises BlnReadCom or the
            // stop flag is raised.
            int start = Environment.TickCount;                                                  // 系统经过的毫秒，作为时间参考
            try
            {
                BlnReadCom[sAxis] = false;                                                      // 接受返回指令状态
                BlnReadError[sAxis] = true;                                                     // 读通信错误
                BlnStopCommand[sAxis] = false;                                                  // 不停止发送串口指令
                // Environment.TickCount counts milliseconds; with 1000 the loop spins for at most
                // about one second.
                while (Math.Abs(Environment.TickCount - start) < milliSecond)                    // 比较当前的经过时间
                {
                    // The flag is consumed here so the next request starts from false.
                    if (BlnReadCom[sAxis])                                                      // 如果得到反馈指令
                    {
                        BlnReadCom[sAxis] = false;
                        return;
                    }
                    // StopRun and the finalizer raise this flag to end the wait without a reply.
                    if (BlnStopCommand[sAxis])                                                  // 停止发送串口指令有效
                    {
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }


        /// <param name="sAxis">当前使用轴号</param>
        /// <param name="bDataType">数值类型</param>
        /// <param name="bDataHigh2">高值2</param>
        /// <param name="bDataHigh1">高值1</param>
        /// <param name="bDataLow2">低值2</param>
        /// <param name="bDataLow1">低值1</param>
        /// <param name="bStatus">该数值操作对应状态</param>
        /// <returns>-1:不成功;1成功</returns>
        private short ReadData(short sAxis, byte bDataType, byte bDataHigh2, byte bDataHigh1, byte bDataLow2, byte bDataLow1, byte bStatus)
        {
            // Frame layout: A5 53, axis number plus one, command code, four data bytes high to
            // low, status byte, then the checksum.
            long lngCheckSum = 0;
            try
            {
                if (BytReceiver[sAxis] != null)                                                 // 清除原先存储的数据
                {
                    Array.Clear(BytReceiver[sAxis], 0, BytReceiver[sAxis].Length);
                }
                BlnBusy[sAxis] = true;                                                          // 设备为忙状态

                // Example for an X-axis position read: 1 + 0x81 + 0 + 0 + 0x54 + 0x50 + 0x03 = 297
                // = 0x129.
                lngCheckSum = sAxis + 1 + bDataType + bDataHigh2 + bDataHigh1 + bDataLow2 + bDataLow1 + bStatus;
                // Keeping the last two hex digits of the sum equals the sum modulo 256, so 0x129
                // gives a checksum of 0x29.
                string hexString = lngCheckSum.ToString("X6");
                byte bySum = Convert.ToByte(Convert.ToInt16(hexString.Substring(hexString.Length - 2), 16));//获取校验和

                BytSend[sAxis] = new byte[] { 0xA5, 0x53, Convert.ToByte(sAxis + 1), bDataType, bDataHigh2, bDataHigh1, bDataLow2, bDataLow1, bStatus, bySum };

                BlnReadCom[sAxis] = false;                                                      // 接受返回指令状态
                BlnReadError[sAxis] = true;                                                     // 读通信错误
                SendCommand(BytSend[sAxis]);
                // Waits up to 1000 ms for the reply; Delay resets the reply flags again before
                // waiting.
                Delay(sAxis, 1000);                                                             // 延迟为了用户体验操作验证
                BlnBusy[sAxis] = false;                                                         // 设备为发闲状态

                // Returns 1 whether or not a reply came; GetPosition decides by checking
                // BlnReadError afterwards.
                return 1;
            }
            catch (Exception ex)
            {
                if (ShrLanguage == 0) MessageBox.Show("函数ReadData出现错误！", "提示", MessageBoxButtons.OK);
                else MessageBox.Show("The ReadData function has an error!", "Prompt", MessageBoxButtons.OK);
                return -1;
            }
        }

        /// <summary>
        /// Builds the same frame and checksum as ReadData. Callers do not read BlnReadError
        /// afterwards, so a write succeeds as soon as the frame is sent.
        /// </summary>
        private short WriteData(short sAxis, byte bDataType, byte bDataHigh2, byte bDataHigh1, byte bDataLow2, byte bDataLow1, byte bStatus)
        {
            long lngCheckSum = 0;
            try
            {
                if (BytReceiver[sAxis] != null)                                                 // 清除原先存储的数据
                {
                    Array.Clear(BytReceiver[sAxis], 0, BytReceiver[sAxis].Length);
                }
                BlnBusy[sAxis] = true;                                                          // 设备为忙状态

                lngCheckSum = sAxis + 1 + bDataType + bDataHigh2 + bDataHigh1 + bDataLow2 + bDataLow1 + bStatus;
                string hexString = lngCheckSum.ToString("X6");
                byte bySum = Convert.ToByte(Convert.ToInt16(hexString.Substring(hexString.Length - 2), 16));//获取校验和

                BytSend[sAxis] = new byte[] { 0xA5, 0x53, Convert.ToByte(sAxis + 1), bDataType, bDataHigh2, bDataHigh1, bDataLow2, bDataLow1, bStatus, bySum };
                SendCommand(BytSend[sAxis]);
                Delay(sAxis, 1000);                                                             // 延迟为了用户体验操作验证
                BlnBusy[sAxis] = false;                                                         // 设备为发闲状态

                return 1;
            }
            catch (Exception ex)
            {
                if (ShrLanguage == 0) MessageBox.Show("函数WriteData出现错误！", "提示", MessageBoxButtons.OK);
                else MessageBox.Show("The WriteData function has an error!", "Prompt", MessageBoxButtons.OK);
                return -1;
            }
        }


        /// <summary>
        /// Covers only the axis's move-panel controls; the parameter panel's enables are set by
        /// LoadParam and CboType_SelectedIndexChanged.
        /// </summary>
        private void AxisEnabled(short sAxis, bool bEnabled)
        {
            ChkAxis[sAxis].Enabled = bEnabled;
            TxtAddOrSubValue[sAxis].Enabled = bEnabled;
            TxtRunToValue[sAxis].Enabled = bEnabled;
        }
        private bool GetBitValue(byte bValue, byte bBit)
        {
            // The mask is 2 to the power bBit. For example, bit 3 gives 8, so a status byte of
            // 0x09 reports bits 0 and 3 set.
            if ((bValue & ((byte)Math.Pow(2, bBit))) > 0)
            {
                return true;
            }
            return false;
        }
        private void Timer10_Tick(object sender, EventArgs e)
        {
            if (this == null)
            {
                Timer10.Stop();
            }
            try
            {
                // Only a typed, connected and checked axis is read. Checking one box unchecks the
                // others, so normally only the current axis is polled on each 200 ms tick.
                for (byte i = 0; i < 6; i++)
                {
                    if ((ShrAxisType[i] != 0) && (BlnAxisConnect[i]) && (ChkAxis[i].Checked))
                    {
                        // Each read blocks for the reply, up to about 5 s when the axis stays
                        // silent, so a tick can outlast the timer interval.
                        RefreshShow(i);
                        Application.DoEvents(); 
                    }
                }
            }
            catch (Exception ex)
            {
                if (ShrLanguage == 0) MessageBox.Show("函数Timer10_Tick出现错误！", "提示", MessageBoxButtons.OK);
                else MessageBox.Show("The Timer10_Tick function has an error!", "Prompt", MessageBoxButtons.OK);
            }
        }
        private short LoadParam(short sAxis)
        {
            string strAxis = "";
            short shrReturn;
            try
            {
                // Maps the index to the same section names that ConnectPort and BtnOk_Click use.
                switch (sAxis)
                {
                    case 0:
                        strAxis = "XAxis";
                        break;
                    case 1:
                        strAxis = "YAxis";
                        break;
                    case 2:
                        strAxis = "ZAxis";
                        break;
                    case 3:
                        strAxis = "RAxis";
                        break;
                    case 4:
                        strAxis = "T1Axis";
                        break;
                    case 5:
                        strAxis = "T2Axis";
                        break;
                }
                // All five values come from strFilePath; text that Convert cannot parse throws,
                // and the catch shows a message and returns -1.
                ShrAxisType[sAxis] = Convert.ToInt16(mMainClass.GetFromIni(strAxis, "Type", strFilePath));
                ShrAddress[sAxis] = Convert.ToInt16(mMainClass.GetFromIni(strAxis, "Address", strFilePath));
                DblPulseEquivalent[sAxis] = Convert.ToDouble(mMainClass.GetFromIni(strAxis, "PulseEquivalent", strFilePath));
                LngTotalTravel[sAxis] = Convert.ToInt64(mMainClass.GetFromIni(strAxis, "TotalTravel", strFilePath));
                FlaRunSpeed[sAxis] = Convert.ToSingle(mMainClass.GetFromIni(strAxis, "RunSpeed", strFilePath));

                // Type 0 disables every parameter input of the axis, including its type box; other
                // types enable them.
                if (ShrAxisType[sAxis] == 0)
                {
                    CboType[sAxis].Enabled = false;
                    CboAddress[sAxis].Enabled = false;
                    TxtPulseEquivalent[sAxis].Enabled = false; 
                    TxtRunSpeed[sAxis].Enabled = false;   
                    TxtTotalTravel[sAxis].Enabled = false;
                }
                else
                {
                    CboType[sAxis].Enabled = true;
                    CboAddress[sAxis].Enabled = true;
                    TxtPulseEquivalent[sAxis].Enabled = true;
                    TxtRunSpeed[sAxis].Enabled = true;
                    TxtTotalTravel[sAxis].Enabled = true;
                }

                // Changing the index fires CboType_SelectedIndexChanged, which re-applies the
                // address and parameter enables and the speed and travel unit labels. For type 2
                // it disables the travel box that was enabled above.
                CboType[sAxis].SelectedIndex = ShrAxisType[sAxis];
                CboAddress[sAxis].Text = ShrAddress[sAxis].ToString();
                TxtPulseEquivalent[sAxis].Text = DblPulseEquivalent[sAxis].ToString();
                TxtRunSpeed[sAxis].Text = FlaRunSpeed[sAxis].ToString();
                TxtTotalTravel[sAxis].Text = LngTotalTravel[sAxis].ToString();

                // Types 0 and 1 show nm, types 2 and 3 show s for the position, step and target
                // labels.
                switch (ShrAxisType[sAxis])
                {
                    case 0:
                    case 1:
                        LblFeedPosiUnitManu[sAxis].Text = "nm";
                        LblFixValueUnit[sAxis].Text = "nm";
                        LblRunToValueUnit[sAxis].Text = "nm";
                        break;
                    case 2:
                        LblFeedPosiUnitManu[sAxis].Text = "s";
                        LblFixValueUnit[sAxis].Text = "s";
                        LblRunToValueUnit[sAxis].Text = "s";
                        break;
                    case 3:
                        LblFeedPosiUnitManu[sAxis].Text = "s";
                        LblFixValueUnit[sAxis].Text = "s";
                        LblRunToValueUnit[sAxis].Text = "s";
                        break;
                }
                shrReturn = 1;
            }
            catch (Exception ex)
            {
                if (ShrLanguage == 0) MessageBox.Show("函数LoadParam出现错误！", "提示", MessageBoxButtons.OK);
                else MessageBox.Show("The LoadParam function has an error!", "Prompt", MessageBoxButtons.OK);
                shrReturn = -1;
            }
            return shrReturn;
        }

        private void CboType_SelectedIndexChanged(short sAxis)
        {
            try
            {
                // Index 0 disables the address and parameter boxes; the type box itself stays
                // enabled, so a type can be chosen again.
                if (CboType[sAxis].SelectedIndex == 0)
                {
                    CboAddress[sAxis].Enabled = false;
                    TxtPulseEquivalent[sAxis].Enabled = false;
                    TxtRunSpeed[sAxis].Enabled = false;
                    TxtTotalTravel[sAxis].Enabled = false;
                }
                else
                {                                   
                    CboAddress[sAxis].Enabled = true;
                    TxtPulseEquivalent[sAxis].Enabled = true;
                    TxtRunSpeed[sAxis].Enabled = true;
                    // Index 2 disables the travel box, and BtnOk_Click skips its travel-above-zero
                    // check for the same index.
                    if (CboType[sAxis].SelectedIndex == 2)
                    {
                        TxtTotalTravel[sAxis].Enabled = false;// 旋转台
                    }
                    else
                    {
                        TxtTotalTravel[sAxis].Enabled = true;
                    }
                }

                // Speed and travel units follow the type: nm/s and nm for 0 and 1, s/s and s for 2
                // and 3.
                switch (CboType[sAxis].SelectedIndex)
                {
                   case 0:
                    case 1:
                        LblMaxSpeedUnit[sAxis].Text = "nm/s";
                        LblTotalTravelUnit[sAxis].Text = "nm";
                        break;
                    case 2:
                        LblMaxSpeedUnit[sAxis].Text = "s/s";
                        LblTotalTravelUnit[sAxis].Text = "s";
                        break;
                    case 3:
                        LblMaxSpeedUnit[sAxis].Text = "s/s";
                        LblTotalTravelUnit[sAxis].Text = "s";
                        break;
                }
            }
            catch (Exception ex)
            {
                if (ShrLanguage == 0) MessageBox.Show("函数CboType_SelectedIndexChanged出现错误！", "提示", MessageBoxButtons.OK);
                else MessageBox.Show("The CboType_SelectedIndexChanged function has an error!", "Prompt", MessageBoxButtons.OK);
            }
        }

        private void ChangeLanguage()
        {
            int i;
            int[] shrCboAxisType = new int[6];

            // Clearing the items resets SelectedIndex to -1, so each axis's index is saved first
            // and restored after the items are re-added.
            for (i = 0; i < 6; i++)
            {
                shrCboAxisType[i] = CboType[i].SelectedIndex;
                CboType[i].Items.Clear();
            }

            if (ShrLanguage == 0)
            {
                groupBox2.Text = "移动轴";

                LblXAxis.Text = "X  轴";
                LblYAxis.Text = "Y  轴";
                LblZAxis.Text = "Z  轴";
                LblRAxis.Text = "R  轴";
                LblT1Axis.Text = "T1 轴";
                LblT2Axis.Text = "T2 轴";
                label53.Text = "实   时   位   置";

                groupBox2.Text = "移动轴";

                ChkXAxis.Text = "X  轴";
                ChkYAxis.Text = "Y  轴";
                ChkZAxis.Text = "Z  轴";
                ChkRAxis.Text = "R  轴";
                ChkT1Axis.Text = "T1 轴";
                ChkT2Axis.Text = "T2 轴";
                BtnFixDecrease.Text = "定值减少";
                BtnFixIncrease.Text = "定值增加";
                label7.Text = "目 标 位 置";
                BtnRun.Text = "运  行";
                BtnFreeUp.Text = "自 由 增 加";
                BtnFreeDown.Text = "自 由 减 少";
                BtnLimitReturnZero.Text = "归         零";
                BtnParamSet.Text = "参数设置";
                BtnStop.Text = "停   止";

                groupBox1.Text = "参数设置";

                label18.Text = "X轴";
                label9.Text = "Y轴";
                label10.Text = "Z轴";
                label11.Text = "R轴";
                label12.Text = "T1轴";
                label13.Text = "T2轴";
                label17.Text = "电    移    台    类    型";
                label4.Text = "读      写      地      址";
                label14.Text = "脉      冲      当      量";
                label1.Text = "运      行      速      度";
                label6.Text = "实    际    总    行    程";
                BtnOk.Text = "确   定";
                BtnCancel.Text = "取   消";

                // The four items keep the order 0 to 3 that ShrAxisType and the unit switches
                // depend on.
                for (i = 0; i < 6; i++)
                {
                    CboType[i].Items.Add("无");
                    CboType[i].Items.Add("平移台");
                    CboType[i].Items.Add("旋转台");
                    CboType[i].Items.Add("角位移台");
                }
            }
            else
            {
                groupBox2.Text = "Axis of motion";

                LblXAxis.Text = "X-Axis";
                LblYAxis.Text = "Y-Axis";
                LblZAxis.Text = "Z-Axis";
                LblRAxis.Text = "R-Axis";
                LblT1Axis.Text = "T1-Axis";
                LblT2Axis.Text = "T2-Axis";
                label53.Text = "Real-time position";

                groupBox2.Text = "Running Axis";

                ChkXAxis.Text = "X-Axis";
                ChkYAxis.Text = "Y-Axis";
                ChkZAxis.Text = "Z-Axis";
                ChkRAxis.Text = "R-Axis";
                ChkT1Axis.Text = "T1-Axis";
                ChkT2Axis.Text = "T2-Axis";
                BtnFixDecrease.Text = "Decrease";
                BtnFixIncrease.Text = "Increase";
                label7.Text = "Target Location";
                BtnRun.Text = "Run";
                BtnFreeUp.Text = "Forward";
                BtnFreeDown.Text = "Backward";
                BtnLimitReturnZero.Text = "Return to Zero";
                BtnParamSet.Text = "Set Parameters";
                BtnStop.Text = "Stop";

                groupBox1.Text = "Set Parameters";

                label18.Text = "X-Axis";
                label9.Text = "Y-Axis";
                label10.Text = "Z-Axis";
                label11.Text = "R-Axis";
                label12.Text = "T1-Axis";
                label13.Text = "T2-Axis";
                label17.Text = "Stage Type";
                label4.Text = "Address";
                label14.Text = "Pulse Equivalent";
                label1.Text = "Max. Speed";
                label6.Text = "Travel Range";
                BtnOk.Text = "OK";
                BtnCancel.Text = "Cancel";

                for (i = 0; i < 6; i++)
                {
                    CboType[i].Items.Add("None");
                    CboType[i].Items.Add("Translation Stage");
                    CboType[i].Items.Add("Rotary Stage");
                    CboType[i].Items.Add("Goniometer Stage");
                }
            }

            for (i = 0; i < 6; i++)
            {
                // Restoring from -1 fires CboType_SelectedIndexChanged again, which re-applies the
                // enables and unit labels for the saved type.
                CboType[i].SelectedIndex = shrCboAxisType[i];
            }
        }


        private void BtnLimitReturnZero_Click(object sender, EventArgs e)
        {
            try
            {
                // Buttons stay disabled until RefreshShow sees the axis stop; the catch re-enables
                // them only on an exception.
                SetEnable(false);
                RunToZero(ShrCurrUseAxis);
            }
            catch
            {
                SetEnable(true);
            }
        }

        private void BtnFreeDown_Click(object sender, EventArgs e)
        {
            FreeDown();
        }

        private void BtnFreeUp_Click(object sender, EventArgs e)
        {
            FreeUp();
        }

        private void BtnFixIncrease_Click(object sender, EventArgs e)
        {
            string strLocationMsg = "";
            try
            {
                // Passes the current axis's step text; on -1 the message prepared in sInfo is
                // shown.
                if (FixIncrease(TxtAddOrSubValue[ShrCurrUseAxis].Text, ref strLocationMsg) == -1)
                {
                    if (ShrLanguage == 0) MessageBox.Show(strLocationMsg, "提示", MessageBoxButtons.OK);
                    else MessageBox.Show(strLocationMsg, "Prompt", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                if (ShrLanguage == 0) MessageBox.Show("函数BtnFixIncrease_Click出现错误！", "提示", MessageBoxButtons.OK);
                else MessageBox.Show("The BtnFixIncrease_Click function has an error!", "Prompt", MessageBoxButtons.OK);
            }
        }

        private void BtnFixDecrease_Click(object sender, EventArgs e)
        {
            string strLocationMsg = "";
            try
            {
                // Same flow as BtnFixIncrease_Click, using FixDecrease.
                if (FixDecrease(TxtAddOrSubValue[ShrCurrUseAxis].Text, ref strLocationMsg) == -1)
                {
                    if (ShrLanguage == 0) MessageBox.Show(strLocationMsg, "提示", MessageBoxButtons.OK);
                    else MessageBox.Show(strLocationMsg, "Prompt", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                if (ShrLanguage == 0) MessageBox.Show("函数BtnFixDecrease_Click出现错误！", "提示", MessageBoxButtons.OK);
                else MessageBox.Show("The BtnFixDecrease_Click function has an error!", "Prompt", MessageBoxButtons.OK);
            }
        }

        private void BtnRun_Click(object sender, EventArgs e)
        {
            long lngRunToPostion = 0;
            try
            {
                if ((ShrAxisType[ShrCurrUseAxis] != 0) && (!BlnAxisConnect[ShrCurrUseAxis]))
                {
                    if (ShrLanguage == 0) MessageBox.Show("地址是" + ShrCurrUseAxis.ToString() + "的设备未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    else MessageBox.Show("The device whose address is " + ShrCurrUseAxis.ToString() + " is disconnected. Please connect the device and try again!", "Prompt", MessageBoxButtons.OK);
                    return;
                }

                // The target is read only for a typed axis; otherwise it stays 0 for the
                // range check.
                if (ShrAxisType[ShrCurrUseAxis] != 0)
                {
                    lngRunToPostion = Convert.ToInt64(TxtRunToValue[ShrCurrUseAxis].Text);
                }
                // Example: travel 50,000,000 allows targets from -25,000,000 to 25,000,000, so
                // 30,000,000 is rejected with a message.
                if ((lngRunToPostion > LngTotalTravel[ShrCurrUseAxis] / 2) || (lngRunToPostion < -LngTotalTravel[ShrCurrUseAxis] / 2))
                {
                    if (ShrLanguage == 0) MessageBox.Show("目标位置将大于" + (LngTotalTravel[ShrCurrUseAxis] / 2).ToString() + "或小于" + (-LngTotalTravel[ShrCurrUseAxis] / 2).ToString() + "，请修改！", "提示", MessageBoxButtons.OK);
                    else MessageBox.Show("The target position will be greater than " + (LngTotalTravel[ShrCurrUseAxis] / 2).ToString() + " or less than " + (-LngTotalTravel[ShrCurrUseAxis] / 2).ToString() + ", please modify!", "Prompt", MessageBoxButtons.OK);
                    return;
                }

                SetEnable(false);
                // The target text is parsed again here, and RunToPosition divides it by the pulse
                // equivalent.
                RunToPosition(ShrCurrUseAxis, Convert.ToInt64(TxtRunToValue[ShrCurrUseAxis].Text));
            }
            catch (Exception ex)
            {
                SetEnable(true);
                if (ShrLanguage == 0) MessageBox.Show("函数BtnRun_Click出现错误！", "提示", MessageBoxButtons.OK);
                else MessageBox.Show("The BtnRun_Click function has an error!", "Prompt", MessageBoxButtons.OK);
            }
        }

        private void BtnStop_Click(object sender, EventArgs e)
        {
            // Buttons are re-enabled right after the stop command, without waiting for the device
            // to report the axis stopped.
            StopRun(ShrCurrUseAxis);
            SetEnable(true);
        }

        private void BtnParamSet_Click(object sender, EventArgs e)
        {
            DisplayParameterInterface();
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            byte i;
            string strAxis = "";
            long lngFeedPosiManu = 0;

            try
            {
                // First pass: connect any axis newly given a type, then validate the typed axes'
                // entries. Any failure returns before anything is stored.
                for (i = 0; i < 6; i++)
                {
                    // An axis given a type in the panel but not yet connected is probed here.
                    // BlnFirstConnect is raised so GetPosition skips its connected check.
                    if ((CboType[i].SelectedIndex != 0) && (!BlnAxisConnect[i]))
                    {
                        // Disabled while the probe blocks, which can take about 5 s for a silent
                        // axis.
                        BtnOk.Enabled = false;
                        BlnFirstConnect = true;                                                
                        if (GetPosition(i, ref lngFeedPosiManu) != -1)
                        {
                            BlnFirstConnect = false;
                            BtnOk.Enabled = true;
                            BlnAxisConnect[i] = true;                                            // 标识对应的电移台已经连接设备
                            BlnConnectStatus = true;                                             // 标识连接装置
                            AxisEnabled(i, true);                                                // 设置对应本轴单轴控制盒为可用状态
                        }
                        else
                        {
                            BlnFirstConnect = false;
                            BtnOk.Enabled = true;
                            if (ShrLanguage == 0) MessageBox.Show("地址是" + (i + 1).ToString() + "的设备未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                            else MessageBox.Show("The device whose address is " + (i + 1).ToString() + " is disconnected. Please connect the device and try again!", "Prompt", MessageBoxButtons.OK);
                            // Returns without saving; axes connected earlier in this loop stay
                            // marked connected.
                            return;
                        }
                    }
                    if (CboType[i].SelectedIndex != 0)
                    {
                        #region 检测脉冲当量合法
                        // IsNumber rejects empty text and forms like "1e5" or "1.", then the value
                        // must be above 0.
                        if (!IsNumber(TxtPulseEquivalent[i].Text))
                        {
                            if (ShrLanguage == 0) MessageBox.Show("脉冲当量必须为大于0的数字！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            else MessageBox.Show("Pulse Equivalent must be a number greater than 0!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            TxtPulseEquivalent[i].Focus();
                            return;
                        }
                        if (Convert.ToDouble(TxtPulseEquivalent[i].Text) <= 0)
                        {
                            if (ShrLanguage == 0) MessageBox.Show("脉冲当量必须为大于0的数字！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            else MessageBox.Show("Pulse Equivalent must be a number greater than 0!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            TxtPulseEquivalent[i].Focus();
                            return;
                        }
                        #endregion
                        #region 检测运动速度合法

                        if (!IsNumber(TxtRunSpeed[i].Text))
                        {
                            if (ShrLanguage == 0) MessageBox.Show("最大速度必须为大于0的数字！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            else MessageBox.Show("Max. speed must be greater than 0!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            TxtRunSpeed[i].Focus();
                            return;
                        }
                        if (Convert.ToDouble(TxtRunSpeed[i].Text) <= 0)
                        {
                            if (ShrLanguage == 0) MessageBox.Show("最大速度必须为大于0的数字！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            else MessageBox.Show("Max. speed must be greater than 0!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            TxtRunSpeed[i].Focus();
                            return;
                        }
                        #endregion
                        #region 检测总行程合法

                        if (!IsNumber(TxtTotalTravel[i].Text))
                        {
                            if (ShrLanguage == 0) MessageBox.Show("总行程必须为大于0的数字！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            else MessageBox.Show("Travel Range must be greater than 0!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            TxtTotalTravel[i].Focus();
                            return;
                        }
                        // Index 2 must still be numeric but may have a travel of 0 or less.
                        if (CboType[i].SelectedIndex != 2)// 不是旋转台
                        {
                            // A decimal such as "1.5" passes IsNumber but makes Convert.ToInt64
                            // throw, which ends in the catch below.
                            if (Convert.ToInt64(TxtTotalTravel[i].Text) <= 0)
                            {
                                if (ShrLanguage == 0) MessageBox.Show("总行程必须为大于0的数字！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else MessageBox.Show("Travel Range must be greater than 0!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                TxtTotalTravel[i].Focus();
                                return;
                            }
                        }
                        #endregion
                    }
                }

                // Second pass: store all six axes, untyped ones included, in memory and the ini
                // file.
                BtnOk.Enabled = false;
                for (i = 0; i < 6; i++)
                {
                    // Stores the combo box index directly as the type code 0 to 3.
                    ShrAxisType[i] = Convert.ToInt16(CboType[i].SelectedIndex.ToString());
                    ShrAddress[i] = Convert.ToInt16(CboAddress[i].Text);
                    DblPulseEquivalent[i] = Convert.ToDouble(TxtPulseEquivalent[i].Text);
                    FlaRunSpeed[i] = Convert.ToSingle(TxtRunSpeed[i].Text);
                    LngTotalTravel[i] = Convert.ToInt64(TxtTotalTravel[i].Text);
                    switch (i)
                    {
                        case 0:
                            strAxis = "XAxis";
                            break;
                        case 1:
                            strAxis = "YAxis";
                            break;
                        case 2:
                            strAxis = "ZAxis";
                            break;
                        case 3:
                            strAxis = "RAxis";
                            break;
                        case 4:
                            strAxis = "T1Axis";
                            break;
                        case 5:
                            strAxis = "T2Axis";
                            break;
                    }
                    // Type, address and pulse equivalent go to the ini file before the device is
                    // updated; speed and travel follow after.
                    mMainClass.WriteToIni(strAxis, "Type", ShrAxisType[i].ToString(), strFilePath);
                    mMainClass.WriteToIni(strAxis, "Address", ShrAddress[i].ToString(), strFilePath);
                    mMainClass.WriteToIni(strAxis, "PulseEquivalent", DblPulseEquivalent[i].ToString(), strFilePath);

                    // Only connected axes receive the new speed and the save command; the ini file
                    // is updated for all six.
                    if (BlnAxisConnect[i])                                                       // 本轴一已经连接上设备
                    {
                        SetRunSpeed(i, FlaRunSpeed[i]);
                        SaveParameter(i);                                                        // 写入参数到内存
                    }
                    mMainClass.WriteToIni(strAxis, "RunSpeed", FlaRunSpeed[i].ToString(), strFilePath);
                    mMainClass.WriteToIni(strAxis, "TotalTravel", LngTotalTravel[i].ToString(), strFilePath);
                    // Units follow the stored type: nm for 0 and 1, s for 2 and 3.
                    switch (ShrAxisType[i])
                    {
                        case 0:
                        case 1:
                            LblFeedPosiUnitManu[i].Text = "nm";
                            LblFixValueUnit[i].Text = "nm";
                            LblRunToValueUnit[i].Text = "nm";
                            break;
                        case 2:
                            LblFeedPosiUnitManu[i].Text = "s";
                            LblFixValueUnit[i].Text = "s";
                            LblRunToValueUnit[i].Text = "s";
                            break;
                        case 3:

                            LblFeedPosiUnitManu[i].Text = "s";
                            LblFixValueUnit[i].Text = "s";
                            LblRunToValueUnit[i].Text = "s";
                            break;
                    }
                }
                if (ShrLanguage == 0) MessageBox.Show("参数保存完成！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else MessageBox.Show("Parameter saving is complete!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                BtnOk.Enabled = true;
                // Hides the panel the same way DisplayOperationInterface does.
                groupBox1.Top = 434;
                groupBox1.Visible = false;
            }
            catch (Exception ex)
            {
                if (ShrLanguage == 0) MessageBox.Show("函数BtnOk_Click出现错误！", "提示", MessageBoxButtons.OK);
                else MessageBox.Show("The BtnOk_Click function has an error!", "Prompt", MessageBoxButtons.OK);
                BtnOk.Enabled = true;
                return;
            }
        }

        private bool IsNumber(string s)//纯数字
        {
            try
            {
                // An empty or null string is not a number.
                if (string.IsNullOrEmpty(s))//检查指定的字符串是 null 还是空字符串 ("")
                {
                    return false;
                }
                //判断数据格式是否合法,判断字符串是否由数字构成
                System.Text.RegularExpressions.Regex
                    reg = new System.Text.RegularExpressions.Regex(@"^[-+]?[0-9]+(\.[0-9]+)?$");
                // Optional sign, one or more digits, then an optional fraction with at least one
                // digit: "-2" and "+0.5" match, while "1.", ".5" and "1e5" do not.
                return reg.IsMatch(s);
            }
            catch (Exception ex)
            {
                if (ShrLanguage == 0) MessageBox.Show("函数IsNumber出现错误！", "提示", MessageBoxButtons.OK);
                else MessageBox.Show("The IsNumber function has an error!", "Prompt", MessageBoxButtons.OK);
                return false;
            }
        }

        /// <summary>
        /// Hides the panel without writing anything; edits stay in the boxes until LoadParam or
        /// ChangeLanguage rewrites them.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            groupBox1.Top = 434;
            groupBox1.Visible = false;
        }

        private void ChkXAxis_CheckedChanged(object sender, EventArgs e)
        {
            ChkAxis_CheckedChanged(0);
        }
        /// <summary>
        /// Only a check changes the current axis. Unchecking the others re-enters this method with
        /// Checked false, which does nothing, so the chain stops after one level.
        /// </summary>
        private void ChkAxis_CheckedChanged(short sAxis)
        {
            if (ChkAxis[sAxis].Checked)
            {
                ShrCurrUseAxis = sAxis;
                // Keeps at most one box checked. Unchecking the current box leaves ShrCurrUseAxis
                // unchanged and no axis polled.
                for (short i = 0; i < 6; i++)
                {
                    if (i != sAxis)
                    {
                        ChkAxis[i].Checked = false;
                    }
                }
            }
        }

        private void ChkYAxis_CheckedChanged(object sender, EventArgs e)
        {
            ChkAxis_CheckedChanged(1);
        }

        private void ChkZAxis_CheckedChanged(object sender, EventArgs e)
        {
            ChkAxis_CheckedChanged(2);
        }

        private void ChkRAxis_CheckedChanged(object sender, EventArgs e)
        {
            ChkAxis_CheckedChanged(3);
        }

        private void ChkT1Axis_CheckedChanged(object sender, EventArgs e)
        {
            ChkAxis_CheckedChanged(4);
        }

        private void ChkT2Axis_CheckedChanged(object sender, EventArgs e)
        {
            ChkAxis_CheckedChanged(5);
        }

        private void CboXType_SelectedIndexChanged(object sender, EventArgs e)
        {
            CboType_SelectedIndexChanged(0);
        }

        private void CboYType_SelectedIndexChanged(object sender, EventArgs e)
        {
            CboType_SelectedIndexChanged(1);
        }

        private void CboZType_SelectedIndexChanged(object sender, EventArgs e)
        {
            CboType_SelectedIndexChanged(2);
        }

        private void CboRType_SelectedIndexChanged(object sender, EventArgs e)
        {
            CboType_SelectedIndexChanged(3);
        }

        private void CboT1Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            CboType_SelectedIndexChanged(4);
        }

        private void CboT2Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            CboType_SelectedIndexChanged(5);
        }
        /// <summary>
        /// The first argument receives frame byte 2, which already holds the axis number plus one,
        /// so no one is added here as in ReadData and WriteData.
        /// </summary>
        private byte JudgmentCheckSum(short sAxis, byte bDataType, byte bDataHigh2, byte bDataHigh1, byte bDataLow2, byte bDataLow1, byte bStatus)
        {
            long lngCheckSum = 0;
            try
            {
                // Same modulo-256 sum as the sender. Example: 0x01 + 0x81 + 0 + 0 + 0x54 + 0x50 +
                // 0x03 = 0x129, giving 0x29.
                lngCheckSum = sAxis + bDataType + bDataHigh2 + bDataHigh1 + bDataLow2 + bDataLow1 + bStatus;
                string hexString = lngCheckSum.ToString("X6");
                return Convert.ToByte(Convert.ToInt16(hexString.Substring(hexString.Length - 2), 16));//获取校验和
            }
            catch
            {
                // Returns 0 on an exception; any byte-9 value other than 0 then counts as a
                // mismatch.
                return 0x00;
            }
        }

        private void SetEnable(bool bValue)
        {
            // RefreshShow reads BtnFixIncrease.Enabled as the marker for a move in progress, so
            // these buttons must change together.
            BtnFixIncrease.Enabled = bValue;
            BtnFixDecrease.Enabled = bValue;
            BtnFreeUp.Enabled = bValue;
            BtnFreeDown.Enabled = bValue;
            BtnParamSet.Enabled = bValue;
            BtnRun.Enabled = bValue;
            BtnLimitReturnZero.Enabled = bValue;
            // Enabling turns on the check boxes of typed, connected axes only; disabling turns off
            // all six, so no axis can be selected while the buttons are off.
            if (bValue)
            {
                for (short i = 0; i < 6; i++)
                {
                    if ((ShrAxisType[i] != 0) && (BlnAxisConnect[i]))
                    {
                        ChkAxis[i].Enabled = bValue;
                    }
                }
            }
            else
            {
                for (short i = 0; i < 6; i++)
                {
                    ChkAxis[i].Enabled = bValue;
                }
            }
        }
    }
}
