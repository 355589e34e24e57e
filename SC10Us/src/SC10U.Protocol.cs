/*
 * Reads and writes motion-controller registers for up to six axes, and wires that protocol layer
 * to the control's buttons and refresh timer. Each Get, Set and RunTo helper checks the axis,
 * encodes or expects register bytes, and hands them to ReadData, WriteData or WriteLongData. Those
 * build a frame whose slave address is sAxis + 1, send it, and wait through Delay. Replies land in
 * the per-axis BytReceiver buffer, whose expected length the helper stores in IntReceiverLength
 * before the call and compares against afterwards, then decodes big-endian fields. BlnBusy marks
 * an axis as mid-exchange during each wait, and errors go to a MessageBox in Chinese or English
 * according to ShrLanguage, with helpers returning -1 on failure and 1 on success.
 */
using System;
using System.Windows.Forms;

namespace SC10Us
{
    public partial class SC10U : UserControl
    {
        #region "使用运动控制器控制单轴运动相关的函数"
        //说明：
        //  1.以Get开头的函数用于获取运动控制器的参数
        //  2.以Set开头的函数用于设置运动控制器的参数，需重新启动后生效
        //  3.以Run开头的函数用于让运动控制器连续次序或交互的执行指定目标位置或浮点位置处的伺服电动机（或步进电机）
        //  4.RunTo脉冲/电动机实时/设定位置（xxx）函数是用于让伺服电动机（或步进电机）按照指定的命令方式进行对应的运动
        //  5.Save&Restart函数用于在未关闭运动控制器总电源的情况下，按照通信协议设置好的参数使运动控制器从驱动器到显示器进行重启

