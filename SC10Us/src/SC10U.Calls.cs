/*
 * Drives up to six servo axes from a WinForms user control over one serial port, named in its
 * comments as 485. ConnectPort opens the port, reads each axis's type from an ini file, probes
 * every axis whose type is not zero and marks it connected. The command methods check their inputs
 * and then read or write controller registers through ReadData, WriteData and WriteLongData, most
 * of them with Timer10 stopped. RefreshShow polls one axis's position, speed and limit switches
 * into shared per-axis arrays and labels, and carries on the homing sequence that
 * RunToNegativeLimit starts. The getters only return those cached arrays, and failures show a
 * Chinese or English message picked by ShrLanguage.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SC10Us
{
    /// <summary>
    /// SC10UMotors类是等速控制单轴伺服电机类，本类提供了自动连接、轴归零、轴运动、轴减速停、轴急停、快速获取位置、参数获取等功能
    /// 与其他非等速控制单轴伺服电机类比较，本类只有1秒10次刷新指令包，控制效果较差
    /// 版本：1.3.0
    /// 版本特性：1、将系统语言同相关参数保存到Ini文件。
    /// 版本：1.4.0
    /// 版本特性：1、编程语言改为C#。
    ///           2、读写入Ini文件改为使用API函数。
    ///           3、修改参数文件(Ini文件)显示问题。
    /// </summary>

    public partial class SC10U : UserControl
    {
        #region ConnectPort批量连接轴
        /// <summary>
        /// ConnectPort批量连接轴
        /// </summary>
        /// <param name="sPort"></param>
        public void ConnectPort(short sPort)
        {
            // Reconfigures and reopens SCPort, then probes each axis and enables only those that
            // answer. Calling it again for another port first resets every axis to unconnected, so
            // the result reflects only the latest probe.
            string strAxisName = "";
            byte BytCommandH, BytCommandL;
            byte BytCommand = 0;
            // Holds the register value read from the current axis. It is only used after a reply
            // of at least seven bytes has overwritten it, so the 0xFFFF start value is never
            // written out.
            ushort ushValue = 0xFFFF;
            try
            {
                // The port must be closed before PortName and the other settings below can be
                // changed.
                if (this.SCPort.IsOpen)
                {
                    this.SCPort.Close();
                }

                //485串口设置
                this.SCPort.PortName = "COM" + sPort.ToString();
                // Sets 115200 baud, 8 data bits, even parity and one stop bit, with no handshake.
                // The controller has to use the same framing or no reply will match.
                this.SCPort.BaudRate = 115200;
                this.SCPort.DataBits = 8;
                this.SCPort.StopBits = System.IO.Ports.StopBits.One;
                this.SCPort.Parity = System.IO.Ports.Parity.Even;
                this.SCPort.ReadBufferSize = 2048;
                this.SCPort.WriteBufferSize = 1024;
                this.SCPort.DtrEnable = true;
                this.SCPort.Handshake = System.IO.Ports.Handshake.None;
                // A threshold of 1 raises DataReceived as soon as any byte arrives, not only after
                // a full reply.
                this.SCPort.ReceivedBytesThreshold = 1;
                this.SCPort.RtsEnable = false;
                // Removing the handler before adding it keeps exactly one subscription, however
                // many times ConnectPort is called.
                this.SCPort.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(SCPort_DataReceived);
                this.SCPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(SCPort_DataReceived);
                // Polling stops and the connected flags are cleared before probing, so nothing
                // reads an axis while its state is being rebuilt.
                this.Timer10.Stop();
                this.BlnConnectStatus = false;
                // Greys both limit lamps and disables the controls of all six axes. Refresh
                // repaints on each pass so the cleared state shows before the port opens.
                for (byte i = 0; i < 6; i++)
                {
                    this.BlnAxisConnect[i] = false;
                    this.groupBox2.Enabled = false;
                    this.AxisEnabled(i, false);
                    this.PicNegaLimiStatus[i].Image = SC10Us.Properties.Resources.灰;
                    this.PicPosiLimiStatus[i].Image = SC10Us.Properties.Resources.灰;
                    this.Refresh();
                }
                // Open throws if the port does not exist or is in use. The catch below then shows
                // the error and every axis stays unconnected.
                this.SCPort.Open();
                if (this.SCPort.IsOpen)
                {
                    // Axis index i maps to the ini section names in the switch: 0 is XAxis and 5
                    // is T2Axis. The same index is used in every per-axis array.
                    for (byte i = 0; i < 6; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                strAxisName = "XAxis";
                                break;
                            case 1:
                                strAxisName = "YAxis";
                                break;
                            case 2:
                                strAxisName = "ZAxis";
                                break;
                            case 3:
                                strAxisName = "RAxis";
                                break;
                            case 4:
                                strAxisName = "T1Axis";
                                break;
                            case 5:
                                strAxisName = "T2Axis";
                                break;
                        }

                        // Type 0 in the ini means the axis is skipped. A Type value that is not a
                        // number makes Convert.ToInt16 throw, which ends the loop for all later
                        // axes.
                        this.ShrAxisType[i] = Convert.ToInt16(mMainClass.GetFromIni(strAxisName, "Type", strFilePath));
                        if (this.ShrAxisType[i] != 0)
                        {
                            // A one-register read expects a seven-byte reply, while each write
                            // below expects eight. Each exchange sets IntReceiverLength before it
                            // is sent.
                            this.IntReceiverLength[i] = 7;
                            // Reads one register at address 0x0000 of this axis. The reply ends up
                            // in BytReceiver[i] and the request in BytSend[i].
                            this.ReadData(i, 0x04, 0, 0, 0x0000, 0x0001);
                            if (this.BytReceiver[i] != null)
                            {
                                // A reply shorter than 7 bytes leaves ushValue unread, and the two
                                // writes below are then skipped.
                                if (this.BytReceiver[i].Length >= 7)
                                {
                                    // Bytes 3 and 4 form the register value, high byte first. For
                                    // example, bytes 0x00 and 0x12 give 0x0012.
                                    ushValue = (ushort)(this.BytReceiver[i][3] << 8);
                                    ushValue = (ushort)(this.BytReceiver[i][4] | ushValue);
                                }
                                // Bytes 0 and 1 of the reply must equal those of the request
                                // before the axis is marked connected; a reply shorter than two
                                // bytes, or none, leaves the axis unconnected.
                                if (this.BytReceiver[i].Length >= 2 && (this.BytReceiver[i][0] == this.BytSend[i][0]) && (this.BytReceiver[i][1] == this.BytSend[i][1]))
                                {
                                    // Counts the axes that answered. The count only decides below
                                    // whether polling restarts.
                                    BytCommand++;
                                    BlnAxisConnect[i] = true;
                                    this.BlnConnectStatus = true;
                                    this.AxisEnabled(i, true);

                                    //将发送到运动控制器485端口保存到ini文件
                                    this.ShrPort = sPort;
                                    // Saves the port number for the next session. It is rewritten
                                    // once for each axis that connects, always with the same
                                    // value.
                                    mMainClass.WriteToIni("Connect", "485Port10", ShrPort.ToString(), "ConnectParam.ini");

                                    if (this.BytReceiver[i].Length >= 7)
                                    {
                                        // Writes register 0 twice, first with bit 0x04 set and
                                        // then with it cleared. For example, a read of 0x0012
                                        // sends 0x0016 and then 0x0012.
                                        ushort ushValue1 = (ushort)(ushValue | 0x04);
                                        BytCommandL = (byte)(ushValue1 & 0xFF);
                                        BytCommandH = (byte)((ushValue1 & 0xFF00) >> 8);
                                        this.IntReceiverLength[i] = 8;
                                        this.WriteData(i, 0x06, 0, 0x0000, BytCommandH, BytCommandL);

                                        ushort ushValue2 = (ushort)(ushValue & 0xFFFB);
                                        BytCommandL = (byte)(ushValue2 & 0xFF);
                                        BytCommandH = (byte)((ushValue2 & 0xFF00) >> 8);
                                        this.IntReceiverLength[i] = 8;
                                        // The second write reuses the value read before the first
                                        // write, so every other bit goes back to what was read.
                                        this.WriteData(i, 0x06, 0, 0x0000, BytCommandH, BytCommandL);
                                    }

                                    //连接电机后，加载电机对应的运动参数
                                    this.LoadParam(i);
                                }
                            }
                        }
                    }
                }
                // Polling and groupBox2 come back only when at least one axis answered. If none
                // did, the port stays open and the controls stay disabled.
                if (BytCommand != 0)
                {
                    this.Timer10.Start();
                    this.groupBox2.Enabled = true;
                }
            }
            catch (Exception e)
            {
                // The exception is swallowed after the message. Flags and controls set before the
                // failure keep their values.
                if (this.ShrLanguage == 0)
                {
                    MessageBox.Show("函数ConnectPort出现错误！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("The ConnectPort function has an error!", "Prompt", MessageBoxButtons.OK);
                }
            }
        }
        #endregion

        #region 关闭串口
        /// <summary>
        /// ClosePort
        /// </summary>
        public void ClosePort()
        {
            // Closing an already closed port does nothing. Otherwise the port closes and all six
            // axes are marked unconnected, so the command methods refuse to run until ConnectPort
            // is called again.
            if (this.SCPort.IsOpen == true)
            {
                this.SCPort.Close();
                this.BlnConnectStatus = false;
                for (byte i = 0; i < 6; i++)
                {
                    BlnAxisConnect[i] = false;
                }
            }
        }
        #endregion

        #region 轴运行到负限位
        /// <summary>
        /// 轴运行到负限位
        /// </summary>
        /// <param name="sAxis"></param>
        /// <returns></returns>
        public short RunToNegativeLimit(short sAxis)
        {
            // Starts homing by sending the move-to-negative-limit command, then leaves the rest to
            // RefreshShow. Returns 1 once the command is written and -1 on any refusal or
            // exception, and the reply is not checked.
            try
            {
                if (!this.BlnAxisConnect[sAxis])
                {
                    if (this.ShrLanguage == 0)
                    {
                        MessageBox.Show("运动控制器" + this.StrAxisNameCh[sAxis] + "未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Motion controller " + this.StrAxisNameEn[sAxis] + " not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                    }
                    return -1;
                }
                if ((sAxis < 0) || (sAxis > 5))
                {
                    if (this.ShrLanguage == 0)
                    {
                        MessageBox.Show("轴索引只能是0到5之间的整数！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Axis indexes can only be integers between 0 and 5!", "Prompt", MessageBoxButtons.OK);
                    }
                    return -1;
                }
                // Refuses to queue a command while the axis's BlnBusy flag is set, and shows a
                // message instead.
                if (this.BlnBusy[sAxis])
                {
                    if (this.ShrLanguage == 0)
                    {
                        MessageBox.Show("通讯忙，请稍候！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Busy, try later!", "Prompt", MessageBoxButtons.OK);
                    }
                    return -1;
                }

                // These two flags drive the homing state machine in RefreshShow. Clearing
                // BlnRunOffsetPosition makes sure the offset move can be started once the negative
                // limit is reached.
                this.BlnReturnZeroStatus[sAxis] = true;
                this.BlnRunOffsetPosition[sAxis] = false;

                // The write is sent with Timer10 stopped, and Timer10 restarts afterwards whether
                // or not it was running before.
                this.Timer10.Stop();
                // Moving focus to BtnStop means a keyboard Enter or Space press next acts on the
                // stop button.
                this.BtnStop.Focus();

                byte bCmdH;
                // Writes the value 0x0010, high byte 0 and low byte 0x10, to register 0x0000.
                byte command = 0x10;
                bCmdH = 0;
                this.IntReceiverLength[sAxis] = 8;
                this.WriteData(sAxis, 0x06, 0, 0x0000, bCmdH, command);

                this.Timer10.Start();
                return 1;
            }
            catch (Exception e)
            {
                if (this.ShrLanguage == 0)
                {
                    MessageBox.Show("函数RunToNegativeLimit出现错误！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("The RunToNegativeLimit function has an error!", "Prompt", MessageBoxButtons.OK);
                }
                return -1;
            }
        }
        #endregion

        #region 轴运行到正限位
        /// <summary>
        /// 运行到正终点位置
        /// </summary>
        /// <param name="sAxis"></param>
        /// <returns></returns>
        public short RunToPositiveLimit(short sAxis)
        {
            // Read-modify-write of register 0x0000 that sets bit 0x0020 and keeps the other bits.
            // The homing flags are not changed, so RefreshShow does not start an offset move after
            // this command.
            byte BytCommandL;
            byte BytCommandH;
            ushort ushValue = 0xFFFF;
            try
            {
                if (!this.BlnAxisConnect[sAxis])
                {
                    if (this.ShrLanguage == 0)
                    {
                        MessageBox.Show("运动控制器" + this.StrAxisNameCh[sAxis] + "未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Motion controller " + this.StrAxisNameEn[sAxis] + " not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                    }
                    return -1;
                }
                if ((sAxis < 0) || (sAxis > 5))
                {
                    if (this.ShrLanguage == 0)
                    {
                        MessageBox.Show("轴索引只能是0到5之间的整数！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Axis indexes can only be integers between 0 and 5!", "Prompt", MessageBoxButtons.OK);
                    }
                    return -1;
                }
                if (this.BlnBusy[sAxis])
                {
                    if (this.ShrLanguage == 0)
                    {
                        MessageBox.Show("通讯忙，请稍候！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Busy, try later!", "Prompt", MessageBoxButtons.OK);
                    }
                    return -1;
                }

                // The read needs the seven-byte reply length, and the write that follows switches
                // to eight.
                this.Timer10.Stop();
                this.IntReceiverLength[sAxis] = 7;
                this.ReadData(sAxis, 0x04, 0, 0, 0x0000, 1);
                // If the reply is shorter than 7 bytes, the register is not written.
                if (this.BytReceiver[sAxis].Length >= 7)
                {
                    ushValue = (ushort)(this.BytReceiver[sAxis][3] << 8);
                    ushValue = (ushort)(this.BytReceiver[sAxis][4] | ushValue);
                    // For example, a read of 0x0004 becomes 0x0024 and is sent as high byte 0x00
                    // and low byte 0x24.
                    ushort ushValue1 = (ushort)(ushValue | 0x0020);
                    BytCommandL = (byte)(ushValue1 & 0xFF);
                    BytCommandH = (byte)((ushValue1 & 0xFF00) >> 8);
                    this.IntReceiverLength[sAxis] = 8;
                    this.WriteData(sAxis, 0x06, 0, 0x0000, BytCommandH, BytCommandL);
                }

                // Returns 1 even when a short reply kept the register from being written.
                this.Timer10.Start();
                return 1;
            }
            catch (Exception e)
            {
                if (this.ShrLanguage == 0)
                {
                    MessageBox.Show("函数RunToPositiveLimit出现错误！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("The RunToPositiveLimit function has an error!", "Prompt", MessageBoxButtons.OK);
                }
                return -1;
            }
        }
        #endregion

        #region 轴运行到指定绝对位置
        /// <summary>
        /// 运行到指定绝对位置
        /// </summary>
        /// <param name="sAxis"></param>
        /// <param name="lPosition"></param>
        /// <returns></returns>
        public short RunToPulseSetPosition(short sAxis, long lPosition)
        {
            // Sends an absolute target in pulses as one multi-register write starting at register
            // 0x002E. Unlike the limit moves, it skips the busy check and leaves the homing flags
            // alone, which is why RefreshShow can call it in the middle of homing.
            byte[] bytPosition = new byte[4];
            try
            {
                if (!this.BlnAxisConnect[sAxis])
                {
                    if (this.ShrLanguage == 0)
                    {
                        MessageBox.Show("运动控制器" + this.StrAxisNameCh[sAxis] + "未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Motion controller " + this.StrAxisNameEn[sAxis] + " not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                    }
                    return -1;
                }
                if ((sAxis < 0) || (sAxis > 5))
                {
                    if (this.ShrLanguage == 0)
                    {
                        MessageBox.Show("轴索引只能是0到5之间的整数！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Axis indexes can only be integers between 0 and 5!", "Prompt", MessageBoxButtons.OK);
                    }
                    return -1;
                }
                // Timer10 is restarted unconditionally afterwards, even when the caller is
                // RefreshShow.
                this.Timer10.Stop();

                //运动控制器接收到该绝对位置运动指令后，如果当前正在执行减速停止指令，则会立即停止，并执行该绝对位置运动指令；如果当前正在执行急停指令，则本绝对位置运动指令无效
                this.BtnStop.Focus();
                this.IntReceiverLength[sAxis] = 8;
                // Splits the low 32 bits of lPosition high byte first. For example, 100000
                // (0x000186A0) gives 00 01 86 A0, and -1 gives FF FF FF FF as a 32-bit
                // two's-complement value.
                bytPosition[0] = (byte)((lPosition & 0xFF000000) >> 24);
                bytPosition[1] = (byte)((lPosition & 0xFF0000) >> 16);
                bytPosition[2] = (byte)((lPosition & 0xFF00) >> 8);
                bytPosition[3] = (byte)(lPosition & 0xFF);
                // Function 0x10 with the four position bytes, expecting an eight-byte reply.
                this.WriteLongData(sAxis, 0x10, 0, 0x002E, bytPosition[0], bytPosition[1], bytPosition[2], bytPosition[3]);

                this.Timer10.Start();
                return 1;
            }
            catch (Exception e)
            {
                if (this.ShrLanguage == 0)
                {
                    MessageBox.Show("函数RunToPulseSetPosition出现错误！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("The RunToPulseSetPosition function has an error!", "Prompt", MessageBoxButtons.OK);
                }
                return -1;
            }
        }
        #endregion

        #region 刷新显示
        /// <summary>
        /// 刷新显示
        /// </summary>
        /// <param name="sAxis"></param>
        public void RefreshShow(short sAxis)
        {
            // Polls one axis. It reads the command position, feedback position, speed and both
            // limit switches, and updates the labels and lamps. It then advances homing: once the
            // negative limit trips it starts the offset move, and once that move ends off the
            // limit it clears the flags and writes the reset value.
            byte BytCommandH, BytCommandL;
            long lngPosition = 0;
            try
            {
                //入参GetSetPosition函数，读取输入指令位置
                this.GetPulseSetPosition(sAxis, ref lngPosition);
                // Pulses are multiplied by DblPulseEquivalent to get display units.
                // Convert.ToInt64 rounds to the nearest even number on ties, so 1001 pulses at 0.5
                // gives 500.5, which becomes 500.
                this.lngCommPos[sAxis] = Convert.ToInt64(lngPosition * this.DblPulseEquivalent[sAxis]);
                this.LblCommPosiManu[sAxis].Text = this.lngCommPos[sAxis].ToString();

                //入参GetPulseRealTimePosition函数，读取实时反馈位置
                this.GetPulseRealTimePosition(sAxis, ref lngPosition);
                // lngPosition is reused for this second read, and lngFeedPos gets the same scaling
                // as lngCommPos.
                this.lngFeedPos[sAxis] = Convert.ToInt64(lngPosition * this.DblPulseEquivalent[sAxis]);
                this.LblFeedPosiManu[sAxis].Text = this.lngFeedPos[sAxis].ToString();

                //入参GetRunRealTimeSpeed函数，读取速度值
                this.GetRunRealTimeSpeed(sAxis, ref this.FlaSpeed[sAxis]);      //运动控制器保存的速度值实际上是输入的速度值除以一定的比例，所以这个速度值实际上是输入的速度值除以系数的速度值，并不是实际速度值
                // The label is only reassigned when its text changes, which avoids repainting on
                // every poll.
                if (this.LblMaxSpeedManu[sAxis].Text != this.FlaSpeed[sAxis].ToString())
                {
                    this.LblMaxSpeedManu[sAxis].Text = this.FlaSpeed[sAxis].ToString();
                }
                // The move flag read by GetMoveStatus is only the speed being non-zero at this
                // poll. Between polls it can lag the real motion.
                if (this.FlaSpeed[sAxis] == 0)
                {
                    this.BlnAxisMoveStatus[sAxis] = false;
                }
                else
                {
                    this.BlnAxisMoveStatus[sAxis] = true;
                }

                //入参GetMotionPositiveLimitStatus函数，读取轴的正限位到位开关状态
                this.intPositiveLimit[sAxis] = this.GetMotionPositiveLimitStatus(sAxis);

                //入参GetMotionNegativeLimitStatus函数，读取轴的负限位到位开关状态
                this.intNegativeLimit[sAxis] = this.GetMotionNegativeLimitStatus(sAxis);

                //如果正向限位开关被使能，则正限位开关到位指示灯会被点亮，否则正限位开关到位指示灯会熄灭
                if (this.intPositiveLimit[sAxis] == 0)
                {
                    // The lamp is green when the status reads 0, and red for any other value,
                    // including values other than 1.
                    this.PicPosiLimiStatus[sAxis].Image = SC10Us.Properties.Resources.Green;
                }
                else
                {
                    this.PicPosiLimiStatus[sAxis].Image = SC10Us.Properties.Resources.Red;
                }
                //如果负向限位开关被使能，则负限位开关到位指示灯会被点亮，否则负限位开关到位指示灯会熄灭
                if (this.intNegativeLimit[sAxis] == 0)
                {
                    this.PicNegaLimiStatus[sAxis].Image = SC10Us.Properties.Resources.Green;
                }
                else
                {
                    this.PicNegaLimiStatus[sAxis].Image = SC10Us.Properties.Resources.Red;
                }

                //如果控制轴运行到负限位，则解除负限位开关触发寄存器的值和负限限位开关触发状态
                if (this.BlnReturnZeroStatus[sAxis] == true)
                {
                    // Step one of homing. The axis is on the negative limit (status 1) and the
                    // offset move has not started yet.
                    if ((this.intNegativeLimit[sAxis] == 1) && (this.BlnRunOffsetPosition[sAxis] == false))
                    {
                        // The flag is set before the move is sent, so later polls that still see
                        // the limit tripped do not send the move again.
                        this.BlnRunOffsetPosition[sAxis] = true;
                        //入参GetPulseRealTimePosition函数，读取实时反馈位置
                        this.GetPulseRealTimePosition(sAxis, ref lngPosition);
                        // The offset is converted to pulses by dividing by the pulse equivalent
                        // and rounding to a whole number. For example, an offset of 500 with an
                        // equivalent of 2.0 moves 250 pulses from the current feedback position.
                        this.RunToPulseSetPosition(sAxis, (lngPosition + Convert.ToInt64(this.LngOffsetPosition[sAxis] / this.DblPulseEquivalent[sAxis])));
                    }

                    //如果电机正在回零，电机的速度已经为零，并且负限位开关没有被触发，则让电机回零标志和电机正在运行偏转位置标志清零
                    if ((this.BlnRunOffsetPosition[sAxis] == true) && (this.intNegativeLimit[sAxis] == 0) && (this.FlaSpeed[sAxis] == 0))
                    {
                        // Step two of homing. The offset move has started, the limit has released
                        // and the speed is 0, so homing is complete and GetReturnZeroStatus turns
                        // false.
                        this.BlnRunOffsetPosition[sAxis] = false;
                        this.BlnReturnZeroStatus[sAxis] = false;

                        //入参ResetMotionNegativeLimitStatus函数，解除运动控制器的负限位开关触发寄存器的值
                        BytCommandH = 0x01;
                        // Builds the register value 0x0100 for register 0x0000. Both writes below
                        // send that same value with the reply length of 8 set here.
                        BytCommandL = 0;
                        this.IntReceiverLength[sAxis] = 8;
                        this.WriteData(sAxis, 0x06, 0, 0x0000, BytCommandH, BytCommandL);
						
						//入参ResetMotionNegativeLimitStatus函数，解除运动控制器的负限位开关触发寄存器的值
                        this.WriteData(sAxis, 0x06, 0, 0x0000, BytCommandH, BytCommandL);
                    }
                }

                // Processes queued window messages before returning, so the label changes paint.
                // Other handlers, such as button clicks or timer ticks, can also run at this
                // point.
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception e)
            {
                // Errors are reported and swallowed. Any arrays updated before the failure keep
                // their new values.
                if (this.ShrLanguage == 0)
                {
                    MessageBox.Show("函数RefreshShow出现错误！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("The RefreshShow function has an error!", "Prompt", MessageBoxButtons.OK);
                }
            }
        }
        #endregion

        #region 设置启动速度
        /// <summary>
        /// 设置启动速度
        /// </summary>
        /// <param name="sAxis"></param>
        /// <param name="sSpeed"></param>
        /// <returns></returns>
        public short SetStartSpeed(short sAxis, float sSpeed)
        {
            // Converts a speed to a 16-bit register value and writes it to register 0x0041.
            // Timer10 is left running, and FlaStartSpeed, which GetStartSpeed returns, is not
            // updated.
            byte[] bHData = new byte[2];
            try
            {
                if (!this.BlnAxisConnect[sAxis])
                {
                    if (this.ShrLanguage == 0)
                    {
                        MessageBox.Show("运动控制器" + this.StrAxisNameCh[sAxis] + "未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Motion controller " + this.StrAxisNameEn[sAxis] + " not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                    }
                    return -1;
                }
                if ((sAxis < 0) || (sAxis > 5))
                {
                    if (this.ShrLanguage == 0)
                    {
                        MessageBox.Show("轴索引只能是0到5之间的整数！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Axis indexes can only be integers between 0 and 5!", "Prompt", MessageBoxButtons.OK);
                    }
                    return -1;
                }

                // Only one register write follows, so the eight-byte reply length is set once.
                this.IntReceiverLength[sAxis] = 8;

                //脉冲频率最大为50Hz，根据所选电机的具体参数而不同，计算公式为：50Hz=(1,000,000/60)*ushValue*5/16r/min，精度为0.1Hz；发送接口也为0.1Hz精度
                ushort ushValue = (ushort)Math.Round(sSpeed / (Math.Pow(10, 6) / 60) * 16 / 5);
                // ushValue is the speed divided by 1e6/60, times 16/5, rounded to even. For
                // example, 100000 gives 6 × 3.2 = 19.2, which becomes 19, sent as 0x00 0x13.
                // Speeds below about 2604 give 0.
                bHData[0] = (byte)((ushValue & 0xFF00) >> 8);
                bHData[1] = (byte)(ushValue & 0xFF);
                // Function 0x06, a single register write to 0x0041, which is kept separate from
                // the run speed at 0x0040.
                this.WriteData(sAxis, 0x06, 0, 0x0041, bHData[0], bHData[1]);

                // Returns 1 once the write has been issued, and the reply is not checked.
                return 1;
            }
            catch (Exception e)
            {
                if (this.ShrLanguage == 0)
                {
                    MessageBox.Show("函数SetStartSpeed出现错误！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("The SetStartSpeed function has an error!", "Prompt", MessageBoxButtons.OK);
                }
                return -1;
            }
        }
        #endregion

        #region 设置运行速度
        /// <summary>
        /// 设置运行速度
        /// </summary>
        /// <param name="sAxis"></param>
        /// <param name="sSpeed"></param>
        /// <returns></returns>
        public short SetRunSpeed(short sAxis, float sSpeed)
        {
            // Same conversion and rounding as SetStartSpeed, but written to register 0x0040.
            // FlaRunSpeed, which GetRunSpeed returns, is not changed here.
            byte[] bHData = new byte[2];
            try
            {
                if (!this.BlnAxisConnect[sAxis])
                {
                    if (this.ShrLanguage == 0)
                    {
                        MessageBox.Show("运动控制器" + this.StrAxisNameCh[sAxis] + "未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Motion controller " + this.StrAxisNameEn[sAxis] + " not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                    }
                    return -1;
                }
                if ((sAxis < 0) || (sAxis > 5))
                {
                    if (this.ShrLanguage == 0)
                    {
                        MessageBox.Show("轴索引只能是0到5之间的整数！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Axis indexes can only be integers between 0 and 5!", "Prompt", MessageBoxButtons.OK);
                    }
                    return -1;
                }

                this.IntReceiverLength[sAxis] = 8;

                //脉冲频率最大为50Hz，根据所选电机的具体参数而不同，计算公式为：50Hz=(1,000,000/60)*ushValue*5/16r/min，精度为0.1Hz；发送接口也为0.1Hz精度
                ushort ushValue = (ushort)Math.Round(sSpeed / (Math.Pow(10, 6) / 60) * 16 / 5);
                bHData[0] = (byte)((ushValue & 0xFF00) >> 8);
                bHData[1] = (byte)(ushValue & 0xFF);
                // Like the start speed, the value is sent while Timer10 keeps running.
                this.WriteData(sAxis, 0x06, 0, 0x0040, bHData[0], bHData[1]);

                return 1;
            }
            catch (Exception e)
            {
                if (this.ShrLanguage == 0)
                {
                    MessageBox.Show("函数SetRunSpeed出现错误！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("The SetRunSpeed function has an error!", "Prompt", MessageBoxButtons.OK);
                }
                return -1;
            }
        }
        #endregion

        #region 轴减速停
        /// <summary>
        /// 轴减速停
        /// </summary>
        /// <param name="sAxis"></param>
        /// <returns></returns>
        public short StopRun(short sAxis)
        {
            // Sends the decelerating stop to register 0x0000. It does not check BlnBusy, so a stop
            // can be sent while another command is pending.
            try
            {
                if (!this.BlnAxisConnect[sAxis])
                {
                    if (this.ShrLanguage == 0)
                    {
                        MessageBox.Show("运动控制器" + this.StrAxisNameCh[sAxis] + "未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Motion controller " + this.StrAxisNameEn[sAxis] + " not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                    }
                    return -1;
                }
                // Records that a stop was requested for this axis in the shared BlnStopCommand
                // array.
                this.BlnStopCommand[sAxis] = true;
                // Timer10 is restarted only if it was running on entry. This differs from the move
                // commands, which always restart it.
                bool BlnUseTimerStatus = this.Timer10.Enabled;
                this.Timer10.Stop();

                byte bCmdH;
                // Writes the value 0x1000 (high byte 0x10, low byte 0x00) to the same register
                // that RunToNegativeLimit writes 0x0010 to.
                byte command = 0x00;
                bCmdH = 0x10;
                this.IntReceiverLength[sAxis] = 8;
                this.WriteData(sAxis, 0x06, 0, 0x0000, bCmdH, command);

                if (BlnUseTimerStatus)
                {
                    this.Timer10.Start();
                }
                // Returns 1 once the write has been issued, and the reply is not checked.
                return 1;
            }
            catch (Exception e)
            {
                if (this.ShrLanguage == 0)
                {
                    MessageBox.Show("函数StopRun出现错误！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("The StopRun function has an error!", "Prompt", MessageBoxButtons.OK);
                }
                return -1;
            }
        }
        #endregion

        #region 获取电机连接状态
        /// <summary>
        /// 获取电机连接状态
        /// </summary>
        /// <param name="sAxis"></param>
        /// <returns></returns>
        public bool GetAxisConnectStatus(short sAxis)
        {
            // Reports the connected flag set by ConnectPort and cleared by ClosePort. Only the
            // index range is checked, so an unconnected axis just returns false with no message.
            try
            {
                if ((sAxis < 0) || (sAxis > 5))
                {
                    if (this.ShrLanguage == 0)
                    {
                        MessageBox.Show("轴索引只能是0到5之间的整数！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Axis indexes can only be integers between 0 and 5!", "Prompt", MessageBoxButtons.OK);
                    }
                    return false;
                }
                return this.BlnAxisConnect[sAxis];
            }
            catch (Exception e)
            {
                if (this.ShrLanguage == 0)
                {
                    MessageBox.Show("函数GetAxisConnectStatus出现错误！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("The GetAxisConnectStatus function has an error!", "Prompt", MessageBoxButtons.OK);
                }
                return false;
            }
        }
        #endregion

        #region 获取电机运行状态
        /// <summary>
        /// 获取电机运行状态
        /// </summary>
        /// <param name="sAxis"></param>
        /// <returns></returns>
        public bool GetMoveStatus(short sAxis)
        {
            // Returns the move flag from the last RefreshShow for this axis. An unconnected axis
            // shows a message and returns false.
            try
            {
                if (!this.BlnAxisConnect[sAxis])
                {
                    if (this.ShrLanguage == 0)
                    {
                        MessageBox.Show("运动控制器" + this.StrAxisNameCh[sAxis] + "未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Motion controller " + this.StrAxisNameEn[sAxis] + " not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                    }
                    return false;
                }
                // The value is only as recent as the last RefreshShow call for this axis.
                return this.BlnAxisMoveStatus[sAxis];
            }
            catch (Exception e)
            {
                if (this.ShrLanguage == 0)
                {
                    MessageBox.Show("函数GetMoveStatus出现错误！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("The GetMoveStatus function has an error!", "Prompt", MessageBoxButtons.OK);
                }
                return false;
            }
        }
        #endregion

        #region 获取电机回零状态
        /// <summary>
        /// 获取电机回零状态
        /// </summary>
        /// <param name="sAxis"></param>
        /// <returns></returns>
        public bool GetReturnZeroStatus(short sAxis)
        {
            // True from RunToNegativeLimit until RefreshShow sees the offset move finish off the
            // limit. An unconnected axis returns false after a message.
            try
            {
                if (!this.BlnAxisConnect[sAxis])
                {
                    if (this.ShrLanguage == 0)
                    {
                        MessageBox.Show("运动控制器" + this.StrAxisNameCh[sAxis] + "未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Motion controller " + this.StrAxisNameEn[sAxis] + " not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                    }
                    return false;
                }
                return this.BlnReturnZeroStatus[sAxis];
            }
            catch (Exception e)
            {
                if (this.ShrLanguage == 0)
                {
                    MessageBox.Show("函数GetReturnZeroStatus出现错误！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("The GetReturnZeroStatus function has an error!", "Prompt", MessageBoxButtons.OK);
                }
                return false;
            }
        }
        #endregion

        #region 获取脉冲当量
        /// <summary>
        /// 获取脉冲当量
        /// </summary>
        /// <param name="sAxis"></param>
        /// <returns></returns>
        public double GetPulseEquivalent(short sAxis)
        {
            // Returns the per-axis factor that RefreshShow multiplies pulses by for display, and
            // divides the homing offset by. An unconnected axis gives 0 after a message.
            try
            {
                if (!this.BlnAxisConnect[sAxis])
                {
                    if (this.ShrLanguage == 0)
                    {
                        MessageBox.Show("运动控制器" + this.StrAxisNameCh[sAxis] + "未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Motion controller " + this.StrAxisNameEn[sAxis] + " not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                    }
                    return 0;
                }
                return this.DblPulseEquivalent[sAxis];
            }
            catch (Exception e)
            {
                if (this.ShrLanguage == 0)
                {
                    MessageBox.Show("函数GetPulseEquivalent出现错误！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("The GetPulseEquivalent function has an error!", "Prompt", MessageBoxButtons.OK);
                }
                return 0;
            }
        }
        #endregion

        #region 获取电机类型
        /// <summary>
        /// 获取电机类型
        /// </summary>
        /// <param name="sIndex"></param>
        /// <returns></returns>
        public short GetType(short sIndex)
        {
            // Takes a short, so it overloads rather than hides object.GetType(), and a call with
            // no arguments still returns the runtime type. It returns the ini Type that
            // ConnectPort read, with 0 meaning the axis is skipped.
            try
            {
                if ((sIndex < 0) || (sIndex > 5))
                {
                    if (this.ShrLanguage == 0)
                    {
                        MessageBox.Show("sIndex只能是0到5之间的整数！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("sIndex must be an integer from 0 to 5!", "Prompt", MessageBoxButtons.OK);
                    }
                    return -1;
                }
                // This is filled in only after ConnectPort has run. Until then it holds whatever
                // ShrAxisType was set to elsewhere.
                return this.ShrAxisType[sIndex];
            }
            catch (Exception e)
            {
                if (this.ShrLanguage == 0)
                {
                    MessageBox.Show("函数GetType出现错误！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("The GetType function has an error!", "Prompt", MessageBoxButtons.OK);
                }
                return -1;
            }
        }
        #endregion

        #region 获取轴总长度
        /// <summary>
        /// 获取轴总长度
        /// </summary>
        /// <param name="sIndex"></param>
        /// <returns></returns>
        public long GetTotalTravel(short sIndex)
        {
            // Returns the cached per-axis LngTotalTravel without contacting the controller. An
            // index outside 0 to 5 gives -1 after a message.
            try
            {
                if ((sIndex < 0) || (sIndex > 5))
                {
                    if (this.ShrLanguage == 0)
                    {
                        MessageBox.Show("sIndex只能是0到5之间的整数！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("sIndex must be an integer from 0 to 5!", "Prompt", MessageBoxButtons.OK);
                    }
                    return -1;
                }
                return this.LngTotalTravel[sIndex];
            }
            catch (Exception e)
            {
                if (this.ShrLanguage == 0)
                {
                    MessageBox.Show("函数GetTotalTravel出现错误！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("The GetTotalTravel function has an error!", "Prompt", MessageBoxButtons.OK);
                }
                return -1;
            }
        }
        #endregion

        #region 获取启动速度
        /// <summary>
        /// 获取启动速度
        /// </summary>
        /// <param name="sIndex"></param>
        /// <returns></returns>
        public float GetStartSpeed(short sIndex)
        {
            // Returns the cached FlaStartSpeed. Sending a new start speed with SetStartSpeed does
            // not change this value.
            try
            {
                if ((sIndex < 0) || (sIndex > 5))
                {
                    if (this.ShrLanguage == 0)
                    {
                        MessageBox.Show("sIndex只能是0到5之间的整数！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("sIndex must be an integer from 0 to 5!", "Prompt", MessageBoxButtons.OK);
                    }
                    return -1;
                }
                return this.FlaStartSpeed[sIndex];
            }
            catch (Exception e)
            {
                if (this.ShrLanguage == 0)
                {
                    MessageBox.Show("函数GetStartSpeed出现错误！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("The GetStartSpeed function has an error!", "Prompt", MessageBoxButtons.OK);
                }
                return -1;
            }
        }
        #endregion

        #region 获取运行速度
        /// <summary>
        /// 获取运行速度
        /// </summary>
        /// <param name="sIndex"></param>
        /// <returns></returns>
        public float GetRunSpeed(short sIndex)
        {
            // Returns the cached FlaRunSpeed. SetRunSpeed does not update it.
            try
            {
                if ((sIndex < 0) || (sIndex > 5))
                {
                    if (this.ShrLanguage == 0)
                    {
                        MessageBox.Show("sIndex只能是0到5之间的整数！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("sIndex must be an integer from 0 to 5!", "Prompt", MessageBoxButtons.OK);
                    }
                    return -1;
                }
                return this.FlaRunSpeed[sIndex];
            }
            catch (Exception e)
            {
                if (this.ShrLanguage == 0)
                {
                    MessageBox.Show("函数GetRunSpeed出现错误！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("The GetRunSpeed function has an error!", "Prompt", MessageBoxButtons.OK);
                }
                return -1;
            }
        }
        #endregion

        #region 获取回零速度
        /// <summary>
        /// 获取回零速度
        /// </summary>
        /// <param name="sIndex"></param>
        /// <returns></returns>
        public float GetReturnZeroSpeed(short sIndex)
        {
            // Returns the cached FlaReturnZeroSpeed for the axis without contacting the
            // controller.
            try
            {
                if ((sIndex < 0) || (sIndex > 5))
                {
                    if (this.ShrLanguage == 0)
                    {
                        MessageBox.Show("sIndex只能是0到5之间的整数！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("sIndex must be an integer from 0 to 5!", "Prompt", MessageBoxButtons.OK);
                    }
                    return -1;
                }
                return this.FlaReturnZeroSpeed[sIndex];
            }
            catch (Exception e)
            {
                if (this.ShrLanguage == 0)
                {
                    MessageBox.Show("函数GetReturnZeroSpeed出现错误！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("The GetReturnZeroSpeed function has an error!", "Prompt", MessageBoxButtons.OK);
                }
                return -1;
            }
        }
        #endregion

        #region 获取当前速度
        /// <summary>
        /// 获取当前速度
        /// </summary>
        /// <param name="sIndex"></param>
        /// <returns></returns>
        public float GetRunRealTimeSpeed(short sIndex)
        {
            // Returns FlaSpeed, which RefreshShow fills through the two-argument overload of this
            // name. The value is as of the last poll, and 0 there also means not moving.
            try
            {
                if ((sIndex < 0) || (sIndex > 5))
                {
                    if (this.ShrLanguage == 0)
                    {
                        MessageBox.Show("sIndex只能是0到5之间的整数！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("sIndex must be an integer from 0 to 5!", "Prompt", MessageBoxButtons.OK);
                    }
                    return -1;
                }
                return this.FlaSpeed[sIndex];
            }
            catch (Exception e)
            {
                if (this.ShrLanguage == 0)
                {
                    MessageBox.Show("函数GetRunSpeed出现错误！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("The GetRunSpeed function has an error!", "Prompt", MessageBoxButtons.OK);
                }
                return -1;
            }
        }
        #endregion

        #region 获取指令位置
        /// <summary>
        /// 获取指令位置
        /// </summary>
        /// <param name="sIndex"></param>
        /// <returns></returns>
        public long GetSetPosition(short sIndex)
        {
            // Returns lngCommPos, which RefreshShow stores already multiplied by
            // DblPulseEquivalent, so it is in display units rather than pulses.
            try
            {
                if ((sIndex < 0) || (sIndex > 5))
                {
                    if (this.ShrLanguage == 0)
                    {
                        MessageBox.Show("sIndex只能是0到5之间的整数！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("sIndex must be an integer from 0 to 5!", "Prompt", MessageBoxButtons.OK);
                    }
                    return -1;
                }
                // No connection check is made, so an unconnected axis returns its last cached
                // value.
                return this.lngCommPos[sIndex];
            }
            catch (Exception e)
            {
                if (this.ShrLanguage == 0)
                {
                    MessageBox.Show("函数GetSetPosition出现错误！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("The GetSetPosition function has an error!", "Prompt", MessageBoxButtons.OK);
                }
                return -1;
            }
        }
        #endregion
    }
}
