using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace SC3Us
{
    /// <summary>
    /// SC3U组态: the MOC-01/MOC-02 controllers on one serial port, six axes (0..5 = X, Y, Z, R, T1,
    /// T2). The operation interface shows each axis's position and the manual moves; the parameter
    /// interface edits 34SysParam.ini (next to the program).
    ///
    /// Wire: the MOC-04 framing and registers, Modbus RTU at 115200 baud, 8 data bits, even parity,
    /// 1 stop bit; device address = axis + 1; CRC-16/Modbus, low byte first.
    ///   fc04 read one register [a, 04, regH, regL, 00, 01, crc] -> [a, 04, 02, H, L, crc]
    ///   fc03 read two registers [a, 03, regH, regL, 00, 02, crc] -> [a, 03, 04, b3..b0, crc]
    ///   fc06 write one register [a, 06, regH, regL, vH, vL, crc] -> echo
    ///   fc10 write two registers [a, 10, regH, regL, 00, 02, 04, b3..b0, crc] -> [a, 10, regH, regL, 00, 02, crc]
    /// Registers: 0x0000 control word (0x0010 run to the negative limit, 0x1000 decelerating stop),
    /// 0x002C position in steps (fc03 read, fc10 sets it), 0x002E target in steps (fc10 = absolute
    /// move), 0x0040 run speed (the speed grade), 0x0045 real-time speed (0 = at rest), 0x0080
    /// status (bit 12 on the negative limit).
    /// </summary>
    public partial class SC3U : UserControl
    {
        #region//定义全局变量
        private SerialPort SCPort = new SerialPort();
        private bool BlnConnectStatus;                                   // 串口已打开且有轴应答
        private bool BlnParameterFlag;                                   // 轴参数已装载
        private bool BlnBusy;                                            // 通讯或运动进行中
        private bool BlnStop;                                            // StopRun 请求
        private short ShrLanguage;                                       // 0 中文, 1 English
        private short ShrCurrentAxis;
        private short ShrSpeedGrades;
        private short ShrShutterSpeedGrades;
        private bool[] BlnAxisConnect = new bool[6];
        private bool[] BlnMoving = new bool[6];                          // 手动运动中, 由 TmrRefresh 跟踪
        private short[] ShrType = new short[6];                          // 0 无, 1 平移台, 2 旋转台, 3 角位移台, 4 升降台
        private short[] ShrUnit = new short[6];                          // 0 mm, 1 degree, 2 step
        private double[] DblPulseEquivalent = new double[6];             // 每步的毫米或度
        private long[] LngTravel = new long[6];
        private long[] LngPositiveTravel = new long[6];
        private long[] LngNegativeTravel = new long[6];                  // 负向行程的大小
        private long[] LngZeroOffset = new long[6];
        private long[] LngStep = new long[6];                            // 当前步数
        private readonly string[] StrSection = { "XAxis", "YAxis", "ZAxis", "RAxis", "T1Axis", "T2Axis" };
        private readonly string[] StrAxisNameEn = { "X-Axis", "Y-Axis", "Z-Axis", "R-Axis", "T1-Axis", "T2-Axis" };
        private readonly string[] StrAxisNameCh = { "X轴", "Y轴", "Z轴", "R轴", "T1轴", "T2轴" };
        private const string StrFilePath = "34SysParam.ini";
        #endregion

        public SC3U()
        {
            InitializeComponent();
            LoadParam();
            ChangeLanguage();
        }

        #region 属性
        public short CurrentAxis
        {
            get { return ShrCurrentAxis; }
            set
            {
                ShrCurrentAxis = value;
                if (value >= 0 && value < 6 && CboAxis.SelectedIndex != value) CboAxis.SelectedIndex = value;
            }
        }

        /// <summary>界面语言: 0 中文, 其他 English.</summary>
        public short Language
        {
            get { return ShrLanguage; }
            set { ShrLanguage = value; ChangeLanguage(); }
        }

        /// <summary>运行速度档位, written to register 0x0040 before each move (0 = grade 1).</summary>
        public short SpeedGrades
        {
            get { return ShrSpeedGrades; }
            set { ShrSpeedGrades = value; }
        }

        public short ShutterSpeedGrades
        {
            get { return ShrShutterSpeedGrades; }
            set { ShrShutterSpeedGrades = value; }
        }

        public bool ConnectStatus { get { return BlnConnectStatus; } }
        public bool ParameterFlag { get { return BlnParameterFlag; } }
        public bool BusyStatus { get { return BlnBusy; } }
        #endregion

        #region 连接
        /// <summary>
        /// Opens COM&lt;sPort&gt; and asks each address for its control word; the axes that answer are
        /// connected. On success the port is saved as [Connect] 232Port34.
        /// </summary>
        public void ConnectPort(short sPort)
        {
            ClosePort();
            try
            {
                SCPort.PortName = "COM" + sPort.ToString();
                SCPort.BaudRate = 115200;
                SCPort.DataBits = 8;
                SCPort.Parity = Parity.Even;
                SCPort.StopBits = StopBits.One;
                SCPort.ReadTimeout = 300;
                SCPort.Open();
                for (short i = 0; i < 6; i++)
                {
                    BlnAxisConnect[i] = Exchange(i, new byte[] { 0x04, 0x00, 0x00, 0x00, 0x01 }, 7) != null;
                    BlnConnectStatus |= BlnAxisConnect[i];
                }
                if (!BlnConnectStatus)
                {
                    SCPort.Close();
                    return;
                }
                IniFile.Write("Connect", "232Port34", sPort.ToString(), "ConnectParam.ini");
                for (short i = 0; i < 6; i++)
                    if (ShrType[i] != 0) RefreshCurrentPosition(i);
                GrpOperation.Enabled = true;
            }
            catch (Exception)
            {
                BlnConnectStatus = false;
                if (SCPort.IsOpen) SCPort.Close();
            }
        }

        /// <summary>关闭串口; safe when it is closed.</summary>
        public void ClosePort()
        {
            TmrRefresh.Stop();
            if (SCPort.IsOpen) SCPort.Close();
            BlnConnectStatus = false;
            GrpOperation.Enabled = false;
            for (int i = 0; i < 6; i++) BlnAxisConnect[i] = BlnMoving[i] = false;
        }
        #endregion

        #region 读取参数
        public short GetType(short i) { return ShrType[i]; }
        public short GetUnit(short i) { return ShrUnit[i]; }
        public long GetCurrentStep(short i) { return LngStep[i]; }
        public double GetCurrentPosition(short i) { return LngStep[i] * DblPulseEquivalent[i]; }
        public double GetPulseEquivalent(short i) { return DblPulseEquivalent[i]; }
        public long GetTravel(short i) { return LngTravel[i]; }
        public long GetPositiveTravel(short i) { return LngPositiveTravel[i]; }
        public long GetNegativeTravel(short i) { return LngNegativeTravel[i]; }
        public long GetZeroOffset(short i) { return LngZeroOffset[i]; }

        /// <summary>Reads one axis's step count from the controller into the cache and its label.</summary>
        public void RefreshCurrentPosition(short i)
        {
            byte[] reply = Exchange(i, new byte[] { 0x03, 0x00, 0x2C, 0x00, 0x02 }, 9);
            if (reply != null) LngStep[i] = (reply[3] << 24) | (reply[4] << 16) | (reply[5] << 8) | reply[6];
            ShowPosition(i);
        }
        #endregion

        #region 运动
        /// <summary>
        /// Limit return to zero: runs to the negative limit, then ZeroOffset forward, and calls that
        /// place step 0. mode is the program's homing mode; 0 is the only one it uses. Returns when
        /// the axis is at zero, 1, or -1 when it cannot move or was stopped.
        /// </summary>
        public short RunToZero(short axis, short mode)
        {
            if (!CanMove(axis)) return -1;
            BlnStop = false;
            BlnBusy = true;
            try
            {
                WriteRegister(axis, 0x0000, 0x0010);
                if (WaitForRest(axis) != 1) return -1;
                RefreshCurrentPosition(axis);
                MoveTo(axis, LngStep[axis] + (long)Math.Round(LngZeroOffset[axis] / DblPulseEquivalent[axis]));
                if (WaitForRest(axis) != 1) return -1;
                Exchange(axis, new byte[] { 0x10, 0x00, 0x2C, 0x00, 0x02, 0x04, 0, 0, 0, 0 }, 8);
                LngStep[axis] = 0;
                ShowPosition(axis);
                return 1;
            }
            finally
            {
                BlnBusy = false;
            }
        }

        /// <summary>Moves the axis by lSteps and returns when it is at rest (1), or -1.</summary>
        public short RunToStep(short axis, long lSteps)
        {
            if (!CanMove(axis)) return -1;
            BlnStop = false;
            BlnBusy = true;
            try
            {
                MoveTo(axis, LngStep[axis] + lSteps);
                return WaitForRest(axis);
            }
            finally
            {
                BlnBusy = false;
            }
        }

        /// <summary>Moves the axis by dPosition (mm or degrees) and returns when it is at rest (1), or -1.</summary>
        public short RunToPosition(short axis, double dPosition)
        {
            return RunToStep(axis, (long)Math.Round(dPosition / DblPulseEquivalent[axis]));
        }

        /// <summary>Decelerates every connected axis to a stop and ends any wait for a move.</summary>
        public void StopRun()
        {
            BlnStop = true;
            for (short i = 0; i < 6; i++)
            {
                if (!BlnAxisConnect[i]) continue;
                WriteRegister(i, 0x0000, 0x1000);
                BlnMoving[i] = false;
            }
            for (short i = 0; i < 6; i++)
                if (BlnAxisConnect[i] && ShrType[i] != 0) RefreshCurrentPosition(i);
        }

        private bool CanMove(short axis)
        {
            string text = null;
            if (!BlnAxisConnect[axis])
                text = ShrLanguage == 0 ? "运动控制器" + StrAxisNameCh[axis] + "未连接，请连接后再重试！" : "Motion controller " + StrAxisNameEn[axis] + " not connected, retry after connection!";
            else if (ShrType[axis] == 0)
                text = ShrLanguage == 0 ? StrAxisNameCh[axis] + "的参数未设置！" : "Parameters of " + StrAxisNameEn[axis] + " not set!";
            else if (BlnBusy)
                text = ShrLanguage == 0 ? "通讯忙，请稍候！" : "Busy, try later!";
            if (text == null) return true;
            MessageBox.Show(text, ShrLanguage == 0 ? "提示" : "Prompt", MessageBoxButtons.OK);
            return false;
        }

        /// <summary>Sends the speed grade and an absolute target in steps.</summary>
        private void MoveTo(short axis, long lStep)
        {
            WriteRegister(axis, 0x0040, (ushort)(2 * Math.Max((short)1, ShrSpeedGrades)));
            Exchange(axis, new byte[] { 0x10, 0x00, 0x2E, 0x00, 0x02, 0x04, (byte)(lStep >> 24), (byte)(lStep >> 16), (byte)(lStep >> 8), (byte)lStep }, 8);
        }

        /// <summary>Polls position and speed, pumping messages, until the axis is at rest (1) or StopRun (-1).</summary>
        private short WaitForRest(short axis)
        {
            while (!BlnStop && SCPort.IsOpen)
            {
                Application.DoEvents();
                if (!PollMoving(axis)) return (short)(BlnStop ? -1 : 1);
                System.Threading.Thread.Sleep(20);
            }
            return -1;
        }

        /// <summary>
        /// Reads the position, then the speed; true while the axis moves or does not answer. At rest
        /// the position is read again, so the one kept is where the axis stopped.
        /// </summary>
        private bool PollMoving(short axis)
        {
            RefreshCurrentPosition(axis);
            byte[] reply = Exchange(axis, new byte[] { 0x04, 0x00, 0x45, 0x00, 0x01 }, 7);
            if (reply == null || reply[3] != 0 || reply[4] != 0) return true;
            RefreshCurrentPosition(axis);
            return false;
        }

        private void WriteRegister(short axis, ushort register, ushort value)
        {
            Exchange(axis, new byte[] { 0x06, (byte)(register >> 8), (byte)register, (byte)(value >> 8), (byte)value }, 8);
        }

        /// <summary>
        /// One Modbus exchange with address axis + 1: sends the function code and data with the CRC
        /// and returns the reply of replyLength bytes, or null when none came or it is not valid.
        /// </summary>
        private byte[] Exchange(short axis, byte[] body, int replyLength)
        {
            if (!SCPort.IsOpen) return null;
            byte[] frame = new byte[body.Length + 3];
            frame[0] = (byte)(axis + 1);
            Array.Copy(body, 0, frame, 1, body.Length);
            ushort crc = Crc(frame, frame.Length - 2);
            frame[frame.Length - 2] = (byte)crc;
            frame[frame.Length - 1] = (byte)(crc >> 8);
            byte[] reply = new byte[replyLength];
            try
            {
                SCPort.DiscardInBuffer();
                SCPort.Write(frame, 0, frame.Length);
                for (int read = 0; read < replyLength; )
                    read += SCPort.Read(reply, read, replyLength - read);
            }
            catch (TimeoutException)
            {
                return null;
            }
            crc = Crc(reply, replyLength - 2);
            if (reply[0] != frame[0] || reply[1] != frame[1] || reply[replyLength - 2] != (byte)crc || reply[replyLength - 1] != (byte)(crc >> 8))
                return null;
            return reply;
        }

        /// <summary>CRC-16/Modbus of the first length bytes (init 0xFFFF, polynomial 0xA001).</summary>
        private static ushort Crc(byte[] data, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int j = 0; j < 8; j++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return crc;
        }
        #endregion

        #region 操作界面
        public void DisplayParameterInterface()
        {
            if (!BlnConnectStatus)
            {
                MessageBox.Show(ShrLanguage == 0 ? "运动控制器未连接，请连接后再重试！" : "Motion controller not connected, retry after connection!", ShrLanguage == 0 ? "提示" : "Prompt");
                return;
            }
            ShowParam();
            GrpParam.Visible = true;
            GrpParam.BringToFront();
        }

        public void DisplayOperationInterface()
        {
            GrpParam.Visible = false;
        }

        private void ShowPosition(short i)
        {
            LblPosition[i].Text = ShrUnit[i] == 2 ? LngStep[i].ToString() : GetCurrentPosition(i).ToString("0.####");
        }

        /// <summary>Manual moves from the operation interface: they start the move and TmrRefresh follows it.</summary>
        private void StartMove(long lTarget)
        {
            short axis = ShrCurrentAxis;
            if (!CanMove(axis)) return;
            BlnStop = false;
            MoveTo(axis, lTarget);
            BlnMoving[axis] = true;
            TmrRefresh.Start();
        }

        /// <summary>The ends of travel in steps, from the parameters (see FrmMain's travel checks).</summary>
        private long LowestStep(short i)
        {
            return ShrType[i] != 4 && LngZeroOffset[i] != 0 ? -(long)(LngNegativeTravel[i] / DblPulseEquivalent[i]) : 0;
        }

        private long HighestStep(short i)
        {
            return (long)((ShrType[i] != 4 && LngZeroOffset[i] != 0 ? LngPositiveTravel[i] : LngTravel[i]) / DblPulseEquivalent[i]);
        }

        /// <summary>A value typed in the display unit, converted to steps; false with a message when it is no number.</summary>
        private bool ReadSteps(TextBox box, out long lSteps)
        {
            double value;
            lSteps = 0;
            if (!double.TryParse(box.Text, out value))
            {
                MessageBox.Show(ShrLanguage == 0 ? "请输入数字！" : "Please enter a number!", ShrLanguage == 0 ? "提示" : "Prompt");
                return false;
            }
            short i = ShrCurrentAxis;
            lSteps = ShrUnit[i] == 2 ? (long)Math.Round(value) : (long)Math.Round(value / DblPulseEquivalent[i]);
            return true;
        }

        /// <summary>Refuses a target outside the travel with its message.</summary>
        private bool InTravel(long lTarget)
        {
            short i = ShrCurrentAxis;
            if (lTarget >= LowestStep(i) && lTarget <= HighestStep(i)) return true;
            MessageBox.Show(ShrLanguage == 0 ? "目标位置超出行程，请修改！" : "The target position is outside the travel, please modify!", ShrLanguage == 0 ? "提示" : "Prompt");
            return false;
        }

        private void BtnFreeUp_Click(object sender, EventArgs e) { StartMove(HighestStep(ShrCurrentAxis)); }
        private void BtnFreeDown_Click(object sender, EventArgs e) { StartMove(LowestStep(ShrCurrentAxis)); }

        private void BtnFixIncrease_Click(object sender, EventArgs e)
        {
            long lSteps;
            if (ReadSteps(TxtFixValue, out lSteps) && InTravel(LngStep[ShrCurrentAxis] + lSteps)) StartMove(LngStep[ShrCurrentAxis] + lSteps);
        }

        private void BtnFixDecrease_Click(object sender, EventArgs e)
        {
            long lSteps;
            if (ReadSteps(TxtFixValue, out lSteps) && InTravel(LngStep[ShrCurrentAxis] - lSteps)) StartMove(LngStep[ShrCurrentAxis] - lSteps);
        }

        private void BtnRun_Click(object sender, EventArgs e)
        {
            long lSteps;
            if (ReadSteps(TxtRunToValue, out lSteps) && InTravel(lSteps)) StartMove(lSteps);
        }

        private void BtnStop_Click(object sender, EventArgs e) { StopRun(); }

        private void BtnReturnZero_Click(object sender, EventArgs e) { RunToZero(ShrCurrentAxis, 0); }

        private void CboAxis_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShrCurrentAxis = (short)CboAxis.SelectedIndex;
            LblFixValueUnit.Text = LblRunToValueUnit.Text = UnitText(ShrUnit[ShrCurrentAxis]);
        }

        /// <summary>Follows the manual moves: position and speed of each moving axis, until it rests.</summary>
        private void TmrRefresh_Tick(object sender, EventArgs e)
        {
            if (BlnBusy) return;
            bool moving = false;
            for (short i = 0; i < 6; i++)
            {
                if (!BlnMoving[i]) continue;
                BlnMoving[i] = PollMoving(i);
                moving |= BlnMoving[i];
            }
            if (!moving) TmrRefresh.Stop();
        }
        #endregion

        #region 参数界面
        /// <summary>Reads 34SysParam.ini; ParameterFlag is true when at least one axis is set up with valid values.</summary>
        private void LoadParam()
        {
            BlnParameterFlag = false;
            for (int i = 0; i < 6; i++)
            {
                try
                {
                    ShrType[i] = Convert.ToInt16(IniFile.Read(StrSection[i], "Type", "0", StrFilePath));
                    ShrUnit[i] = Convert.ToInt16(IniFile.Read(StrSection[i], "Unit", "0", StrFilePath));
                    DblPulseEquivalent[i] = Convert.ToDouble(IniFile.Read(StrSection[i], "PulseEquivalent", "1", StrFilePath));
                    LngTravel[i] = Convert.ToInt64(IniFile.Read(StrSection[i], "Travel", "0", StrFilePath));
                    LngPositiveTravel[i] = Convert.ToInt64(IniFile.Read(StrSection[i], "PositiveTravel", "0", StrFilePath));
                    LngNegativeTravel[i] = Convert.ToInt64(IniFile.Read(StrSection[i], "NegativeTravel", "0", StrFilePath));
                    LngZeroOffset[i] = Convert.ToInt64(IniFile.Read(StrSection[i], "ZeroOffset", "0", StrFilePath));
                    if (DblPulseEquivalent[i] <= 0) ShrType[i] = 0;
                }
                catch (Exception)
                {
                    ShrType[i] = 0;
                }
                BlnParameterFlag |= ShrType[i] != 0;
            }
        }

        private void ShowParam()
        {
            for (int i = 0; i < 6; i++)
            {
                CboType[i].SelectedIndex = ShrType[i];
                CboUnit[i].SelectedIndex = ShrUnit[i];
                TxtParam[i, 0].Text = DblPulseEquivalent[i].ToString();
                TxtParam[i, 1].Text = LngTravel[i].ToString();
                TxtParam[i, 2].Text = LngPositiveTravel[i].ToString();
                TxtParam[i, 3].Text = LngNegativeTravel[i].ToString();
                TxtParam[i, 4].Text = LngZeroOffset[i].ToString();
            }
        }

        /// <summary>Checks every set-up axis, then writes all six to 34SysParam.ini and loads them.</summary>
        private void BtnOk_Click(object sender, EventArgs e)
        {
            string[] namesEn = { "Pulse Equivalent must be a number greater than 0!", "Travel Range must be a whole number greater than 0!",
                "Positive travel must be a whole number not less than 0!", "Negative travel must be a whole number not less than 0!", "Zero offset must be a whole number not less than 0!" };
            string[] namesCh = { "脉冲当量必须为大于0的数字！", "总行程必须为大于0的整数！", "正向行程必须为不小于0的整数！", "负向行程必须为不小于0的整数！", "零位偏移必须为不小于0的整数！" };
            for (int i = 0; i < 6; i++)
            {
                if (CboType[i].SelectedIndex == 0) continue;
                for (int k = 0; k < 5; k++)
                {
                    double value;
                    long whole;
                    bool valid = k == 0 ? double.TryParse(TxtParam[i, k].Text, out value) && value > 0
                        : long.TryParse(TxtParam[i, k].Text, out whole) && (whole > 0 || (k > 1 && whole == 0));
                    if (valid) continue;
                    MessageBox.Show(ShrLanguage == 0 ? namesCh[k] : namesEn[k], ShrLanguage == 0 ? "提示" : "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    TxtParam[i, k].Focus();
                    return;
                }
            }
            string[] keys = { "PulseEquivalent", "Travel", "PositiveTravel", "NegativeTravel", "ZeroOffset" };
            for (int i = 0; i < 6; i++)
            {
                IniFile.Write(StrSection[i], "Type", CboType[i].SelectedIndex.ToString(), StrFilePath);
                IniFile.Write(StrSection[i], "Unit", CboUnit[i].SelectedIndex.ToString(), StrFilePath);
                for (int k = 0; k < 5; k++)
                    IniFile.Write(StrSection[i], keys[k], CboType[i].SelectedIndex == 0 && TxtParam[i, k].Text == "" ? (k == 0 ? "1" : "0") : TxtParam[i, k].Text, StrFilePath);
            }
            LoadParam();
            for (short i = 0; i < 6; i++) ShowPosition(i);
            ChangeLanguage();
            MessageBox.Show(ShrLanguage == 0 ? "参数保存完成！" : "Parameter saving is complete!", ShrLanguage == 0 ? "提示" : "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
            GrpParam.Visible = false;
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            GrpParam.Visible = false;
        }
        #endregion

        #region 语言
        private string UnitText(short unit)
        {
            string[] ch = { "毫米", "度", "步" };
            string[] en = { "mm", "Degree", "Step" };
            return unit < 0 || unit > 2 ? "" : ShrLanguage == 0 ? ch[unit] : en[unit];
        }

        private void ChangeLanguage()
        {
            bool ch = ShrLanguage == 0;
            int axis = CboAxis.SelectedIndex;
            CboAxis.Items.Clear();
            for (short i = 0; i < 6; i++)
            {
                string name = ch ? StrAxisNameCh[i] : StrAxisNameEn[i];
                LblAxis[i].Text = LblParamAxis[i].Text = name;
                CboAxis.Items.Add(name);
                LblUnit[i].Text = UnitText(ShrUnit[i]);
                int type = CboType[i].SelectedIndex, unit = CboUnit[i].SelectedIndex;
                CboType[i].Items.Clear();
                CboType[i].Items.AddRange(ch ? new object[] { "无", "平移台", "旋转台", "角位移台", "升降台" }
                    : new object[] { "None", "Translation Stage", "Rotary Stage", "Goniometer Stage", "Lifting Stage" });
                CboUnit[i].Items.Clear();
                for (short u = 0; u < 3; u++) CboUnit[i].Items.Add(UnitText(u));
                CboType[i].SelectedIndex = Math.Max(type, 0);
                CboUnit[i].SelectedIndex = Math.Max(unit, 0);
            }
            CboAxis.SelectedIndex = Math.Max(axis, 0);
            GrpOperation.Text = ch ? "手动运行" : "Manual Operation";
            LblAxisChoice.Text = ch ? "运 动 轴" : "Axis";
            LblFixValue.Text = ch ? "定    值" : "Step";
            LblRunToValue.Text = ch ? "目标位置" : "Target";
            BtnFreeUp.Text = ch ? "自由增加" : "Forward";
            BtnFreeDown.Text = ch ? "自由减少" : "Backward";
            BtnFixIncrease.Text = ch ? "定值增加" : "Increase";
            BtnFixDecrease.Text = ch ? "定值减少" : "Decrease";
            BtnRun.Text = ch ? "运  行" : "Run";
            BtnStop.Text = ch ? "停  止" : "Stop";
            BtnReturnZero.Text = ch ? "归  零" : "Return to Zero";
            GrpParam.Text = ch ? "参数设置" : "Set Parameters";
            string[] heads = ch ? new[] { "类型", "单位", "脉冲当量", "总行程", "正向行程", "负向行程", "零位偏移" }
                : new[] { "Type", "Unit", "Pulse Eq.", "Travel", "Pos. Travel", "Neg. Travel", "Zero Offset" };
            for (int k = 0; k < 7; k++) LblParamHead[k].Text = heads[k];
            BtnOk.Text = ch ? "确  定" : "OK";
            BtnCancel.Text = ch ? "取  消" : "Cancel";
        }
        #endregion
    }
}