        //获取指定轴的运行速度
        private short GetRunSetSpeed(short sAxis, ref float sSpeed)
        {
            // Reads one register at 0x0040 with function code 0x04 and scales the raw value into a
            // speed. It returns 1 only when a long enough reply was decoded; on any other path it
            // returns -1 and leaves sSpeed as the caller passed it.
            try
            {
                // An sAxis outside the bounds of BlnAxisConnect throws at this lookup, so it is
                // reported by the catch block's message rather than by the range message below.
                if (BlnAxisConnect[sAxis] == false)
                {
                    if (ShrLanguage == 0)
                        MessageBox.Show("运动控制器" + StrAxisNameCh[sAxis] + "未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    else
                        MessageBox.Show("Motion controller " + StrAxisNameEn[sAxis] + " not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                    return -1;
                }
                if (sAxis < 0 || sAxis > 5)
                {
                    if (ShrLanguage == 0)
                        MessageBox.Show("轴索引只能是0到5之间的整数！", "提示", MessageBoxButtons.OK);
                    else
                        MessageBox.Show("Axis indexes can only be integers between 0 and 5!", "Prompt", MessageBoxButtons.OK);
                    return -1;
                }
                // A one-register reply is 7 bytes: address, function, byte count, two data bytes
                // and two trailing bytes. The value is set before ReadData so the length check
                // after it compares against this axis's expected size.
                IntReceiverLength[sAxis] = 7;
                // ReadData swaps BytReceiver for an empty array before sending, so if nothing
                // arrives during its wait the length test below sees 0 and the method falls
                // through to -1.
                ReadData(sAxis, 0x04, 0x00, 0x40, 0x00, 0x01);
                if (BytReceiver[sAxis].Length >= IntReceiverLength[sAxis])
                {
                    // Bytes 3 and 4 are the high and low data bytes, after the address, function
                    // and byte-count bytes. Combined into a signed short, raw values of 0x8000 and
                    // above come out negative.
                    short ShrPara = (short)(BytReceiver[sAxis][3] << 8);
                    ShrPara = (short)((BytReceiver[sAxis][4]) | ShrPara);
                    // Worked example: raw 16 gives 5 * 16 / 16 = 5, times 10^6 / 60 (about
                    // 16666.67) gives 83333.33 after rounding to two decimals. Raw 0xFFFF reads as
                    // -1 and gives -5208.33.
                    sSpeed = Convert.ToSingle(Math.Round(5 * Convert.ToSingle(ShrPara) / 16 * (Math.Pow(10, 6) / 60), 2));
                    return 1;
                }
            }
            catch (Exception)
            {
                if (ShrLanguage == 0)
                    MessageBox.Show("函数GetRunSetSpeed出现错误！", "提示", MessageBoxButtons.OK);
                else
                    MessageBox.Show("The GetRunSetSpeed function has an error!", "Prompt", MessageBoxButtons.OK);
            }
            // Reached after the catch block runs or when the reply was shorter than
            // IntReceiverLength.
            return -1;
        }
        //获取指定轴的回零速度
        private short GetReturnZeroSpeed(short sAxis, ref float sSpeed)
        {
            // Same flow and scaling as GetRunSetSpeed, but reads register 0x0046, the register
            // SetReturnZeroSpeed writes, so a value written there reads back through the same
            // formula.
            try
            {
                if (BlnAxisConnect[sAxis] == false)
                {
                    if (ShrLanguage == 0)
                        MessageBox.Show("运动控制器" + StrAxisNameCh[sAxis] + "未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    else
                        MessageBox.Show("Motion controller " + StrAxisNameEn[sAxis] + " not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                    return -1;
                }
                if (sAxis < 0 || sAxis > 5)
                {
                    if (ShrLanguage == 0)
                        MessageBox.Show("轴索引只能是0到5之间的整数！", "提示", MessageBoxButtons.OK);
                    else
                        MessageBox.Show("Axis indexes can only be integers between 0 and 5!", "Prompt", MessageBoxButtons.OK);
                    return -1;
                }
                IntReceiverLength[sAxis] = 7;
                ReadData(sAxis, 0x04, 0x00, 0x46, 0x00, 0x01);
                // A missing or truncated reply skips decoding and returns -1.
                if (BytReceiver[sAxis].Length >= IntReceiverLength[sAxis])
                {
                    short ShrPara = (short)(BytReceiver[sAxis][3] << 8);
                    ShrPara = (short)((BytReceiver[sAxis][4]) | ShrPara);
                    sSpeed = Convert.ToSingle(Math.Round(5 * Convert.ToSingle(ShrPara) / 16 * (Math.Pow(10, 6) / 60), 2));
                    return 1;
                }
            }
            catch (Exception)
            {
                if (ShrLanguage == 0)
                    MessageBox.Show("函数GetReturnZeroSpeed出现错误！", "提示", MessageBoxButtons.OK);
                else
                    MessageBox.Show("The GetReturnZeroSpeed function has an error!", "Prompt", MessageBoxButtons.OK);
            }
            return -1;
        }
        //设置指定轴的回零速度，应在初始化设备时设置，如需运行中设置划为错误行为
        public short SetReturnZeroSpeed(short sAxis, float sSpeed)
        {
            byte[] BytPara = new byte[2];
            // Applies the inverse of the getters' scaling and writes the result to register 0x0046
            // with a single-register write.
            try
            {
                if (BlnAxisConnect[sAxis] == false)
                {
                    if (ShrLanguage == 0)
                        MessageBox.Show("运动控制器" + StrAxisNameCh[sAxis] + "未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    else
                        MessageBox.Show("Motion controller " + StrAxisNameEn[sAxis] + " not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                    return -1;
                }
                if (sAxis < 0 || sAxis > 5)
                {
                    if (ShrLanguage == 0)
                        MessageBox.Show("轴索引只能是0到5之间的整数！", "提示", MessageBoxButtons.OK);
                    else
                        MessageBox.Show("Axis indexes can only be integers between 0 and 5!", "Prompt", MessageBoxButtons.OK);
                    return -1;
                }
                // A single-register write reply is 8 bytes, the echoed request, so the expected
                // length is 8 rather than 7.
                IntReceiverLength[sAxis] = 8;
                // Worked example: 83333.33 divided by 10^6 / 60 is 5, times 16 / 5 is 16, so raw
                // 16 goes out, matching the getter's example in reverse. The value is held as
                // unsigned here while GetReturnZeroSpeed reads it back as signed.
                ushort ShrPara = (ushort)Math.Round(sSpeed / (Math.Pow(10, 6) / 60) * 16 / 5);
                // High byte first, then low byte, the same big-endian order the getters decode.
                BytPara[0] = Convert.ToByte((ShrPara & 0xFF00) >> 8);
                BytPara[1] = Convert.ToByte((ShrPara & 0xFF));
                WriteData(sAxis, 0x06, 0x00, 0x46, BytPara[0], BytPara[1]);
                // Returns 1 once WriteData comes back; the reply bytes are not inspected, so 1
                // does not confirm the controller accepted the value.
                return 1;
            }
            catch (Exception)
            {
                if (ShrLanguage == 0)
                    MessageBox.Show("函数SetReturnZeroSpeed出现错误！", "提示", MessageBoxButtons.OK);
                else
                    MessageBox.Show("The SetReturnZeroSpeed function has an error!", "Prompt", MessageBoxButtons.OK);
            }
            return -1;
        }
        //获取指定轴的起始速度
        private short GetStartSpeed(short sAxis, ref float sSpeed)
        {
            try
            {
                if (BlnAxisConnect[sAxis] == false)
                {
                    if (ShrLanguage == 0)
                        MessageBox.Show("运动控制器" + StrAxisNameCh[sAxis] + "未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    else
                        MessageBox.Show("Motion controller " + StrAxisNameEn[sAxis] + " not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                    return -1;
                }
                if (sAxis < 0 || sAxis > 5)
                {
                    if (ShrLanguage == 0)
                        MessageBox.Show("轴索引只能是0到5之间的整数！", "提示", MessageBoxButtons.OK);
                    else
                        MessageBox.Show("Axis indexes can only be integers between 0 and 5!", "Prompt", MessageBoxButtons.OK);
                    return -1;
                }
                // Same 7-byte one-register reply layout as the other speed getters.
                IntReceiverLength[sAxis] = 7;
                // Reads register 0x0041; the scaling below is computed in double before the final
                // rounding and conversion to float.
                ReadData(sAxis, 0x04, 0x00, 0x41, 0x00, 0x01);
                if (BytReceiver[sAxis].Length >= IntReceiverLength[sAxis])
                {
                    short ShrPara = (short)(BytReceiver[sAxis][3] << 8);
                    ShrPara = (short)((BytReceiver[sAxis][4]) | ShrPara);
                    sSpeed = Convert.ToSingle(Math.Round(5 * Convert.ToDouble(ShrPara) / 16 * (Math.Pow(10, 6) / 60), 2));
                    return 1;
                }
            }
            catch (Exception)
            {
                if (ShrLanguage == 0)
                    MessageBox.Show("函数GetStartSpeed出现错误！", "提示", MessageBoxButtons.OK);
                else
                    MessageBox.Show("The GetStartSpeed function has an error!", "Prompt", MessageBoxButtons.OK);
            }
            return -1;
        }
        //获取指定轴的脉冲实时位置
        private short GetPulseRealTimePosition(short sAxis, ref long lPosition)
        {
            try
            {
                if (BlnAxisConnect[sAxis] == false)
                {
                    if (ShrLanguage == 0)
                        MessageBox.Show("运动控制器" + StrAxisNameCh[sAxis] + "未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    else
                        MessageBox.Show("Motion controller " + StrAxisNameEn[sAxis] + " not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                    return -1;
                }
                if (sAxis < 0 || sAxis > 5)
                {
                    if (ShrLanguage == 0)
                        MessageBox.Show("轴索引只能是0到5之间的整数！", "提示", MessageBoxButtons.OK);
                    else
                        MessageBox.Show("Axis indexes can only be integers between 0 and 5!", "Prompt", MessageBoxButtons.OK);
                    return -1;
                }
                // A two-register reply is 9 bytes: three header bytes, four data bytes and two
                // trailing bytes.
                IntReceiverLength[sAxis] = 9;
                // Function 0x03 reads two registers from 0x002C, the same start address
                // RunToPulseRealTimePosition writes.
                ReadData(sAxis, 0x03, 0x00, 0x2C, 0x00, 0x02);
                if (BytReceiver[sAxis].Length >= IntReceiverLength[sAxis])
                {
                    // Bytes 3 to 6 are assembled most significant first into a signed 32-bit
                    // value. Worked example: 00 00 01 00 gives 256, and FF FF FF FE gives -2
                    // because the top bit lands in the int's sign bit.
                    int IntPara = Convert.ToInt32(BytReceiver[sAxis][3] << 24);
                    IntPara = Convert.ToInt32((BytReceiver[sAxis][4]) << 16 | IntPara);
                    IntPara = Convert.ToInt32((BytReceiver[sAxis][5]) << 8 | IntPara);
                    IntPara = Convert.ToInt32((BytReceiver[sAxis][6]) | IntPara);
                    // Widened to long, so the result always lies within the int range even though
                    // the parameter is long.
                    lPosition = IntPara;
                    return 1;
                }
            }
            catch (Exception)
            {
                if (ShrLanguage == 0)
                    MessageBox.Show("函数GetPulseRealTimePosition出现错误！", "提示", MessageBoxButtons.OK);
                else
                    MessageBox.Show("The GetPulseRealTimePosition function has an error!", "Prompt", MessageBoxButtons.OK);
            }
            return -1;
        }
        //获取指定轴的电动机实时位置
        private short GetMotorRealTimePosition(short sAxis, ref long lPosition)
        {
            try
            {
                if (BlnAxisConnect[sAxis] == false)
                {
                    if (ShrLanguage == 0)
                        MessageBox.Show("运动控制器" + StrAxisNameCh[sAxis] + "未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    else
                        MessageBox.Show("Motion controller " + StrAxisNameEn[sAxis] + " not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                    return -1;
                }
                if (sAxis < 0 || sAxis > 5)
                {
                    if (ShrLanguage == 0)
                        MessageBox.Show("轴索引只能是0到5之间的整数！", "提示", MessageBoxButtons.OK);
                    else
                        MessageBox.Show("Axis indexes can only be integers between 0 and 5!", "Prompt", MessageBoxButtons.OK);
                    return -1;
                }
                IntReceiverLength[sAxis] = 9;
                // Same decoding as GetPulseRealTimePosition, but reads from register 0x0020, the
                // address RunToMotorRealTimePosition writes.
                ReadData(sAxis, 0x03, 0x00, 0x20, 0x00, 0x02);
                if (BytReceiver[sAxis].Length >= IntReceiverLength[sAxis])
                {
                    int IntPara = Convert.ToInt32(BytReceiver[sAxis][3] << 24);
                    IntPara = Convert.ToInt32((BytReceiver[sAxis][4]) << 16 | IntPara);
                    IntPara = Convert.ToInt32((BytReceiver[sAxis][5]) << 8 | IntPara);
                    IntPara = Convert.ToInt32((BytReceiver[sAxis][6]) | IntPara);
                    lPosition = IntPara;
                    return 1;
                }
            }
            catch (Exception)
            {
                if (ShrLanguage == 0)
                    MessageBox.Show("函数GetMotorRealTimePosition出现错误！", "提示", MessageBoxButtons.OK);
                else
                    MessageBox.Show("The GetMotorRealTimePosition function has an error!", "Prompt", MessageBoxButtons.OK);
            }
            return -1;

        }
        //运动到指定轴的脉冲实时位置处，lPosition为正表示正转，lPosition为负表示反转
        private short RunToPulseRealTimePosition(short sAxis, long lPosition)
        {
            byte[] BytPara = new byte[4];
            try
            {
                if (BlnAxisConnect[sAxis] == false)
                {
                    if (ShrLanguage == 0)
                        MessageBox.Show("运动控制器" + StrAxisNameCh[sAxis] + "未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    else
                        MessageBox.Show("Motion controller " + StrAxisNameEn[sAxis] + " not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                    return -1;
                }
                if (sAxis < 0 || sAxis > 5)
                {
                    if (ShrLanguage == 0)
                        MessageBox.Show("轴索引只能是0到5之间的整数！", "提示", MessageBoxButtons.OK);
                    else
                        MessageBox.Show("Axis indexes can only be integers between 0 and 5!", "Prompt", MessageBoxButtons.OK);
                    return -1;
                }
                // Function 0x10 replies are 8 bytes: address, function, start register and
                // quantity, plus two trailing bytes.
                IntReceiverLength[sAxis] = 8;
                // The masks keep only the low 32 bits of lPosition, high byte first. Worked
                // example: 300 gives 00 00 01 2C, and -2 gives FF FF FF FE, the two's-complement
                // form the getters turn back into -2. Bits above bit 31 are dropped.
                BytPara[0] = Convert.ToByte((lPosition & 0xFF000000) >> 24);
                BytPara[1] = Convert.ToByte((lPosition & 0xFF0000) >> 16);
                BytPara[2] = Convert.ToByte((lPosition & 0xFF00) >> 8);
                BytPara[3] = Convert.ToByte((lPosition & 0xFF));
                // Writes the four bytes as two registers starting at 0x002C; WriteLongData inserts
                // the register count and byte count.
                WriteLongData(sAxis, 0x10, 0x00, 0x2C, BytPara[0], BytPara[1], BytPara[2], BytPara[3]);
                return 1;
            }
            catch (Exception)
            {
                if (ShrLanguage == 0)
                    MessageBox.Show("函数RunToPulseRealTimePosition出现错误！", "提示", MessageBoxButtons.OK);
                else
                    MessageBox.Show("The RunToPulseRealTimePosition function has an error!", "Prompt", MessageBoxButtons.OK);
            }
            return -1;
        }
        //运动到指定轴的电动机实时位置处，lPosition为正表示正转，lPosition为负表示反转
        private short RunToMotorRealTimePosition(short sAxis, long lPosition)
        {
            byte[] BytPara = new byte[4];
            try
            {
                if (BlnAxisConnect[sAxis] == false)
                {
                    if (ShrLanguage == 0)
                        MessageBox.Show("运动控制器" + StrAxisNameCh[sAxis] + "未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    else
                        MessageBox.Show("Motion controller " + StrAxisNameEn[sAxis] + " not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                    return -1;
                }
                if (sAxis < 0 || sAxis > 5)
                {
                    if (ShrLanguage == 0)
                        MessageBox.Show("轴索引只能是0到5之间的整数！", "提示", MessageBoxButtons.OK);
                    else
                        MessageBox.Show("Axis indexes can only be integers between 0 and 5!", "Prompt", MessageBoxButtons.OK);
                    return -1;
                }
                IntReceiverLength[sAxis] = 8;
                BytPara[0] = Convert.ToByte((lPosition & 0xFF000000) >> 24);
                BytPara[1] = Convert.ToByte((lPosition & 0xFF0000) >> 16);
                BytPara[2] = Convert.ToByte((lPosition & 0xFF00) >> 8);
                BytPara[3] = Convert.ToByte((lPosition & 0xFF));
                // Same encoding as RunToPulseRealTimePosition, written to register 0x0020.
                WriteLongData(sAxis, 0x10, 0x00, 0x20, BytPara[0], BytPara[1], BytPara[2], BytPara[3]);
                return 1;
            }
            catch (Exception)
            {
                if (ShrLanguage == 0)
                    MessageBox.Show("函数RunToMotorRealTimePosition出现错误！", "提示", MessageBoxButtons.OK);
                else
                    MessageBox.Show("The RunToMotorRealTimePosition function has an error!", "Prompt", MessageBoxButtons.OK);
            }
            return -1;
        }
        //运动到指定轴的电动机设定位置处，lPosition为正表示正转，lPosition为负表示反转
        private short RunToMotorSetPosition(short sAxis, long lPosition)
        {
            byte[] BytPara = new byte[4];
            try
            {
                if (BlnAxisConnect[sAxis] == false)
                {
                    if (ShrLanguage == 0)
                        MessageBox.Show("运动控制器" + StrAxisNameCh[sAxis] + "未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    else
                        MessageBox.Show("Motion controller " + StrAxisNameEn[sAxis] + " not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                    return -1;
                }
                if (sAxis < 0 || sAxis > 5)
                {
                    if (ShrLanguage == 0)
                        MessageBox.Show("轴索引只能是0到5之间的整数！", "提示", MessageBoxButtons.OK);
                    else
                        MessageBox.Show("Axis indexes can only be integers between 0 and 5!", "Prompt", MessageBoxButtons.OK);
                    return -1;
                }
                IntReceiverLength[sAxis] = 8;
                BytPara[0] = Convert.ToByte((lPosition & 0xFF000000) >> 24);
                BytPara[1] = Convert.ToByte((lPosition & 0xFF0000) >> 16);
                BytPara[2] = Convert.ToByte((lPosition & 0xFF00) >> 8);
                BytPara[3] = Convert.ToByte((lPosition & 0xFF));
                // Same encoding, written to register 0x0024; none of the getters in this class
                // read that register back.
                WriteLongData(sAxis, 0x10, 0x00, 0x24, BytPara[0], BytPara[1], BytPara[2], BytPara[3]);
                return 1;
            }
            catch (Exception)
            {
                if (ShrLanguage == 0)
                    MessageBox.Show("函数RunToMotorSetPosition出现错误！", "提示", MessageBoxButtons.OK);
                else
                    MessageBox.Show("The RunToMotorSetPosition function has an error!", "Prompt", MessageBoxButtons.OK);
            }
            return -1;
        }
        #endregion

        #region "使用运动控制器控制单轴运动相关的、但无需使用者编写的函数"
        //将运动控制器从驱动器到显示器进行重启，使上面设置了的参数生效
        private short SaveAndRestart(short sAxis)
        {
            try
            {
                if (BlnAxisConnect[sAxis] == false)
                {
                    if (ShrLanguage == 0)
                        MessageBox.Show("运动控制器" + StrAxisNameCh[sAxis] + "未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    else
                        MessageBox.Show("Motion controller " + StrAxisNameEn[sAxis] + " not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                    return -1;
                }
                if (sAxis < 0 || sAxis > 5)
                {
                    if (ShrLanguage == 0)
                        MessageBox.Show("轴索引只能是0到5之间的整数！", "提示", MessageBoxButtons.OK);
                    else
                        MessageBox.Show("Axis indexes can only be integers between 0 and 5!", "Prompt", MessageBoxButtons.OK);
                    return -1;
                }
                // Writes value 0x0001 to register 0x0000 with function 0x06. As with the other
                // writes, 1 is returned without checking the reply.
                IntReceiverLength[sAxis] = 8;
                WriteData(sAxis, 0x06, 0x00, 0x00, 0x00, 0x01);
                return 1;
            }
            catch (Exception)
            {
                if (ShrLanguage == 0)
                    MessageBox.Show("函数SaveAndRestart出现错误！", "提示", MessageBoxButtons.OK);
                else
                    MessageBox.Show("The SaveAndRestart function has an error!", "Prompt", MessageBoxButtons.OK);
            }
            return -1;
        }
        #endregion

        #region "使用通信协议通过运动控制器控制单轴运动相关的、但无需使用者编写的函数"
        //使用运动控制器读取数据
        private short ReadData(short sAxis, byte bFunctionCode, byte bRegisterHigh, byte bRegisterLow, byte bDataHigh, byte bDataLow)
        {
            // Performs one request/response exchange. Callers set IntReceiverLength first and then
            // read BytReceiver once this returns, so the method itself does not interpret the
            // reply.
            try
            {
                // Replacing the buffer instead of clearing it in place gives a length of 0 when no
                // reply arrives, which makes the callers' length test fail.
                BytReceiver[sAxis] = new byte[0];                                       //数组清空，无应答时长度为0，为数据读取做好准备
                BlnBusy[sAxis] = true;                                                  //用于读取数据指示
                // The first byte is the slave address, the axis index plus one, so axis 0 is
                // address 1 and axis 5 is address 6. The remaining five bytes are passed through
                // unchanged.
                byte[] BytPara = new byte[] { Convert.ToByte(sAxis + 1), bFunctionCode, bRegisterHigh, bRegisterLow, bDataHigh, bDataLow };
                // CommandCombination turns the six bytes into the frame that is sent; the result
                // is kept per axis in BytSend.
                BytSend[sAxis] = CommandCombination(BytPara);
                // BlnReadCom is reset only on the read path; the write paths below leave it as it
                // was.
                BlnReadCom[sAxis] = false;
                SendCommand(BytSend[sAxis]);
                // The caller inspects BytReceiver only after this wait returns, so any reply has
                // to be captured into the buffer during Delay.
                Delay(sAxis, 1000 * 5);
                // Cleared only on the normal path; an exception thrown after BlnBusy was set
                // leaves it true for this axis.
                BlnBusy[sAxis] = false;
                return 1;
            }
            catch (Exception)
            {
                if (ShrLanguage == 0)
                    MessageBox.Show("函数ReadData出现错误！", "提示", MessageBoxButtons.OK);
                else
                    MessageBox.Show("The ReadData function has an error!", "Prompt", MessageBoxButtons.OK);
            }
            return -1;
        }
        //使用运动控制器写入数据
        private short WriteData(short sAxis, byte bFunctionCode, byte bRegisterHigh, byte bRegisterLow, byte bDataHigh, byte bDataLow)
        {
            try
            {
                // Unlike ReadData, the buffer keeps its previous length and is only zero-filled,
                // so a length check after a write would not show whether a reply came. A null
                // buffer is skipped.
                if (BytReceiver[sAxis] != null)
                    Array.Clear(BytReceiver[sAxis], 0, BytReceiver[sAxis].Length);      //数组清零，为数据写入做好准备
                BlnBusy[sAxis] = true;                                                  //用于写入数据指示
                // Same six-byte layout as ReadData: address sAxis + 1, function, register high and
                // low, then the value high and low.
                byte[] BytPara = new byte[] { Convert.ToByte(sAxis + 1), bFunctionCode, bRegisterHigh, bRegisterLow, bDataHigh, bDataLow };
                BytSend[sAxis] = CommandCombination(BytPara);
                SendCommand(BytSend[sAxis]);
                // Returns only after the same Delay wait as ReadData, which keeps exchanges on one
                // axis one after another.
                Delay(sAxis, 1000 * 5);
                BlnBusy[sAxis] = false;
                return 1;
            }
            catch (Exception)
            {
                if (ShrLanguage == 0)
                    MessageBox.Show("函数WriteData出现错误！", "提示", MessageBoxButtons.OK);
                else
                    MessageBox.Show("The WriteData function has an error!", "Prompt", MessageBoxButtons.OK);
            }
            return -1;
        }
        //使用运动控制器写入长整型数据
        private short WriteLongData(short sAxis, byte bFunctionCode, byte bRegisterHigh, byte bRegisterLow, byte bDataHigh2, byte bDataHigh1, byte bDataLow2, byte bDataLow1)
        {
            try
            {
                if (BytReceiver[sAxis] != null)
                    Array.Clear(BytReceiver[sAxis], 0, BytReceiver[sAxis].Length);      //数组清零，为数据写入做好准备
                BlnBusy[sAxis] = true;                                                  //用于写入数据指示
                // Builds an 11-byte payload: address, function, start register, register count
                // 0x0002, byte count 0x04, then the four value bytes from most to least
                // significant.
                byte[] BytPara = new byte[] { Convert.ToByte(sAxis + 1), bFunctionCode, bRegisterHigh, bRegisterLow, 0, 0x02, 0x04, bDataHigh2, bDataHigh1, bDataLow2, bDataLow1 };
                BytSend[sAxis] = CommandCombination(BytPara);
                SendCommand(BytSend[sAxis]);
                // Uses the same wait as the other two exchange methods; the reply is not examined
                // before returning 1.
                Delay(sAxis, 1000 * 5);
                BlnBusy[sAxis] = false;
                return 1;
            }
            catch (Exception)
            {
                if (ShrLanguage == 0)
                    MessageBox.Show("函数WriteLongData出现错误！", "提示", MessageBoxButtons.OK);
                else
                    MessageBox.Show("The WriteLongData function has an error!", "Prompt", MessageBoxButtons.OK);
            }
            return -1;
        }
        #endregion

        //显示设置文本框中的数据以及观察窗口的数据
        //说明：1.当正在执行不可中断的命令或者对运动位置、期望速度、绝对速度、误差数据实施刷新时，本函数实际上并不会执行所需的功能
        //      2.只有正在执行可中断命令并且对其它参数实施刷新时，本函数才会执行所需的功能
        //比如：系统作回零处理（回参考点处理）时不允许对运动位置等实施刷新的,弊端：回零处理过程中在文本框或观察窗口看不到位置的变化
        private void Timer10_Tick(object sender, EventArgs e)
        {
            if (this == null)
                Timer10.Stop();
            try
            {
                // Each tick visits all six axes; ShrAxisType 0 marks an axis that is never
                // refreshed.
                for (byte sAxis = 0; sAxis < 6; sAxis++)
                {
                    if (ShrAxisType[sAxis] != 0 && BlnAxisConnect[sAxis] == false)         //轴开启且未连接
                    {
                        // An enabled but unconnected axis is skipped; the axes after it still refresh.
                        continue;
                    }
                    // Only enabled axes that are connected reach RefreshShow.
                    if (ShrAxisType[sAxis] != 0)
                    {
                        RefreshShow(sAxis);
                        // DoEvents between axes lets pending UI messages run during the tick,
                        // which can include button handlers that start new exchanges.
                        Application.DoEvents();
                    }
                }
            }
            catch (Exception)
            {
                if (ShrLanguage == 0)
                    MessageBox.Show("函数Timer10_Tick出现错误！", "提示", MessageBoxButtons.OK);
                else
                    MessageBox.Show("The Timer10_Tick function has an error!", "Prompt", MessageBoxButtons.OK);
            }
        }
        //控件使能，使能为真则可用，使能为假则不可用
        private void ControlEnabled(bool bEnabled)
        {
            try
            {
                // Sets the same Enabled state on the six axis checkboxes and the motion buttons
                // together. BtnStop is not in this list, so its state is left unchanged.
                for (short sAxis = 0; sAxis < 6; sAxis++)
                    ChkAxis[sAxis].Enabled = bEnabled;
                ChkMoveTogether.Enabled = bEnabled;
                BtnRun.Enabled = bEnabled;
                BtnFreeDown.Enabled = bEnabled;
                BtnFreeUp.Enabled = bEnabled;
                BtnFixIncrease.Enabled = bEnabled;
                BtnFixDecrease.Enabled = bEnabled;
                BtnRun.Enabled = bEnabled;
                BtnLimitReturnZero.Enabled = bEnabled;
            }
            catch (Exception)
            {
                if (ShrLanguage == 0)
                    MessageBox.Show("函数ControlEnabled出现错误！", "提示", MessageBoxButtons.OK);
                else
                    MessageBox.Show("The ControlEnabled function has an error!", "Prompt", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Forwards to FreeUp without passing an axis.
        /// </summary>
        private void BtnFreeUp_Click(object sender, EventArgs e)
        {
            FreeUp();
        }

        private void BtnFreeDown_Click(object sender, EventArgs e)
        {
            // Forwards to FreeDown without passing an axis.
            FreeDown();
        }

        private void BtnLimitReturnZero_Click(object sender, EventArgs e)
        {
            // Acts on the axis currently selected in ShrCurrUseAxis.
            RunToNegativeLimit(ShrCurrUseAxis);
        }

        private void BtnStop_Click(object sender, EventArgs e)
        {
            // Acts on the axis currently selected in ShrCurrUseAxis.
            StopRun(ShrCurrUseAxis);
        }

        private void BtnRun_Click(object sender, EventArgs e)
        {
            long lngTemp = 0;
            // Non-numeric text in TxtRunToValue makes Convert.ToInt64 throw, which is reported by
            // the catch block below.
            try
            {
                // Only an enabled axis that is not connected is rejected here; a disabled axis
                // continues with lngTemp still 0.
                if (ShrAxisType[ShrCurrUseAxis] != 0 && BlnAxisConnect[ShrCurrUseAxis] == false)         //轴开启且未连接
                {
                    if (ShrLanguage == 0)
                        MessageBox.Show("地址是" + ShrCurrUseAxis.ToString() + "的设备未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    else
                        MessageBox.Show("The device whose address is " + ShrCurrUseAxis.ToString() + " is disconnected. Please connect the device and try again!", "Prompt", MessageBoxButtons.OK);
                    return;
                }
                // lngTemp is parsed only when the current axis is enabled. Otherwise it stays 0,
                // which passes the range test below.
                if (ShrAxisType[ShrCurrUseAxis] != 0)
                    lngTemp = Convert.ToInt64(TxtRunToValue[ShrCurrUseAxis].Text);
                // The allowed range is 0 through LngTotalTravel inclusive. In administrator mode
                // the warning and return are skipped, so an out-of-range target is still sent.
                if (lngTemp > LngTotalTravel[ShrCurrUseAxis] || lngTemp < 0)
                {
                    if (BlnAdministratorMode == false)
                    {
                        if (ShrLanguage == 0)
                            MessageBox.Show("目标位置将大于总行程或小于0，请修改！", "提示", MessageBoxButtons.OK);
                        else
                            MessageBox.Show("The target position will be greater than the total travel or less than 0, please modify!", "Prompt", MessageBoxButtons.OK);
                        return;
                    }
                }
                // The text is divided by the pulse equivalent and rounded to whole pulses. For
                // example, 1000 / 4 gives 250, and with an equivalent of 2.5 it gives 400.
                RunToPulseSetPosition(ShrCurrUseAxis, Convert.ToInt64(Convert.ToInt64(TxtRunToValue[ShrCurrUseAxis].Text) / DblPulseEquivalent[ShrCurrUseAxis]));
            }
            catch (Exception)
            {
                if (ShrLanguage == 0)
                    MessageBox.Show("函数BtnRun_Click出现错误！", "提示", MessageBoxButtons.OK);
                else
                    MessageBox.Show("The BtnRun_Click function has an error!", "Prompt", MessageBoxButtons.OK);
            }
        }

        private void BtnFixIncrease_Click(object sender, EventArgs e)
        {
            // FixIncrease fills strReturn with a message when it returns -1.
            string strReturn = "";
            try
            {
                // Only a -1 result shows strReturn; the caption follows ShrLanguage while the text
                // is shown exactly as FixIncrease returned it.
                if (FixIncrease(TxtAddOrSubValue[ShrCurrUseAxis].Text, ref strReturn) == -1)
                {
                    if (ShrLanguage == 0)
                        MessageBox.Show(strReturn, "提示", MessageBoxButtons.OK);
                    else
                        MessageBox.Show(strReturn, "Prompt", MessageBoxButtons.OK);
                }
            }
            catch (Exception)
            {
                if (ShrLanguage == 0)
                    MessageBox.Show("函数BtnFixIncrease_Click出现错误！", "提示", MessageBoxButtons.OK);
                else
                    MessageBox.Show("The BtnFixIncrease_Click function has an error!", "Prompt", MessageBoxButtons.OK);
            }
        }
    }
}
