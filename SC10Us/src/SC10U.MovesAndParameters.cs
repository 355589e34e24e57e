/*
 * Drives a multi-axis motion controller from a WinForms control over a serial Modbus link, and
 * edits and saves the per-axis parameters. Outgoing commands get a CRC-16 appended by
 * CommandCombination and go out through SendCommand. Each reply arrives in SCPort_DataReceived on
 * the serial port's own thread, is stored in BytReceiver by the slave address in its first byte,
 * and raises BlnReadCom for that slot. Delay polls that flag to end its wait. The move methods
 * work on ShrCurrUseAxis and convert travel to pulses with DblPulseEquivalent, and BtnOk_Click
 * validates the parameter fields, probes unconnected axes and writes the settings to the INI file.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace SC10Us
{
	public partial class SC10U : UserControl
	{
		/// <summary>
		/// Reads the cached feedback value for the axis from lngFeedPos and does not query the
		/// controller itself. An index outside 0 to 5 shows a prompt in the current language and
		/// returns -1, and so does any exception.
		/// </summary>
		public long GetRealTimePosition(short sIndex)
		{
			/*************************************************************
			* 函数名称：GetRealTimePosition
			* 函数功能：查询实时位置反馈值
			* 输入参数：（1）sIndex:轴号， 0为X轴， 1为Y轴。2为Z轴。3为R轴。4为T1轴。5为T2轴
			* 返 回 值：反馈脉冲值
			*************************************************************/

			try
			{
				// The bound matches the six axis slots X, Y, Z, R, T1 and T2. A negative index is
				// caught here, so it never reaches the array access below.
				if (sIndex < 0 || sIndex > 5)
				{
					if (ShrLanguage == 0)
					{
						MessageBox.Show("sIndex只能是0到5之间的整数！", "提示");
					}
					else
					{
						MessageBox.Show("sIndex must be an integer from 0 to 5!", "Prompt");
					}
					return -1;
				}
				return lngFeedPos[sIndex];
			}
			catch (Exception)
			{
				if (ShrLanguage == 0)
				{
					MessageBox.Show("函数GetRealTimePosition出现错误！", "提示");
				}
				else
				{
					MessageBox.Show("The GetRealTimePosition function has an error!", "Prompt");
				}
				return -1;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Opens the parameter panel only while BlnConnectStatus is true. That flag is set in
		/// BtnOk_Click as soon as any one axis answers the probe there.
		/// </summary>
		public void DisplayParameterInterface()
		{
			/*************************************************************
			* 函数名称：DisplayParameterInterface
			* 函数功能：显示控制器参数设置界面和隐藏其它界面
			* 输入参数：无
			* 返 回 值：无
			*************************************************************/

			try
			{
				if (!BlnConnectStatus)
				{
					if (ShrLanguage == 0)
					{
						MessageBox.Show("运动控制器未连接，请连接后再重试！", "提示");
					}
					else
					{
						MessageBox.Show("Motion controller not connected, retry after connection!", "Prompt");
					}
					return;
				}
				// The panel is shown by moving groupBox1 to the top of the control.
				// DisplayOperationInterface and both hide paths move it back to 434 and hide it
				// again.
				groupBox1.Top = 0;
				groupBox1.Visible = true;
				return;
			}
			catch (Exception)
			{
				if (ShrLanguage == 0)
				{
					MessageBox.Show("函数DisplayParameterInterface出现错误！", "提示");
				}
				else
				{
					MessageBox.Show("The DisplayParameterInterface function has an error!", "Prompt");
				}
				return;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Hides the parameter panel with no connection check. It uses the same position and
		/// visibility values as BtnCancel_Click and the end of a successful save.
		/// </summary>
		public void DisplayOperationInterface()
		{
			/*************************************************************
			* 函数名称：DisplayOperationInterface
			* 函数功能：隐藏控制器参数设置界面
			* 输入参数：无
			* 返 回 值：无
			*************************************************************/

			groupBox1.Top = 434;
			groupBox1.Visible = false;
		}
		/// <summary>
		/// Sends the current axis to the pulse position that corresponds to its full stored travel
		/// and returns whatever RunToPulseSetPosition returns. If the pulse equivalent is 0, the
		/// double division gives infinity, Convert.ToInt64 throws an overflow, and the method
		/// returns -1.
		/// </summary>
		public short FreeUp()
		{
			/*************************************************************
			* 函数名称：FreeUp
			* 函数功能：设备靠近某一方向的边缘
			* 输入参数：无
			* 返 回 值：成功返回1，失败返回-1
			*************************************************************/

			try
			{
				// Travel is divided by the pulse equivalent to get a pulse target, rounded to a
				// whole pulse. Example: a travel of 100000 with a pulse equivalent of 50 gives 2000
				// pulses.
				return RunToPulseSetPosition(ShrCurrUseAxis, Convert.ToInt64(LngTotalTravel[ShrCurrUseAxis] / DblPulseEquivalent[ShrCurrUseAxis]));
			}
			catch (Exception)
			{
				return -1;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Sends the current axis to pulse position 0. The move's return value is ignored and every
		/// exception is swallowed, so the caller gets no sign of failure.
		/// </summary>
		public void FreeDown()
		{
			/*************************************************************
			* 函数名称：FreeDown
			* 函数功能：设备靠近原点某一方向的边缘
			* 输入参数：无
			* 返 回 值：无
			*************************************************************/

			try
			{
				RunToPulseSetPosition(ShrCurrUseAxis, 0);
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Moves the current axis forward by sFixValue travel units from the commanded pulse
		/// position that GetPulseSetPosition reads back. On success it returns 1. On a rejection it
		/// returns -1 with sInfo set, and an exception also gives -1 but leaves sInfo as the caller
		/// passed it, for example when sFixValue is not a whole number.
		/// </summary>
		public short FixIncrease(string sFixValue, ref string sInfo)
		{
			/*************************************************************
			* 函数名称：FixIncrease
			* 函数功能：设备朝某一方向的设定方向增加某个距离
			* 输入参数：（1）sFixValue:朝某一方向增加的距离
			* 返 回 值：如果返回1，正常执行；如果返回-1，执行失败
			*************************************************************/

			long lngFixValue = 0;
			long lngCurrentPos = 0;

			try
			{
				// The connection check applies only to axes whose type is not 0. A type-0 axis
				// skips it and goes straight on to the position query.
				if (ShrAxisType[ShrCurrUseAxis] != 0 && !BlnAxisConnect[ShrCurrUseAxis])
				{
					if (ShrLanguage == 0)
					{
						sInfo = "地址是" + ShrCurrUseAxis + "的设备未连接，请连接后再重试！";
					}
					else
					{
						sInfo = "The device whose address is " + ShrCurrUseAxis + " is disconnected. Please connect the device and try again!";
					}
					return -1;
				}
				// For a type-0 axis the step stays 0, so the call below targets the current
				// position. The limit checks then see only the current position.
				if (ShrAxisType[ShrCurrUseAxis] != 0)
				{
					lngFixValue = Convert.ToInt64(sFixValue);
				}
				// The current position comes back in pulses. Both limit checks below multiply it
				// by the pulse equivalent to compare it with LngTotalTravel.
				if (GetPulseSetPosition(ShrCurrUseAxis, ref lngCurrentPos) == -1)
				{
					if (ShrLanguage == 0)
					{
						sInfo = "地址是" + ShrCurrUseAxis + "的设备未连接，请连接后再重试！";
					}
					else
					{
						sInfo = "The device whose address is " + ShrCurrUseAxis + " is disconnected. Please connect the device and try again!";
					}
					return -1;
				}
				// The check compares in travel units (pulses times pulse equivalent), but the move
				// below converts the step to whole pulses. Example: equivalent 50, position 100
				// pulses, step 120 gives a check of 5120 and a target of 100 + 2 = 102 pulses,
				// because 2.4 pulses round to 2. Administrator mode skips the limit.
				if (lngCurrentPos * DblPulseEquivalent[ShrCurrUseAxis] + lngFixValue > LngTotalTravel[ShrCurrUseAxis] && !BlnAdministratorMode)
				{
					if (ShrLanguage == 0)
					{
						sInfo = "目标位置将大于总行程，请修改！";
					}
					else
					{
						sInfo = "The target location will be greater than the total travel, please modify!";
					}
					return -1;
				}
				if (lngCurrentPos * DblPulseEquivalent[ShrCurrUseAxis] + lngFixValue < 0 && !BlnAdministratorMode)
				{
					if (ShrLanguage == 0)
					{
						sInfo = "目标位置将小于0，请修改！";
					}
					else
					{
						sInfo = "The target position will be less than 0, please modify!";
					}
					return -1;
				}
				// Convert.ToInt64 rounds half to even. With an equivalent of 50, a step of 125 is
				// 2.5 pulses and moves 2, while a step of 175 is 3.5 pulses and moves 4. The
				// move's own result is not checked before 1 is returned.
				RunToPulseSetPosition(ShrCurrUseAxis, lngCurrentPos + Convert.ToInt64(lngFixValue / DblPulseEquivalent[ShrCurrUseAxis]));
				return 1;
			}
			catch (Exception)
			{
				return -1;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Mirror of FixIncrease that subtracts the step. The lower limit is tested first, so a
		/// step larger than the current travel position is rejected as below 0. A negative step
		/// moves the axis forward and is caught by the upper check instead.
		/// </summary>
		public short FixDecrease(string sFixValue, ref string sInfo)
		{
			/*************************************************************
			* 函数名称：FixDecrease
			* 函数功能：设备朝某一方向的设定方向减少某个距离
			* 输入参数：（1）sFixValue:朝某一方向减少的距离
			* 返 回 值：如果返回1，正常执行；如果返回-1，执行失败
			*************************************************************/

			long lngFixValue = 0;
			long lngCurrentPos = 0;

			try
			{
				if (ShrAxisType[ShrCurrUseAxis] != 0 && !BlnAxisConnect[ShrCurrUseAxis])
				{
					if (ShrLanguage == 0)
					{
						sInfo = "地址是" + ShrCurrUseAxis + "的设备未连接，请连接后再重试！";
					}
					else
					{
						sInfo = "The device whose address is " + ShrCurrUseAxis + " is disconnected. Please connect the device and try again!";
					}
					return -1;
				}
				// As in FixIncrease, a type-0 axis keeps a step of 0 and is not checked for a
				// connection.
				if (ShrAxisType[ShrCurrUseAxis] != 0)
				{
					lngFixValue = Convert.ToInt64(sFixValue);
				}
				if (GetPulseSetPosition(ShrCurrUseAxis, ref lngCurrentPos) == -1)
				{
					if (ShrLanguage == 0)
					{
						sInfo = "地址是" + ShrCurrUseAxis + "的设备未连接，请连接后再重试！";
					}
					else
					{
						sInfo = "The device whose address is " + ShrCurrUseAxis + " is disconnected. Please connect the device and try again!";
					}
					return -1;
				}
				// Example: equivalent 50 and position 100 pulses give 5000 travel units. A step of
				// 6000 yields -1000 and is refused unless administrator mode is on. A step of
				// -1000 yields 6000, which only the next check can reject, when the total travel
				// is below 6000.
				if (lngCurrentPos * DblPulseEquivalent[ShrCurrUseAxis] - lngFixValue < 0 && !BlnAdministratorMode)
				{
					if (ShrLanguage == 0)
					{
						sInfo = "目标位置将小于0，请修改！";
					}
					else
					{
						sInfo = "The target position will be less than 0, please modify!";
					}
					return -1;
				}
				if (lngCurrentPos * DblPulseEquivalent[ShrCurrUseAxis] - lngFixValue > LngTotalTravel[ShrCurrUseAxis] && !BlnAdministratorMode)
				{
					if (ShrLanguage == 0)
					{
						sInfo = "目标位置将大于总行程，请修改！";
					}
					else
					{
						sInfo = "The target location will be greater than the total travel, please modify!";
					}
					return -1;
				}
				// The pulse count is rounded half to even before it is subtracted, so the axis may
				// stop up to half a pulse from the exact travel target.
				RunToPulseSetPosition(ShrCurrUseAxis, lngCurrentPos - Convert.ToInt64(lngFixValue / DblPulseEquivalent[ShrCurrUseAxis]));
				return 1;
			}
			catch (Exception)
			{
				return -1;
			}
			finally
			{
			}
		}
		public short Port
		{
			/*************************************************************
			* 属性名称：Port
			* 属性功能：获取端口号
			* 输入参数：无
			* 返 回 值：端口号
			*************************************************************/

			[System.ComponentModel.Browsable(true)]
			get
			{
				return ShrPort;
			}
		}
		public bool ConnectStatus
		{
			/*************************************************************
			* 属性名称：ConnectStatus
			* 属性功能：获取连接状态
			* 输入参数：无
			* 返 回 值：当返回值是true时表示连接成功；返回值是false时表示未连接
			*************************************************************/

			[System.ComponentModel.Browsable(true)]
			get
			{
				return BlnConnectStatus;
			}
		}
		/// <summary>
		/// The setter only takes an axis whose type is not 0 and which is marked connected. Any
		/// other value is ignored without a message, and a valid change also ticks the matching
		/// axis check box.
		/// </summary>
		public short CurrentAxis
		{
			/*************************************************************
			* 属性名称：CurrentAxis
			* 属性功能：获取或设置当前设备XY平面上的某个运动方向
			* 输入参数：无
			* 返 回 值：value: 方向值 0:X轴 1:Y轴 2:Z轴 3:R轴 4:T1轴 5:T2轴
			*************************************************************/

			[System.ComponentModel.Browsable(true)]
			get
			{
				return ShrCurrUseAxis;
			}
			set
			{
				// Both arrays are indexed by value before any range check.
				if (ShrAxisType[value] != 0 && BlnAxisConnect[value])
				{
					ShrCurrUseAxis = value;
					ChkAxis[ShrCurrUseAxis].Checked = true;
				}
			}
		}
		/// <summary>
		/// Write-only switch for Timer10. Turning it off stops whatever the timer does, and
		/// GetRealTimePosition then keeps returning the last cached values.
		/// </summary>
		public bool RealTimeRefresh
		{
			/*************************************************************
			* 属性名称：RealTimeRefresh
			* 属性功能：设置是否从控制器读取位置反馈值
			* 输入参数：value: 是否从控制器读取位置反馈值
			* 返 回 值：无
			*************************************************************/

			[System.ComponentModel.Browsable(true)]
			set
			{
				Timer10.Enabled = value;
			}
		}
		/// <summary>
		/// When true, FixIncrease and FixDecrease skip both the below-zero check and the
		/// total-travel check.
		/// </summary>
		public bool AdministratorMode
		{
			/*************************************************************
			* 属性名称：AdministratorMode
			* 属性功能：获取或设置控制器运行模式
			* 输入参数：value: 控制器运行模式
			* 返 回 值：控制器运行模式
			*************************************************************/

			[System.ComponentModel.Browsable(true)]
			get
			{
				return BlnAdministratorMode;
			}
			set
			{
				BlnAdministratorMode = value;
			}
		}
		/// <summary>
		/// 0 selects the Chinese prompts and any other value the English ones in every method here.
		/// Setting it also calls ChangeLanguage so the control's texts follow.
		/// </summary>
		public short Language
		{
			/*************************************************************
			* 属性名称：Language
			* 属性功能：获取或设置用户界面语言
			* 输入参数：value: 用户界面语言,0 if it's Chinese; else 1
			* 返 回 值：用户界面语言
			*************************************************************/

			[System.ComponentModel.Browsable(true)]
			get
			{
				return ShrLanguage;
			}
			set
			{
				ShrLanguage = value;
				ChangeLanguage();
			}
		}
		/// <summary>
		/// Runs on the serial port's event thread, not the UI thread. It hands each reply to the
		/// waiting code only through BytReceiver and BlnReadCom.
		/// </summary>
		private void SCPort_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
		{
			/*************************************************************
			* 函数名称：SCPort_DataReceived
			* 函数功能：接收数据
			* 输入参数：无
			* 返 回 值：无
			*************************************************************/

			try
			{
				// The 50 ms pause lets the rest of a frame arrive before BytesToRead is sampled.
				// Otherwise a reply split across two events would be stored as two short
				// fragments.
				Thread.Sleep(50);
				byte[] readBuffer = new byte[SCPort.BytesToRead];
				int i = 0;
				while (SCPort.BytesToRead > 0)
				{
					readBuffer[i++] = (byte)SCPort.ReadByte();
				}
				if (readBuffer.Length != 0)
				{
					// The first reply byte is the Modbus slave address, and address 1 maps to slot
					// 0. A fragment is stored even when it is not accepted below, so callers that
					// test BytReceiver directly, as BtnOk_Click does, still see it.
					i = readBuffer[0] - 1;
					BytReceiver[i] = new byte[readBuffer.Length];
					Array.Copy(readBuffer, BytReceiver[i], readBuffer.Length);
					// A reply counts as the answer only if its address and function code echo the
					// last command sent to that slot and it is at least the expected length. Delay
					// then sees BlnReadCom and stops waiting.
					if (BytReceiver[i][0] == BytSend[i][0] && BytReceiver[i][1] == BytSend[i][1] && BytReceiver[i].Length >= IntReceiverLength[i])
					{
						BlnReadCom[i] = true;
					}
				}
			}
			catch (Exception)
			{
				if (ShrLanguage == 0)
				{
					MessageBox.Show("本次接收数据出错！", "提示");
				}
				else
				{
					MessageBox.Show("Data receiving this time goes wrong!", "Prompt");
				}
				return;
			}
			finally
			{
			}
		}
		/// <summary>
		/// If the port is closed, nothing is written and no error is reported. The caller then
		/// simply waits out its Delay timeout.
		/// </summary>
		private void SendCommand(byte[] Commandbyte)
		{
			/*************************************************************
			* 函数名称：SendCommand
			* 函数功能：发送modbus命令
			* 输入参数：（1）Commandbyte: modbus形式的指令
			* 返 回 值：无
			*************************************************************/

			if (SCPort.IsOpen)
			{
				SCPort.Write(Commandbyte, 0, Commandbyte.Length);
				// Write has already sent the whole frame by the time it returns. Discarding the
				// output buffer afterwards only clears anything still queued.
				SCPort.DiscardOutBuffer();
			}
			return;
		}
		/// <summary>
		/// Busy-waits up to milliSecond milliseconds, 500 by default, for a reply on the given axis
		/// slot. It returns early on an accepted reply or on a stop request, and it gives the
		/// caller no indication of which case ended the wait.
		/// </summary>
		private void Delay(short sAxis, long milliSecond = 500)
		{
			/*************************************************************
			* 函数名称：Delay
			* 函数功能：延时函数
			* 输入参数：sAxis: SC10U中的某个轴(当前轴,必须从0开始)，(2)milliSecond:延时时长，单位是ms
			* 返 回 值：无
			*************************************************************/

			int intCurrTicks;

			try
			{
				// Initialize variables to enter delay loop.
				intCurrTicks = Environment.TickCount;
				// Both flags are cleared before the loop, so a reply or stop request from an
				// earlier command cannot end this wait at once. A reply must therefore arrive
				// after Delay starts to be seen.
				BlnReadCom[sAxis] = false;
				BlnStopCommand[sAxis] = false;
				// Main loop.
				while (Math.Abs(Environment.TickCount - intCurrTicks) < milliSecond)
				{
					// The flag is consumed here, so the next Delay for this slot starts clean even
					// without the reset above.
					if (BlnReadCom[sAxis])
					{
						BlnReadCom[sAxis] = false;
						return;
					}
					// The stop flag is left set on return. The next call to Delay clears it on
					// entry.
					if (BlnStopCommand[sAxis])
					{
						return;
					}
				}
			}
			catch (Exception)
			{
				return;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Computes the standard Modbus RTU CRC-16 over the whole array with the reflected
		/// polynomial 0xA001. It returns the two CRC bytes, low byte first.
		/// </summary>
		private byte[] ToModbus(byte[] bData)
		{
			/*************************************************************
			* 函数名称：ToModbus
			* 函数功能：计算CRC
			* 输入参数：（1）bData: 要计算CRC的数据
			* 返 回 值：CRC值
			*************************************************************/

			byte[] result = new byte[2];
			// Modbus starts the CRC register at 0xFFFF. Starting from 0 would give checksums the
			// controller rejects.
			ushort crc = 65535;
			try
			{
				//逐位异或传输命令
				for (int i = 0; i < bData.Length; i++)
				{
					crc = (ushort)(crc ^ Convert.ToUInt16(bData[i]));  // 指令的第i个字节与16位的寄存器的低八位进行异或

					for (int j = 0; j < 8; j++)
					{
						// Each of the eight rounds per byte shifts out the lowest bit and folds in
						// 0xA001 only when that bit was 1. This processes the data least
						// significant bit first.
						if ((crc & 0x0001) == 1)
						{
							crc >>= 1;       // 二进制数右移一位，低位移除，高位补0
							crc ^= 0xA001;   // a=a^b
						}
						else
						{
							crc >>= 1;       // 二进制数右移一位，低位移除，高位补0，
						}
					}
				}
				// Modbus sends the CRC low byte first, so result[0] is the low byte and result[1]
				// the high byte.
				result[1] = (byte)((crc & 0xFF00) >> 8);  //高位置于 buf 的后面 
				result[0] = (byte)(crc & 0x00FF);

				return result;
			}
			catch (Exception)
			{
				if (ShrLanguage == 0)
				{
					MessageBox.Show("函数ToModbus出现错误！", "提示");
				}
				else
				{
					MessageBox.Show("The ToModbus function has an error!", "Prompt");
				}
				return result;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Returns a new array two bytes longer than bComm, with the CRC appended. A 6-byte read
		/// command becomes an 8-byte frame ready for SendCommand.
		/// </summary>
		private byte[] CommandCombination(byte[] bComm)
		{
			/*************************************************************
			* 函数名称：CommandCombination
			* 函数功能：命令基础上加上CRC检验码
			* 输入参数：（1）bComm: modbus命令
			* 返 回 值：带CRC的命令字组
			*************************************************************/

			byte[] btemp = new byte[bComm.Length + 2];
			byte[] crc = new byte[2];


			try
			{
				Array.Copy(bComm, btemp, bComm.Length);
				crc = ToModbus(bComm);
				// The order follows ToModbus, which already placed the low byte in crc[0], so the
				// frame ends low byte then high byte.
				btemp[bComm.Length] = crc[0];
				btemp[bComm.Length + 1] = crc[1];
				return btemp;
			}
			catch (Exception)
			{
				if (ShrLanguage == 0)
				{
					MessageBox.Show("函数CommandCombination出现错误！", "提示");
				}
				else
				{
					MessageBox.Show("The CommandCombination function has an error!", "Prompt");
				}
				return btemp;
			}
			finally
			{
			}
		}
		private void BtnParamSet_Click(object sender, EventArgs e)
		{
			/*************************************************************
			* 函数名称：BtnParamSet_Click
			* 函数功能：当点击控制器参数设定按钮时，显示控制器参数设置界面
			* 输入参数：无
			* 返 回 值：无
			*************************************************************/

			DisplayParameterInterface();
			return;
		}

		/// <summary>
		/// Runs in two passes over the six axes. The first probes each enabled but unconnected axis
		/// and validates every enabled axis's fields, stopping at the first problem. The second
		/// stores and writes all six axes, pushes the speeds to connected axes and relabels the
		/// units. Because every check comes first, nothing is saved unless all the enabled axes
		/// pass.
		/// </summary>
		private void BtnOk_Click(object sender, EventArgs e)
		{
			/*************************************************************
			* 函数名称：BtnOk_Click
			* 函数功能：当点击保存按钮时，记录控制器参数数值并保存在SC10校准系统.ini文件中
			* 输入参数：无
			* 返 回 值：无
			*************************************************************/

			bool isNumeric;
			byte i;
			string stemp = "";
			byte btSend1, btSend2;
			ushort usnTemp1 = 0xffff;

			try
			{
				// 防止输入是负数或小数
				for (i = 0; i < 6; i++)
				{
					// Only axes with a type selected and not yet connected are probed. An axis
					// that is already connected goes straight to field validation.
					if (CboType[i].SelectedIndex != 0 && !BlnAxisConnect[i])
					{
						BtnOk.Enabled = false;
						isNumeric = false;
						IntReceiverLength[i] = 7;
						BytReceiver[i] = null;
						// Reads one register and expects a 7-byte reply. BytReceiver is nulled
						// first, so a reply left from an earlier exchange cannot be mistaken for
						// this one.
						ReadData(i, 0x0004, 0, 0, 0, 1);
						BtnOk.Enabled = true;
						if (BytReceiver[i] != null)
						{
							if (BytReceiver[i].Length >= 7)
							{
								// Bytes 3 and 4 of the reply hold the register value, high byte
								// first. Example: bytes 0x00 and 0x12 give 0x0012.
								usnTemp1 = (ushort)(BytReceiver[i][3] << 8);
								usnTemp1 = (ushort)(BytReceiver[i][4] | usnTemp1);
							}
							// The address and function-code check is made only when the reply is
							// at least 7 bytes, so usnTemp1 holds this reply's register value.
							if (BytReceiver[i].Length >= 7 && BytReceiver[i][0] == BytSend[i][0] && BytReceiver[i][1] == BytSend[i][1])
							{
								isNumeric = true;
								BlnAxisConnect[i] = true;
								BlnConnectStatus = true;   // 如果X,Y,Z,R,T1,T2中有一轴连接，状态连接就为true
								AxisEnabled(i, true);

								// 通讯-闭环使能
								ushort usncommtemp2 = (ushort)(usnTemp1 | 4);
								// Bit 2 is set and the value is split into high and low bytes for
								// the write. Example: 0x0012 becomes 0x0016, sent as 0x00 then
								// 0x16.
								btSend2 = (byte)(usncommtemp2 & 0x00FF);
								btSend1 = (byte)((usncommtemp2 & 0xFF00) >> 8);
								IntReceiverLength[i] = 8;
								WriteData(i, 6, 0, 0, btSend1, btSend2);
								// 通讯-闭环反馈设置
								ushort usncommtemp1 = (ushort)(usnTemp1 & 0xFFFB);
								// Bit 2 is then cleared and the register written again. Example:
								// 0x0016 becomes 0x0012, so the register is left without bit 2
								// whatever it held before.
								btSend2 = (byte)(usncommtemp1 & 0x00FF);
								btSend1 = (byte)((usncommtemp1 & 0xFF00) >> 8);
								IntReceiverLength[i] = 8;
								WriteData(i, 6, 0, 0, btSend1, btSend2);
							}
						}
						if (!isNumeric)
						{
							if (ShrLanguage == 0)
							{
								MessageBox.Show("地址是" + (i + 1) + "的设备未连接，请连接后再重试！", "提示");
							}
							else
							{
								MessageBox.Show("The device whose address is " + (i + 1) + " is disconnected. Please connect the device and try again!", "Prompt");
							}
							return;
						}
					}
					// Axes with type 0 skip all field checks, and their text is still converted
					// and saved in the second pass.
					if (CboType[i].SelectedIndex != 0)
					{
						if (!IsNumber(TxtPulseEquivalent[i].Text))
						{
							if (ShrLanguage == 0)
							{
								MessageBox.Show("脉冲当量必须为大于0的数字！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
							else
							{
								MessageBox.Show("Pulse Equivalent must be a number greater than 0!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
							TxtPulseEquivalent[i].Focus();
							return;
						}
						// IsNumber accepts decimals and signs. The pulse equivalent and the speeds are kept
						// as double or float and read with Convert.ToDouble, so they take "1.5"; the offset
						// and the total travel are whole numbers (Convert.ToInt64).
						if (Convert.ToDouble(TxtPulseEquivalent[i].Text) <= 0)
						{
							if (ShrLanguage == 0)
							{
								MessageBox.Show("脉冲当量必须为大于0的数字！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
							else
							{
								MessageBox.Show("Pulse Equivalent must be a number greater than 0!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
							TxtPulseEquivalent[i].Focus();
							return;
						}
						if (!IsNumber(TxtOffsetPosition[i].Text))
						{
							if (ShrLanguage == 0)
							{
								MessageBox.Show("光栅偏移位置必须为大于0的数字！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
							else
							{
								MessageBox.Show("Raster Ruler offset must be a number greater than 0!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
							TxtOffsetPosition[i].Focus();
							return;
						}
						// A decimal such as "1.5" passes IsNumber but makes Convert.ToInt64 throw.
						// That ends the method in the catch below with the generic error prompt
						// and nothing saved.
						if (Convert.ToInt64(TxtOffsetPosition[i].Text) <= 0)
						{
							if (ShrLanguage == 0)
							{
								MessageBox.Show("光栅偏移位置必须为大于0的数字！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
							else
							{
								MessageBox.Show("Raster Ruler offset must be a number greater than 0!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
							TxtOffsetPosition[i].Focus();
							return;
						}
						if (!IsNumber(TxtReturnZeroSpeed[i].Text))
						{
							if (ShrLanguage == 0)
							{
								MessageBox.Show("归零速度必须为大于0的数字！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
							else
							{
								MessageBox.Show("Return to zero speed must be a number greater than zero!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
							TxtReturnZeroSpeed[i].Focus();
							return;
						}
						if (Convert.ToDouble(TxtReturnZeroSpeed[i].Text) <= 0)
						{
							if (ShrLanguage == 0)
							{
								MessageBox.Show("归零速度必须为大于0的数字！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
							else
							{
								MessageBox.Show("Return to zero speed must be a number greater than zero!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
							TxtReturnZeroSpeed[i].Focus();
							return;
						}
						if (!IsNumber(TxtStartSpeed[i].Text))
						{
							if (ShrLanguage == 0)
							{
								MessageBox.Show("初始速度必须为大于0的数字！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
							else
							{
								MessageBox.Show("Start speed must be greater than 0!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
							TxtStartSpeed[i].Focus();
							return;
						}
						if (Convert.ToDouble(TxtStartSpeed[i].Text) <= 0)
						{
							if (ShrLanguage == 0)
							{
								MessageBox.Show("初始速度必须为大于0的数字！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
							else
							{
								MessageBox.Show("Start speed must be greater than 0!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
							TxtStartSpeed[i].Focus();
							return;
						}
						if (!IsNumber(TxtRunSpeed[i].Text))
						{
							if (ShrLanguage == 0)
							{
								MessageBox.Show("最大速度必须为大于0的数字！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
							else
							{
								MessageBox.Show("Max. speed must be greater than 0!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
							TxtRunSpeed[i].Focus();
							return;
						}
						if (Convert.ToDouble(TxtRunSpeed[i].Text) <= 0)
						{
							if (ShrLanguage == 0)
							{
								MessageBox.Show("最大速度必须为大于0的数字！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
							else
							{
								MessageBox.Show("Max. speed must be greater than 0!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
							TxtRunSpeed[i].Focus();
							return;
						}
						if (!IsNumber(TxtTotalTravel[i].Text))
						{
							if (ShrLanguage == 0)
							{
								MessageBox.Show("总行程必须为大于0的数字！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
							else
							{
								MessageBox.Show("Travel Range must be greater than 0!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
							TxtTotalTravel[i].Focus();
							return;
						}
						// Type 2 skips the travel check. That matches
						// CboType_SelectedIndexChanged, which disables the travel box for that
						// type.
						if (CboType[i].SelectedIndex != 2 && Convert.ToInt64(TxtTotalTravel[i].Text) <= 0)
						{
							if (ShrLanguage == 0)
							{
								MessageBox.Show("总行程必须为大于0的数字！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
							else
							{
								MessageBox.Show("Travel Range must be greater than 0!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
							TxtTotalTravel[i].Focus();
							return;
						}
					}
				}

				// 保存参数值
				BtnOk.Enabled = false;
				// The second pass writes all six axes, not only the enabled ones, so every axis's
				// fields must hold convertible text to get through without an exception.
				for (i = 0; i < 6; i++)
				{
					// The combo index is stored as the axis type. 0 is the unused type, which the
					// move methods and CurrentAxis test for.
					ShrAxisType[i] = Convert.ToInt16(CboType[i].SelectedIndex.ToString());
					ShrAddress[i] = Convert.ToInt16(CboAddress[i].Text);
					DblPulseEquivalent[i] = Convert.ToDouble(TxtPulseEquivalent[i].Text);
					LngOffsetPosition[i] = Convert.ToInt64(TxtOffsetPosition[i].Text);
					FlaReturnZeroSpeed[i] = Convert.ToSingle(TxtReturnZeroSpeed[i].Text);
					FlaStartSpeed[i] = Convert.ToSingle(TxtStartSpeed[i].Text);
					FlaRunSpeed[i] = Convert.ToSingle(TxtRunSpeed[i].Text);
					LngTotalTravel[i] = Convert.ToInt64(TxtTotalTravel[i].Text);

					switch (i)
					{
						case 0:
							stemp = "XAxis";
							break;
						case 1:
							stemp = "YAxis";
							break;
						case 2:
							stemp = "ZAxis";
							break;
						case 3:
							stemp = "RAxis";
							break;
						case 4:
							stemp = "T1Axis";
							break;
						case 5:
							stemp = "T2Axis";
							break;
					}
					// Each axis gets its own section, named in the switch above, in the INI file
					// at strFilePath.
					mMainClass.WriteToIni(stemp, "Type", ShrAxisType[i].ToString(), strFilePath);
					mMainClass.WriteToIni(stemp, "Address", ShrAddress[i].ToString(), strFilePath);
					mMainClass.WriteToIni(stemp, "PulseEquivalent", DblPulseEquivalent[i].ToString(), strFilePath);
					// Speeds are sent to the controller, followed by SaveAndRestart, only for
					// connected axes. Unconnected axes keep their new values only in memory and in
					// the INI file.
					if (BlnAxisConnect[i])
					{
						SetReturnZeroSpeed(i, FlaReturnZeroSpeed[i]);
						SetStartSpeed(i, FlaStartSpeed[i]);
						SetRunSpeed(i, FlaRunSpeed[i]);
						SaveAndRestart(i);
					}
					mMainClass.WriteToIni(stemp, "OffsetPosition", LngOffsetPosition[i].ToString(), strFilePath);
					mMainClass.WriteToIni(stemp, "ReturnZeroSpeed", FlaReturnZeroSpeed[i].ToString(), strFilePath);
					mMainClass.WriteToIni(stemp, "StartSpeed", FlaStartSpeed[i].ToString(), strFilePath);
					mMainClass.WriteToIni(stemp, "RunSpeed", FlaRunSpeed[i].ToString(), strFilePath);
					mMainClass.WriteToIni(stemp, "TotalTravel", LngTotalTravel[i].ToString(), strFilePath);
					// Types 0 and 1 show travel in nm and types 2 and 3 in s. This matches the
					// labels set in CboType_SelectedIndexChanged.
					switch (ShrAxisType[i])
					{
						// 机械工程设备
						case 0:
						case 1:
							LblCommPosiUnitManu[i].Text = "nm";
							LblFeedPosiUnitManu[i].Text = "nm";
							LblMaxSpeedUnitManu[i].Text = "nm/s";
							LblFixValueUnit[i].Text = "nm";
							LblRunToValueUnit[i].Text = "nm";
							break;
						// 测试试验设备
						case 2:
						case 3:
							LblCommPosiUnitManu[i].Text = "s";
							LblFeedPosiUnitManu[i].Text = "s";
							LblMaxSpeedUnitManu[i].Text = "s/s";
							LblFixValueUnit[i].Text = "s";
							LblRunToValueUnit[i].Text = "s";
							break;
					}
				}

				if (ShrLanguage == 0)
				{
					MessageBox.Show("参数保存完成！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					MessageBox.Show("Parameter saving is complete!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				BtnOk.Enabled = true;
				// Hiding the panel is left to a successful save. After a validation failure or an
				// exception it stays open for correction.
				groupBox1.Top = 434;
				groupBox1.Visible = false;
			}
			catch (Exception)
			{
				if (ShrLanguage == 0)
				{
					MessageBox.Show("函数BtnOk_Click出现错误！", "提示");
				}
				else
				{
					MessageBox.Show("The BtnOk_Click function has an error!", "Prompt");
				}
				BtnOk.Enabled = true;
				return;
			}
			finally
			{
			}
		}
		private void BtnCancel_Click(object sender, EventArgs e)
		{
			/*************************************************************
			* 函数名称：BtnCancel_Click
			* 函数功能：当点击隐藏参数设置按钮时，隐藏控制器参数设置界面
			* 输入参数：无
			* 返 回 值：无
			*************************************************************/

			groupBox1.Top = 434;
			groupBox1.Visible = false;
			return;
		}
		/// <summary>
		/// Shared by the six per-axis combo handlers. Type 0 disables every field of the axis, type
		/// 2 disables only the total travel, and the unit labels switch between nm and s.
		/// </summary>
		private void CboType_SelectedIndexChanged(short sAxis)
		{
			/*************************************************************
			* 函数名称：CboType_SelectedIndexChanged
			* 函数功能：类型列表框选择改变事件
			* 输入参数：sAxis: XYZRT1T2类型选择改变
			* 返 回 值：无
			*************************************************************/

			try
			{
				// Disabling the fields leaves their text in place. BtnOk_Click still reads and
				// saves it.
				if (CboType[sAxis].SelectedIndex == 0)
				{
					CboAddress[sAxis].Enabled = false;
					TxtPulseEquivalent[sAxis].Enabled = false;
					TxtOffsetPosition[sAxis].Enabled = false;
					TxtReturnZeroSpeed[sAxis].Enabled = false;
					TxtStartSpeed[sAxis].Enabled = false;
					TxtRunSpeed[sAxis].Enabled = false;
					TxtTotalTravel[sAxis].Enabled = false;
				}
				else
				{
					CboAddress[sAxis].Enabled = true;
					TxtPulseEquivalent[sAxis].Enabled = true;
					TxtOffsetPosition[sAxis].Enabled = true;
					TxtReturnZeroSpeed[sAxis].Enabled = true;
					TxtStartSpeed[sAxis].Enabled = true;
					TxtRunSpeed[sAxis].Enabled = true;
					// Keeps the travel box in step with BtnOk_Click, which checks travel as
					// greater than 0 for every type but 2.
					if (CboType[sAxis].SelectedIndex == 2)
					{
						TxtTotalTravel[sAxis].Enabled = false;
					}
					else
					{
						TxtTotalTravel[sAxis].Enabled = true;
					}
				}
				switch (CboType[sAxis].SelectedIndex)
				{
					// 机械工程设备
					case 0:
					case 1:
						LblReturnZeroSpeedUnit[sAxis].Text = "nm/s";
						LblStartSpeedUnit[sAxis].Text = "nm/s";
						LblMaxSpeedUnit[sAxis].Text = "nm/s";
						LblTotalTravelUnit[sAxis].Text = "nm";
						LblOffsetPositionUnit[sAxis].Text = "nm";
						break;
					// 测试试验设备
					case 2:
					case 3:
						LblReturnZeroSpeedUnit[sAxis].Text = "s/s";
						LblStartSpeedUnit[sAxis].Text = "s/s";
						LblMaxSpeedUnit[sAxis].Text = "s/s";
						LblTotalTravelUnit[sAxis].Text = "s";
						LblOffsetPositionUnit[sAxis].Text = "s";
						break;
				}
			}
			catch (Exception)
			{
				if (ShrLanguage == 0)
				{
					MessageBox.Show("函数CboType_SelectedIndexChanged出现错误！", "提示");
				}
				else
				{
					MessageBox.Show("The CboType_SelectedIndexChanged function has an error!", "Prompt");
				}
				return;
			}
			finally
			{
			}
		}
		/// <summary>
		/// The X combo maps to axis 0, and the five handlers below map Y, Z, R, T1 and T2 to 1
		/// through 5.
		/// </summary>
		private void CboXType_SelectedIndexChanged(object sender, EventArgs e)
		{
			/*************************************************************
			* 函数名称：CboXType_SelectedIndexChanged
			* 函数功能：X轴类型列表框选择改变事件
			* 输入参数：无
			* 返 回 值：无
			*************************************************************/

			CboType_SelectedIndexChanged(0);
			return;
		}
		private void CboYType_SelectedIndexChanged(object sender, EventArgs e)
		{
			/*************************************************************
			* 函数名称：CboYType_SelectedIndexChanged
			* 函数功能：Y轴类型列表框选择改变事件
			* 输入参数：无
			* 返 回 值：无
			*************************************************************/

			CboType_SelectedIndexChanged(1);
			return;
		}
		private void CboZType_SelectedIndexChanged(object sender, EventArgs e)
		{
			/*************************************************************
			* 函数名称：CboZType_SelectedIndexChanged
			* 函数功能：Z轴类型列表框选择改变事件
			* 输入参数：无
			* 返 回 值：无
			*************************************************************/

			CboType_SelectedIndexChanged(2);
			return;
		}
		private void CboRType_SelectedIndexChanged(object sender, EventArgs e)
		{
			/*************************************************************
			* 函数名称：CboRType_SelectedIndexChanged
			* 函数功能：R轴类型列表框选择改变事件
			* 输入参数：无
			* 返 回 值：无
			*************************************************************/

			CboType_SelectedIndexChanged(3);
			return;
		}
		private void CboT1Type_SelectedIndexChanged(object sender, EventArgs e)
		{
			/*************************************************************
			* 函数名称：CboT1Type_SelectedIndexChanged
			* 函数功能：T1轴类型列表框选择改变事件
			* 输入参数：无
			* 返 回 值：无
			*************************************************************/

			CboType_SelectedIndexChanged(4);
			return;
		}
		private void CboT2Type_SelectedIndexChanged(object sender, EventArgs e)
		{
			/*************************************************************
			* 函数名称：CboT2Type_SelectedIndexChanged
			* 函数功能：T2轴类型列表框选择改变事件
			* 输入参数：无
			* 返 回 值：无
			*************************************************************/

			CboType_SelectedIndexChanged(5);
			return;
		}
		/// <summary>
		/// Returns true for an optional sign, one or more digits and an optional fraction with
		/// digits on both sides of the point. "+12" and "-3.5" pass, while ".5", "5.", "1e3" and "
		/// 5" fail. Null or empty input gives false before the regex is built.
		/// </summary>
		private bool IsNumber(string s)
		{
			/*************************************************************
			* 函数名称：IsNumber
			* 函数功能：判断是否为数字
			* 输入参数：（1）s:待判断的字符
			* 返 回 值：如果是数字返回true；如果不是数字返回false
			*************************************************************/
			try
			{
				if (string.IsNullOrEmpty(s))
				{
					return false;
				}
				// 定义一个可正负的小数的正则表达式的Regex对象  
				System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(@"^[-+]?[0-9]+(\.[0-9]+)?$");
				// ^表示输入的开始位置；$表示输入的结束位置；(\.[0-9]+)?表示可选的小数部分
				return reg.IsMatch(s);
			}
			catch (Exception)
			{
				if (ShrLanguage == 0)
				{
					MessageBox.Show("函数IsNumber出现错误！", "提示");
				}
				else
				{
					MessageBox.Show("The IsNumber function has an error!", "Prompt");
				}
				return false;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Steps the current axis back by the amount in that axis's own text box and shows sInfo on
		/// failure. When the step text is not a whole number, FixDecrease fails without setting
		/// sInfo, so an empty prompt appears.
		/// </summary>
		private void BtnFixDecrease_Click(object sender, EventArgs e)
		{
			string sInfo = "";

			try
			{
				if (FixDecrease(TxtAddOrSubValue[ShrCurrUseAxis].Text, ref sInfo) == -1)
				{
					if (ShrLanguage == 0)
					{
						MessageBox.Show(sInfo, "提示");
					}
					else
					{
						MessageBox.Show(sInfo, "Prompt");
					}
				}
			}
			catch (Exception)
			{
				if (ShrLanguage == 0)
				{
					MessageBox.Show("函数BtnFixDecrease_Click出现错误！", "提示");
				}
				else
				{
					MessageBox.Show("The BtnFixDecrease_Click function has an error!", "Prompt");
				}
				return;
			}
			finally
			{
			}
		}
	}
}
